namespace WinTaskGen_Advenced_v5
{
    using System.Windows.Forms;

    // Declaration only: issue 7 (procedure editors) fills this dialog.
    public class frmProcedure : Form
    {
        public frmProcedure(TaskDBS._ProcTask ProcTask, int index)
        {
        }
    }
}
