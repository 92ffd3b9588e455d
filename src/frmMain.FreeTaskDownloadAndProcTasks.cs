/*
 * Runs the free-task and procedure-task tabs of the main form. For free tasks, it reorders field
 * rows in lvwFreeTask and keeps m_FreeTask.Info and its Looping index in step with the list. It
 * also builds the date/time data-check format string, exports the task to a .tsf file and
 * downloads it to the device. A task without a looping field goes out as a .tsf through
 * DownloadTSF and finishes in the FreeTaskEvent callback; a looping task is first turned into a
 * procedure task, using the barcode settings, key length and pre/postamble read from the device,
 * and is sent as a .tsl. For procedure tasks, it lists the tasks stored in m_DevFile, loads one
 * task's procedures and barcode settings into the controls, and appends new tasks or imports .TSK
 * files into that database, while each device exchange is wrapped in CommWaitting(false) and
 * CommWaitting(true).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using System.IO;

using static TaskGenNet.Controller;

using WinTaskGen_Advenced_v5;

namespace WinTaskGen_Advenced_v5
{
    public partial class frmMain : Form
    {
        #region 自定義自由任務編輯[ 功能函數 ]
        /// <summary>
        /// Moves the selected field one row up, in both m_FreeTask.Info and lvwFreeTask, and keeps
        /// that row selected. Nothing happens when no row is selected.
        /// </summary>
        private void btnFree_UP_Click(object sender, EventArgs e)
        {
            if((lvwFreeTask.Items.Count <= 0) || (lvwFreeTask.SelectedItems.Count <= 0))
            {
                return;
            }

            // Only the first selected item is moved, and index 0 is skipped because no row lies
            // above it.
            if(lvwFreeTask.SelectedItems[0].Index > 0)
            {
                System.Windows.Forms.ListViewItem s_Item;
                TaskDBS._FreeTaskInfo s_TaskInfo;
                int s_Index;

                s_Item = lvwFreeTask.SelectedItems[0];
                s_Index = lvwFreeTask.SelectedItems[0].Index;

                // The field record is rebuilt from the row's columns: name in 1, min in 3, max in
                // 4, prompt in 5, store flag in 6, data check in 7 (the raw format in 9 for Format
                // Time) and input mode in 8. Column 2 is not read back.
                s_TaskInfo = new TaskDBS._FreeTaskInfo();
                s_TaskInfo.Name = s_Item.SubItems[1].Text;
                s_TaskInfo.InputMode = byte.Parse(s_Item.SubItems[8].Text);
                s_TaskInfo.Min = int.Parse(s_Item.SubItems[3].Text);
                s_TaskInfo.Max = int.Parse(s_Item.SubItems[4].Text);
                s_TaskInfo.Prompt = s_Item.SubItems[5].Text;
                s_TaskInfo.Store = (s_Item.SubItems[6].Text == "True") ? true : false;
                s_TaskInfo.DataCheckEditing = s_Item.SubItems[(s_TaskInfo.InputMode == 5) ? 9 : 7].Text;

                // Removing first and then inserting at s_Index - 1 swaps the record with the one
                // above it. For example, fields A, B, C with B selected (index 1) become B, A, C.
                m_FreeTask.Info.RemoveAt(s_Index);
                m_FreeTask.Info.Insert(s_Index - 1, s_TaskInfo);
                // The looping field follows its row when it is one of the two swapped.
                if ((m_FreeTask.Looping == s_Index) || (m_FreeTask.Looping == s_Index - 1)) m_FreeTask.Looping = 2 * s_Index - 1 - m_FreeTask.Looping;
                // The task is passed to ToUpdateFreeTaskInfo only after both Info and Looping
                // reflect the new order.
                ToUpdateFreeTaskInfo(ref m_FreeTask);

                // The new row goes above the selected one, so the selected item's Index rises by
                // one. Its text is only a placeholder that the renumbering loop below replaces.
                ListViewItem li = lvwFreeTask.Items.Insert(s_Item.Index - 1, s_Item.Index.ToString());
                // Copies sub-items 1 to 9. The inserted row already holds column 0, the row
                // number.
                for (int k = 1; k < 10; k++)
                {
                    li.SubItems.Add(s_Item.SubItems[k].Text);
                }
                // Because of that shift, s_Item.Index now points at the original row, which is
                // removed, leaving the copy at s_Index - 1.
                lvwFreeTask.Items.RemoveAt(s_Item.Index);
                // The checked state is carried over by hand, since only the sub-item texts were
                // copied.
                li.Checked = s_Item.Checked;
                // Column 0 is rewritten as 1-based positions for every row, so the numbers stay
                // continuous after the move.
                for (int i = 1; i <= lvwFreeTask.Items.Count; i++)
                {
                    lvwFreeTask.Items[i - 1].Text = i.ToString();
                }
                // m_FreeTaskIndex follows the moved row to its new position before the row is
                // selected.
                m_FreeTaskIndex = li.Index;
                li.Selected = true;
            }
        }

        /// <summary>
        /// Moves the selected field one row down, mirroring btnFree_UP_Click with the same column
        /// layout. It does nothing with no selection or when the last row is selected.
        /// </summary>
        private void btnFree_Down_Click(object sender, EventArgs e)
        {
            if ((lvwFreeTask.Items.Count <= 0) || (lvwFreeTask.SelectedItems.Count <= 0))
            {
                return;
            }

            if (lvwFreeTask.SelectedItems[0].Index < (lvwFreeTask.Items.Count - 1))
            {
                System.Windows.Forms.ListViewItem s_Item;
                TaskDBS._FreeTaskInfo s_TaskInfo;
                int s_Index;

                s_Item = lvwFreeTask.SelectedItems[0];
                s_Index = lvwFreeTask.SelectedItems[0].Index;

                s_TaskInfo = new TaskDBS._FreeTaskInfo();
                s_TaskInfo.Name = s_Item.SubItems[1].Text;
                s_TaskInfo.InputMode = byte.Parse(s_Item.SubItems[8].Text);
                s_TaskInfo.Min = int.Parse(s_Item.SubItems[3].Text);
                s_TaskInfo.Max = int.Parse(s_Item.SubItems[4].Text);
                s_TaskInfo.Prompt = s_Item.SubItems[5].Text;
                s_TaskInfo.Store = (s_Item.SubItems[6].Text == "True") ? true : false;
                s_TaskInfo.DataCheckEditing = s_Item.SubItems[(s_TaskInfo.InputMode == 5) ? 9 : 7].Text;

                // Inserting at s_Index + 2 before removing at s_Index lands the record at s_Index
                // + 1. For example, A, B, C with A selected become A, B, A, C after the insert and
                // B, A, C after the remove. This relies on Info holding as many entries as the
                // list has rows, so that s_Index + 2 stays within its Count.
                m_FreeTask.Info.Insert(s_Index + 2, s_TaskInfo);
                m_FreeTask.Info.RemoveAt(s_Index);
                // With s_Index 1, a Looping of 1 becomes 2*1+1-1 = 2, and a Looping of 2 becomes
                // 1.
                if ((m_FreeTask.Looping == s_Index) || (m_FreeTask.Looping == s_Index + 1)) m_FreeTask.Looping = 2 * s_Index + 1 - m_FreeTask.Looping;
                ToUpdateFreeTaskInfo(ref m_FreeTask);

                // Inserting two places below leaves the selected item's Index unchanged, so the
                // removal below drops the original row and the copy ends up one row lower.
                ListViewItem li = lvwFreeTask.Items.Insert(s_Item.Index + 2, s_Item.Index.ToString());
                for (int k = 1; k < 10; k++)
                {
                    li.SubItems.Add(s_Item.SubItems[k].Text);
                }
                lvwFreeTask.Items.RemoveAt(s_Item.Index);
                li.Checked = s_Item.Checked;
                for (int i = 1; i <= lvwFreeTask.Items.Count; i++)
                {
                    lvwFreeTask.Items[i - 1].Text = i.ToString();
                }
                m_FreeTaskIndex = li.Index;
                li.Selected = true;
            }
        }

        /// <summary>
        /// Limits the combined date, separator and time text to 30 characters while typing. The
        /// length is measured before the key is applied, with "(Space)" counted as one character
        /// and "(None)" as none. Backspace (char 8) always passes so the text can shrink; at 30 or
        /// more characters any other key is swallowed by setting Handled.
        /// </summary>
        private void cbxFreeDT_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s_Temp;
            s_Temp = cbxFreeDate.Text + cbxSeperator.Text + cbxFreeTime.Text;
            s_Temp = s_Temp.Replace("(Space)", " ");
            s_Temp = s_Temp.Replace("(None)", "");
            if (e.KeyChar == (char)8)
            {
                return;
            }
            if (s_Temp.Length >= 30)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Builds the data-check format shown in txtFree_DCE from the checked parts: the date text,
        /// then a separator only when both parts are checked and it is not "(None)", then the time
        /// text. "(Space)" becomes a single blank. For example, a 10-character date, "(Space)" and
        /// an 8-character time give 19, which goes to txtFree_MLength.
        /// </summary>
        private void ShowFreeDataCheckEditing()
        {
            string s_DataCheckEditing = "";
            if (chkFreeDate.Checked)
            {
                s_DataCheckEditing += cbxFreeDate.Text;
            }
            if ((cbxSeperator.Text.Trim() != "(None)") && chkFreeDate.Checked && chkFreeTime.Checked)
            {
                if (cbxSeperator.Text.Trim() == "(Space)")
                {
                    s_DataCheckEditing += " ";
                }
                else
                {
                    s_DataCheckEditing += cbxSeperator.Text;
                }
            }
            if (chkFreeTime.Checked)
            {
                s_DataCheckEditing += cbxFreeTime.Text;
            }
            // The result is cut to 30 characters, the same limit cbxFreeDT_KeyPress applies while
            // typing.
            if (s_DataCheckEditing.Length > 30)
            {
                s_DataCheckEditing = s_DataCheckEditing.Substring(0, 30);
            }
            txtFree_DCE.Text = s_DataCheckEditing;
            txtFree_MLength.Text = s_DataCheckEditing.Length.ToString();
        }

        /// <summary>
        /// Shared TextChanged handler that rebuilds the format string after any edit to its parts.
        /// </summary>
        private void FreeDataCheckEditing_TextChanged(object sender, EventArgs e)
        {
            ShowFreeDataCheckEditing();
        }

        private void chkFreeDate_CheckedChanged(object sender, EventArgs e)
        {
            cbxFreeDate.Enabled = chkFreeDate.Checked;
            // The separator box takes the state of whichever check box changed last, here the date
            // one.
            cbxSeperator.Enabled = chkFreeDate.Checked;
            ShowFreeDataCheckEditing();
        }

        private void chkFreeTime_CheckedChanged(object sender, EventArgs e)
        {
            cbxFreeTime.Enabled = chkFreeTime.Checked;
            // As in chkFreeDate_CheckedChanged, the separator box takes this check box's state.
            cbxSeperator.Enabled = chkFreeTime.Checked;
            ShowFreeDataCheckEditing();
        }
        #endregion

        #region 自定義自由任務編輯[ 下載TSF到裝置 ]
        /// <summary>
        /// Saves the current free task to a .tsf file chosen by the user, defaulting to the task
        /// name. Any dialog result other than Cancel counts as confirmation.
        /// </summary>
        private void btnFree_Export_Click(object sender, EventArgs e)
        {
            SaveFileDialog s_Open = new SaveFileDialog();
            s_Open.FileName = m_FreeTask.Name + ".tsf";
            //                                            ^^^^^^副檔名    
            s_Open.Filter = "FreeTask File(*.tsf)|*.tsf";
            if (s_Open.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                // A TaskDBS is created for this one export and disposed right after the file is
                // written.
                TaskDBS s_TaskDBS = new TaskDBS();
                s_TaskDBS.FreeTaskToTsfFile(s_Open.FileName, m_FreeTask);
                s_TaskDBS.Dispose();
                s_TaskDBS = null;
                MessageBox.Show("Free task save completed !!\r\n\r\n" + s_Open.FileName, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            s_Open = null;
        }

        /// <summary>
        /// Downloads a free task that has a looping field. After the syntax check passes and the
        /// user confirms, it reads device info, barcode settings and pre/postamble from the device.
        /// It then converts the free task into a procedure task, writes it as a .tsl file and sends
        /// that with DownloadTSL, after which progress arrives through ProceTaskEvent.
        /// </summary>
        private void DownloadFreeTaskUseLooping()
        {
            TaskGenNet.Controller._BarcodeInfo s_BarInfo;
            s_BarInfo = new TaskGenNet.Controller._BarcodeInfo();
            TaskGenNet.Controller._DeviceInfo s_DevInfo;
            s_DevInfo = new TaskGenNet.Controller._DeviceInfo();
            TaskDBS._ProcTask s_TSSTask;
            s_TSSTask = new TaskDBS._ProcTask();
            List<string> s_Syntax = new List<string>();
            TaskDBS s_TaskDBS = new TaskDBS();
            string s_Preamble = "";
            string s_Postamble = "";
            DialogResult s_Select;
            // Key length passed to FreeTaskToProcedureTask. It is 6 unless the device model
            // checked below sets it to 4.
            int s_KeyLen = 0x06;

            // A task with no field rows is refused before any analysis.
            if (lvwFreeTask.Items.Count <= 0)
            {
                MessageBox.Show("Number of field can not be less than 1 !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }

            s_TSSTask.Initialize();
            // AnalysisFreeTask fills s_Syntax with error texts. The download goes on only when the
            // list is empty.
            s_TaskDBS.AnalysisFreeTask(m_FreeTask, ref s_Syntax);
            
            if(s_Syntax.Count <= 0)
            {
                string s_Message;
                // The confirmation text and both file names use the name column of the first
                // selected lvwFree row, so a task row must be selected there.
                s_Message = "Are you sure to download this free task [ " + lvwFree.SelectedItems[0].SubItems[1].Text + " ] ?";
                s_Select = MessageBox.Show(s_Message, "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (s_Select == DialogResult.Yes)
                {
                    // Both files sit in the application folder under that trimmed task name.
                    string s_TskFile = Application.StartupPath + "\\" + lvwFree.SelectedItems[0].SubItems[1].Text.Trim() + ".tsk";
                    string s_TslFile = Application.StartupPath + "\\" + lvwFree.SelectedItems[0].SubItems[1].Text.Trim() + ".tsl";
                    /* 下載TSL File */
                    bool s_Success = false;
                    // The matching CommWaitting(true) at the end of the confirmed branch runs
                    // whether the device queries succeed or not.
                    CommWaitting(false);
                    // Each of the three queries returns 0 on success. Any other value shows the
                    // same warning and stops the chain, leaving s_Success false.
                    if (m_TaskGen.GetDeviceInfo(ref s_DevInfo) != 0)
                    {
                        MessageBox.Show("Communication fail or protocol setting error!!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // The first five characters of the device name identify the model, and
                        // these three models take a key length of 4.
                        string s_Type = s_DevInfo.DeviceName.Substring(0, 5);
                        if ((s_Type == "Z-107") || (s_Type == "Z-117") || (s_Type == "Z-116"))
                        {
                            s_KeyLen = 4;
                        }
                        // A 300 ms pause separates each device query from the next.
                        System.Threading.Thread.Sleep(300);
                        if (m_TaskGen.GetBarcodeInfo(ref s_BarInfo) != 0)
                        {
                            MessageBox.Show("Communication fail or protocol setting error!!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(300);
                            // The postamble is filled through the first parameter and the preamble
                            // through the second.
                            if (m_TaskGen.GetPrePostamble(ref s_Postamble, ref s_Preamble) != 0)
                            {
                                MessageBox.Show("Communication fail or protocol setting error!!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                s_Success = true;
                            }
                        }
                    }
                    if(s_Success)
                    {
                        string s_BarcodeString;
                        // The barcode settings read from the device become one string that is
                        // built into the procedure task.
                        s_BarcodeString = m_TaskGen.CovertToBarcodeString(s_BarInfo);
                        // The progress bar is sized to the number of field rows.
                        tsbMain.Maximum = lvwFreeTask.Items.Count;
                        tsbMain.Value = 0;
                        /* 如果之前有檔案就刪除 */
                        if (File.Exists(s_TskFile))
                        {
                            File.Delete(s_TskFile);
                        }
                        // idx becomes the position of the first checked field row, or stays 0 when
                        // none is checked. For example, with rows 2 and 4 checked, idx is 2.
                        int idx = 0;
                        for (int index = 0; index < lvwFreeTask.Items.Count; index++)
                        {
                            if (lvwFreeTask.Items[index].Checked)
                            {
                                idx = index;
                                break;
                            }
                        }
                        // Builds the procedure task from the device's barcode string, postamble,
                        // preamble, the free task, that row index and the key length, then writes
                        // it to the .tsl file sent below.
                        s_TaskDBS.FreeTaskToProcedureTask(s_BarcodeString, s_Postamble, s_Preamble, m_FreeTask, ref s_TSSTask, idx, s_KeyLen);
                        s_TaskDBS.ProcTaskToTslFile(s_TslFile, s_TSSTask);
                        /* 事件宣告 */
                        m_TaskGen.ProceTaskEvent += new TaskGenNet.Controller.ProceTaskProgress(this.OnProceTaskProgress);
                        // The progress handler is attached before DownloadTSL, so reports raised
                        // during the call reach this form. On -1 and -2 it is detached again; on
                        // any other result it stays attached. Removing through a new delegate
                        // instance works because delegates with the same target and method compare
                        // equal.
                        switch (m_TaskGen.DownloadTSL(s_TslFile, true))
                        {
                            case -1:
                                {
                                    m_TaskGen.ProceTaskEvent -= new TaskGenNet.Controller.ProceTaskProgress(this.OnProceTaskProgress);
                                    CommWaitting(true);
                                    MessageBox.Show("Port open failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                }
                            case -2:
                                {
                                    m_TaskGen.ProceTaskEvent -= new TaskGenNet.Controller.ProceTaskProgress(this.OnProceTaskProgress);
                                    CommWaitting(true);
                                    MessageBox.Show("File not found !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                    // Runs after the switch on every confirmed path, including after the -1 and -2
                    // cases, which already called it.
                    CommWaitting(true);
                }
                // On the error-free path the TaskDBS is disposed here, whether or not the user
                // confirmed.
                s_TaskDBS.Dispose();
                s_TaskDBS = null;
                return;
            }

            // 顯示錯誤訊息
            string s_ErrorString = "";
            // Messages are joined without separators, so any line breaks must come from the texts
            // themselves.
            for (int i = 0; i < s_Syntax.Count; i++)
            {
                s_ErrorString += s_Syntax[i];
            }
            MessageBox.Show("The syntax error is found !!\r\n\r\n" + s_ErrorString, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Downloads a free task without a looping field as a .tsf file in the application folder.
        /// The FreeTaskEvent handler is attached before DownloadTSF. Deleting the file, detaching
        /// the handler and calling CommWaitting(true) all happen in FreeTaskProgress once End is
        /// reported. Unlike the looping path, this one has no check for an empty field list.
        /// </summary>
        private void DownloadFreeTaskNoLooping()
        {
            List<string> s_Syntax = new List<string>();
            TaskDBS s_TaskDBS = new TaskDBS();

            s_TaskDBS.AnalysisFreeTask(m_FreeTask, ref s_Syntax);

            if (s_Syntax.Count <= 0)
            {
                string s_Message;
                s_Message = "Are you sure to download this free task [ " + lvwFree.SelectedItems[0].SubItems[1].Text + " ] ?";
                DialogResult s_Select = MessageBox.Show(s_Message, "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (s_Select == DialogResult.Yes)
                {
                    string s_TsfFile = Application.StartupPath + "\\" + lvwFree.SelectedItems[0].SubItems[1].Text.Trim() + ".tsf";
                    CommWaitting(false);
                    tsbMain.Maximum = lvwFreeTask.Items.Count;
                    tsbMain.Value = 0;
                    // Any .tsf left by an earlier run is removed before the new one is written.
                    if (File.Exists(s_TsfFile))
                    {
                        File.Delete(s_TsfFile);
                    }
                    s_TaskDBS.FreeTaskToTsfFile(s_TsfFile, m_FreeTask);
                    /* 事件宣告 */
                    m_TaskGen.FreeTaskEvent += new TaskGenNet.Controller.FreeTaskProgress(this.OnFreeTaskProgress);
                    // The return value is not read here; the outcome comes back through the
                    // event's result argument.
                    m_TaskGen.DownloadTSF(s_TsfFile);
                }
                s_TaskDBS.Dispose();
                s_TaskDBS = null;
                return;
            }
            
            // 顯示錯誤訊息
            string s_ErrorString = "";
            for (int i = 0; i < s_Syntax.Count; i++)
            {
                s_ErrorString += s_Syntax[i];
            }
            MessageBox.Show("The syntax error is found !!\r\n\r\n" + s_ErrorString, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /* 下載TSF到裝置 */
        private void btnFree_Download_Click(object sender, EventArgs e)
        {
            // A Looping of zero or below sends the task as a .tsf, and any positive value goes
            // through the procedure-task conversion.
            if (m_FreeTask.Looping <= 0)
            {
                DownloadFreeTaskNoLooping();
            }
            else
            {
                DownloadFreeTaskUseLooping();
            }
        }

        /// <summary>
        /// Public target of FreeTaskEvent. It forwards to FreeTaskProgress, which moves the work
        /// onto the form's thread.
        /// </summary>
        public void OnFreeTaskProgress(int Max, int Value, bool End, int result)
        {
            FreeTaskProgress(Max, Value, End, result);
        }

        /// <summary>
        /// Delegate matching FreeTaskProgress, so the method can call itself again through Invoke.
        /// </summary>
        delegate void InvokeFreeTaskProgress(int Max, int Value, bool End, int result);
        private void FreeTaskProgress(int Max, int Value, bool End, int result)
        {
            string s_TsfFile;
            // When called off the UI thread, Invoke runs this same method synchronously on the
            // form's thread, and the off-thread call then returns without touching controls.
            if (this.InvokeRequired)
            {
                InvokeFreeTaskProgress m_Progress = new InvokeFreeTaskProgress(FreeTaskProgress);
                this.Invoke(m_Progress, new object[] { Max, Value, End, result });
                return;
            }

            // The bar shows the Max and Value reported by the controller directly.
            tsbMain.Maximum = Max;
            tsbMain.Value = Value;
            if (End)
            {
                // The path is rebuilt from the current lvwFree selection. It matches the file
                // written by DownloadFreeTaskNoLooping only if that selection has not changed
                // during the download.
                s_TsfFile = Application.StartupPath + "\\" + lvwFree.SelectedItems[0].SubItems[1].Text.Trim() + ".tsf";
                if (File.Exists(s_TsfFile))
                {
                    File.Delete(s_TsfFile);
                }
                // Ends the subscription made in DownloadFreeTaskNoLooping; the new delegate
                // instance removes it because equal target and method compare equal.
                m_TaskGen.FreeTaskEvent -= new TaskGenNet.Controller.FreeTaskProgress(this.OnFreeTaskProgress);
                CommWaitting(true);

                if (result == 0)
                {
                    MessageBox.Show("Download free task completed !!\r\n\r\nWaitting for device to create database !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    string msg = "";
                    // Codes -1 to -5 map to messages. Any other non-zero code leaves msg empty,
                    // and an empty warning box is shown.
                    switch (result)
                    {
                        case -1:
                            msg = "Port open failed !!";
                            break;
                        case -2:
                            msg = "File not found !!";
                            break;
                        case -3:
                            msg = "The specified free task is empty file !!";
                            break;
                        case -4:
                            msg = "Download free task failed !!";
                            break;
                        case -5:
                            msg = "Communication fail or protocol setting error!!";
                            break;
                    }
                    MessageBox.Show(msg, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The bar is reset after the final report.
                tsbMain.Value = 0;
                this.Refresh();
            }
        }
        #endregion

        #region 程序任務編輯[ 任務列表 ]
        /// <summary>
        /// Reloads lvwProc from the tasks stored in m_DevFile. Each row holds a running number, the
        /// name, the access time as yyyy/MM/dd HH:mm:ss and the SerNo in column 3, which
        /// lvwProc_SelectedIndexChanged reads to load that task.
        /// </summary>
        private void QueryProcTask()
        {
            TaskDBS s_TaskDBS = new TaskDBS();
            List<TaskDBS._ProcTask> s_Tasks = new List<TaskDBS._ProcTask>();

            s_TaskDBS.QueryProcTask(m_DevFile, ref s_Tasks);
            lvwProc.Items.Clear();
            for (int i = 0; i < s_Tasks.Count; i++)
            {
                ListViewItem li = lvwProc.Items.Add((lvwProc.Items.Count + 1).ToString());
                li.SubItems.Add(s_Tasks[i].Name);
                li.SubItems.Add(s_Tasks[i].AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
                li.SubItems.Add(s_Tasks[i].SerNo.ToString());
            }
            // The procedure panel and export are enabled only when at least one task exists.
            panProcedure.Enabled = (s_Tasks.Count > 0) ? true : false;
            btnProc_Export.Enabled = (s_Tasks.Count > 0) ? true : false;

            // m_Proc holds the current row index, 0 when the list has rows and -1 when it is
            // empty; the first row is then selected.
            if (lvwProc.Items.Count > 0)
            {
                m_Proc = 0;
                lvwProc.Items[0].Selected = true;
            }
            else
            {
                m_Proc = -1;
            }
            s_TaskDBS.Dispose();
            s_TaskDBS = null;
        }
        #endregion

        #region 程序任務編輯[ 任務項目 ]
        /// <summary>
        /// Loads the procedure task with serial number idx from m_DevFile into m_ProcTask and shows
        /// its procedures in lvwProcedure and its barcode settings in the tab's controls.
        /// IsChangeValue is held true while the controls are set and cleared before
        /// ProcedureTaskInfoComponent refreshes the buttons.
        /// </summary>
        private void QueryProcTaskInfo(int idx)
        {
            TaskDBS s_TaskDBS = new TaskDBS();
            ListViewItem li;
            int s_Enable = 0;

            IsChangeValue = true;
            m_ProcTask.Clear();
            s_TaskDBS.LoadProcTaskInfo(m_DevFile, idx, ref m_ProcTask);
            // m_ProcIndex is reset to -1 because the procedure list is rebuilt from scratch.
            m_ProcIndex = -1;
            lvwProcedure.Items.Clear();
            for (int i = 0; i < m_ProcTask.Procedure.Count; i++)
            {
                li = lvwProcedure.Items.Add((i + 1).ToString());
                li.SubItems.Add(m_ProcTask.Procedure[i].Name.Trim());
                // The type column shows cbxProcType's item at the procedure's Type value, so every
                // Type must be a valid index into that combo box's items.
                li.SubItems.Add(cbxProcType.Items[(int)m_ProcTask.Procedure[i].Type].ToString());
                li.SubItems.Add(m_ProcTask.Procedure[i].UDF.ToString());
                li.SubItems.Add(m_ProcTask.Procedure[i].Prompting.Trim());
            }
            // These buttons are enabled with one procedure or more. ProcedureTaskInfoComponent
            // sets them again at the end, requiring two rows for Up and Down.
            if (lvwProcedure.Items.Count > 0)
            {
                btnProc_ProcModify.Enabled = true;
                btnProc_ProcDelete.Enabled = true;
                btnProc_ProcUp.Enabled = true;
                btnProc_ProcDown.Enabled = true;
                btnProc_TaskEdit.Enabled = true;
                lvwProcedure.Items[0].Selected = true;
            }
            else
            {
                // With no procedures, the name and prompting boxes are cleared.
                txtProc_ProcName.Text = "";
                txtProc_SelectPrompting.Text = "";
            }

            #region 顯示條碼設定
            TaskDBS._BarcodeSetting m_Barcode;
            m_Barcode = m_ProcTask.Barcode.Barcode;
            chkProc_ENA8_Enable.Checked = m_Barcode.EAN.EAN8_Enable;
            chkProc_ENA8_SCD.Checked = m_Barcode.EAN.EAN8_CKD;
            chkProc_ENA13_Enable.Checked = m_Barcode.EAN.EAN13_Enable;
            chkProc_ENA13_SCD.Checked = m_Barcode.EAN.EAN13_CKD;
            // The add-on choice is encoded as a combo box index: AddOn2 adds 1 and AddOn5 adds 2.
            // Both on gives 3, only AddOn5 gives 2 and neither gives 0.
            s_Enable = 0;
            if (m_Barcode.EAN.AddOn2)
            {
                s_Enable += 1;
            }
            if (m_Barcode.EAN.AddOn5)
            {
                s_Enable += 2;
            }
            cbxProc_ENA_AddOn.SelectedIndex = s_Enable;
            chkProc_UPCA_Enable.Checked = m_Barcode.UPC.UPCA_Enable;
            chkProc_UPCA_Leading.Checked = m_Barcode.UPC.UPCA_LeadingZero;
            chkProc_UPCA_SCD.Checked = m_Barcode.UPC.UPCA_CKD;
            chkProc_UPCE_Enable.Checked = m_Barcode.UPC.UPCE_Enable;
            chkProc_UPCE_Leading.Checked = m_Barcode.UPC.UPCE_LeadingZero;
            chkProc_UPCE_SCD.Checked = m_Barcode.UPC.UPCE_CKD;
            // Same encoding for the UPC add-ons.
            s_Enable = 0;
            if (m_Barcode.UPC.AddOn2)
            {
                s_Enable += 1;
            }
            if (m_Barcode.UPC.AddOn5)
            {
                s_Enable += 2;
            }
            cbxProc_UPC_AddOn.SelectedIndex = s_Enable;
            chkProc_UPCE_A.Checked = m_Barcode.UE.UPCE2A_Enable;
            chkProc_UPCA_E13.Checked = m_Barcode.UE.UPCA2E13_Enable;
            chkProc_ISBN.Checked = m_Barcode.UE.ISBN_ISSNConversion;
            chkProc_IATA_Enable.Checked = m_Barcode.UE.IATACodeEnable;
            chkProc_C39_Enable.Checked = m_Barcode.CODE39.Code39_Enable;
            chkProc_C39_STSP.Checked = m_Barcode.CODE39.SendStartStopChar;
            // For Code 39 the SCD box is set from CDV and the CDV box from CKD; Code 93 below uses
            // the same pairing.
            chkProc_C39_SCD.Checked = m_Barcode.CODE39.CDV;
            chkProc_C39_CDV.Checked = m_Barcode.CODE39.CKD;
            // The full-ASCII box is inverted: it is checked when FullCode39_Enable is false. Code
            // 93 does the same.
            chkProc_C39_Full.Checked = !m_Barcode.CODE39.FullCode39_Enable;
            chkProc_C39_ITPRA.Checked = m_Barcode.CODE39.ITPR_TransmitAChar;
            chkProc_C39_ITPRC.Checked = m_Barcode.CODE39.ITPRConversion;
            chkProc_C39_Concate.Checked = m_Barcode.CODE39.ConcatenationEnable;
            chkProc_Coda_Enable.Checked = m_Barcode.CODABAR.Codabar_Enable;
            chkProc_Coda_STSPC.Checked = m_Barcode.CODABAR.SendStartStopChar;
            chkProc_Coda_SCD.Checked = m_Barcode.CODABAR.CKD;
            chkProc_Coda_CDV.Checked = m_Barcode.CODABAR.CDV;
            // STSP values 6 to 10 map to indexes 0 to 4, so 8 gives 2; any other value shows index
            // 0.
            if((m_Barcode.CODABAR.STSP >= 6) && (m_Barcode.CODABAR.STSP <= 10))
            {
                cbxProc_Coda_STSP.SelectedIndex = m_Barcode.CODABAR.STSP - 6;
            }
            else
            {
                cbxProc_Coda_STSP.SelectedIndex = 0;
            }
            chkProc_ITF25_Enable.Checked = m_Barcode.ITF25.ITF25_Enable;
            chkProc_ITF25_SCD.Checked = m_Barcode.ITF25.CKD;
            chkProc_ITF25_CDV.Checked = m_Barcode.ITF25.CDV;
            cbxProc_ITF25_Min.Text = m_Barcode.ITF25.ITF25_Min.ToString().Trim();
            cbxProc_ITF25_Max.Text = m_Barcode.ITF25.ITF25_Max.ToString().Trim();
            chkProc_C93_Enable.Checked = m_Barcode.CODE93.Code93_Enable;
            chkProc_C93_STSPC.Checked = m_Barcode.CODE93.SendStartStopChar;
            chkProc_C93_SCD.Checked = m_Barcode.CODE93.CDV;
            chkProc_C93_CDV.Checked = m_Barcode.CODE93.CKD;
            chkProc_C93_Full.Checked = !m_Barcode.CODE93.FullCode93_Enable;
            chkProc_C128_Enable.Checked = m_Barcode.CODE128.Code128_Enable;
            chkProc_C128_SCD.Checked = m_Barcode.CODE128.CKD;
            chkProc_C128_FNC2.Checked = m_Barcode.CODE128.FNC2_Enable;
            chkProc_C128_CDV.Checked = m_Barcode.CODE128.CDV;
            // With CDV off, CKD is set true on m_Barcode and the SCD box is forced checked and
            // disabled. With CDV on, the box is editable again.
            if (m_Barcode.CODE128.CDV == false)
            {
                m_Barcode.CODE128.CKD = true;
                chkProc_C128_SCD.Checked = true;
                chkProc_C128_SCD.Enabled = false;
            }
            else
            {
                chkProc_C128_SCD.Enabled = true;
            }
            chkProc_C25_Enable.Checked = m_Barcode.CPC25.CPC25_Enable;
            chkProc_C25_SCD.Checked = m_Barcode.CPC25.CKD;
            chkProc_C25_CDV.Checked = m_Barcode.CPC25.CDV;
            cbxProc_C25_Min.Text = m_Barcode.CPC25.CPC25_Min.ToString();
            cbxProc_C25_Max.Text = m_Barcode.CPC25.CPC25_Max.ToString();
            // Preamble and postamble are read from m_ProcTask.Barcode itself, not from the nested
            // barcode settings.
            txtProc_Preambe.Text = m_ProcTask.Barcode.Preamble;
            txtProc_Postambe.Text = m_ProcTask.Barcode.Postamble;
            #endregion

            s_TaskDBS = null;
            IsChangeValue = false;
            ProcedureTaskInfoComponent();
        }

        /// <summary>
        /// Disables editing and device actions while more than one task is selected and re-enables
        /// them otherwise. Download also stays off when cbxComport lists no ports. btnProc_Delete
        /// is not touched here.
        /// </summary>
        private void ProcMultiSelected(bool IsMultiSelect)
        {
            panProcedure.Enabled = !IsMultiSelect;
            btnProc_Export.Enabled = !IsMultiSelect;
            btnProc_MakeTSL.Enabled = !IsMultiSelect;
            btnProc_Debuger.Enabled = !IsMultiSelect;
            btnProc_Download.Enabled = !IsMultiSelect;
            btnProc_Append.Enabled = !IsMultiSelect;
            btnProc_Modify.Enabled = !IsMultiSelect;
            if (btnProc_Download.Enabled && (cbxComport.Items.Count <= 0))
            {
                btnProc_Download.Enabled = false;
            }
            btnProc_Modify.Enabled = !IsMultiSelect;
        }
   
        /// <summary>
        /// A single selection loads the task whose SerNo is in column 3 and puts its name in the
        /// project name box. With several rows selected, only the row colours and control states
        /// change.
        /// </summary>
        private void lvwProc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if((lvwProc.Items.Count <= 0) || (lvwProc.SelectedItems.Count <= 0))
            {
                return;
            }
            if (lvwProc.SelectedItems.Count == 1)
            {
                int s_TaskIdx = int.Parse(lvwProc.SelectedItems[0].SubItems[3].Text);
                txtProc_ProjName.Text = lvwProc.SelectedItems[0].SubItems[1].Text;
                QueryProcTaskInfo(s_TaskIdx);
                SelectedIndex(lvwProc, ref m_Proc);
            }
            // Row colours are set by hand on every row: selected rows are RoyalBlue with white
            // text, the others white with black text.
            for (int i = 0; i < lvwProc.Items.Count; i++)
            {
                if (lvwProc.Items[i].Selected)
                {
                    lvwProc.Items[i].BackColor = Color.RoyalBlue;
                    lvwProc.Items[i].ForeColor = Color.White;
                }
                else
                {
                    lvwProc.Items[i].BackColor = Color.White;
                    lvwProc.Items[i].ForeColor = Color.Black;
                }
            }
            ProcMultiSelected((lvwProc.SelectedItems.Count > 1));
        }
        #endregion

        #region 程序任務編輯[ 功能函數 ]
        /// <summary>
        /// Up and Down need at least two procedures; every other button here needs one.
        /// </summary>
        private void ProcedureTaskInfoComponent()
        {
            btnProc_Download.Enabled = (lvwProcedure.Items.Count > 0) ? true : false;
            btnProc_ProcModify.Enabled = (lvwProcedure.Items.Count > 0) ? true : false;
            btnProc_ProcDelete.Enabled = (lvwProcedure.Items.Count > 0) ? true : false;
            btnProc_ProcUp.Enabled = (lvwProcedure.Items.Count > 1) ? true : false;
            btnProc_ProcDown.Enabled = (lvwProcedure.Items.Count > 1) ? true : false;
            btnProc_TaskEdit.Enabled = (lvwProcedure.Items.Count > 0) ? true : false;
            btnProc_MakeTSL.Enabled = (lvwProcedure.Items.Count > 0) ? true : false;
            btnProc_Debuger.Enabled = (lvwProcedure.Items.Count > 0) ? true : false;
        }

        /* 匯入程序任務檔到裝置中 */
        private void AddTSKToDatabase(List<string> selfile)
        {
            // Imports each .TSK file in selfile into m_DevFile. The name for the existence check
            // is the file name without its last extension: Stock.v2.TSK gives Stock.v2, while a
            // name whose only dot is its first character is kept whole. An existing task is
            // overwritten only when the user agrees, and a new one is appended and listed.
            TaskDBS s_TaskDBS = new TaskDBS();
            int s_NewTask = -1;

            // 清除目前全部的選項
            for (int i = 0; i < lvwProc.Items.Count; i++)
            {
                // Earlier selections are cleared so that only the imported or overwritten rows end
                // up selected.
                lvwProc.Items[i].Selected = false;
            }

            for (int idx = 0; idx < selfile.Count; idx++)
            {
                TaskDBS._ProcTask s_Task;
                s_Task = new TaskDBS._ProcTask();

                bool insert = false;

                FileInfo s_FileName = new FileInfo(selfile[idx]);
                string s_Name = s_FileName.Name;
                // s_NewTask only holds the dot position here.
                s_NewTask = s_Name.LastIndexOf(".");
                if (s_NewTask > 0)
                {
                    s_Name = s_Name.Substring(0, s_NewTask);
                }

                s_TaskDBS.ProcTaskFromFile(selfile[idx], ref s_Task);
                // HasProcTaskExist returns the stored SerNo for that name, or -1. A found SerNo
                // stays on s_Task, so UpdateProceTask writes over that record.
                s_Task.SerNo = s_TaskDBS.HasProcTaskExist(m_DevFile, s_Name);
                if (s_Task.SerNo != -1)
                {
                    if (MessageBox.Show("The specified procedure task name [" + s_Name + "] already exists, overwrite it ?", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        s_TaskDBS.UpdateProceTask(m_DevFile, s_Task);

                        for (int i = 0; i < lvwProc.Items.Count; i++)
                        {
                            // The row is matched on s_Task.Name, read from the file's content,
                            // whereas the existence check used the file name; the row is found
                            // only when the two agree.
                            if (lvwProc.Items[i].SubItems[1].Text == s_Task.Name)
                            {
                                lvwProc.Items[i].EnsureVisible();
                                lvwProc.Items[i].Selected = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // New tasks get their SerNo from AppendProcTask first, and the full content is
                    // written with it afterward. A failed insert writes and lists nothing.
                    s_Task.SerNo = s_TaskDBS.AppendProcTask(m_DevFile, s_Task.Name, s_Task.AccessTime);
                    insert = s_Task.SerNo > 0;
                    if (insert) s_TaskDBS.UpdateProceTask(m_DevFile, s_Task);
                }
                // insert stays false for overwrites, so no second row is added for them.
                s_FileName = null;
                if (insert)
                {
                    // The new row gets number Count + 1 and the same columns as QueryProcTask.
                    ListViewItem li = lvwProc.Items.Add((lvwProc.Items.Count + 1).ToString());
                    li.SubItems.Add(s_Task.Name);
                    li.SubItems.Add(s_Task.AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
                    li.SubItems.Add(s_Task.SerNo.ToString());
                    lvwProc.Refresh();
                    li.EnsureVisible();
                    li.Selected = true;
                }
            }
            // After all files, the Delete button follows the row count, and the multi-select state
            // updates the other controls.
            btnProc_Delete.Enabled = (lvwProc.Items.Count > 0) ? true : false;
            ProcMultiSelected((lvwProc.SelectedItems.Count > 1));
            s_TaskDBS.Dispose();
            s_TaskDBS = null;
        }

        /// <summary>
        /// Creates an empty procedure task named from txtProc_ProjName and stamped with the current
        /// time. AppendProcTask's result above 0 is the new SerNo; -1 means the name is already in
        /// use, and any other value is a failure.
        /// </summary>
        private void btnProc_Append_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (txtProc_ProjName.Text.Trim() == "")
            {
                MessageBox.Show("File name can't be set to blank !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            TaskDBS s_TaskDBS = new TaskDBS();
            int s_NewTask = -1;
            
            string s_Name = txtProc_ProjName.Text.Trim();
            DateTime s_Time = System.DateTime.Now;
            int s_RowNumber = 0;
            List<int> s_Selected = new List<int>();
            
            // Rows selected before the add are recorded so they can be deselected once the new row
            // is selected. The new row is appended at the end, so these indexes stay valid.
            for (int idx = 0; idx < lvwProc.SelectedItems.Count; idx++)
            {
                s_Selected.Add(lvwProc.SelectedItems[idx].Index);
            }

            s_NewTask = s_TaskDBS.AppendProcTask(m_DevFile, txtProc_ProjName.Text.Trim(), s_Time);
            if(s_NewTask > 0)
            {
                s_RowNumber = lvwProc.Items.Count + 1;
                ListViewItem li = lvwProc.Items.Add(s_RowNumber.ToString());
                li.SubItems.Add(s_Name);
                li.SubItems.Add(s_Time.ToString("yyyy/MM/dd HH:mm:ss"));
                li.SubItems.Add(s_NewTask.ToString());
                btnProc_MakeTSL.Enabled = (lvwProc.Items.Count > 0) ? true : false;
                btnProc_Export.Enabled = (lvwProc.Items.Count > 0) ? true : false;
                btnProc_Modify.Enabled = (lvwProc.Items.Count > 0) ? true : false;
                btnProc_Delete.Enabled = (lvwProc.Items.Count > 0) ? true : false;
                panProcedure.Enabled = (lvwProc.Items.Count > 0) ? true : false;
                // The previous current row loses its manual highlight, since lvwProc's colours are
                // set by code.
                if (m_Proc >= 0)
                {
                    lvwProc.Items[m_Proc].BackColor = Color.White;
                    lvwProc.Items[m_Proc].ForeColor = Color.Black;
                }
                m_Proc = li.Index;
                li.Selected = true;
                for(int idx = 0; idx < s_Selected.Count; idx++)
                {
                    lvwProc.Items[s_Selected[idx]].Selected = false;
                }
            }
            else if (s_NewTask == -1)
            {
                // On a duplicate name, Yes clears the name box and focuses it for a new entry; No
                // leaves it as it is.
                if (MessageBox.Show("Procedure task name can't be repeated !!\r\nDo you want to add project? ", "System Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtProc_ProjName.Text = "";
                    txtProc_ProjName.Focus();
                }
            }
            else
            {
                MessageBox.Show("Add task failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            s_TaskDBS = null;
        }

        /// <summary>
        /// Lets the user pick one or more .TSK files and passes them to AddTSKToDatabase.
        /// </summary>
        private void btnProc_Import_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog s_Open = new System.Windows.Forms.OpenFileDialog();
            s_Open.Filter = "Procedure task file(*.TSK)|*.TSK";
            s_Open.Multiselect = true;
            ReleaseFocus();
            if (s_Open.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                List<string> s_Files = new List<string>();
                // The list starts at the second selected name and ends with the first, so
                // FileNames a, b, c are imported in the order b, c, a.
                for (int i = 1; i < s_Open.FileNames.Length; i++)
                {
                    s_Files.Add(s_Open.FileNames[i]);
                }
                s_Files.Add(s_Open.FileNames[0]);
                AddTSKToDatabase(s_Files);
            }
            s_Open = null;
        }
        #endregion
    }
}
