/*
 * Lets the user edit the command list of one procedure of a task. The constructor copies that
 * procedure's Info list into m_Info, and Append, Modify, Delete, Up and Down change only that
 * copy, then redraw it through ShowCommands with the row to select. Selecting a row loads the
 * command and parameter boxes. Choosing a command refills the parameter box with the task's macro
 * or field names. OK writes the copy into the procedure's own list and saves the whole task to the
 * task file. Cancel closes the dialog without touching that list.
 */
namespace WinTaskGen_Advenced_v5
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Edits the commands of one procedure of a task. The edits are made on a copy; OK puts them
    /// into the task's own list and saves the task, Cancel leaves it as it was.
    /// </summary>
    public class frmProcedure : Form
    {
        /// <summary>
        /// btnOK_Click always saves to this path, which is built from the program's start-up
        /// folder.
        /// </summary>
        private string m_DevFile = Application.StartupPath + "\\task\\task.tasks";
        private TaskDBS._ProcTask m_ProcTask;
        /// <summary>
        /// Position in ProcTask.Procedure of the procedure being edited; btnOK_Click uses it again
        /// to find the list to fill.
        /// </summary>
        private int m_Index;
        /// <summary>
        /// This is a new list, so adding, removing and reordering entries here leaves the
        /// procedure's own list as it was until OK.
        /// </summary>
        private List<TaskDBS._ProceTaskInfo> m_Info;

        private Label lblProcedure;
        private ListView lvwCommand;
        private ColumnHeader cohCommand_Index;
        private ColumnHeader cohCommand_Command;
        private ColumnHeader cohCommand_Parameter;
        private Label lblCommand;
        private ComboBox cbxCommand;
        private Label lblParameter;
        private ComboBox cbxParameter;
        private Button btnAppend;
        private Button btnModify;
        private Button btnDelete;
        private Button btnUp;
        private Button btnDown;
        private Button btnOK;
        private Button btnCancel;

        public frmProcedure(TaskDBS._ProcTask ProcTask, int index)
        {
            m_ProcTask = ProcTask;
            m_Index = index;
            // The copy is made before InitializeComponent, so ShowCommands can fill the view
            // straight after. An index outside Procedure throws here.
            m_Info = new List<TaskDBS._ProceTaskInfo>(ProcTask.Procedure[index].Info);
            InitializeComponent();
            lblProcedure.Text = "Procedure : " + ProcTask.Procedure[index].Name.Trim();
            // This selects the first command if there is one. Otherwise it picks LST in the
            // command box, which fills the parameter box.
            ShowCommands(0);
        }

        private void InitializeComponent()
        {
            this.lblProcedure = new Label();
            this.lvwCommand = new ListView();
            this.cohCommand_Index = new ColumnHeader();
            this.cohCommand_Command = new ColumnHeader();
            this.cohCommand_Parameter = new ColumnHeader();
            this.lblCommand = new Label();
            this.cbxCommand = new ComboBox();
            this.lblParameter = new Label();
            this.cbxParameter = new ComboBox();
            this.btnAppend = new Button();
            this.btnModify = new Button();
            this.btnDelete = new Button();
            this.btnUp = new Button();
            this.btnDown = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblProcedure
            // 
            this.lblProcedure.Location = new Point(12, 9);
            this.lblProcedure.Name = "lblProcedure";
            this.lblProcedure.Size = new Size(400, 20);
            // 
            // lvwCommand
            // 
            this.lvwCommand.Columns.AddRange(new ColumnHeader[] { this.cohCommand_Index, this.cohCommand_Command, this.cohCommand_Parameter });
            this.lvwCommand.FullRowSelect = true;
            this.lvwCommand.GridLines = true;
            this.lvwCommand.HideSelection = false;
            this.lvwCommand.Location = new Point(12, 32);
            this.lvwCommand.MultiSelect = false;
            this.lvwCommand.Name = "lvwCommand";
            this.lvwCommand.Size = new Size(300, 260);
            this.lvwCommand.View = View.Details;
            this.lvwCommand.SelectedIndexChanged += new EventHandler(this.lvwCommand_SelectedIndexChanged);
            this.cohCommand_Index.Text = "No";
            this.cohCommand_Index.Width = 40;
            this.cohCommand_Command.Text = "Command";
            this.cohCommand_Command.Width = 90;
            this.cohCommand_Parameter.Text = "Parameter";
            this.cohCommand_Parameter.Width = 140;
            // 
            // lblCommand, cbxCommand: the commands AnalysisProcedureCmd accepts
            // 
            this.lblCommand.Location = new Point(324, 36);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new Size(80, 20);
            this.lblCommand.Text = "Command";
            this.cbxCommand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCommand.Items.AddRange(new object[] { "LST", "LOP", "NRC", "MAC", "IPF", "SBF" });
            this.cbxCommand.Location = new Point(406, 32);
            this.cbxCommand.Name = "cbxCommand";
            this.cbxCommand.Size = new Size(120, 21);
            this.cbxCommand.SelectedIndexChanged += new EventHandler(this.cbxCommand_SelectedIndexChanged);
            // 
            // lblParameter, cbxParameter: a macro name for MAC, a field name for IPF and SBF
            // 
            this.lblParameter.Location = new Point(324, 68);
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.Size = new Size(80, 20);
            this.lblParameter.Text = "Parameter";
            this.cbxParameter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxParameter.Location = new Point(406, 64);
            this.cbxParameter.Name = "cbxParameter";
            this.cbxParameter.Size = new Size(120, 21);
            // 
            // buttons
            // 
            Button[] buttons = { this.btnAppend, this.btnModify, this.btnDelete, this.btnUp, this.btnDown };
            string[] texts = { "Append", "Modify", "Delete", "Up", "Down" };
            EventHandler[] clicks = { this.btnAppend_Click, this.btnModify_Click, this.btnDelete_Click, this.btnUp_Click, this.btnDown_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(406, 104 + 34 * i);
                buttons[i].Name = "btn" + texts[i];
                buttons[i].Size = new Size(120, 28);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
            }
            this.btnOK.Location = new Point(324, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(96, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(430, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(96, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // frmProcedure
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(540, 340);
            this.Controls.AddRange(new Control[] { this.lblProcedure, this.lvwCommand, this.lblCommand, this.cbxCommand, this.lblParameter,
                                                   this.cbxParameter, this.btnAppend, this.btnModify, this.btnDelete, this.btnUp,
                                                   this.btnDown, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcedure";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Procedure Editor";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds every row from m_Info, numbered from 1, then selects the given row. Selecting a
        /// row loads the boxes through lvwCommand_SelectedIndexChanged. A value outside 0 to
        /// Count-1, such as -1 after the only command is deleted, selects nothing. If no command is
        /// chosen yet, it picks the first one.
        /// </summary>
        private void ShowCommands(int selected)
        {
            lvwCommand.Items.Clear();
            for (int i = 0; i < m_Info.Count; i++)
            {
                ListViewItem li = lvwCommand.Items.Add((i + 1).ToString());
                li.SubItems.Add(m_Info[i].Command);
                li.SubItems.Add(m_Info[i].Parameter.Trim());
            }
            if (selected >= 0 && selected < m_Info.Count) lvwCommand.Items[selected].Selected = true;
            else if (cbxCommand.SelectedIndex < 0) cbxCommand.SelectedIndex = 0;
        }

        private void lvwCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the view or losing the selection also raises this event with nothing
            // selected, so it returns before indexing m_Info.
            if (lvwCommand.SelectedItems.Count <= 0) return;
            TaskDBS._ProceTaskInfo info = m_Info[lvwCommand.SelectedItems[0].Index];
            // This selects the matching entry of the drop-down list, which raises
            // cbxCommand_SelectedIndexChanged and refills the parameter list before the next line
            // picks the stored parameter.
            cbxCommand.Text = info.Command;
            cbxParameter.Text = info.Parameter.Trim();
        }

        /// <summary>
        /// Lists what the chosen command takes: the task's macro names for MAC, its field names
        /// for IPF and SBF, nothing for the others.
        /// </summary>
        private void cbxCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxParameter.Items.Clear();
            if (cbxCommand.Text == "MAC")
            {
                foreach (TaskDBS._Macro macro in m_ProcTask.Macro) cbxParameter.Items.Add(macro.Name.Trim());
            }
            else if (cbxCommand.Text == "IPF" || cbxCommand.Text == "SBF")
            {
                // Names are gathered from every form, and a field name used by several forms is
                // listed once.
                foreach (TaskDBS._Form form in m_ProcTask.Form)
                    foreach (TaskDBS._Field field in form.Fields)
                        if (!cbxParameter.Items.Contains(field.Name.Trim())) cbxParameter.Items.Add(field.Name.Trim());
            }
            // With no entries the box is disabled. This happens for LST, LOP and NRC, and also for
            // a task that has no macros or no fields.
            cbxParameter.Enabled = cbxParameter.Items.Count > 0;
            if (cbxParameter.Items.Count > 0) cbxParameter.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills info from the two boxes for Append and Modify. It returns false after a warning
        /// when no command is chosen, or when MAC, IPF or SBF has no parameter to pick, for example
        /// in a task without macros. Commands that take no parameter store an empty string.
        /// </summary>
        private bool Command(ref TaskDBS._ProceTaskInfo info)
        {
            bool needsParameter = cbxCommand.Text == "MAC" || cbxCommand.Text == "IPF" || cbxCommand.Text == "SBF";
            if (cbxCommand.SelectedIndex < 0 || (needsParameter && cbxParameter.SelectedIndex < 0))
            {
                MessageBox.Show("Choose a command and its parameter !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            info.Command = cbxCommand.Text;
            info.Parameter = needsParameter ? cbxParameter.Text : "";
            return true;
        }

        private void btnAppend_Click(object sender, EventArgs e)
        {
            TaskDBS._ProceTaskInfo info = new TaskDBS._ProceTaskInfo();
            if (!Command(ref info)) return;
            m_Info.Add(info);
            // Selects the new last row, so the boxes show the command just added.
            ShowCommands(m_Info.Count - 1);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (lvwCommand.SelectedItems.Count <= 0) return;
            int index = lvwCommand.SelectedItems[0].Index;
            TaskDBS._ProceTaskInfo info = m_Info[index];
            if (!Command(ref info)) return;
            m_Info[index] = info;
            ShowCommands(index);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvwCommand.SelectedItems.Count <= 0) return;
            int index = lvwCommand.SelectedItems[0].Index;
            m_Info.RemoveAt(index);
            // Keeps the selection at the same position, or on the new last row. With 3 commands,
            // deleting index 2 gives Min(2, 1) = 1. Deleting the only command gives -1, so nothing
            // is selected.
            ShowCommands(Math.Min(index, m_Info.Count - 1));
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveCommand(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveCommand(1);
        }

        /// <summary>
        /// Moves the selected command one place, -1 for Up and +1 for Down, and keeps it selected.
        /// At either end nothing moves: index 0 with step -1 gives -1 and returns.
        /// </summary>
        private void MoveCommand(int step)
        {
            if (lvwCommand.SelectedItems.Count <= 0) return;
            int index = lvwCommand.SelectedItems[0].Index;
            if (index + step < 0 || index + step >= m_Info.Count) return;
            TaskDBS._ProceTaskInfo info = m_Info[index];
            m_Info.RemoveAt(index);
            m_Info.Insert(index + step, info);
            ShowCommands(index + step);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fills the procedure's existing list in place instead of replacing it, so anything
            // else holding that list sees the edits.
            List<TaskDBS._ProceTaskInfo> info = m_ProcTask.Procedure[m_Index].Info;
            info.Clear();
            info.AddRange(m_Info);
            // The whole task is written back, not only this procedure.
            TaskDBS tgdbs = new TaskDBS();
            tgdbs.UpdateProceTask(m_DevFile, m_ProcTask);
            tgdbs.Dispose();
            // btnOK has no DialogResult of its own, so the save runs first and only this
            // assignment closes the dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
