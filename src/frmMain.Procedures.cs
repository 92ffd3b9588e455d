/*
 * Handles editing of procedure tasks on the main form. Task files dropped on lvwProc are passed to
 * AddTSKToDatabase, and rows in lvwProc are renamed or deleted through TaskDBS under m_DevFile.
 * The task loaded into m_ProcTask has its procedure list in lvwProcedure and its barcode options
 * edited through shared event handlers. Most edits follow the same order: validate, change
 * m_ProcTask, write it with ToUpdateProcTaskInfo, then mirror the change in the list view. Row
 * position in lvwProcedure must match the index in m_ProcTask.Procedure, and the IsChangeValue
 * flag suppresses database writes while controls are set from code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5.Properties;
namespace WinTaskGen_Advenced_v5
{
    public partial class frmMain : Form
    {

        #region 程序功能操作 : Procedure Map Operation Event
        /// <summary>
        /// Drag and drop event to check that 
        /// there is a file in the drop list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwProc_DragEnter(object sender, DragEventArgs e)
        {
            // Only a file-list payload is accepted. Any other drag, such as text, gets
            // DragDropEffects.None, so the cursor shows a refusal and lvwProc_DragDrop is not
            // raised for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// To drag and drop files into task plan list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwProc_DragDrop(object sender, DragEventArgs e)
        {
            // The file path that was lifted
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Collects only the dropped paths that pass the extension filter, so AddTSKToDatabase
            // receives one batch rather than one call per file.
            List<string> lstFiles = new List<string>();

            for (int i = 0; i < files.Length; i++)
            {
                // FileInfo.Name gives the file name without its directory, so the extension test
                // below looks only at the last path segment. Upper-casing it makes ".tsk" and
                // ".Tsk" match as well.
                FileInfo theInfo = new FileInfo(files[i]);
                string szTemp = theInfo.Name.ToUpper();
                
                // Only the format of the task file is taken and added 
                // to the task-to-be list
                if (szTemp.Length >= 5 && 
                    szTemp.Substring(szTemp.Length - 4, 4) == ".TSK")
                {
                    // Keeps the full original path, not the upper-cased name. The length check of
                    // 5 needs at least one character before ".TSK": "A.TSK" (length 5) passes,
                    // while a bare ".TSK" (length 4) is skipped.
                    lstFiles.Add(files[i]);
                }
            }

            if (lstFiles.Count > 0)
            {
                // When nothing in the drop ends in .TSK, the drop is silently ignored and the
                // database is not touched.
                AddTSKToDatabase(lstFiles);
            }
        }
        /// <summary>
        /// To delete the selected task from the list of 
        /// mobile execution procedures
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_Delete_Click(object sender, EventArgs e)
        {
            // ReleaseFocus runs before the guards so a pending edit in a focused control is let go
            // even when the click ends up doing nothing.
            ReleaseFocus();
            // A blank project name or no selected row in lvwProc ends the click before any prompt
            // is shown.
            if (txtProc_ProjName.Text.Trim() == "") { return; }
            if (lvwProc.Items.Count <= 0 || lvwProc.SelectedItems.Count <= 0) { return; }

            // iIndex remembers the position of the first selected row, so the selection can be
            // restored near the same place after deletion.
            int iIndex = 0;
            if (MessageBox.Show("Are you sure to delete this procedure task : " +
                txtProc_ProjName.Text.Trim() + " ?", "System Message",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                // One TaskDBS instance serves every deletion in the loop below.
                TaskDBS theDB = new TaskDBS();
                
                int index = lvwProc.SelectedItems[0].Index;
                // Sub-item 3 of an lvwProc row holds the numeric database ID of the task.
                // int.Parse throws if that column holds anything other than an integer.
                int iID = int.Parse(lvwProc.SelectedItems[0].SubItems[3].Text);
                iIndex = index;
                
                // Delete the selected items in order from the back to the front
                for (int i = lvwProc.SelectedItems.Count - 1; i >= 0; i--)
                {
                    // The loop walks the selection from last to first. Removing a row shifts every
                    // row after it, so deleting the lowest index first would make the stored
                    // indexes of the later selected rows wrong.
                    ListViewItem theLvwItem = lvwProc.SelectedItems[i];
                    index = lvwProc.SelectedItems[i].Index;
                    // Each row's own ID is read here, so every selected task is deleted by its own
                    // key.
                    iID = int.Parse(theLvwItem.SubItems[3].Text);

                    // Delete the mobile device execution program database table pointed to by the ID
                    if (theDB.DeleteProcTask(m_DevFile, iID))
                    {
                        // Delete successfully, the selected task in the execution list is deleted
                        lvwProc.Items.RemoveAt(index);
                    }
                    // A row leaves the list only when DeleteProcTask reports success, so tasks
                    // that fail to delete stay visible and in the database.
                    lvwProc.Refresh();
                }

                // The selection goes back to the old position, or to the last row if the list got
                // shorter. Example: with 5 rows and only row index 4 selected, iIndex is 4, 4 rows
                // remain, 4 > 3, so m_Proc becomes 3.
                if (lvwProc.Items.Count > 0)
                {
                    if (iIndex <= lvwProc.Items.Count - 1)
                    {
                        m_Proc = iIndex;
                    }
                    else
                    {
                        m_Proc = lvwProc.Items.Count - 1;
                    }
                    lvwProc.Items[m_Proc].Selected = true;

                    for (int i = 0; i < lvwProc.Items.Count; i++)
                    {
                        // Sub-item 0 is the 1-based sequence number shown to the user. It is
                        // rewritten for every row because deletions leave gaps.
                        lvwProc.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }
                else
                {
                    // All the items in the task to be executed have been deleted.
                    lvwProcedure.Items.Clear();
                    // With no tasks left, the project and procedure fields are cleared and the
                    // controls that act on a task are disabled. m_Proc = -1 marks that no task is
                    // selected.
                    txtProc_ProjName.Text = "";
                    btnProc_MakeTSL.Enabled = false;
                    txtProc_ProcName.Text = "";
                    txtProc_SelectPrompting.Text = "";
                    btnProc_Export.Enabled = false;

                    panProcedure.Enabled = false;
                    btnProc_Modify.Enabled = false;
                    btnProc_Delete.Enabled = false;

                    // App Debuger [CFT-8200KT] add this option. 2012/02/16
                    btnProc_Debuger.Enabled = false;
                    m_Proc = -1;
                }

                // Only the local reference is dropped here. The release of any resources TaskDBS
                // holds is not handled in this method.
                theDB = null;
            }

        }
        /// <summary>
        /// For the change of plan name of mobile device 
        /// execution program form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_Modify_Click(object sender, EventArgs e)
        {
            // Uses the same guards as delete: a non-blank project name and a selected lvwProc row
            // are required before the user is asked to confirm.
            ReleaseFocus();
            if (txtProc_ProjName.Text.Trim() == "") { return; }
            if (lvwProc.Items.Count <= 0 || lvwProc.SelectedItems.Count <= 0) { return; }

            ListViewItem theLvwItem = lvwProc.SelectedItems[0];
            if (MessageBox.Show("Are you sure to change this procedure task name ?", "System Message",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                TaskDBS theDB = new TaskDBS();
                // The renamed row is identified by the database ID in sub-item 3, and the new name
                // is taken trimmed from txtProc_ProjName.
                int iID = int.Parse(theLvwItem.SubItems[3].Text);
                string szName = txtProc_ProjName.Text.Trim();
                // One timestamp is taken and used for both the database record and the date
                // column, so the two show the same value.
                DateTime dDatetime = DateTime.Now;
                // 2011/12/29 Modify for Patch_v1.323. For the plan procedure project name cannot be repeated
                int iRtn = -1;
                iRtn = theDB.ChangeProcTaskName(m_DevFile, szName, dDatetime, iID);
                // ChangeProcTaskName reports status as an int. 0 is success, -1 means the name is
                // already used by another task, and any other value is a general failure. Only on
                // 0 are m_ProcTask and the list row updated.
                if (iRtn == 0)
                {
                    m_ProcTask.Name = szName;
                    theLvwItem.SubItems[1].Text = txtProc_ProjName.Text;
                    // Sub-item 2 shows the change time, formatted year first with a 24-hour clock,
                    // for example 2000/01/31 13:05:09.
                    theLvwItem.SubItems[2].Text = dDatetime.ToString("yyyy/MM/dd HH:mm:ss");
                }
                else if (iRtn == -1)
                {
                    // On a duplicate name, the database, m_ProcTask and the row keep the old name,
                    // but txtProc_ProjName still shows the rejected text.
                    MessageBox.Show("Project name can't be repeated !!", "System Message",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Any other non-zero status leaves the old name in place, the same as the
                    // duplicate case, with a general failure message.
                    MessageBox.Show("To change procedure task name failed !!", "System Message",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                theDB = null;
            }

        }
        /// <summary>
        /// To select mobile device program object
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwProcedure_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The column layout of lvwProcedure is fixed: 0 sequence number, 1 name, 2 type text,
            // 3 UDF value, 4 prompt. The editors are loaded from columns 1 to 4.
            if (lvwProcedure.Items.Count <= 0 || lvwProcedure.SelectedItems.Count <= 0) { return; }
            ListViewItem theLvwItem = lvwProcedure.SelectedItems[0];

            txtProc_ProcName.Text = theLvwItem.SubItems[1].Text;
            cbxProcType.Text = theLvwItem.SubItems[2].Text;
            cbxProcUDF.Text = theLvwItem.SubItems[3].Text;
            txtProc_SelectPrompting.Text = theLvwItem.SubItems[4].Text;

            // m_ProcIndex is passed by reference so the SelectedIndex helper can update it. The
            // append, delete and move handlers also rely on it to track the current procedure row.
            SelectedIndex(lvwProcedure, ref m_ProcIndex);
        }

        /// <summary>
        /// Update the program database of the mobile device program table
        /// </summary>
        private void ToUpdateProcTaskInfo()
        {
            // if the flag is true that indicate started the value is changed
            // continue with no operation
            if (IsChangeValue) { return; }
            // The whole m_ProcTask, including its procedure list and barcode settings, is written
            // as one record under m_DevFile. Every handler that changes m_ProcTask calls this
            // afterwards, so skipping the call would leave the database behind the screen.
            TaskDBS theDB = new TaskDBS();
            theDB.UpdateProceTask(m_DevFile, m_ProcTask);
            theDB = null;
        }

        /// <summary>
        /// Program name and command field detection
        /// </summary>
        /// <param name="idx">Program Index</param>
        /// <param name="Append">Additional / Modify</param>
        /// <returns></returns>
        private string ProcedureCheck(int idx, bool Append)
        {
            // CFT-8200K 2015/09/16  [PATCH_v2.20] System Variable Update
            string[] aryReserved ={"*","TIME","TIMES","DATE","DATES", "*BARTYPE", "DEVICEID", "RECORDL", "RECORDP",
            "ESCAPE", "RESTART", "QUITMAC", "DNCARE", "PWROFF", "ESCP", "PWDISABLE", "PWSTART", "PWNORM", "PWKM" };

            // Check the variable name of the program
            string szName = txtProc_ProcName.Text.Trim();

            #region -- Procedure name check  --
            // If the process of the program is empty
            if (szName == "") { return ("Procedure name can't be blank !!"); }
            // To determine that the program name field is related to the use of the reserved word
            for (int i = 0; i < aryReserved.Length; i++)
            {
                // Only the reserved-word test ignores case, through ToUpper. The duplicate tests
                // below compare exact trimmed text, so "time" is rejected but "Abc" beside an
                // existing "abc" passes.
                if (szName.ToUpper() == aryReserved[i])
                {
                    return ("System variable name can not be named !!");
                }
            }

            // Check the number of other programs. No more than 8
            if (Append && m_ProcTask.Procedure.Count >= 8)
            {
                // The limit of 8 applies only when appending. A modify replaces an entry in place
                // and cannot raise the count.
                return ("Procedure tasks can not exceed 8 !!");
            }

            for (int i = 0; i < m_ProcTask.Procedure.Count; i++)
            {
                // When modifying, the entry at idx is skipped, so saving a procedure under its own
                // unchanged name passes. When appending, every existing procedure is compared.
                // Example: procedures "A","B", modify idx 1 with name "B" passes, while append "B"
                // fails.
                if (Append || i != idx)
                {
                    if (m_ProcTask.Procedure[i].Name.Trim() == szName)
                    {
                        return ("Name repeated declaration with procedure !!");
                    }
                }
            }
            // To check whether the variables of other formats have the same name
            for (int i = 0; i < m_ProcTask.Variable.Count; i++)
            {
                // The procedure name must also be unique across the task's variables, forms, form
                // fields and macros. The first clash found decides the message that is returned.
                if (m_ProcTask.Variable[i].Name.Trim() == szName)
                {
                    return ("Name repeated declaration with variable !!");
                }
            }
            // Check the submission of other items to use the same name
            for (int i = 0; i < m_ProcTask.Form.Count; i++)
            {
                if (m_ProcTask.Form[i].Name.Trim() == szName)
                {
                    return ("Name repeated declaration with data form !!");
                }

                // Fields are checked inside each form, so a field name anywhere in any form blocks
                // the procedure name.
                for (int j = 0; j < m_ProcTask.Form[i].Fields.Count; j++)
                {
                    if (m_ProcTask.Form[i].Fields[j].Name.Trim() == szName)
                    {
                        return ("Name repeated declaration with field !!");
                    }
                }
            }
            // To check whether other marco and program names are the same
            for (int i = 0; i < m_ProcTask.Macro.Count; i++)
            {
                if (m_ProcTask.Macro[i].Name.Trim() == szName)
                {
                    return ("Name repeated declaration with marco !!");
                }
            }
            #endregion

            // An empty string means every check passed. Callers test for "" rather than for a
            // flag.
            return "";
        }

        /// <summary>
        /// To append a program to the program command column
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_ProcAppand_Click(object sender, EventArgs e)
        {
            // The idx argument is ignored when Append is true, so 0 here is only a placeholder for
            // the validation call.
            string szRtn = ProcedureCheck(0, true);
            ReleaseFocus();
            // if it's empty pass check 
            if (szRtn == "")
            {
                // The displayed number is computed before the row is added. Example: with 3 rows,
                // the new row is numbered 4.
                int iNO = lvwProcedure.Items.Count + 1;
                TaskDBS._ProceInfo theInfo = new TaskDBS._ProceInfo();
                theInfo.Initialize();
                theInfo.Name = txtProc_ProcName.Text.Trim();
                // Type is cast straight from the combo's SelectedIndex, so the order of items in
                // cbxProcType must match the order of the _ProcedureType enum.
                theInfo.Type = (TaskDBS._ProcedureType)cbxProcType.SelectedIndex;
                // byte.Parse throws if the UDF combo text is not a whole number from 0 to 255.
                theInfo.UDF = byte.Parse(cbxProcUDF.Text);
                theInfo.Prompting = txtProc_SelectPrompting.Text.Trim();

                // The new entry is added to the model before the list row is created. Both go at
                // the end, which keeps list position equal to Procedure index.
                m_ProcTask.Procedure.Add(theInfo);
                // Update the database of the program
                ToUpdateProcTaskInfo();

                // To add a program name to a program command column
                ListViewItem theLvwItem = lvwProcedure.Items.Add(iNO.ToString());
                theLvwItem.SubItems.Add(txtProc_ProcName.Text.Trim());
                theLvwItem.SubItems.Add(cbxProcType.Text.Trim());
                theLvwItem.SubItems.Add(cbxProcUDF.Text.Trim());
                theLvwItem.SubItems.Add(txtProc_SelectPrompting.Text.Trim());
                // Save the index position of this item
                if (m_ProcIndex >= 0)
                {
                    // The previously tracked row has its colors reset to white and black before
                    // m_ProcIndex moves to the new row, so only the tracked row can keep a
                    // different color.
                    lvwProcedure.Items[m_ProcIndex].BackColor = Color.White;
                    lvwProcedure.Items[m_ProcIndex].ForeColor = Color.Black;
                }

                // After an append at least one procedure exists, so the buttons that act on a
                // selected procedure are enabled.
                btnProc_ProcModify.Enabled = true;
                btnProc_ProcDelete.Enabled = true;
                btnProc_ProcUp.Enabled = true;
                btnProc_ProcDown.Enabled = true;
                btnProc_TaskEdit.Enabled = true;
                m_ProcIndex = theLvwItem.Index;

                // Selecting the new row raises lvwProcedure_SelectedIndexChanged, which reloads
                // the editors from this row.
                theLvwItem.Selected = true;
            }
            else
            {
                // On a failed check nothing is added, and the message returned by ProcedureCheck
                // is shown as is.
                MessageBox.Show(szRtn, "System Message",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Program Check for Button status 
            ProcedureTaskInfoComponent();
        }

        /// <summary>
        /// Modify the procedures of the program
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_ProcModify_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (lvwProcedure.Items.Count <= 0 || lvwProcedure.SelectedItems.Count <= 0) { return; }
            if (MessageBox.Show("Are you sure to modify this Procedure ?", "System Message",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                           DialogResult.Yes)
            {
                // The selected row's index is also its index in m_ProcTask.Procedure.
                // ProcedureCheck gets it so this procedure's own name is not counted as a
                // duplicate.
                int index = lvwProcedure.SelectedItems[0].Index;
                string szRtn = ProcedureCheck(index, false);
                if (szRtn == "")
                {
                    ListViewItem theLvwItem = lvwProcedure.SelectedItems[0];
                    TaskDBS._ProceInfo theInfo = new TaskDBS._ProceInfo();
                    // A new _ProceInfo replaces the old one rather than being edited in place. The
                    // loop below copies each step's Command and Parameter from the old entry, so
                    // the procedure's command list survives the change of name, type, UDF or
                    // prompt.
                    theInfo.Initialize();

                    theInfo.Name = txtProc_ProcName.Text.Trim();
                    theInfo.Type = (TaskDBS._ProcedureType)cbxProcType.SelectedIndex;
                    theInfo.UDF = byte.Parse(cbxProcUDF.Text);
                    theInfo.Prompting = txtProc_SelectPrompting.Text.Trim();
                    // Save the program command
                    // Copy the array into the new array 
                    // and insert the original array
                    for (int i = 0; i < m_ProcTask.Procedure[index].Info.Count; i++)
                    {
                        TaskDBS._ProceTaskInfo theTask = new TaskDBS._ProceTaskInfo();
                        theTask.Command = m_ProcTask.Procedure[index].Info[i].Command;
                        theTask.Parameter = m_ProcTask.Procedure[index].Info[i].Parameter;
                        theInfo.Info.Add(theTask);
                    }

                    // Removing then inserting at the same index keeps the procedure in the same
                    // place in the list.
                    m_ProcTask.Procedure.RemoveAt(index);
                    m_ProcTask.Procedure.Insert(index, theInfo);
                    // Save the program to the program database
                    ToUpdateProcTaskInfo();

                    // The row is updated only after the database write. The sequence number in
                    // column 0 does not change on a modify.
                    theLvwItem.SubItems[1].Text = txtProc_ProcName.Text.Trim();
                    theLvwItem.SubItems[2].Text = cbxProcType.Text.Trim();
                    theLvwItem.SubItems[3].Text = cbxProcUDF.Text.Trim();
                    theLvwItem.SubItems[4].Text = txtProc_SelectPrompting.Text.Trim();
                }
                else
                {
                    MessageBox.Show(szRtn, "System Message",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Delete the procedures of the program
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_ProcDelete_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (lvwProcedure.Items.Count <= 0 || lvwProcedure.SelectedItems.Count <= 0) { return; }
            if (MessageBox.Show("Are you sure to delete this Procedure ?", "System Message",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                           DialogResult.Yes)
            {
                // The row and the model entry are removed at the same index, keeping the two lists
                // in step.
                int index = lvwProcedure.SelectedItems[0].Index;
                lvwProcedure.Items.RemoveAt(index);
                m_ProcTask.Procedure.RemoveAt(index);

                ToUpdateProcTaskInfo();

                if (lvwProcedure.Items.Count > 0)
                {
                    // The selection stays at the same position, or moves to the new last row when
                    // the deleted row was last. Example: deleting index 2 of 3 rows leaves 2 rows,
                    // so m_ProcIndex becomes 1.
                    if (index <= lvwProcedure.Items.Count - 1)
                    {
                        m_ProcIndex = index;
                    }
                    else
                    {
                        m_ProcIndex = lvwProcedure.Items.Count - 1;
                    }
                    lvwProcedure.Items[m_ProcIndex].Selected = true;

                    for (int i = 0; i < lvwProcedure.Items.Count; i++)
                    {
                        // Numbers are rewritten from 1 so they stay consecutive after the gap.
                        lvwProcedure.Items[i].SubItems[0].Text = (i + 1).ToString();
                    }
                }
                else
                {
                    // With no procedures left, every button that needs a selected procedure is
                    // disabled and m_ProcIndex = -1 marks that none is selected.
                    btnProc_ProcModify.Enabled = false;
                    btnProc_ProcDelete.Enabled = false;
                    btnProc_ProcUp.Enabled = false;
                    btnProc_ProcDown.Enabled = false;
                    btnProc_TaskEdit.Enabled = false;

                    m_ProcIndex = -1;
                }
            }

            // Program Check for Button status 
            ProcedureTaskInfoComponent();
        }
        /// <summary>
        /// Move the order of the program task to the front
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_ProcUp_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (lvwProcedure.Items.Count <= 0 || lvwProcedure.SelectedItems.Count <= 0) { return; }

            // The first row cannot move up, so index 0 does nothing.
            if (lvwProcedure.SelectedItems[0].Index > 0)
            {
                ListViewItem theItem = lvwProcedure.SelectedItems[0];
                int index = lvwProcedure.SelectedItems[0].Index;

                TaskDBS._ProceInfo theInfo = new TaskDBS._ProceInfo();
                theInfo.Initialize();
                // The replacement entry is built from the row's displayed text rather than from
                // the model. The type is 0 when the type text starts with "P" and 1 otherwise.
                // Commands are still copied from the model.
                theInfo.Name = theItem.SubItems[1].Text;
                theInfo.Type = (TaskDBS._ProcedureType)((theItem.SubItems[2].Text.Substring(0,1) == "P") ? 0 : 1);
                theInfo.UDF = byte.Parse(theItem.SubItems[3].Text);
                theInfo.Prompting = theItem.SubItems[4].Text;
                
                // Save the program command
                // Copy the array into the new array and insert the original array
                for (int i = 0; i < m_ProcTask.Procedure[index].Info.Count; i++)
                {
                    TaskDBS._ProceTaskInfo theTask = new TaskDBS._ProceTaskInfo();
                    theTask.Command = m_ProcTask.Procedure[index].Info[i].Command;
                    theTask.Parameter = m_ProcTask.Procedure[index].Info[i].Parameter;
                    theInfo.Info.Add(theTask);
                }

                // The model moves first: remove at index, insert at index-1. Example: [A,B,C]
                // moving B (index 1) gives [A,C] and then [B,A,C].
                m_ProcTask.Procedure.RemoveAt(index);
                m_ProcTask.Procedure.Insert(index - 1, theInfo);
                // update the content
                ToUpdateProcTaskInfo();

                // Inserting a copy one row above pushes the original down by one. theItem.Index
                // therefore now points one row lower, and that is the row RemoveAt deletes below.
                // The copy is labeled with the old 0-based index, which equals its new 1-based
                // number.
                ListViewItem theLvwItem = lvwProcedure.Items.Insert(theItem.Index - 1, theItem.Index.ToString());
                // Sub-items are copied from column 1 onward because column 0 is the item text set
                // by Insert.
                for (int i = 1; i < lvwProcedure.Columns.Count; i++)
                {
                    theLvwItem.SubItems.Add(theItem.SubItems[i].Text);
                }
                lvwProcedure.Items.RemoveAt(theItem.Index);
                for (int i = 1; i <= lvwProcedure.Items.Count; i++)
                {
                    lvwProcedure.Items[i - 1].Text = i.ToString();
                }
                // After the renumbering, m_ProcIndex and the selection follow the moved row to its
                // new position.
                m_ProcIndex = theLvwItem.Index;
                theLvwItem.Selected = true;

            }
        }
        /// <summary>
        /// Move the order of the program task to the end
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_ProcDown_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (lvwProcedure.Items.Count <= 0 || lvwProcedure.SelectedItems.Count <= 0) { return; }
            // The last row cannot move down, so nothing happens for it.
            if (lvwProcedure.SelectedItems[0].Index < lvwProcedure.Items.Count - 1)
            {
                ListViewItem theItem = lvwProcedure.SelectedItems[0];
                int index = lvwProcedure.SelectedItems[0].Index;

                TaskDBS._ProceInfo theInfo = new TaskDBS._ProceInfo();
                theInfo.Initialize();
                theInfo.Name = theItem.SubItems[1].Text;
                theInfo.Type = (TaskDBS._ProcedureType)((theItem.SubItems[2].Text.Substring(0, 1) == "P") ? 0 : 1);
                theInfo.UDF = byte.Parse(theItem.SubItems[3].Text);
                theInfo.Prompting = theItem.SubItems[4].Text;

                // Save the program command
                // Copy the array into the new array and insert the original array
                for (int i = 0; i < m_ProcTask.Procedure[index].Info.Count; i++)
                {
                    TaskDBS._ProceTaskInfo theTask = new TaskDBS._ProceTaskInfo();
                    theTask.Command = m_ProcTask.Procedure[index].Info[i].Command;
                    theTask.Parameter = m_ProcTask.Procedure[index].Info[i].Parameter;
                    theInfo.Info.Add(theTask);
                }

                // Here the insert comes before the remove, so index+2 lands just after the next
                // entry. Example: [A,B,C] moving A (index 0): insert at 2 gives [A,B,A',C], then
                // removing index 0 gives [B,A',C].
                m_ProcTask.Procedure.Insert(index + 2, theInfo);
                m_ProcTask.Procedure.RemoveAt(index);
                // Update the program content
                ToUpdateProcTaskInfo();

                // The copy goes two rows below, after the next row, and the original keeps its
                // index, so RemoveAt(theItem.Index) still deletes the original. The label given
                // here is temporary and is rewritten by the renumbering loop.
                ListViewItem theLvwItem = lvwProcedure.Items.Insert(theItem.Index + 2, theItem.Index.ToString());
                for (int i = 1; i < lvwProcedure.Columns.Count; i++)
                {
                    theLvwItem.SubItems.Add(theItem.SubItems[i].Text);
                }
                lvwProcedure.Items.RemoveAt(theItem.Index);
                for (int i = 1; i <= lvwProcedure.Items.Count; i++)
                {
                    lvwProcedure.Items[i - 1].Text = i.ToString();
                }
                m_ProcIndex = theLvwItem.Index;
                theLvwItem.Selected = true;
            }
        }
        /// <summary>
        /// To modify a sub-programmable program
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProc_TaskEdit_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            if (lvwProcedure.Items.Count <= 0 || lvwProcedure.SelectedItems.Count <= 0) { return; }
            // The editor is chosen by the type text in column 2. Any text other than "Procedure"
            // or "FreeTask" opens nothing.
            switch (lvwProcedure.SelectedItems[0].SubItems[2].Text)
            {
                case "Procedure":
                    // The procedure editor receives the shared m_ProcTask and the selected index,
                    // so any changes it makes go into the same object this form holds.
                    frmProcedure thsProcedure = new frmProcedure(m_ProcTask, lvwProcedure.SelectedItems[0].Index);
                    thsProcedure.ShowDialog();
                    // Forms shown with ShowDialog are not disposed when they close, so each editor
                    // is disposed here after it returns.
                    thsProcedure.Dispose();
                    thsProcedure = null;
                    break;
                case "FreeTask":
                    frmForm thsForm = new frmForm(m_ProcTask, this, 1, true);
                    thsForm.ShowDialog();
                    thsForm.Dispose();
                    thsForm = null;
                    break;
            }
        }
        /// <summary>
        /// Double-click the mouse to modify the subroutine or free item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwProcedure_DoubleClick(object sender, EventArgs e)
        {
            if (lvwProcedure.Items.Count <= 0 || lvwProcedure.SelectedItems.Count <= 0) { return; }
            // A double-click runs the same editor choice as the edit button, without the
            // ReleaseFocus step.
            switch (lvwProcedure.SelectedItems[0].SubItems[2].Text)
            {
                case "Procedure":
                    frmProcedure thsProcedure = new frmProcedure(m_ProcTask, lvwProcedure.SelectedItems[0].Index);
                    thsProcedure.ShowDialog();
                    thsProcedure.Dispose();
                    thsProcedure = null;
                    break;
                case "FreeTask":
                    frmForm thsForm = new frmForm(m_ProcTask, this, 1, true);
                    thsForm.ShowDialog();
                    thsForm.Dispose();
                    thsForm = null;
                    break;
            }
        }

        // Barcode Format
        #region -- Barcode --
        /// <summary>
        /// Bar code value change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProcBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // One handler serves many barcode check boxes. It sends each to its setting by the
            // control's Name, so renaming a check box in the designer breaks its case without any
            // error.
            CheckBox theChk = (CheckBox)sender;
            switch (theChk.Name.ToString())
            {
                // EAN-8
                case "chkProc_ENA8_Enable":
                    // An Enable box turns on or off the whole option group box for that symbology,
                    // and also stores the flag in the matching part of m_ProcTask.Barcode.Barcode.
                    gbxProc_ENA8.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.EAN.EAN8_Enable = theChk.Checked;
                    break;
                case "chkProc_ENA8_SCD":
                    lblProc_ENA8_3.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.EAN.EAN8_CKD = theChk.Checked;
                    break;
                // EAN-13
                case "chkProc_ENA13_Enable":
                    gbxProc_ENA13.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.EAN.EAN13_Enable = theChk.Checked;
                    break;
                case "chkProc_ENA13_SCD":
                    lblProc_ENA13_3.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.EAN.EAN13_CKD = theChk.Checked;
                    break;

                // UPC-A
                case "chkProc_UPCA_Enable":
                    gbxProc_UPCA.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.UPC.UPCA_Enable = theChk.Checked;
                    break;
                case "chkProc_UPCA_Leading":
                    // The UPC-A label 13 is enabled by the leading-zero box only while the
                    // check-digit box is also checked.
                    lblProc_UPCA_13.Enabled = (chkProc_UPCA_SCD.Checked) ? theChk.Checked : false;
                    lblProc_UPCA_1.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.UPC.UPCA_LeadingZero = theChk.Checked;
                    break;
                case "chkProc_UPCA_SCD":
                    lblProc_UPCA_13.Enabled = theChk.Checked;
                    lblProc_UPCA_4.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.UPC.UPCA_CKD = theChk.Checked;
                    break;
                // UPC-E
                case "chkProc_UPCE_Enable":
                    gbxProc_UPCE.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.UPC.UPCE_Enable = theChk.Checked;
                    break;
                case "chkProc_UPCE_Leading":
                    lblProc_UPCE_1.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.UPC.UPCE_LeadingZero = theChk.Checked;
                    break;
                case "chkProc_UPCE_SCD":
                    lblProc_UPCE_3.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.UPC.UPCE_CKD = theChk.Checked;
                    break;

                case "chkProc_UPCE_A":
                    m_ProcTask.Barcode.Barcode.UE.UPCE2A_Enable = theChk.Checked;
                    break;
                case "chkProc_UPCA_E13":
                    // This box changes the label's Visible state rather than its Enabled state.
                    lblProc_UPCA_13.Visible = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.UE.UPCA2E13_Enable = theChk.Checked;
                    break;
                case "chkProc_ISBN":
                    m_ProcTask.Barcode.Barcode.UE.ISBN_ISSNConversion = theChk.Checked;
                    break;
                case "chkProc_IATA_Enable":
                    m_ProcTask.Barcode.Barcode.UE.IATACodeEnable = theChk.Checked;
                    break;

                // CODE 39
                case "chkProc_C39_Enable":
                    gbxProc_C39.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODE39.Code39_Enable = theChk.Checked;
                    break;
                case "chkProc_C39_STSP":
                    lblProc_C39_1.Enabled = theChk.Checked;
                    lblProc_C39_4.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODE39.SendStartStopChar = theChk.Checked;
                    break;
                case "chkProc_C39_SCD":
                    lblProc_C39_3.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODE39.CDV = theChk.Checked;
                    break;
                case "chkProc_C39_CDV":
                    m_ProcTask.Barcode.Barcode.CODE39.CKD = theChk.Checked;
                    break;
                case "chkProc_C39_Full":
                    // The stored full-mode flag is the inverse of the check box: checked stores
                    // false.
                    m_ProcTask.Barcode.Barcode.CODE39.FullCode39_Enable = !theChk.Checked;
                    break;
                case "chkProc_C39_ITPRA":
                    m_ProcTask.Barcode.Barcode.CODE39.ITPR_TransmitAChar = theChk.Checked;
                    break;
                case "chkProc_C39_ITPRC":
                    m_ProcTask.Barcode.Barcode.CODE39.ITPRConversion = theChk.Checked;
                    break;
                case "chkProc_C39_Concate":
                    m_ProcTask.Barcode.Barcode.CODE39.ConcatenationEnable = theChk.Checked;
                    break;

                // CODA BAR
                case "chkProc_Coda_Enable":
                    gbxProc_Coda.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODABAR.Codabar_Enable = theChk.Checked;
                    break;
                case "chkProc_Coda_STSPC":
                    lblProc_Coda_1.Enabled = theChk.Checked;
                    lblProc_Coda_4.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODABAR.SendStartStopChar = theChk.Checked;
                    break;
                case "chkProc_Coda_SCD":
                    lblProc_Coda_3.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODABAR.CKD = theChk.Checked;
                    break;
                case "chkProc_Coda_CDV":
                    m_ProcTask.Barcode.Barcode.CODABAR.CDV = theChk.Checked;
                    break;

                // ITF-25
                case "chkProc_ITF25_Enable":
                    gbxProc_ITF25.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.ITF25.ITF25_Enable = theChk.Checked;
                    break;
                case "chkProc_ITF25_SCD":
                    lblProc_ITF25_2.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.ITF25.CKD = theChk.Checked;
                    break;
                case "chkProc_ITF25_CDV":
                    m_ProcTask.Barcode.Barcode.ITF25.CDV = theChk.Checked;
                    break;

                // CODE 93
                case "chkProc_C93_Enable":
                    gbxProc_C93.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODE93.Code93_Enable = theChk.Checked;
                    break;
                case "chkProc_C93_STSPC":
                    lblProc_C93_1.Enabled = theChk.Checked;
                    lblProc_C93_4.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODE93.SendStartStopChar = theChk.Checked;
                    break;
                case "chkProc_C93_SCD":
                    lblProc_C93_3.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODE93.CDV = theChk.Checked;
                    break;
                case "chkProc_C93_CDV":
                    m_ProcTask.Barcode.Barcode.CODE93.CKD = theChk.Checked;
                    break;
                case "chkProc_C93_Full":
                    // As with Code 39, the full-mode flag for Code 93 stores the inverse of the
                    // box.
                    m_ProcTask.Barcode.Barcode.CODE93.FullCode93_Enable = !theChk.Checked;
                    break;

                // CODE 128
                case "chkProc_C128_Enable":
                    gbxProc_C128.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODE128.Code128_Enable = theChk.Checked;
                    break;
                case "chkProc_C128_SCD":
                    lblProc_C128_2.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CODE128.CKD = theChk.Checked;
                    break;
                case "chkProc_C128_FNC2":
                    m_ProcTask.Barcode.Barcode.CODE128.FNC2_Enable = theChk.Checked;
                    break;
                case "chkProc_C128_CDV":
                    m_ProcTask.Barcode.Barcode.CODE128.CDV = theChk.Checked;
                    if (m_ProcTask.Barcode.Barcode.CODE128.CDV == false)
                    {
                        // Turning off the Code 128 CDV option forces CKD on and locks its check
                        // box. IsChangeValue is raised so that setting chkProc_C128_SCD.Checked,
                        // which re-enters this handler, does not write to the database. The old
                        // value is restored afterwards, so the write at the end runs once for the
                        // outer call.
                        bool OldValue = IsChangeValue;
                        IsChangeValue = true;
                        m_ProcTask.Barcode.Barcode.CODE128.CKD = true;
                        chkProc_C128_SCD.Checked = true;
                        chkProc_C128_SCD.Enabled = false;
                        IsChangeValue = OldValue;
                    }
                    else
                    {
                        // Turning CDV back on only unlocks the CKD box. CKD keeps whatever value
                        // it has.
                        chkProc_C128_SCD.Enabled = true;
                    }
                    break;

                // C25
                case "chkProc_C25_Enable":
                    gbxProc_C25.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CPC25.CPC25_Enable = theChk.Checked;
                    break;
                case "chkProc_C25_SCD":
                    lblProc_C25_2.Enabled = theChk.Checked;
                    m_ProcTask.Barcode.Barcode.CPC25.CKD = theChk.Checked;
                    break;
                case "chkProc_C25_CDV":
                    m_ProcTask.Barcode.Barcode.CPC25.CDV = theChk.Checked;
                    break;
            }
            // The database is written only when the change came from the user. Code that fills
            // controls sets IsChangeValue first so loading a task does not save it again.
            if (IsChangeValue == false) { ToUpdateProcTaskInfo(); }
        }
        /// <summary>
        /// 2011/09/07 Modify for Patch_v1.123
        /// Change item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProcBarcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One handler serves several barcode combo boxes and sends each to its setting by
            // control Name, like the check-box handler.
            ComboBox theCbx = (ComboBox)sender;
            int index = theCbx.SelectedIndex;


            // Picture resources
            Image[] aryBarcodeAddOn ={null,                
                                          Resources.EAN2, 
                                          Resources.EAN5,
                                          Resources.EAN5};
            // Array
            Byte[] aryStSp = { 6, 7, 8, 9, 10 };

            switch (theCbx.Name.ToString())
            {
                case "cbxProc_ENA_AddOn":
                    // The add-on flags come from the index: AddOn2 for odd indexes and AddOn5 for
                    // indexes of 2 or more. So 0 is none, 1 is 2-digit, 2 is 5-digit and 3 is
                    // both.
                    m_ProcTask.Barcode.Barcode.EAN.AddOn2 = !(index % 2 == 0);
                    m_ProcTask.Barcode.Barcode.EAN.AddOn5 = (index >= 2);
                    pcxProc_ENA8.BackgroundImage = aryBarcodeAddOn[index];
                    pcxProc_ENA13.BackgroundImage = aryBarcodeAddOn[index];
                    break;
                case "cbxProc_UPC_AddOn":
                    m_ProcTask.Barcode.Barcode.UPC.AddOn2 = !(index % 2 == 0);
                    m_ProcTask.Barcode.Barcode.UPC.AddOn5 = (index >= 2);
                    pcxProc_UPCA.BackgroundImage = aryBarcodeAddOn[index];
                    pcxProc_UPCE.BackgroundImage = aryBarcodeAddOn[index];
                    break;
                case "cbxProc_Coda_STSP":
                    m_ProcTask.Barcode.Barcode.CODABAR.STSP = aryStSp[index];
                    break;
                case "cbxProc_ITF25_Min":
                    // The min and max lengths are parsed from the combo's text, so byte.Parse
                    // throws if the text is not a number from 0 to 255.
                    m_ProcTask.Barcode.Barcode.ITF25.ITF25_Min = byte.Parse(theCbx.Text);
                    break;
                case "cbxProc_ITF25_Max":
                    m_ProcTask.Barcode.Barcode.ITF25.ITF25_Max = byte.Parse(theCbx.Text);
                    break;
                case "cbxProc_C25_Min":
                    m_ProcTask.Barcode.Barcode.CPC25.CPC25_Min = byte.Parse(theCbx.Text);
                    break;
                case "cbxProc_C25_Max":
                    m_ProcTask.Barcode.Barcode.CPC25.CPC25_Max = byte.Parse(theCbx.Text);
                    break;

            }
            // As with the check boxes, a change made while IsChangeValue is set stays only in
            // m_ProcTask until a later write.
            if (IsChangeValue == false) { ToUpdateProcTaskInfo(); }
        }
        #endregion
        #endregion
    }
}
