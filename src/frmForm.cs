namespace WinTaskGen_Advenced_v5
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Edits the data forms of a task and the fields of each form. The edits are made on a copy;
    /// OK puts them into the task's own list (and saves the task when asked to), Cancel leaves it
    /// as it was.
    /// </summary>
    public class frmForm : Form
    {
        private string m_DevFile = Application.StartupPath + "\\task\\task.tasks";
        private TaskDBS._ProcTask m_ProcTask;
        private bool m_Save;
        private List<TaskDBS._Form> m_Forms = new List<TaskDBS._Form>();

        private ListView lvwForm;
        private ColumnHeader cohForm_Index;
        private ColumnHeader cohForm_Name;
        private ColumnHeader cohForm_Type;
        private ColumnHeader cohForm_MaxRecords;
        private Label lblFormName;
        private TextBox txtFormName;
        private Label lblFormType;
        private ComboBox cbxFormType;
        private Label lblMaxRecords;
        private NumericUpDown nudMaxRecords;
        private Button btnFormAppend;
        private Button btnFormModify;
        private Button btnFormDelete;
        private ListView lvwField;
        private ColumnHeader cohField_Index;
        private ColumnHeader cohField_Name;
        private ColumnHeader cohField_Mode;
        private ColumnHeader cohField_Min;
        private ColumnHeader cohField_Max;
        private ColumnHeader cohField_Prompt;
        private ColumnHeader cohField_Check;
        private ColumnHeader cohField_Store;
        private ColumnHeader cohField_Looping;
        private Label lblFieldName;
        private TextBox txtFieldName;
        private Label lblInputMode;
        private ComboBox cbxInputMode;
        private Label lblMin;
        private NumericUpDown nudMin;
        private Label lblMax;
        private NumericUpDown nudMax;
        private Label lblPrompt;
        private TextBox txtPrompt;
        private Label lblCheck;
        private TextBox txtCheck;
        private CheckBox chkStore;
        private CheckBox chkLooping;
        private Button btnFieldAppend;
        private Button btnFieldModify;
        private Button btnFieldDelete;
        private Button btnOK;
        private Button btnCancel;

        public frmForm(TaskDBS._ProcTask ProcTask, frmMain owner, int formNo, bool save)
        {
            m_ProcTask = ProcTask;
            m_Save = save;
            foreach (TaskDBS._Form form in ProcTask.Form)
            {
                TaskDBS._Form copy = form;
                copy.Fields = new List<TaskDBS._Field>(form.Fields);
                copy.Table = new List<string>(form.Table);
                m_Forms.Add(copy);
            }
            InitializeComponent();
            this.Owner = owner;
            ShowForms(formNo - 1);
        }

        private void InitializeComponent()
        {
            this.lvwForm = new ListView();
            this.cohForm_Index = new ColumnHeader();
            this.cohForm_Name = new ColumnHeader();
            this.cohForm_Type = new ColumnHeader();
            this.cohForm_MaxRecords = new ColumnHeader();
            this.lblFormName = new Label();
            this.txtFormName = new TextBox();
            this.lblFormType = new Label();
            this.cbxFormType = new ComboBox();
            this.lblMaxRecords = new Label();
            this.nudMaxRecords = new NumericUpDown();
            this.btnFormAppend = new Button();
            this.btnFormModify = new Button();
            this.btnFormDelete = new Button();
            this.lvwField = new ListView();
            this.cohField_Index = new ColumnHeader();
            this.cohField_Name = new ColumnHeader();
            this.cohField_Mode = new ColumnHeader();
            this.cohField_Min = new ColumnHeader();
            this.cohField_Max = new ColumnHeader();
            this.cohField_Prompt = new ColumnHeader();
            this.cohField_Check = new ColumnHeader();
            this.cohField_Store = new ColumnHeader();
            this.cohField_Looping = new ColumnHeader();
            this.lblFieldName = new Label();
            this.txtFieldName = new TextBox();
            this.lblInputMode = new Label();
            this.cbxInputMode = new ComboBox();
            this.lblMin = new Label();
            this.nudMin = new NumericUpDown();
            this.lblMax = new Label();
            this.nudMax = new NumericUpDown();
            this.lblPrompt = new Label();
            this.txtPrompt = new TextBox();
            this.lblCheck = new Label();
            this.txtCheck = new TextBox();
            this.chkStore = new CheckBox();
            this.chkLooping = new CheckBox();
            this.btnFieldAppend = new Button();
            this.btnFieldModify = new Button();
            this.btnFieldDelete = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).BeginInit();
            this.SuspendLayout();
            // 
            // lvwForm
            // 
            this.lvwForm.Columns.AddRange(new ColumnHeader[] { this.cohForm_Index, this.cohForm_Name, this.cohForm_Type, this.cohForm_MaxRecords });
            this.lvwForm.FullRowSelect = true;
            this.lvwForm.GridLines = true;
            this.lvwForm.HideSelection = false;
            this.lvwForm.Location = new Point(12, 12);
            this.lvwForm.MultiSelect = false;
            this.lvwForm.Name = "lvwForm";
            this.lvwForm.Size = new Size(340, 130);
            this.lvwForm.View = View.Details;
            this.lvwForm.SelectedIndexChanged += new EventHandler(this.lvwForm_SelectedIndexChanged);
            this.cohForm_Index.Text = "No";
            this.cohForm_Index.Width = 40;
            this.cohForm_Name.Text = "Form";
            this.cohForm_Name.Width = 100;
            this.cohForm_Type.Text = "Type";
            this.cohForm_Type.Width = 80;
            this.cohForm_MaxRecords.Text = "Max records";
            this.cohForm_MaxRecords.Width = 90;
            // 
            // form editor: name (8, as the formats pad it), type, max records
            // 
            this.lblFormName.Location = new Point(364, 14);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new Size(90, 20);
            this.lblFormName.Text = "Form name";
            this.txtFormName.Location = new Point(456, 12);
            this.txtFormName.MaxLength = 8;
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.Size = new Size(120, 20);
            this.lblFormType.Location = new Point(364, 42);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new Size(90, 20);
            this.lblFormType.Text = "Type";
            this.cbxFormType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxFormType.Items.AddRange(new object[] { "Data", "Fixed", "Text", "Variable" });
            this.cbxFormType.Location = new Point(456, 40);
            this.cbxFormType.Name = "cbxFormType";
            this.cbxFormType.Size = new Size(120, 21);
            this.lblMaxRecords.Location = new Point(364, 70);
            this.lblMaxRecords.Name = "lblMaxRecords";
            this.lblMaxRecords.Size = new Size(90, 20);
            this.lblMaxRecords.Text = "Max records";
            this.nudMaxRecords.Location = new Point(456, 68);
            this.nudMaxRecords.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nudMaxRecords.Name = "nudMaxRecords";
            this.nudMaxRecords.Size = new Size(120, 20);
            // 
            // lvwField
            // 
            this.lvwField.Columns.AddRange(new ColumnHeader[] { this.cohField_Index, this.cohField_Name, this.cohField_Mode, this.cohField_Min,
                                                                this.cohField_Max, this.cohField_Prompt, this.cohField_Check, this.cohField_Store,
                                                                this.cohField_Looping });
            this.lvwField.FullRowSelect = true;
            this.lvwField.GridLines = true;
            this.lvwField.HideSelection = false;
            this.lvwField.Location = new Point(12, 150);
            this.lvwField.MultiSelect = false;
            this.lvwField.Name = "lvwField";
            this.lvwField.Size = new Size(664, 170);
            this.lvwField.View = View.Details;
            this.lvwField.SelectedIndexChanged += new EventHandler(this.lvwField_SelectedIndexChanged);
            string[] fieldColumns = { "No", "Field", "Input mode", "Min", "Max", "Prompt", "Check/Edit", "Store", "Loop" };
            int[] fieldWidths = { 36, 80, 80, 40, 40, 120, 150, 50, 40 };
            ColumnHeader[] fieldHeaders = { this.cohField_Index, this.cohField_Name, this.cohField_Mode, this.cohField_Min, this.cohField_Max,
                                            this.cohField_Prompt, this.cohField_Check, this.cohField_Store, this.cohField_Looping };
            for (int i = 0; i < fieldHeaders.Length; i++)
            {
                fieldHeaders[i].Text = fieldColumns[i];
                fieldHeaders[i].Width = fieldWidths[i];
            }
            // 
            // field editor: name 8, prompt 16, check/edit 32, as the formats pad them
            // 
            this.lblFieldName.Location = new Point(12, 332);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new Size(80, 20);
            this.lblFieldName.Text = "Field name";
            this.txtFieldName.Location = new Point(94, 330);
            this.txtFieldName.MaxLength = 8;
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Size = new Size(100, 20);
            this.lblInputMode.Location = new Point(210, 332);
            this.lblInputMode.Name = "lblInputMode";
            this.lblInputMode.Size = new Size(80, 20);
            this.lblInputMode.Text = "Input mode";
            this.cbxInputMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxInputMode.Items.AddRange(new object[] { "Keyboard", "Scanner", "Both" });
            this.cbxInputMode.Location = new Point(292, 330);
            this.cbxInputMode.Name = "cbxInputMode";
            this.cbxInputMode.Size = new Size(100, 21);
            this.lblMin.Location = new Point(408, 332);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new Size(36, 20);
            this.lblMin.Text = "Min";
            this.nudMin.Location = new Point(446, 330);
            this.nudMin.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMin.Name = "nudMin";
            this.nudMin.Size = new Size(56, 20);
            this.lblMax.Location = new Point(516, 332);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new Size(36, 20);
            this.lblMax.Text = "Max";
            this.nudMax.Location = new Point(554, 330);
            this.nudMax.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudMax.Name = "nudMax";
            this.nudMax.Size = new Size(56, 20);
            this.lblPrompt.Location = new Point(12, 362);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new Size(80, 20);
            this.lblPrompt.Text = "Prompt";
            this.txtPrompt.Location = new Point(94, 360);
            this.txtPrompt.MaxLength = 16;
            this.txtPrompt.Name = "txtPrompt";
            this.txtPrompt.Size = new Size(160, 20);
            this.lblCheck.Location = new Point(270, 362);
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Size = new Size(80, 20);
            this.lblCheck.Text = "Check/Edit";
            this.txtCheck.Location = new Point(352, 360);
            this.txtCheck.MaxLength = 32;
            this.txtCheck.Name = "txtCheck";
            this.txtCheck.Size = new Size(258, 20);
            this.chkStore.Location = new Point(94, 390);
            this.chkStore.Name = "chkStore";
            this.chkStore.Size = new Size(150, 22);
            this.chkStore.Text = "Store into field";
            this.chkLooping.Location = new Point(270, 390);
            this.chkLooping.Name = "chkLooping";
            this.chkLooping.Size = new Size(200, 22);
            this.chkLooping.Text = "Looping field";
            // 
            // buttons
            // 
            Button[] buttons = { this.btnFormAppend, this.btnFormModify, this.btnFormDelete, this.btnFieldAppend, this.btnFieldModify, this.btnFieldDelete };
            string[] names = { "btnFormAppend", "btnFormModify", "btnFormDelete", "btnFieldAppend", "btnFieldModify", "btnFieldDelete" };
            string[] texts = { "Append form", "Modify form", "Delete form", "Append field", "Modify field", "Delete field" };
            EventHandler[] clicks = { this.btnFormAppend_Click, this.btnFormModify_Click, this.btnFormDelete_Click,
                                      this.btnFieldAppend_Click, this.btnFieldModify_Click, this.btnFieldDelete_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = (i < 3) ? new Point(364 + 106 * i, 104) : new Point(12 + 106 * (i - 3), 420);
                buttons[i].Name = names[i];
                buttons[i].Size = new Size(100, 28);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
            }
            this.btnOK.Location = new Point(474, 420);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(96, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(580, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(96, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // frmForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(690, 460);
            this.Controls.AddRange(new Control[] { this.lvwForm, this.lblFormName, this.txtFormName, this.lblFormType, this.cbxFormType,
                                                   this.lblMaxRecords, this.nudMaxRecords, this.btnFormAppend, this.btnFormModify,
                                                   this.btnFormDelete, this.lvwField, this.lblFieldName, this.txtFieldName,
                                                   this.lblInputMode, this.cbxInputMode, this.lblMin, this.nudMin, this.lblMax, this.nudMax,
                                                   this.lblPrompt, this.txtPrompt, this.lblCheck, this.txtCheck, this.chkStore,
                                                   this.chkLooping, this.btnFieldAppend, this.btnFieldModify, this.btnFieldDelete,
                                                   this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Data Form Editor";
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private int FormIndex
        {
            get { return (lvwForm.SelectedItems.Count > 0) ? lvwForm.SelectedItems[0].Index : -1; }
        }

        private void ShowForms(int selected)
        {
            lvwForm.Items.Clear();
            for (int i = 0; i < m_Forms.Count; i++)
            {
                ListViewItem li = lvwForm.Items.Add((i + 1).ToString());
                li.SubItems.Add(m_Forms[i].Name);
                li.SubItems.Add(cbxFormType.Items[(int)m_Forms[i].Type].ToString());
                li.SubItems.Add(m_Forms[i].MaxRecords.ToString());
            }
            if (selected >= 0 && selected < m_Forms.Count) lvwForm.Items[selected].Selected = true;
            else ShowFields(-1);
        }

        private void ShowFields(int selected)
        {
            lvwField.Items.Clear();
            if (FormIndex < 0) return;
            TaskDBS._Form form = m_Forms[FormIndex];
            for (int i = 0; i < form.Fields.Count; i++)
            {
                ListViewItem li = lvwField.Items.Add((i + 1).ToString());
                li.SubItems.Add(form.Fields[i].Name);
                li.SubItems.Add(cbxInputMode.Items[(int)form.Fields[i].InputMode].ToString());
                li.SubItems.Add(form.Fields[i].Min.ToString());
                li.SubItems.Add(form.Fields[i].Max.ToString());
                li.SubItems.Add(form.Fields[i].Prompt);
                li.SubItems.Add(form.Fields[i].DataCheckEditing);
                li.SubItems.Add(form.Fields[i].Store ? "Y" : "N");
                li.SubItems.Add(form.Looping == i ? "Y" : "");
            }
            if (selected >= 0 && selected < form.Fields.Count) lvwField.Items[selected].Selected = true;
        }

        private void lvwForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormIndex < 0) return;
            txtFormName.Text = m_Forms[FormIndex].Name;
            cbxFormType.SelectedIndex = (int)m_Forms[FormIndex].Type;
            nudMaxRecords.Value = m_Forms[FormIndex].MaxRecords;
            ShowFields(0);
        }

        private void lvwField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FormIndex < 0 || lvwField.SelectedItems.Count <= 0) return;
            int index = lvwField.SelectedItems[0].Index;
            TaskDBS._Field field = m_Forms[FormIndex].Fields[index];
            txtFieldName.Text = field.Name;
            cbxInputMode.SelectedIndex = (int)field.InputMode;
            nudMin.Value = field.Min;
            nudMax.Value = field.Max;
            txtPrompt.Text = field.Prompt;
            txtCheck.Text = field.DataCheckEditing;
            chkStore.Checked = field.Store;
            chkLooping.Checked = (m_Forms[FormIndex].Looping == index);
        }

        private bool Refuse(string message)
        {
            MessageBox.Show(message, "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private bool FormFromEditor(int index, ref TaskDBS._Form form)
        {
            string name = txtFormName.Text.Trim();
            if (name == "") return Refuse("Form name can't be blank !!");
            for (int i = 0; i < m_Forms.Count; i++)
                if (i != index && m_Forms[i].Name == name) return Refuse("Form name can't be repeated !!");
            form.Name = name;
            form.Type = (TaskDBS._FormType)Math.Max(cbxFormType.SelectedIndex, 0);
            form.MaxRecords = (int)nudMaxRecords.Value;
            return true;
        }

        private void btnFormAppend_Click(object sender, EventArgs e)
        {
            TaskDBS._Form form = new TaskDBS._Form();
            form.Initialize();
            if (!FormFromEditor(-1, ref form)) return;
            m_Forms.Add(form);
            ShowForms(m_Forms.Count - 1);
        }

        private void btnFormModify_Click(object sender, EventArgs e)
        {
            int index = FormIndex;
            if (index < 0) return;
            TaskDBS._Form form = m_Forms[index];
            if (!FormFromEditor(index, ref form)) return;
            m_Forms[index] = form;
            ShowForms(index);
        }

        private void btnFormDelete_Click(object sender, EventArgs e)
        {
            int index = FormIndex;
            if (index < 0) return;
            m_Forms.RemoveAt(index);
            ShowForms(Math.Min(index, m_Forms.Count - 1));
        }

        private bool FieldFromEditor(int index, ref TaskDBS._Field field)
        {
            string name = txtFieldName.Text.Trim();
            if (FormIndex < 0) return Refuse("Choose a form first !!");
            if (name == "") return Refuse("Field name can't be blank !!");
            List<TaskDBS._Field> fields = m_Forms[FormIndex].Fields;
            for (int i = 0; i < fields.Count; i++)
                if (i != index && fields[i].Name == name) return Refuse("Field name can't be repeated !!");
            if (nudMin.Value > nudMax.Value) return Refuse("Min can't be more than Max !!");
            field.Name = name;
            field.InputMode = (TaskDBS._InputMode)Math.Max(cbxInputMode.SelectedIndex, 0);
            field.Min = (int)nudMin.Value;
            field.Max = (int)nudMax.Value;
            field.Prompt = txtPrompt.Text.Trim();
            field.DataCheckEditing = txtCheck.Text.Trim();
            field.Store = chkStore.Checked;
            return true;
        }

        /// <summary>
        /// A form has one looping field at most: checking the box makes this field the one.
        /// </summary>
        private void SetLooping(int index)
        {
            TaskDBS._Form form = m_Forms[FormIndex];
            if (chkLooping.Checked) form.Looping = index;
            else if (form.Looping == index) form.Looping = -1;
            m_Forms[FormIndex] = form;
        }

        private void btnFieldAppend_Click(object sender, EventArgs e)
        {
            TaskDBS._Field field = new TaskDBS._Field();
            if (!FieldFromEditor(-1, ref field)) return;
            m_Forms[FormIndex].Fields.Add(field);
            SetLooping(m_Forms[FormIndex].Fields.Count - 1);
            ShowFields(m_Forms[FormIndex].Fields.Count - 1);
        }

        private void btnFieldModify_Click(object sender, EventArgs e)
        {
            if (FormIndex < 0 || lvwField.SelectedItems.Count <= 0) return;
            int index = lvwField.SelectedItems[0].Index;
            TaskDBS._Field field = m_Forms[FormIndex].Fields[index];
            if (!FieldFromEditor(index, ref field)) return;
            m_Forms[FormIndex].Fields[index] = field;
            SetLooping(index);
            ShowFields(index);
        }

        private void btnFieldDelete_Click(object sender, EventArgs e)
        {
            if (FormIndex < 0 || lvwField.SelectedItems.Count <= 0) return;
            int index = lvwField.SelectedItems[0].Index;
            TaskDBS._Form form = m_Forms[FormIndex];
            form.Fields.RemoveAt(index);
            if (form.Looping == index) form.Looping = -1;
            else if (form.Looping > index) form.Looping--;
            m_Forms[FormIndex] = form;
            ShowFields(Math.Min(index, form.Fields.Count - 1));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_ProcTask.Form.Clear();
            m_ProcTask.Form.AddRange(m_Forms);
            if (m_Save)
            {
                TaskDBS tgdbs = new TaskDBS();
                tgdbs.UpdateProceTask(m_DevFile, m_ProcTask);
                tgdbs.Dispose();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
