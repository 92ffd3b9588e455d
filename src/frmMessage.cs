/*
 * Builds a small fixed dialog whose label names the refused call. Its OK button carries
 * DialogResult.OK and is also the accept button, so a click or Enter closes the dialog when it is
 * shown with ShowDialog.
 */
namespace WinTaskGen_Advenced_v5
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Says that the terminal refused a call (it answered -119), naming the call.
    /// </summary>
    public class frmMessage : Form
    {
        private Label lblMessage;
        private Button btnOK;

        /// <summary>
        /// errEvent is joined into the text as given, so a null gives "The terminal refused the
        /// call  !!" with nothing between the words.
        /// </summary>
        public frmMessage(string errEvent)
        {
            this.lblMessage = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(336, 50);
            this.lblMessage.Text = "The terminal refused the call " + errEvent + " !!";
            // With DialogResult set on the button, a click ends ShowDialog with OK without any
            // Click handler.
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(273, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(360, 105);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // CenterParent applies when the dialog is shown modally over an owner.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmMessage";
            this.Text = "System Message";
            this.ResumeLayout(false);
        }
    }
}
