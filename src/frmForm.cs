namespace WinTaskGen_Advenced_v5
{
    using System.Windows.Forms;

    // Declaration only: issue 7 (procedure editors) fills this dialog.
    public class frmForm : Form
    {
        public frmForm(TaskDBS._ProcTask ProcTask, frmMain owner, int formNo, bool save)
        {
        }
    }
}
