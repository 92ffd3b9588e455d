/*
 * Handles the procedure-task buttons and the language choice of the main form. The export,
 * link-file, debug and download actions each first run m_ProcTask through
 * TaskDBS.AnalysisProcedureTask. Where errors exist, each action either stops, or writes the
 * errors to debug.error in the startup folder and can open them in Notepad. Download either builds
 * a .tsl in the startup folder from the stored task, after turning its looping forms into macros,
 * or uses a .tsl the user picks. Both paths read the device info to see whether stored records
 * would be overwritten, attach OnProceTaskProgress and call DownloadTSL. The progress handler
 * moves to the UI thread, updates the bar and message panel, and on End detaches itself, ends the
 * wait state and deletes the .tsl files named after the selected list rows. The language code
 * lists .lng files, keeps the chosen index in LANG.SET, and rewrites entries of the shared lang
 * list before relabelling the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using TaskGenNet;

namespace WinTaskGen_Advenced_v5
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void btnProc_UpdatePrePostamble_Click(object sender, EventArgs e)
        {
            // Both values are stored on m_ProcTask.Barcode before ToUpdateProcTaskInfo runs, so
            // that call already sees the new pre/postamble text.
            m_ProcTask.Barcode.Preamble = txtProc_Preambe.Text;
            m_ProcTask.Barcode.Postamble = txtProc_Postambe.Text;
            ToUpdateProcTaskInfo();
            MessageBox.Show("Set Pre/Postamble completed !!", "System Message",
                MessageBoxButtons.OK,
                 MessageBoxIcon.None);
        }


        /// <summary>
        /// 輸出程序工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_Export_Click(object sender, EventArgs e)
        {
            // The dialog, error list and TaskDBS instance are created once and disposed at the end
            // of the method, since no branch below returns early.
            SaveFileDialog SVDir = new SaveFileDialog();
            System.Collections.Generic.List<string> error = new System.Collections.Generic.List<string>();
            TaskDBS FileProcess = new TaskDBS();
            ReleaseFocus();
            SVDir.FileName = m_ProcTask.Name + ".tsk";
            SVDir.Filter = "Procedure Task File(*.tsk)|*.tsk";

            // Each entry AnalysisProcedureTask adds to error is written later as one line of an
            // error file. An empty list sends the user straight to the save dialog.
            FileProcess.AnalysisProcedureTask(m_ProcTask, ref error);

            if (error.Count > 0)
            {
                DialogResult x =
                    MessageBox.Show("The syntax error is found !!\r\n\r\nYes: Save procedure task and view error message.\r\nNo: View error message only.\r\nCancel: Abort",
                    "System Message",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Asterisk);
                // Yes and No both write debug.error. Yes then asks where to save, writes the .tsk
                // and a copy of the errors beside it, and opens that copy. No opens debug.error.
                // Cancel does nothing more.
                if (x != System.Windows.Forms.DialogResult.Cancel)
                {
                    string path = System.Windows.Forms.Application.StartupPath + "\\debug.error";
                    // The false append flag overwrites any debug.error from an earlier run, and
                    // the lines use the system default encoding.
                    System.IO.StreamWriter file = new System.IO.StreamWriter(path, false, System.Text.Encoding.Default);
                    for (int i = 0; i < error.Count; i++)
                    {
                        file.WriteLine(error[i]);
                    }
                    file.Close();
                    file = null;
                    if (x == DialogResult.Yes)
                    {
                        // FilePath receives two parts from ConvertFileInfo: element 0 is used as
                        // the folder and element 1 as the base name. For example, parts Tasks and
                        // Demo give the error path Tasks\Demo.error, next to the saved .tsk.
                        string[] FilePath = new string[2];
                        string errorPath = "";
                        // If the save dialog is cancelled, debug.error has already been written,
                        // but no task is saved and Notepad is not started.
                        if (SVDir.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                        {
                            FileProcess.ProcTaskToTskFile(SVDir.FileName, m_ProcTask);
                            ConvertFileInfo(SVDir.FileName, ref FilePath);
                            errorPath = FilePath[0] + "\\" + FilePath[1] + ".error";
                            file = new System.IO.StreamWriter(errorPath, false, System.Text.Encoding.Default);
                            for (int i = 0; i < error.Count; i++)
                            {
                                file.WriteLine(error[i]);
                            }
                            file.Close();
                            file = null;
                            Process notepad = new Process();
                            notepad.StartInfo.FileName = "Notepad.exe";
                            notepad.StartInfo.Arguments = errorPath;
                            notepad.Start();
                        }
                    }
                    else
                    {
                        Process notepad = new Process();
                        notepad.StartInfo.FileName = "Notepad.exe";
                        notepad.StartInfo.Arguments = path;
                        notepad.Start();
                    }
                }
            }
            else
            {
                // With no errors, the task is saved only when the dialog is confirmed, and no
                // completion message follows.
                if (SVDir.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    FileProcess.ProcTaskToTskFile(SVDir.FileName, m_ProcTask);
                }
            }

            FileProcess.Dispose();
            FileProcess = null;
            SVDir.Dispose();
            SVDir = null;

        }




        /// <summary>
        /// Runs the same analysis as export, but here errors block the link file completely. The
        /// user may only view them, and the file is saved only when the list is empty.
        /// </summary>
        private void btnProc_MakeTSL_Click(object sender, EventArgs e)
        {
            SaveFileDialog SVDir = new SaveFileDialog();
            System.Collections.Generic.List<string> error = new System.Collections.Generic.List<string>();
            TaskDBS FileProcess = new TaskDBS();
            ReleaseFocus();
            SVDir.FileName = m_ProcTask.Name + ".tsl";
            SVDir.Filter = "Task Link File(*.tsl)|*.tsl";

            FileProcess.AnalysisProcedureTask(m_ProcTask, ref error);
            if (error.Count > 0)
            {
                // Answering No skips writing debug.error, so any file left from an earlier run
                // stays as it was.
                if (MessageBox.Show("The syntax error is found, can not be compiled into a link file !!\r\nDo you want to view error message? ", "System Message",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    string path = System.Windows.Forms.Application.StartupPath + "\\debug.error";
                    System.IO.StreamWriter file = new System.IO.StreamWriter(path, false, System.Text.Encoding.Default);
                    for (int i = 0; i < error.Count; i++)
                    {
                        file.WriteLine(error[i]);
                    }
                    file.Close();
                    file = null;
                    Process notepad = new Process();
                    notepad.StartInfo.FileName = "Notepad.exe";
                    notepad.StartInfo.Arguments = path;
                    notepad.Start();
                }
            }
            else
            {
                if (SVDir.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    // m_ProcTask is written as it stands. ConvertLoopingTask is applied only on
                    // the download path, not here.
                    FileProcess.ProcTaskToTslFile(SVDir.FileName, m_ProcTask);
                    MessageBox.Show("Link file save completed !!\r\n\r\n" + SVDir.FileName.ToUpper(), "System Message",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            FileProcess.Dispose();
            FileProcess = null;
            SVDir.Dispose();
            SVDir = null;
        }
        private void btnProc_Debuger_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            // Only checks syntax. Nothing is saved or sent to a device, whatever the result.
            if (MessageBox.Show("Are you sure to debug task ?", "System Message",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
            {
                // The TaskDBS instance exists only after the user confirms, and it is disposed
                // within the same block.
                TaskDBS FileProcess = new TaskDBS();
                List<string> error = new List<string>();

                FileProcess.AnalysisProcedureTask(m_ProcTask, ref error);

                if (error.Count > 0)
                {
                    // debug.error is written whenever errors exist, even when the user then
                    // declines to view it.
                    string path = System.Windows.Forms.Application.StartupPath + "\\debug.error";
                    System.IO.StreamWriter file = new System.IO.StreamWriter(path, false, System.Text.Encoding.Default);
                    for (int i = 0; i < error.Count; i++)
                    {
                        file.WriteLine(error[i]);
                    }
                    file.Close();
                    file = null;
                    if (MessageBox.Show("The syntax error is found !! do you want to view error messages !!", "System Message",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        Process notepad = new Process();
                        notepad.StartInfo.FileName = "Notepad.exe";
                        notepad.StartInfo.Arguments = path;
                        notepad.Start();
                    }
                }
                else
                {
                    MessageBox.Show("Did not find any errors !!", "System Message",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }
                FileProcess.Dispose();
                FileProcess = null;

            }
        }


        #region "Utility for TSL Looping Task"


        /// <summary>
        /// 轉換迴圈工作
        /// </summary>
        /// <param name="task">要轉換的工作程序</param>
        /// <param name="scrNum">螢幕位置</param>
        private void ConvertLoopingTask(ref TaskDBS._ProcTask task, int scrNum)
        {
            // Each Function procedure whose form has Looping > 0 becomes a Procedure2 entry in
            // place. That entry runs LST, then MAC with a new macro, then LOP. The macro prompts
            // for every field into new V_n variables, copies them into the form fields and loops
            // on a key read into a KEY_n variable. KEY_n, V_n and MAC_n names are chosen as the
            // lowest free numbers, so they do not clash with the task's existing variables and
            // macros.
            string LoopStop = "";
            string tempVariable = "";
            // Searches upward from 0 for a KEY_ name no variable uses yet. For example, with KEY_0
            // and KEY_1 present, LoopStop becomes KEY_2.
            for (int i = 0; i < 9999; i++)
            {
                bool IsCorrect = true;
                LoopStop = "KEY_" + i.ToString();
                for (int VarIndex = 0; VarIndex < task.Variable.Count; VarIndex++)
                {
                    if (task.Variable[VarIndex].Name == LoopStop)
                    {
                        IsCorrect = false;
                        break;
                    }
                }
                if (IsCorrect)
                {
                    break;
                }
            }
            for (int ProcIndex = 0; ProcIndex < task.Procedure.Count; ProcIndex++)
            {
                // UDF counts forms from 1; 0 names no form. The bound checks must stay before the
                // Form[UDF - 1] lookup, because && stops there and keeps the index within the form
                // list.
                if (task.Procedure[ProcIndex].Type == TaskDBS._ProcedureType.Function &&
                    task.Procedure[ProcIndex].UDF > 0 && task.Procedure[ProcIndex].UDF <= task.Form.Count &&
                    task.Form[task.Procedure[ProcIndex].UDF - 1].Looping > 0)
                {
                    string[] InputNameArray = new string[task.Form[task.Procedure[ProcIndex].UDF - 1].Fields.Count];
                    string PrcName = task.Procedure[ProcIndex].Name;
                    Byte UDFNo = task.Procedure[ProcIndex].UDF;
                    string MacroName = "";
                    // The one-character key variable is added only for the first converted
                    // procedure. Clearing LoopStop prevents a second copy, and tempVariable keeps
                    // the name for every macro's INX and CMP.
                    if (LoopStop != "")
                    {
                        TaskDBS._Variable var = new TaskDBS._Variable(LoopStop, TaskDBS._VariableType.Character, 1, 0, "");
                        task.Variable.Add(var);
                        tempVariable = LoopStop;
                        LoopStop = "";
                    }
                    string LineV = "";
                    // Each field gets its own V_n, searched from 1. Each new variable is added
                    // before the next search starts, so fields receive different names. For
                    // example, with V_1 already present, a three-field form gets V_2, V_3 and V_4.
                    // Each variable's length is the field's Max.
                    for (int vIndx = 0; vIndx < task.Form[task.Procedure[ProcIndex].UDF - 1].Fields.Count; vIndx++)
                    {
                        for (int i = 1; i < 9999; i++)
                        {
                            bool IsCorrect = true;
                            LineV = "V_" + i.ToString();
                            for (int VarIndex = 0; VarIndex < task.Variable.Count; VarIndex++)
                            {
                                if (task.Variable[VarIndex].Name == LineV)
                                {
                                    IsCorrect = false;
                                    break;
                                }
                            }
                            if (IsCorrect)
                            {
                                TaskDBS._Variable var = new TaskDBS._Variable(LineV, TaskDBS._VariableType.Character, task.Form[task.Procedure[ProcIndex].UDF - 1].Fields[vIndx].Max, 0, "");
                                task.Variable.Add(var);
                                InputNameArray[vIndx] = LineV;
                                break;
                            }
                        }
                    }
                    // MAC_n is searched from 1 against task.Macro. Each macro is added at the end
                    // of its procedure's conversion, so a later converted procedure sees it and
                    // takes the next free number.
                    for (int i = 1; i < 9999; i++)
                    {
                        bool IsCorrect = true;
                        MacroName = "MAC_" + i.ToString();
                        for (int MaIndex = 0; MaIndex < task.Macro.Count; MaIndex++)
                        {
                            if (task.Macro[MaIndex].Name == MacroName)
                            {
                                IsCorrect = false;
                                break;
                            }
                        }
                        if (IsCorrect)
                        {
                            break;
                        }
                    }
                    // The Function entry is replaced where it stands by a Procedure2 entry with
                    // the same name, prompting and UDF number.
                    TaskDBS._ProceInfo newProc = new TaskDBS._ProceInfo();
                    newProc.Initialize();
                    newProc.Name = PrcName;
                    newProc.Type = TaskDBS._ProcedureType.Procedure2;
                    newProc.Prompting = task.Procedure[ProcIndex].Prompting;
                    newProc.UDF = UDFNo;
                    task.Procedure[ProcIndex] = newProc;
                    // The three commands are appended in the order LST, MAC, LOP. Only MAC carries
                    // a parameter, the new macro's name.
                    string[] Cmd = new string[3] { "LST", "MAC", "LOP" };
                    for (int comIndex = 0; comIndex < 3; comIndex++)
                    {
                        TaskDBS._ProceTaskInfo taskInfo = new TaskDBS._ProceTaskInfo();
                        taskInfo.Command = Cmd[comIndex];
                        taskInfo.Parameter = comIndex == 1 ? MacroName : "";
                        task.Procedure[ProcIndex].Info.Add(taskInfo);
                    }
                    TaskDBS._Macro macro = new TaskDBS._Macro();
                    macro.Initialize(MacroName);
                    // The macro starts with one MOV, then adds four entries per field (CLS, prompt
                    // MSG, empty MSG, INP), then one MOV per field, then the fixed tail. For
                    // example, a two-field form has 1 + 8 + 2 = 11 entries before NRC.
                    macro.Add("MOV", "ESCAPE", "ESCP");
                    for (int i = 0; i < task.Form[task.Procedure[ProcIndex].UDF - 1].Fields.Count; i++)
                    {
                        macro.Add("CLS", "", "");
                        // A blank or whitespace-only prompt becomes an empty quoted string. Any
                        // other prompt is trimmed and wrapped in double quotes.
                        macro.Add("MSG",
                            task.Form[task.Procedure[ProcIndex].UDF - 1].Fields[i].Prompt.Trim() == "" ? "\"\"" :
                            "\"" + task.Form[task.Procedure[ProcIndex].UDF - 1].Fields[i].Prompt.Trim() + "\"", "1");
                        macro.Add("MSG", "\"\"", "17");
                        macro.Add("INP", InputNameArray[i], "");
                    }
                    // task.Form[UDFNo - 1] is the same form as before, because the replacement
                    // entry keeps UDFNo.
                    for (int i = 0; i < task.Form[UDFNo - 1].Fields.Count; i++)
                    {
                        macro.Add("MOV", InputNameArray[i], task.Form[UDFNo - 1].Fields[i].Name);
                    }
                    macro.Add("NRC", "", "");
                    // scrNum 4 chooses one message text and the key "S". Any other value chooses
                    // the other text and "E". Download passes 4 only for the three device prefixes
                    // it checks, and 6 otherwise.
                    if (scrNum == 4)
                        macro.Add("MSG", "\"F:START   S:LOOP\"", "49");
                    else
                        macro.Add("MSG", "\"M1:START  E:LOOP\"", "81");
                    macro.Add("MOV", "RESTART", "ESCP");
                    macro.Add("INX", tempVariable, "");
                    // The letter compared with the key read into tempVariable is the same one
                    // shown in the message just above.
                    macro.Add("CMP", tempVariable, scrNum == 4 ? "\"S\"" : "\"E\"");
                    // The EQ parameter is Looping * 4 + 2. For example, Looping 1 gives 6 and
                    // Looping 3 gives 14.
                    macro.Add("JMP", "EQ", (task.Form[UDFNo - 1].Looping * 4 + 2).ToString());
                    // The NE parameter comes from the entry count before this JMP is added. If
                    // each Add appends one entry, a two-field form has 17 entries at this point,
                    // so the parameter is 13.
                    macro.Add("JMP", "NE", (macro.Info.Count - 4).ToString());
                    macro.Add("END", "", "");
                    task.Macro.Add(macro);
                }
            }
        }
        #endregion "Utility for TSL Looping Task"
        /// <summary>
        /// 下載程序工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_Download_Click(object sender, EventArgs e)
        {

            DialogResult Reply;
            bool Over_writte = false;
            bool Yes_download = false;
            string ErrMSG = "";
            string C_Message = "";
            // Form_NO is the scrNum later given to ConvertLoopingTask. It stays 6 unless the
            // device name starts with one of three prefixes.
            int Form_NO = 6;

            C_Message = "Please select the operating mode:\r\n\r\n";
            if (lvwProc.Items.Count > 0 && lvwProc.SelectedItems.Count > 0)
            {
                // The prompt names the task from the second column of the first selected row. The
                // same text later names the temporary .tsl file.
                C_Message += "Y : Download procedure task : " + lvwProc.SelectedItems[0].SubItems[1].Text + " \r\n";
            }
            else
            {
                C_Message += "Y : Download procedure task : Nothing \r\n";
            }
            C_Message += "N : Download from *.TSL \r\n";
            C_Message += "C : Abort !!";
            ReleaseFocus();
            Reply = MessageBox.Show(C_Message,
                 "System Message",
                 MessageBoxButtons.YesNoCancel,
                 MessageBoxIcon.Question);
            if (Reply != DialogResult.Cancel)
            {
                if (Reply == DialogResult.Yes)
                {
                    #region "Download procedure task"
                    // Choosing Yes with no selected row ends the method here.
                    if (lvwProc.Items.Count <= 0 || lvwProc.SelectedItems.Count <= 0)
                    {
                        MessageBox.Show("Did not find any procedure task !!", "System Message",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Question);
                        return;
                    }
                    TaskDBS FileProcess = new TaskDBS();
                    System.Collections.Generic.List<string> error = new System.Collections.Generic.List<string>();
                    // Any analysis error blocks the download, and unlike export, no error file is
                    // written.
                    FileProcess.AnalysisProcedureTask(m_ProcTask, ref error);
                    if (error.Count > 0)
                    {
                        MessageBox.Show("The syntax error is found, can not be compiled into a link file !!\r\nPlease modify instruction error !! ", "System Message",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        FileProcess.Dispose();
                        FileProcess = null;
                        return;
                    }
                    FileProcess.Dispose();
                    FileProcess = null;
                    TaskGenNet.Controller._DeviceInfo info = new TaskGenNet.Controller._DeviceInfo();
                    this.Refresh();
                    // Only a return value of 0 counts as success, and any other value ends the
                    // method. Over_writte becomes true once any form on the device already holds
                    // records, and it is also passed to DownloadTSL.
                    if (m_TaskGen.GetDeviceInfo(ref info) == 0)
                    {

                        // Substring(0, 5) expects DeviceName to have at least five characters.
                        string PF = info.DeviceName.Substring(0, 5);
                        if (PF == "Z-107" || PF == "Z-117" || PF == "Z-116") Form_NO = 4;
                        for (int fm = 0; fm < info.Forms.Count; fm++)
                        {
                            if (info.Forms[fm].RecordCount > 0)
                            {
                                Over_writte = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Communication failure , please check the equipment !!", "System Message",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Question);
                        return;
                    }

                    Yes_download = true;
                    if (Over_writte)
                    {
                        if (MessageBox.Show("Data exists, continue to download ?", "System Message",
                             MessageBoxButtons.YesNo,
                             MessageBoxIcon.Asterisk) != System.Windows.Forms.DialogResult.Yes)
                        {
                            Yes_download = false;
                        }
                    }
                    this.Refresh();
                    if (Yes_download)
                    {
                        // The temporary link file sits in the startup folder under the selected
                        // row's name. Any old copy is deleted first.
                        string linkFileName = System.Windows.Forms.Application.StartupPath +
                                                              "\\" + lvwProc.SelectedItems[0].SubItems[1].Text + ".tsl";
                        TaskDBS._ProcTask procTask = new TaskDBS._ProcTask();
                        TaskDBS df = new TaskDBS();
                        if (System.IO.File.Exists(linkFileName))
                        {
                            System.IO.File.Delete(linkFileName);
                        }
                        // The task is reloaded from m_DevFile by m_ProcTask.SerNo into procTask, a
                        // separate object. ConvertLoopingTask then changes procTask, not
                        // m_ProcTask.
                        df.LoadProcTaskInfo(m_DevFile, m_ProcTask.SerNo, ref procTask);
                        ConvertLoopingTask(ref procTask, Form_NO);
                        df.ProcTaskToTslFile(linkFileName, procTask);
                        df = null;
                        if (ErrMSG != "")
                        {
                            MessageBox.Show(ErrMSG + "\r\n\r\n", "System Message",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Question);
                        }
                        if (ErrMSG == "")
                        {
                            // The wait state starts, and the handler is attached before
                            // DownloadTSL, so early progress events are received. On -1 or -2 this
                            // code detaches the handler and ends the wait. Otherwise
                            // ProceTaskProgress does so when End arrives.
                            CommWaitting(false);
                            m_TaskGen.ProceTaskEvent += new Controller.ProceTaskProgress(OnProceTaskProgress);
                            switch (m_TaskGen.DownloadTSL(linkFileName, Over_writte))
                            {
                                case -1: m_TaskGen.ProceTaskEvent -= new Controller.ProceTaskProgress(OnProceTaskProgress);
                                    CommWaitting(true);
                                    MessageBox.Show("Port open failed !!", "System Message",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation);
                                    break;
                                case -2: m_TaskGen.ProceTaskEvent -= new Controller.ProceTaskProgress(OnProceTaskProgress);
                                    CommWaitting(true);
                                    MessageBox.Show("File not found !!", "System Message",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                                    break;
                            }
                        }
                    }
                    #endregion "Download procedure task"
                }
                else
                {
                    #region "Download TSL"
                    DownloadFromTSL();
                    #endregion "Download TSL"
                }
            }
        }

        /// <summary>
        /// The user picks an existing .tsl, which is sent without analysis or conversion. The
        /// device check, overwrite prompt and progress handling follow the same steps as the
        /// selected-task download.
        /// </summary>
        private void DownloadFromTSL()
        {
            OpenFileDialog SVDir = new OpenFileDialog();
            System.Collections.Generic.List<string> error = new System.Collections.Generic.List<string>();
            bool Over_writte = false;
            bool Yes_download = false;

            SVDir.Filter = "ProcedureTask Link File(*.TSL)|*.TSL";
            SVDir.Multiselect = false;
            if (SVDir.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {

                TaskGenNet.Controller._DeviceInfo info = new TaskGenNet.Controller._DeviceInfo();
                this.Refresh();
                if (m_TaskGen.GetDeviceInfo(ref info) == 0)
                {
                    for (int fm = 0; fm < info.Forms.Count; fm++)
                    {
                        if (info.Forms[fm].RecordCount > 0)
                        {
                            Over_writte = true;
                            break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Communication failure , check the equipment ! !", "System Message",
                         MessageBoxButtons.OK,
                        MessageBoxIcon.Question);
                    // The dialog is also disposed on this early return.
                    SVDir.Dispose();
                    return;
                }

                Yes_download = true;
                if (Over_writte)
                {
                    if (MessageBox.Show("There is still data , whether to continue ?", "System Message",
                         MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {
                        Yes_download = false;
                    }
                }
                this.Refresh();
                if (Yes_download)
                {
                    CommWaitting(false);
                    m_TaskGen.ProceTaskEvent += new Controller.ProceTaskProgress(OnProceTaskProgress);
                    // As for the selected task, -1 and -2 detach the handler and end the wait
                    // state here.
                    switch (m_TaskGen.DownloadTSL(SVDir.FileName, Over_writte))
                    {
                        case -1: m_TaskGen.ProceTaskEvent -= new Controller.ProceTaskProgress(OnProceTaskProgress);
                            CommWaitting(true);
                            MessageBox.Show("Port open failed !!", "System Message",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Exclamation);
                            break;
                        case -2: m_TaskGen.ProceTaskEvent -= new Controller.ProceTaskProgress(OnProceTaskProgress);
                            CommWaitting(true);
                            MessageBox.Show("File not found !!", "System Message",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            break;

                    }
                }
            }
            SVDir.Dispose();
            SVDir = null;
        }





        /// <summary>
        /// 程序工作執行提醒事件處理
        /// </summary>
        /// <param name="Max"></param>
        /// <param name="Value"></param>
        /// <param name="End"></param>
        /// <param name="Result"></param>
        /// <param name="Msg"></param>
        public void OnProceTaskProgress(int Max, int Value, bool End, bool Result, string Msg)
        {
            // This public method is the one attached to ProceTaskEvent. The -= calls elsewhere
            // create a new delegate for the same method and form, and delegate equality matches
            // it, so the earlier subscription is removed.
            ProceTaskProgress(Max, Value, End, Result, Msg);
        }


        /// <summary>
        /// 程序工作執行提醒
        /// </summary>
        /// <param name="Max"></param>
        /// <param name="Value"></param>
        /// <param name="End"></param>
        /// <param name="Result"></param>
        /// <param name="Msg"></param>
        private void ProceTaskProgress(int Max, int Value, bool End, bool Result, string Msg)
        {
            string path = "";
            // Events may arrive on another thread. Invoke calls this method again on the UI thread
            // with the same five arguments, and waits for it to finish.
            if (this.InvokeRequired)
            {
                InvokeProceTaskProgress Invoke = new InvokeProceTaskProgress(ProceTaskProgress);
                this.Invoke(Invoke, new object[5] { Max, Value, End, Result, Msg });
            }
            else
            {
                tsbMain.Maximum = Max;
                // Maximum is set first, and then Value is clamped to it. For example, Max 100 with
                // Value 120 shows 100.
                tsbMain.Value = Value <= tsbMain.Maximum ? Value : tsbMain.Maximum;
                lblMsg.Text = Msg;
                if (!panMsg.Visible) panMsg.Visible = true;
                panMsg.Refresh();
                // Only the End call tears down: it detaches the handler, ends the wait state,
                // hides the panel and resets the bar. It then reports Result as success or
                // failure.
                if (End)
                {
                    m_TaskGen.ProceTaskEvent -= new Controller.ProceTaskProgress(OnProceTaskProgress);
                    CommWaitting(true);
                    panMsg.Visible = false;
                    tsbMain.Value = 0;
                    // The .tsl files named after the selected rows of lvwProc and lvwFree are
                    // deleted from the startup folder. A file picked through DownloadFromTSL is
                    // affected only if it matches one of those paths.
                    if (lvwProc.Items.Count > 0 && lvwProc.SelectedItems.Count > 0)
                    {
                        path = System.Windows.Forms.Application.StartupPath +
                                                      "\\" + lvwProc.SelectedItems[0].SubItems[1].Text + ".tsl";
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                        }
                    }

                    if (lvwFree.Items.Count > 0 && lvwFree.SelectedItems.Count > 0)
                    {
                        path = System.Windows.Forms.Application.StartupPath +
                                                      "\\" + lvwFree.SelectedItems[0].SubItems[1].Text.Trim() + ".tsl";
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                        }
                    }
                    if (Result)
                    {
                        MessageBox.Show("Download Completed !!", "System Message",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.None);

                    }
                    else
                    {
                        MessageBox.Show("Download fail !!", "System Message",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Exclamation);

                    }
                    this.Refresh();
                }
            }
        }


        /// <summary>
        /// 還原原廠預設值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProcRestore_Click(object sender, EventArgs e)
        {
           
            // After confirmation, the barcode settings are reset through RestoreBarcodeInfo and
            // the task is saved to m_DevFile. The task is then queried again using the number
            // parsed from the fourth column of row m_Proc, which must be numeric for Int32.Parse.
            ReleaseFocus();
            if (MessageBox.Show("Are you sure you want to restore factory settings ?", "System Message",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                TaskDBS taskdb = new TaskDBS();
                taskdb.RestoreBarcodeInfo(ref m_ProcTask.Barcode);
                taskdb.UpdateProceTask(m_DevFile, m_ProcTask);
                taskdb = null;
                QueryProcTaskInfo(Int32.Parse(lvwProc.Items[m_Proc].SubItems[3].Text));//查詢指定程序工作
            }
        }
        #region " (共用常式)顯示語系  Display language	"
        /// <summary>
        /// Static, so it works on the shared lang list. The control is disabled while
        /// SetControlString applies the texts, then enabled again and shown.
        /// </summary>
        public static void LanguageSetting(System.Windows.Forms.Control IControl)
        {
            IControl.Enabled = false;
            Language La = new Language();

            La.SetControlString(IControl, ref lang);

            La = null;
            IControl.Enabled = true;

            IControl.Show();
        }

        /// <summary>
        /// Compares against the static matchStr, so matchStr must be set before each search that
        /// uses this test.
        /// </summary>
        private static bool findList(WinTaskGen_Advenced_v5.Language._LangInfo item)
        {
            return item.OriText == matchStr;
        }
        private void dirLangFile()
        {

            string[] DirList;

            // The files in m_lang are sorted case-insensitively. Only names longer than four
            // characters that end in .LNG, in any case, and whose base name is not DEFAULT are
            // listed, without the extension. For example, English.lng shows as English and
            // default.LNG is skipped.
            DirList = System.IO.Directory.GetFiles(m_lang);
            Array.Sort(DirList, StringComparer.OrdinalIgnoreCase);
            cbxLanguage.Items.Clear();
            foreach (string path in DirList)
            {
                System.IO.FileInfo FI = new System.IO.FileInfo(path);
                string Filename = FI.Name.Trim();

                if (Filename.Length > 4 && Filename.ToUpper().Substring(Filename.Length - 4, 4) == ".LNG" &&
                    Filename.Substring(0, Filename.Length - 4).ToUpper() != "DEFAULT")
                {
                    cbxLanguage.Items.Add(Filename.Substring(0, Filename.Length - 4));
                }
                FI = null;
            }
            // The path is never left empty: "Default" is shown when no language file is found.
            if (cbxLanguage.Items.Count <= 0)
            {
                cbxLanguage.Items.Add("Default");
            }

        }
        private int GetLangIndex()
        {
            // Only the first line of LANG.SET is read. A numeric value of 0 or more is returned,
            // while an empty file or a value such as -1 yields 0. The file must exist, or the
            // StreamReader constructor throws.
            string line = "";
            int Index = -1;

            System.IO.StreamReader SR = new System.IO.StreamReader(m_lang + "\\LANG.SET", System.Text.Encoding.UTF8);
            line = SR.ReadLine();
            if (line != null && IsNumeric(line))
            {
                Index = Int32.Parse(line);
            }
            SR.Close();
            SR = null;
            if (Index >= 0)
            {
                return Index;
            }
            else
            {
                return 0;
            }
        }

        private void SetLangIndex(int index)
        {
            // The file is overwritten so that it holds just the index. GetLangIndex reads that
            // line back.
            System.IO.StreamWriter SW = new System.IO.StreamWriter(m_lang + "\\LANG.SET", false, System.Text.Encoding.UTF8);
            SW.WriteLine(index.ToString().Trim());
            SW.Close();
            SW = null;
        }

        private void cbxLanguage_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void cbxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each key=value line replaces the text of an existing lang entry at the same
            // position, which keeps the list order. Lines without exactly one '=' are skipped, for
            // example a=b=c. Keys not already in lang are ignored, as are unchanged values.
            if (System.IO.File.Exists(m_lang + "\\" + cbxLanguage.Text + ".lng"))
            {
                System.IO.StreamReader SR = new System.IO.StreamReader(m_lang + "\\" + cbxLanguage.Text + ".lng", System.Text.Encoding.UTF8);
                string RS = "";
                RS = SR.ReadLine();
                string[] sBBuff;
                while (RS != null)
                {
                    sBBuff = RS.Split("=".ToCharArray());
                    if (sBBuff.Length == 2)
                    {
                        int index = 0;
                        matchStr = sBBuff[0].Trim();
                        index = lang.FindIndex(predicate);
                        if (index >= 0 && lang[index].ChangeText != sBBuff[1].Trim())
                        {
                            WinTaskGen_Advenced_v5.Language._LangInfo lt = new WinTaskGen_Advenced_v5.Language._LangInfo();
                            lt.OriText = sBBuff[0].Trim();
                            lt.ChangeText = sBBuff[1].Trim();
                            lang.RemoveAt(index);
                            lang.Insert(index, lt);
                        }
                    }
                    RS = SR.ReadLine();
                }
                SR.Close();
                SR = null;
                // When IsChangeValue is true, the language is applied but the index is not saved
                // to LANG.SET.
                if (!IsChangeValue)
                {
                    SetLangIndex(cbxLanguage.SelectedIndex);
                }
                // The whole form is disabled while every control is relabelled from the updated
                // list, then enabled again.
                this.Enabled = false;
                WinTaskGen_Advenced_v5.Language La = new WinTaskGen_Advenced_v5.Language();
                La.SetControlString(this, ref lang);
                La = null;
                this.Enabled = true;
            }
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing and the container exists, then
            // always calls the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
