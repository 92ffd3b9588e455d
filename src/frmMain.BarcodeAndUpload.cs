/*
 * Code behind the main form's barcode settings, data upload and free-task panels. Each barcode
 * checkbox or combo writes one field of BarcodeInfo and enables or disables its preview labels,
 * then sends the whole structure with SetBarcodeInfo unless IsChangeValue is set; that flag lets
 * bulk changes such as a factory restore push the settings only once at the end. Device queries
 * run on bgwRemote: DoWork calls the TaskGen controller off the UI thread and stores the method
 * number and result in m_RmtMethod and m_RmtResult, and RunWorkerCompleted reads them back on the
 * UI thread. An upload first fetches the per-form record and field counts, then streams records
 * through the PDXEvent and PDXCompleted events into lvwUpload, which can be saved as CSV or
 * delimited text. Most device calls are wrapped in CommWaitting(false) and CommWaitting(true).
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using TaskGenNet;
using System.Threading;
using WinTaskGen_Advenced_v5.Properties;

namespace WinTaskGen_Advenced_v5
{
    public partial class frmMain : Form
    {
        #region Barcode Controls

        /// <summary>
        /// Shared CheckedChanged handler for every barcode option checkbox, which picks the option
        /// by the control's Name. Each case copies Checked into the matching BarcodeInfo field and
        /// usually enables the group box or preview label that shows that part of the symbol. A
        /// name that matches no case changes nothing but still reaches the SetBarcodeInfo step at
        /// the end.
        /// </summary>
        private void barcode_CheckedChanged(object sender, EventArgs e)
        {
            // The cast throws if the handler is wired to anything other than a CheckBox.
            CheckBox chkChange = (CheckBox)sender;

            switch (chkChange.Name.ToString())
            {
                #region EAN-8 / EAN-13 / UPC-A / UPC-E
                //----------------  EAN 8  ------------------//
                case "chkEAN8_Enable":
                    gbxEAN8.Enabled = chkChange.Checked;
                    BarcodeInfo.EAN.EAN8_Enable = chkChange.Checked;
                    break;

                case "chkEAN8_CKD":
                    lblEAN8_3.Enabled = chkChange.Checked;
                    BarcodeInfo.EAN.EAN8_CKD = chkChange.Checked;
                    break;

                //----------------  EAN 13  ------------------//
                case "chkEAN13_Enable":
                    gbxEAN13.Enabled = chkChange.Checked;
                    BarcodeInfo.EAN.EAN13_Enable = chkChange.Checked;
                    break;

                case "chkEAN13_CKD":
                    lblEAN13_3.Enabled = chkChange.Checked;
                    BarcodeInfo.EAN.EAN13_CKD = chkChange.Checked;
                    break;

                //----------------  UPC_A  ------------------//
                case "chkUPCA_Enable":
                    gbxUPCA.Enabled = chkChange.Checked;
                    BarcodeInfo.UPC.UPCA_Enable = chkChange.Checked;
                    break;

                case "chkUPCA_Leading":
                    // The thirteenth-digit preview label stays lit only while both the
                    // leading-zero and check-digit boxes are checked. If CKD is off it is disabled
                    // whatever this box says.
                    lblUPCA_13.Enabled = (chkUPCA_CKD.Checked) ? chkChange.Checked : false;
                    lblUPCA_0.Enabled = chkChange.Checked;
                    BarcodeInfo.UPC.UPCA_LeadingZero = chkChange.Checked;
                    break;

                case "chkUPCA_CKD":
                    // Turning CKD off also disables lblUPCA_13, even if the leading-zero box is
                    // checked, which keeps the same rule as the leading-zero case above.
                    lblUPCA_13.Enabled = chkChange.Checked;
                    lblUPCA_3.Enabled = chkChange.Checked;
                    BarcodeInfo.UPC.UPCA_CKD = chkChange.Checked;
                    break;

                //----------------  UPC_E  ------------------//
                case "chkUPCE_Enable":
                    gbxUPCE.Enabled = chkChange.Checked;
                    BarcodeInfo.UPC.UPCE_Enable = chkChange.Checked;
                    break;

                case "chkUPCE_Leading":
                    lblUPCE_0.Enabled = chkChange.Checked;
                    BarcodeInfo.UPC.UPCE_LeadingZero = chkChange.Checked;
                    break;

                case "chkUPCE_CKD":
                    lblUPCE_2.Enabled = chkChange.Checked;
                    BarcodeInfo.UPC.UPCE_CKD = chkChange.Checked;
                    break;

                //----------------  UPCE_EAN_Extend  ------------------//
                case "chkUE_E2AEnable":
                    BarcodeInfo.UE.UPCE2A_Enable = chkChange.Checked;
                    break;

                case "chkUE_A213Enable":
                    // This option shows or hides lblUPCA_13 instead of enabling it, so the label's
                    // Visible and Enabled states are driven by different checkboxes.
                    lblUPCA_13.Visible = chkChange.Checked;
                    BarcodeInfo.UE.UPCA2E13_Enable = chkChange.Checked;
                    break;

                case "chkUE_ISBN":
                    BarcodeInfo.UE.ISBN_ISSNConversion = chkChange.Checked;
                    break;

                case "chkUE_IATA":
                    BarcodeInfo.UE.IATACodeEnable = chkChange.Checked;
                    break;
                #endregion

                #region Code 39 / Codabar / ITF 25 / Code 93 / Code 128 / CPC25
                //----------------  Code 39  ------------------//
                case "chkC39_Enable":
                    gbxC39.Enabled = chkChange.Checked;
                    BarcodeInfo.CODE39.Code39_Enable = chkChange.Checked;
                    break;

                case "chkC39_SendStartStopChar":
                    lblC39_1.Enabled = chkChange.Checked;
                    lblC39_4.Enabled = chkChange.Checked;

                    BarcodeInfo.CODE39.SendStartStopChar = chkChange.Checked;
                    break;

                case "chkC39_CKD":
                    lblC39_3.Enabled = chkChange.Checked;
                    BarcodeInfo.CODE39.CKD = chkChange.Checked;
                    break;

                case "chkC39_CDV":
                    BarcodeInfo.CODE39.CDV = chkChange.Checked;
                    break;

                case "chkC39_Full":
                    // The stored flag is the inverse of the checkbox: checking chkC39_Full sets
                    // FullCode39_Enable to false.
                    BarcodeInfo.CODE39.FullCode39_Enable = !chkChange.Checked;
                    break;

                case "chkC39_ITPRA":
                    BarcodeInfo.CODE39.ITPR_TransmitAChar = chkChange.Checked;
                    break;

                case "chkC39_ITPRC":
                    BarcodeInfo.CODE39.ITPRConversion = chkChange.Checked;
                    break;

                case "chkC39_Concatenation":
                    BarcodeInfo.CODE39.ConcatenationEnable = chkChange.Checked;
                    break;

                //----------------  Codabar  ------------------//
                case "chkCoda_Enable":
                    gbxCoda.Enabled = chkChange.Checked;
                    BarcodeInfo.CODABAR.Codabar_Enable = chkChange.Checked;
                    break;

                case "chkCoda_SendStartStopChar":
                    lblCodabar_1.Enabled = chkChange.Checked;
                    lblCodabar_4.Enabled = chkChange.Checked;
                    BarcodeInfo.CODABAR.SendStartStopChar = chkChange.Checked;
                    break;

                case "chkCoda_CKD":
                    lblCodabar_3.Enabled = chkChange.Checked;
                    BarcodeInfo.CODABAR.CKD = chkChange.Checked;
                    break;

                case "chkCoda_CDV":
                    BarcodeInfo.CODABAR.CDV = chkChange.Checked;
                    break;

                //----------------  ITF 25  ------------------//
                case "chkITF25_Enable":
                    gbxITF25.Enabled = chkChange.Checked;
                    BarcodeInfo.ITF25.ITF25_Enable = chkChange.Checked;
                    break;

                case "chkITF25_CKD":
                    lblITF25_2.Enabled = chkChange.Checked;
                    BarcodeInfo.ITF25.CKD = chkChange.Checked;
                    break;

                case "chkITF25_CDV":
                    BarcodeInfo.ITF25.CDV = chkChange.Checked;
                    break;

                //----------------  Code 93  ------------------//
                case "chkCode93_Enable":
                    gbxCode93.Enabled = chkChange.Checked;
                    BarcodeInfo.CODE93.Code93_Enable = chkChange.Checked;
                    break;

                case "chkCode93_SendStartStopChar":
                    lblCode93_1.Enabled = chkChange.Checked;
                    lblCode93_4.Enabled = chkChange.Checked;

                    BarcodeInfo.CODE93.SendStartStopChar = chkChange.Checked;
                    break;

                case "chkCode93_CKD":
                    lblCode93_3.Enabled = chkChange.Checked;
                    BarcodeInfo.CODE93.CKD = chkChange.Checked;
                    break;

                case "chkCode93_CDV":
                    BarcodeInfo.CODE93.CDV = chkChange.Checked;
                    break;

                case "chkCode93_Full":
                    // Inverted like the Code 39 case: a checked box stores false in
                    // FullCode93_Enable.
                    BarcodeInfo.CODE93.FullCode93_Enable = !chkChange.Checked;
                    break;

                //----------------  Code 128  ------------------//
                case "chkCode128_Enable":
                    gbxCode128.Enabled = chkChange.Checked;
                    BarcodeInfo.CODE128.Code128_Enable = chkChange.Checked;
                    break;

                case "chkCode128_CKD":
                    lblCode128_2.Enabled = chkChange.Checked;
                    BarcodeInfo.CODE128.CKD = chkChange.Checked;
                    break;

                case "chkCode128_FNC2":
                    BarcodeInfo.CODE128.FNC2_Enable = chkChange.Checked;
                    break;

                case "chkCode128_CDV":
                    BarcodeInfo.CODE128.CDV = chkChange.Checked;

                    // With CDV on, the user may choose CKD freely. With CDV off, CKD is forced on
                    // and its checkbox is locked.
                    if (BarcodeInfo.CODE128.CDV)
                        chkCode128_CKD.Enabled = true;
                    else
                    {
                        // The caller's flag is saved because this handler may be running inside a
                        // bulk update such as the factory restore, where it is already true.
                        bool orgNotification = IsChangeValue;

                        // Setting chkCode128_CKD.Checked below raises its CheckedChanged. If that
                        // event reaches this handler, the true flag makes the nested call skip
                        // SetBarcodeInfo, so the device gets one send from the outer call.
                        IsChangeValue = true;

                        // The field is written directly, as well as through the checkbox, so
                        // BarcodeInfo holds CKD = true even when the checkbox was already checked
                        // and no event fires.
                        BarcodeInfo.CODE128.CKD = true;
                        chkCode128_CKD.Checked = true;

                        chkCode128_CKD.Enabled = false;

                        // Restoring the saved value lets the outer call reach SetBarcodeInfo at
                        // the end when it was not part of a bulk update.
                        IsChangeValue = orgNotification;
                    }

                    break;

                //----------------  CPC25  ------------------//
                case "chkCPC25_Enable":
                    gbxCPC25.Enabled = chkChange.Checked;
                    BarcodeInfo.CPC25.CPC25_Enable = chkChange.Checked;
                    break;

                case "chkCPC25_CKD":
                    lblCPC25_2.Enabled = chkChange.Checked;
                    BarcodeInfo.CPC25.CKD = chkChange.Checked;
                    break;

                case "chkCPC25_CDV":
                    BarcodeInfo.CPC25.CDV = chkChange.Checked;
                    break;
                #endregion

                default:
                    break;
            }

            // IsChangeValue is true during programmatic bulk updates. Then the fields are still
            // written, but the device is only updated once, by whoever cleared the flag.
            if (!IsChangeValue)
            {
                SetBarcodeInfo();
            }
        }

        /// <summary>
        /// Shared SelectedIndexChanged handler for the barcode combos. Add-on combos decode the
        /// selected index into two flags and a preview image. Codabar reads a byte from a table by
        /// index, and the length combos parse their text as a byte.
        /// </summary>
        private void barcodeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbxChange = (ComboBox)sender;

            int SelIndex = cbxChange.SelectedIndex;

            // Preview images indexed by the add-on selection. Index 0 clears the preview, and
            // indexes 2 and 3 both show the EAN5 image.
            Image[] Cache = { null, Resources.EAN2, Resources.EAN5, Resources.EAN5 };
            // Byte values indexed by the Codabar start/stop combo's SelectedIndex. There are five
            // entries, so the combo is expected to offer at most five items.
            byte[] AddOn = { 0x06, 0x07, 0x08, 0x09, 0x0a };

            switch (cbxChange.Name.ToString())
            {
                //------------------  EAN-8 / EAN-13  --------------------//
                case "cbxEAN_AddOn":
                    // The index is read as two bits. Index 0 sets neither flag, 1 sets AddOn2
                    // only, 2 sets AddOn5 only, and 3 sets both, since 3 is odd and at least 2.
                    BarcodeInfo.EAN.AddOn2 = (SelIndex % 2 != 0);
                    BarcodeInfo.EAN.AddOn5 = (SelIndex >= 2);

                    // Both EAN-8 and EAN-13 previews show the same image because a single combo
                    // controls the add-on for both symbologies.
                    pcxEAN8_25.BackgroundImage = Cache[SelIndex];
                    pcxEAN13_25.BackgroundImage = Cache[SelIndex];
                    break;

                case "cbxUPC_AddOn":
                    BarcodeInfo.UPC.AddOn2 = (SelIndex % 2 != 0);
                    BarcodeInfo.UPC.AddOn5 = (SelIndex >= 2);

                    pcxUPCA_25.BackgroundImage = Cache[SelIndex];
                    pcxUPCE_25.BackgroundImage = Cache[SelIndex];
                    break;

                    //------------------  Codabar / ITF25 / CPC25  --------------------//
                case "cbxCodabar_STSP":
                    BarcodeInfo.CODABAR.STSP = AddOn[SelIndex];
                    break;

                case "cbxITF25_Min":
                    // byte.Parse takes the combo's text, so the value may be typed and not only
                    // picked. Text that is not a number from 0 to 255 makes it throw.
                    BarcodeInfo.ITF25.ITF25_Min = byte.Parse(cbxChange.Text);
                    break;

                case "cbxITF25_Max":
                    BarcodeInfo.ITF25.ITF25_Max = byte.Parse(cbxChange.Text);
                    break;

                case "cbxCPC25_Min":
                    BarcodeInfo.CPC25.CPC25_Min = byte.Parse(cbxChange.Text);
                    break;

                case "cbxCPC25_Max":
                    BarcodeInfo.CPC25.CPC25_Max = byte.Parse(cbxChange.Text);
                    break;

                default:
                    break;
            }

            if (!IsChangeValue)
            {
                SetBarcodeInfo();
            }
        }

        /// <summary>
        /// Reads the preamble and postamble strings from the device into the two text boxes.
        /// Returns true only when GetPrePostamble returns 0. The boxes are cleared first, so after
        /// a failure they stay empty and a message is shown.
        /// </summary>
        private bool GetPrePostambleInfo()
        {
            string Preamble = "", Postamble = "";
            bool result = false;

            CommWaitting(false);

            txtPreamble.Text = "";
            txtPostamble.Text = "";

            // The strings are passed by ref and only copied to the text boxes after a zero result,
            // so partial values from a failed call are never shown.
            if (m_TaskGen.GetPrePostamble(ref Preamble, ref Postamble) == 0)
            {
                txtPreamble.Text = Preamble;
                txtPostamble.Text = Postamble;

                result = true;
            }
            else
            {
                MessageBox.Show("Get Pre/Postamble string fail !!", "System Message",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            CommWaitting(true);

            return result;
        }

        /// <summary>
        /// Sends the trimmed preamble and postamble to the device. Result 0 is silent, -119 goes to
        /// ErrorMessage and -1 shows a message box. Any other return code is ignored.
        /// </summary>
        private void btnPrePostamble_Click(object sender, EventArgs e)
        {
            int iRet = 0;

            ReleaseFocus();

            CommWaitting(false);

            iRet = m_TaskGen.SetPrePostamble(txtPreamble.Text.Trim(), txtPostamble.Text.Trim());

            switch (iRet)
            {
                case 0:
                    break;

                case -119:
                    ErrorMessage("");
                    break;

                case -1:
                    MessageBox.Show("Set Pre/Postamble fail !!", "System Message",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }

            CommWaitting(true);
        }

        /// <summary>
        /// After the user confirms, resets every barcode control to its factory value and then asks
        /// the controller to fill BarcodeInfo through RestoreBarcodeInfo. The settings are sent
        /// once with SetBarcodeInfo at the end.
        /// </summary>
        private void btnRestoreValue_Click(object sender, EventArgs e)
        {
            ReleaseFocus();

            if (MessageBox.Show("Are you sure you want to restore factory settings ?", "System Message",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Holding the flag true makes each Checked and SelectedIndex change below update
                // BarcodeInfo and the labels without sending to the device once per control.
                IsChangeValue = true;

                //--  EAN - 13/8  --//
                chkEAN13_Enable.Checked = true;
                chkEAN8_Enable.Checked = true;
                cbxEAN_AddOn.SelectedIndex = 0;

                chkEAN13_CKD.Checked = true;
                chkEAN8_CKD.Checked = true;

                //--  UPC - A/E  --//
                chkUPCA_Enable.Checked = true;
                chkUPCE_Enable.Checked = true;

                cbxUPC_AddOn.SelectedIndex = 0;

                chkUPCA_Leading.Checked = true;
                chkUPCA_CKD.Checked = true;

                chkUPCE_Leading.Checked = true;
                chkUPCE_CKD.Checked = true;

                chkUE_E2AEnable.Checked = false;
                chkUE_A213Enable.Checked = false;
                chkUE_ISBN.Checked = false;
                chkUE_IATA.Checked = false;

                //--  Code39  --//
                chkC39_Enable.Checked = true;
                chkC39_SendStartStopChar.Checked = false;
                chkC39_CKD.Checked = false;
                chkC39_CDV.Checked = false;
                chkC39_Full.Checked = false;
                chkC39_ITPRA.Checked = false;
                chkC39_ITPRC.Checked = false;
                chkC39_Concatenation.Checked = false;

                //--  Codabar  --//
                chkCoda_Enable.Checked = true;
                chkCoda_SendStartStopChar.Checked = true;
                chkCoda_CKD.Checked = false;
                chkCoda_CDV.Checked = false;

                cbxCodabar_STSP.SelectedIndex = 0;

                //--  ITF25  --//
                chkITF25_Enable.Checked = true;
                chkITF25_CKD.Checked = false;
                chkITF25_CDV.Checked = false;
                cbxITF25_Min.Text = "4";
                cbxITF25_Max.Text = "32";

                //--  Code93  --//
                chkCode93_Enable.Checked = true;
                chkCode93_SendStartStopChar.Checked = false;
                chkCode93_CKD.Checked = false;
                chkCode93_CDV.Checked = true;
                chkCode93_Full.Checked = false;

                //--  Code128  --//
                chkCode128_Enable.Checked = true;
                // CKD is set before CDV. Checking CDV afterwards goes through the Code 128 CDV
                // case, which re-enables the CKD checkbox; CDV off would force CKD on and lock it.
                chkCode128_CKD.Checked = false;
                chkCode128_FNC2.Checked = false;
                chkCode128_CDV.Checked = true;

                //--  CPC25  --//
                chkCPC25_Enable.Checked = false;
                chkCPC25_CKD.Checked = false;
                chkCPC25_CDV.Checked = false;
                cbxCPC25_Min.Text = "10";
                cbxCPC25_Max.Text = "32";

                // BarcodeInfo is passed by ref after the controls have been reset, so the
                // controller sees, and may change, the values the handlers have just written.
                m_TaskGen.RestoreBarcodeInfo(ref BarcodeInfo);

                // The flag is cleared before the final send so that SetBarcodeInfo is not skipped
                // by any check on IsChangeValue.
                IsChangeValue = false;

                SetBarcodeInfo();
            }

        }

        #endregion Barcode

        #region Upload

        /// <summary>
        /// Subscribes to the controller's upload events. It unsubscribes first, so calling it
        /// before every upload never leaves two subscriptions that would add each record twice.
        /// </summary>
        private void AddUploadHandler()
        {
            RemoveUploadHandler();

            if (m_TaskGen != null)
            {
                m_TaskGen.PDXEvent += new TaskGenNet.Controller.PDXRecvEventHandler(OnPDXDataArrived);
                m_TaskGen.PDXCompleted += new TaskGenNet.Controller.PDXRecvCompleted(OnDataRecvCompleted);
            }

        }

        private void RemoveUploadHandler()
        {
            if (m_TaskGen != null)
            {
                // Removing with a new delegate works because .NET delegates compare equal when
                // they share the same target and method. Removing one that was never added does
                // nothing.
                m_TaskGen.PDXEvent -= new TaskGenNet.Controller.PDXRecvEventHandler(OnPDXDataArrived);
                m_TaskGen.PDXCompleted -= new TaskGenNet.Controller.PDXRecvCompleted(OnDataRecvCompleted);
            }
        }

        /// <summary>
        /// Event entry point from the controller, which may run on a non-UI thread; it forwards to
        /// PDXDataArrived, which handles thread marshalling.
        /// </summary>
        void OnPDXDataArrived(string PDX, bool Header)
        {
            PDXDataArrived(PDX, Header);
        }

        /// <summary>
        /// Adds one received record, or the header, as a row in lvwUpload. Data rows split on
        /// character code 3 into columns and advance the counter and the progress bar. The header
        /// row is labelled "H" and keeps its text in the first data column.
        /// </summary>
        private void PDXDataArrived(string PDX, bool Header)
        {
            // When called from the controller's thread it re-invokes itself on the UI thread
            // through Invoke, which blocks the sender until the row has been added, and then
            // returns.
            if (this.InvokeRequired)
            {
                InvokePDXDataArrived method = new InvokePDXDataArrived(PDXDataArrived);
                this.Invoke(method, new object[] { PDX, Header });
                return;
            }

            // The label is taken from Items.Count before the add, so with a header at row 0 the
            // data rows are numbered from 1. Without a header they are numbered from 0.
            ListViewItem item = lvwUpload.Items.Add((Header ? "H" : lvwUpload.Items.Count.ToString()));

            // A new item has one sub-item, its own text. Adding one per column makes SubItems[1]
            // through SubItems[Columns.Count] exist, so the writes below and the save routine can
            // index them.
            for (int i = 0; i < lvwUpload.Columns.Count; i++)
                item.SubItems.Add("");

            if (!btnStopRecv.Visible)
                btnStopRecv.Visible = true;

            if (Header)
            {
                item.SubItems[1].Text = PDX;
            }
            else
            {
                // Fields beyond the column count are dropped, and missing fields leave the blank
                // sub-items in place.
                string[] data = PDX.Split('\x03');

                for (int Col = 0; Col < lvwUpload.Columns.Count; Col++)
                {
                    // Column 0 of the list view is the "Index" column, so field n goes into
                    // sub-item n+1.
                    if (Col < data.Length)
                        item.SubItems[Col + 1].Text = data[Col];
                }

                // The count subtracts one for a header row. For example, a header plus three
                // records gives Count 4 and shows 3.
                txtRecvCnt.Text = (lvwUpload.Items.Count - 1).ToString();
                // Each record moves the progress bar one step, within its maximum.
                if (tsbMain.Value < tsbMain.Maximum) tsbMain.Value++;
            }

            item.EnsureVisible();
            lvwUpload.Refresh();
        }

        /// <summary>
        /// Completion entry point from the controller; DataRecvCompleted moves it to the UI thread.
        /// </summary>
        public void OnDataRecvCompleted(bool Result)
        {
            DataRecvCompleted(Result);
        }

        /// <summary>
        /// Ends an upload on the UI thread. It resets the progress bar, hides the stop button and
        /// reports a failure. It enables save and clear only when rows exist, and releases the wait
        /// state set in btnUploadData_Click.
        /// </summary>
        private void DataRecvCompleted(bool Result)
        {
            if (this.InvokeRequired)
            {
                InvokeDataRecvCompleted method = new InvokeDataRecvCompleted(DataRecvCompleted);
                this.Invoke(method, new object[] { Result });
                return;
            }

            tsbMain.Value = 0;
            btnStopRecv.Visible = false;

            if (!Result)
            {
                MessageBox.Show("Receive Data fail !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            btnUploadData_Save.Enabled = (lvwUpload.Items.Count > 0);
            btnClearList.Visible = true;
            btnClearList.Enabled = (lvwUpload.Items.Count > 0);

            CommWaitting(true);
        }

        /// <summary>
        /// Starts an upload session. It clears the list view, the per-form counts and the form
        /// combo, then queues remote method 3 on bgwRemote. The completion handler fills them with
        /// the device's forms and enables panUpload again.
        /// </summary>
        private void btnUpload_Click(object sender, System.EventArgs e)
        {
            ReleaseFocus();

            CommWaitting(false);

            panUpload.BringToFront();
            panUpload.Enabled = false;

            txtRecvCnt.Text = "0";

            lvwUpload.Items.Clear();

            // The lists must be empty here because the method-3 completion appends to them.
            // Without this, a second press would leave earlier forms' counts at the front and
            // misalign every index.
            m_Record.Clear();
            m_Field.Clear();

            cbxFormName.Items.Clear();

            // Repainting now shows the emptied panel before the background work starts.
            Refresh();

            bgwRemote.RunWorkerAsync(3);
        }

        private void cbxFormName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // m_Record and m_Field hold every form while the combo omits the first form when there
            // is more than one, so FormIndexOffset (0 or 1) shifts the combo index back onto the lists.
            txtUpload_Records.Text = m_Record[cbxFormName.SelectedIndex + FormIndexOffset].ToString();
            txtUpload_Fields.Text = m_Field[cbxFormName.SelectedIndex + FormIndexOffset].ToString();

            btnUploadData_Save.Enabled = false;
            btnClearList.Enabled = false;

            btnUploadData.Enabled = (m_Record[cbxFormName.SelectedIndex + FormIndexOffset] > 0);
            btnDeleteData.Enabled = (m_Record[cbxFormName.SelectedIndex + FormIndexOffset] > 0);

            // Columns are rebuilt only when the form has fields, so selecting a form with zero
            // fields keeps the previous form's column layout.
            if (int.Parse(txtUpload_Fields.Text) > 0)
            {
                lvwUpload.Columns.Clear();
                // A fixed 60-pixel "Index" column holds the row label, followed by one 200-pixel
                // column per field. For example, 3 fields give columns Index, Field_1, Field_2 and
                // Field_3.
                lvwUpload.Columns.Add("Index", 60);

                for (int Field = 0; Field < int.Parse(txtUpload_Fields.Text); Field++)
                {
                    lvwUpload.Columns.Add("Field_" + (Field + 1).ToString(), 200);
                }
            }
        }

        /// <summary>
        /// Downloads the records of the selected form. It sizes the progress bar to the form's
        /// record count, subscribes the upload handlers and calls GetPDX with the form index
        /// shifted by FormIndexOffset and the form's field count.
        /// </summary>
        private void btnUploadData_Click(object sender, System.EventArgs e)
        {
            int index = cbxFormName.SelectedIndex;

            ReleaseFocus();

            CommWaitting(false);

            txtRecvCnt.Text = "0";

            lvwUpload.Items.Clear();
            btnClearList.Visible = false;

            tsbMain.Value = 0;
            // The maximum equals the record count, so each data row moves the bar one step in
            // PDXDataArrived, and the bar is full when every record has arrived.
            tsbMain.Maximum = m_Record[index + FormIndexOffset];

            // Handlers are attached before GetPDX so that records raised during the call are not
            // missed.
            AddUploadHandler();

            // On -1 the wait state is cleared here, because no completion event will do it. On
            // other results CommWaitting(true) is left to DataRecvCompleted.
            if (m_TaskGen.GetPDX(index + FormIndexOffset, m_Field[index + FormIndexOffset]) == -1)
            {
                CommWaitting(true);

                MessageBox.Show("Port open fail !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// After confirmation, asks the device to clear the selected form's data buffer. On success
        /// it disables upload and delete and sets the form's cached record count to zero.
        /// </summary>
        private void btnDeleteData_Click(object sender, EventArgs e)
        {
            ReleaseFocus();

            if (MessageBox.Show("Are you sure to delete data [" + cbxFormName.Text + "] !!", "System Message",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CommWaitting(false);

                if (m_TaskGen.ClearDataBuffer(cbxFormName.SelectedIndex + FormIndexOffset) == 0)
                {
                    btnDeleteData.Enabled = false;
                    btnUploadData.Enabled = false;

                    txtUpload_Records.Text = "0";

                    // Removing and reinserting at the same position replaces the count in place,
                    // so m_Record keeps the same length and stays index-aligned with m_Field and
                    // the combo.
                    m_Record.RemoveAt(cbxFormName.SelectedIndex + FormIndexOffset);
                    m_Record.Insert(cbxFormName.SelectedIndex + FormIndexOffset, 0);
                }
                else
                {
                    MessageBox.Show("Delete Data fail !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                CommWaitting(true);
            }
        }

        /// <summary>
        /// Clears only the list view after confirmation; the device data and the per-form counts
        /// are untouched.
        /// </summary>
        private void btnClearList_Click(object sender, System.EventArgs e)
        {
            ReleaseFocus();

            if (MessageBox.Show("Are you sure to clear list items ?", "System Message",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                lvwUpload.Items.Clear();

                btnUploadData_Save.Enabled = false;
                btnClearList.Enabled = false;

                txtRecvCnt.Text = "0";
            }
        }

        /// <summary>
        /// Asks the controller to stop the current record transfer; the UI is reset by whatever
        /// completion path the controller takes.
        /// </summary>
        private void btnStopRecv_Click(object sender, System.EventArgs e)
        {
            m_TaskGen.StopReceivePDX();
        }

        /// <summary>
        /// Saves lvwUpload to a file. The CSV format writes comma-separated columns, one line per
        /// row. The text format joins fields and records with separators built from the four
        /// delimiter combos and writes no line breaks of its own.
        /// </summary>
        private void btnUploadData_Save_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // Row 0 is taken as the header row, so the export starts at row 0 when the header box
            // is checked and at row 1 otherwise.
            int index = (chkFileHeader.Checked) ? 0 : 1;

            ComboBox[] cbxDelimiter = new ComboBox[4];

            string recordSeparator = "";    // record 使用的分隔符號 ( cbxDelimiter[2/3] )
            string fieldSeparator = "";    // field  使用的分隔符號 ( cbxDelimiter[0/1] )

            ReleaseFocus();

            //--  Get combobox object reference - Delimiter1 / Delimiter2  --//
            cbxDelimiter[0] = cbxField_Delimiter_1;
            cbxDelimiter[1] = cbxField_Delimiter_2;

            cbxDelimiter[2] = cbxRecord_Delimiter_1;
            cbxDelimiter[3] = cbxRecord_Delimiter_2;

            // Each separator is built from two combos, one character each. Index 0 adds nothing,
            // and index n adds the character with code n-1. For example, field combos at 1 and 0
            // give a field separator of the single character with code 0.
            for (int Index = 0; Index < 4; Index++)
            {
                int SelectedIndex = cbxDelimiter[Index].SelectedIndex;

                if (SelectedIndex == 0)
                {
                    if (Index >= 2)
                        recordSeparator += "";        //--  Delimiter --//
                    else
                        fieldSeparator += "";            //--  Delimiter --//
                }
                else if (Index >= 2)
                {
                    recordSeparator += Convert.ToChar(cbxDelimiter[Index].SelectedIndex - 1);  //--  Delimiter[Other] --//
                }
                else
                {
                    fieldSeparator += Convert.ToChar(cbxDelimiter[Index].SelectedIndex - 1);      //--  Delimiter[Other] --//
                }
            }

            sfd.FileName = "Upload_Data";
            sfd.Filter = "CSV (Separated by commas) (*.csv)|*.csv|TEXT File (*.txt)|*.txt";

            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                // The file is overwritten, not appended, and is written with Encoding.Default.
                StreamWriter sw = new StreamWriter(sfd.FileName, false, System.Text.Encoding.Default);
                switch (sfd.FilterIndex)
                {
                    //------------------------  File Format CSV  --------------------//
                    case 1:
                        for (int Row = index; Row < lvwUpload.Items.Count; Row++)
                        {
                            // Starts at sub-item 1 to skip the row label. When the header row is
                            // included it writes its header text followed by blank columns.
                            for (int Col = 1; Col < lvwUpload.Columns.Count; Col++)
                            {
                                sw.Write(lvwUpload.Items[Row].SubItems[Col].Text +
                                    ((Col != lvwUpload.Columns.Count - 1) ? "," : ""));
                            }

                            sw.WriteLine("");
                        }
                        break;

                    //------------------------  File Format TXT  --------------------//
                    case 2:
                        for (int Row = index; Row < lvwUpload.Items.Count; Row++)
                        {
                            // The header row stores its text only in sub-item 1, so it is written
                            // alone, followed by the record separator.
                            if (Row == 0)
                            {
                                if (chkFileHeader.Checked)
                                    sw.Write(lvwUpload.Items[Row].SubItems[1].Text + recordSeparator);
                            }
                            else
                            {
                                string record = "";
                                int failedColumn = 0;

                                try
                                {
                                    for (int Col = 1; Col < lvwUpload.Columns.Count; Col++)
                                    {
                                        // The column being read is tracked so that the message can
                                        // report the row and column, both 1-based, if a sub-item
                                        // index is out of range.
                                        failedColumn = Col;

                                        record += lvwUpload.Items[Row].SubItems[Col].Text +
                                            ((Col != lvwUpload.Columns.Count - 1) ? fieldSeparator : "");
                                    }

                                    sw.Write(record + recordSeparator);
                                }
                                catch
                                {
                                    // For example, a failure at row index 4, column 2 reports
                                    // "5.3". The method then returns, and the remaining rows and
                                    // the completion message are skipped.
                                    MessageBox.Show("Data field is out of range : " + (Row + 1).ToString() + "." + (failedColumn + 1).ToString());
                                    return;
                                }
                            }
                        }
                        break;
                }

                sw.Close();
                sw = null;

                MessageBox.Show("Save file " + sfd.FileName + "  completed !!", "System Message",
                    MessageBoxButtons.OK, MessageBoxIcon.None);
            }

            sfd.Dispose();
            sfd = null;

            ReleaseFocus();
        }

        #endregion

        #region RemoteRoutine

        /// <summary>
        /// Runs on the BackgroundWorker's thread and makes one blocking controller call, chosen by
        /// the integer argument. Both 1 and 3 read device information; they differ only in how the
        /// completion handler uses it. Results go into fields, not into e.Result.
        /// </summary>
        private void bgwRemote_DoWork(object sender, DoWorkEventArgs e)
        {
            // The method number is kept in a field because RunWorkerCompleted switches on it to
            // decide which panel to fill.
            m_RmtMethod = int.Parse(e.Argument.ToString());

            switch (m_RmtMethod)
            {
                case 1:
                    m_RmtResult = m_TaskGen.GetDeviceInfo(ref m_device);
                    break;

                case 2:
                    // BarcodeInfo is filled by ref on the worker thread, so the UI must not read
                    // it until RunWorkerCompleted runs.
                    m_RmtResult = m_TaskGen.GetBarcodeInfo(ref BarcodeInfo);
                    break;


                case 3:
                    m_RmtResult = m_TaskGen.GetDeviceInfo(ref m_device);
                    break;

                case 4:
                    m_RmtResult = m_TaskGen.GetBlueToothInfo(ref m_bt);
                    break;

            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. For each method, -119 and -1 show errors, and any
        /// other result counts as success and fills the matching panel. The wait state is released
        /// after a 300 ms pause.
        /// </summary>
        private void bgwRemote_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            switch (m_RmtMethod)
            {
                case 1:
                    switch (m_RmtResult)
                    {
                        default:
                            GetDeviceInfo();
                            chkTimeSync.Checked = false;

                            panDevice.Enabled = true;
                            break;

                        case -119:
                            ErrorMessage("GetDeviceInfo");
                            break;

                        case -1:
                            MessageBox.Show("Communication fail or protocol setting error!!", "System Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                    }
                    break;

                case 2:
                    switch (m_RmtResult)
                    {
                        default:
                            GetBarcodeInfo();

                            // Pre/postamble strings are also read, after a 300 ms pause, only when
                            // the item at index 9 is selected in lvwBarcode. This needs at least
                            // one selected item.
                            if (lvwBarcode.SelectedItems[0].Index == 9)
                            {
                                Thread.Sleep(300);
                                btnPrePostamble.Enabled = GetPrePostambleInfo();
                            }

                            panBarcode.Enabled = true;
                            break;

                        case -119:
                            ErrorMessage("GetBarcodeInfo");
                            break;

                        case -1:
                            MessageBox.Show("Communication fail or Protocol setting error!!", "System Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                    }

                    break;


                case 3:
                    switch (m_RmtResult)
                    {
                        default:

                            // With more than one form, the first form is dropped from the combo
                            // while its counts stay in the lists, and FormIndexOffset records that
                            // offset.
                            FormIndexOffset = (m_device.Forms.Count > 1) ? 1 : 0;

                            //--  移除 Scale1 資訊  --//
                            for (int Index = 0; Index < m_device.Forms.Count; Index++)
                            {
                                // Counts are appended for every form, including the first. The
                                // combo below then loses its first entry, and FormIndexOffset
                                // bridges the difference in index.
                                m_Record.Add(m_device.Forms[Index].RecordCount);
                                m_Field.Add(m_device.Forms[Index].FieldCount);

                                cbxFormName.Items.Add(m_device.Forms[Index].FormName);
                            }

                            if (m_device.Forms.Count > 1)
                                cbxFormName.Items.RemoveAt(0);

                            panUpload.Enabled = true;

                            // Selecting the first entry raises cbxFormName_SelectedIndexChanged,
                            // which shows that form's counts and builds the list view columns.
                            if (cbxFormName.Items.Count > 0)
                                cbxFormName.SelectedIndex = 0;

                            break;

                        case -119:
                            ErrorMessage("UploadData");
                            break;

                        case -1:
                            MessageBox.Show("Communication fail or protocol setting error!!", "System Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                    }

                    break;

                case 4:
                    switch (m_RmtResult)
                    {
                        default:
                            GetBTInfo();
                            break;

                        case -119:
                            ErrorMessage("GetBlueToothInfo");
                            break;

                        case -1:
                            MessageBox.Show("Communication fail or protocol setting error!!", "System Message",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            break;
                    }
                    break;

            }

            // This pause blocks the UI thread for 300 ms before the wait state is lifted.
            Thread.Sleep(300);

            CommWaitting(true);
        }

        #endregion

        #region FreeTask

        /// <summary>
        /// Reloads lvwFree from the free tasks found in m_DevFile, one numbered row per task with
        /// its name, access time and serial number. The editor, export and download controls are
        /// enabled only when tasks exist, and the first row is selected.
        /// </summary>
        private void QueryFreeTask()
        {
            TaskDBS DevTask = new TaskDBS();
            List<TaskDBS._FreeTask> FreeTasks = new List<TaskDBS._FreeTask>();

            DevTask.QueryFreeTasks(m_DevFile, ref FreeTasks);

            lvwFree.Items.Clear();

            for (int Index = 0; Index < FreeTasks.Count; Index++)
            {
                // Row numbers are 1-based and taken from the list's current count, which starts at
                // zero after the Clear above.
                ListViewItem item = lvwFree.Items.Add((lvwFree.Items.Count + 1).ToString());

                item.SubItems.Add(FreeTasks[Index].Name);
                item.SubItems.Add(FreeTasks[Index].AccessTime.ToString("yyyy/MM/dd HH:mm:ss"));
                item.SubItems.Add(FreeTasks[Index].SerNo.ToString());
            }

            panFreeTask_Editor.Enabled = (FreeTasks.Count > 0);
            btnFree_Export.Enabled = (FreeTasks.Count > 0);
            btnFree_Download.Enabled = (FreeTasks.Count > 0);

            // m_FreeIndex tracks the selected task: it is 0 when the first row is selected here
            // and -1 when the list is empty.
            if (FreeTasks.Count > 0)
            {
                m_FreeIndex = 0;

                lvwFree.Items[0].Selected = true;
            }
            else
            {
                m_FreeIndex = -1;
            }

            // The TaskDBS instance is created and disposed on every call, so it holds nothing
            // between queries.
            DevTask.Dispose();
            DevTask = null;
        }

        #endregion
    }       // class frmMain
}           // namespace WinTaskGen_Advenced_v5
