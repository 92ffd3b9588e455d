namespace WinTaskGen_Advenced_v5
{
    partial class frmMain
    {
        // Declaration only: issue 5 (main window layout) fills this method.
        private void InitializeComponent()
        {
        }
    }
}
