namespace WinTaskGen_Advenced_v5
{
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The start-up dialog: reads the logo from the task database off the UI thread, hands it on
    /// through ShowImage and closes itself.
    /// </summary>
    public class frmInitialize : Form
    {
        public delegate void InvokeImage(byte[] rawdata);

        public event InvokeImage ShowImage;

        private string m_DevFile = Application.StartupPath + "\\task\\task.tasks";
        private Label lblInitialize;

        public frmInitialize()
        {
            this.lblInitialize = new Label();
            this.SuspendLayout();
            this.lblInitialize.Dock = DockStyle.Fill;
            this.lblInitialize.Name = "lblInitialize";
            this.lblInitialize.Text = "Starting, please wait ...";
            this.lblInitialize.TextAlign = ContentAlignment.MiddleCenter;
            this.ClientSize = new Size(300, 80);
            this.Controls.Add(this.lblInitialize);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "frmInitialize";
            this.Text = "Initialize";
            this.Shown += new EventHandler(this.frmInitialize_Shown);
            this.ResumeLayout(false);
        }

        private void frmInitialize_Shown(object sender, EventArgs e)
        {
            Thread worker = new Thread(LoadLogo);
            worker.IsBackground = true;
            worker.Start();
        }

        private void LoadLogo()
        {
            TaskDBS tgdbs = new TaskDBS();
            byte[] logo = tgdbs.QueryImage(m_DevFile);
            tgdbs.Dispose();
            if (ShowImage != null && logo != null) ShowImage(logo);
            this.BeginInvoke(new MethodInvoker(this.Close));
        }
    }
}
