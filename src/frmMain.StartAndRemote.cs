/*
 * Partial main-window logic for a tool that configures a serial-connected data collector: startup,
 * serial-port settings, device, Bluetooth and barcode panels, and input filters. Serial settings
 * travel both ways: stored settings fill the combo boxes, and combo changes are saved as an
 * underscore-joined index string and pushed to m_TaskGen. Commands to the device go through
 * m_TaskGen, which returns -1 or -119 on failure. Device, barcode and Bluetooth reads run through
 * bgwRemote. The shared flag IsChangeValue is set while the UI is locked or being filled from
 * data, and while it is set the change handlers send nothing to the device or storage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using System.IO;
namespace WinTaskGen_Advenced_v5
{
    public partial class frmMain : Form
    {

        #region Initialization

        /// <summary>
        /// Startup order matters: logo, then Initialize fills every control, then IsChangeValue is
        /// cleared so ComportParaChanged (which returns early while it is set) really applies the
        /// loaded serial settings to m_TaskGen before the form is shown.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // If another process with this name is running, the form closes itself and skips all
            // initialization.
            if (PrevInstance()) { Close(); this.Dispose(); return; }

            // Logo.jpg in the startup folder is preferred; Logo.bmp is used only when no jpg
            // exists.
            if (File.Exists(Application.StartupPath + "\\Logo.jpg"))
            {
                pcxLogo.Image = Image.FromFile(Application.StartupPath + "\\Logo.jpg");
            }
            else if (File.Exists(Application.StartupPath + "\\Logo.bmp"))
            {
                pcxLogo.Image = Image.FromFile(Application.StartupPath + "\\Logo.bmp");
            }
            btnUploadData_Save.Enabled = true;
            Initialize();
            tmrClock.Enabled = true;
            IsChangeValue = false;
            ComportParaChanged();
            Show();
            ReleaseFocus();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (File.Exists(Application.StartupPath + "\\debug.error")) 
                File.Delete(Application.StartupPath + "\\debug.error");
            // m_TaskGen is disposed and cleared here, so no handler may use it after the form
            // starts closing.
            m_TaskGen.Dispose();
            m_TaskGen = null;
        }

        private void chkLongPara_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the port group box between a wide layout that shows the extended delimiter
            // settings and a narrow one.
            gbxComport.Width = (chkLongPara.Checked) ? 769 : 313;
            lblComport.Focus();
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {
            tssClock.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            // With time sync on and the device panel enabled, the picker follows the PC clock each
            // tick, matching what btnSetDeviceTime_Click sends when sync is checked.
            if (chkTimeSync.Checked && panDevice.Enabled)
            {
                dtpDateTime.Text = tssClock.Text;
            }
        }

        private void ComportPara_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds the nine-field settings string in the same order QueryComm splits it, e.g.
            // "0_5_2_3_1_60_0_14_11" for port 0, baud index 5, parity index 2 and so on.
            string setting = cbxComport.SelectedIndex.ToString() + "_" +
                             cbxBaudrate.SelectedIndex.ToString() + "_" +
                             cbxParity.SelectedIndex.ToString() + "_" +
                             cbxDataBits.SelectedIndex.ToString() + "_" +
                             cbxStopBits.SelectedIndex.ToString() + "_" +
                             cbxField_Delimiter_1.SelectedIndex.ToString() + "_" +
                             cbxField_Delimiter_2.SelectedIndex.ToString() + "_" +
                             cbxRecord_Delimiter_1.SelectedIndex.ToString() + "_" +
                             cbxRecord_Delimiter_2.SelectedIndex.ToString();
            UpdateCommSettings(setting); 
        }

        /// <summary>
        /// Rescans the serial ports every time the port drop-down is pressed, so newly attached
        /// adapters appear without restarting.
        /// </summary>
        private void cbxComport_MouseDown(object sender, MouseEventArgs e)
        {
            List<String> ComList = new List<string>();
            bool check = false;
            string tmpComPort = "";
            m_TaskGen.GetSerialPortNames(ref ComList);
            if (ComList.Count > 0)
            {
                // The current port name is kept before the list is cleared; if it is not among the
                // new names, the first port found is chosen instead.
                tmpComPort = cbxComport.Text;
                cbxComport.Items.Clear();
                for (int i = 0; i < ComList.Count; i++)
                {
                    cbxComport.Items.Add(ComList[i].Trim());
                }
                for (int i = 0; i < ComList.Count; i++)
                {
                    if (ComList[i] == tmpComPort)
                    {
                        check = true;
                        break;
                    }
                }
                cbxComport.Text=(!check) ? ComList[0].Trim() : tmpComPort;
            }
            // Download buttons follow the port list: procedure download needs any port, free
            // download also needs at least one entry in lvwFree.
            btnProc_Download.Enabled = cbxComport.Items.Count > 0;
            btnFree_Download.Enabled = (cbxComport.Items.Count > 0 && lvwFree.Items.Count > 0);
        }

        /// <summary>
        /// Double-clicking the logo arms image replacement; a right mouse press on it while armed
        /// opens the file picker, and leaving the picture box disarms it again.
        /// </summary>
        private void pcxLogo_DoubleClick(object sender, EventArgs e)
        {
            ChangeImage = true;
        }

        private void pcxLogo_MouseDown(object sender, MouseEventArgs e)
        {
            if (ChangeImage && e.Button== System.Windows.Forms.MouseButtons.Right)
            {
                OpenFileDialog opd = new OpenFileDialog();
                TaskDBS tgdbs = new TaskDBS();
                opd.Filter = "Image file(*.JPG;*.JPEG;*.BMP)|*.JPG;*.JPEG;*.BMP";
                opd.Multiselect = false;
                if (opd.ShowDialog() != DialogResult.Cancel)
                {
                    // The chosen file is stored against m_DevFile through TaskDBS before being
                    // shown.
                    tgdbs.UpdateImage(m_DevFile, opd.FileName);
                    pcxLogo.Image = System.Drawing.Image.FromFile(opd.FileName);
                }
                tgdbs = null;
                opd = null;
            }
        }

        private void pcxLogo_MouseLeave(object sender, EventArgs e)
        {
            ChangeImage = false;
        }

        private void tbcMain_TabIndexChanged(object sender, EventArgs e)
        {
            ReleaseFocus();
        }

        #endregion

        #region General Subs

        private void Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            // Backspace (8) always passes; other keys must be printable ASCII from '!' to '~', so
            // spaces and control keys are dropped.
            if (key != 8) if (key < '!' || key > '~') e.Handled = true;
        }

        private void Hex_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            // The else binds to the inner if: a valid lowercase hex letter is shifted by 32 to its
            // uppercase form, e.g. 'b' (98) becomes 'B' (66).
            if (key != 8)
                if ((key < '0' || key > '9') && (key < 'A' || key > 'F') && (key < 'a' || key > 'f')) e.Handled = true;
                else if (key >= 'a' && key <= 'f') e.KeyChar = (char)(e.KeyChar - 32);
        }

        private void Num_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            if (key != 8) if (key < '0' || key > '9') e.Handled = true;
        }

        private void AllKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            char key = e.KeyChar;
            // Like Name_KeyPress but the range starts at space, so spaces are allowed.
            if (key != 8) if (key < ' ' || key > '~') e.Handled = true;
        }

        private bool PrevInstance()
        {
            // The list includes this process itself, so a count above one means a second copy is
            // already running.
            Process[] p = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
            return p.Length > 1 ? true : false;
        }

        /// <summary>
        /// Puts defaults in place before stored settings are read; the serial combos are set by
        /// text, the delimiter combos by index.
        /// </summary>
        private void InitialControl()
        {
            cbxBaudrate.Text = "115200";
            cbxParity.Text = "None";
            cbxDataBits.Text = "8";
            cbxStopBits.Text = "One";
            cbxField_Delimiter_1.SelectedIndex = 60;
            cbxField_Delimiter_2.SelectedIndex = 0;
            cbxRecord_Delimiter_1.SelectedIndex = 14;
            cbxRecord_Delimiter_2.SelectedIndex = 11;
            btnStopRecv.BringToFront();
            //Language & Time init.
            cbxLanguage.SelectedIndex = 0;
            dtpDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            cbxProcType.SelectedIndex = 0;
            cbxProcUDF.SelectedIndex = 0;
            panMsg.BringToFront();
        }

        /// <summary>
        /// Reloads the port list and writes the previous port name back as the text; with no
        /// previous name the first port is selected.
        /// </summary>
        private void RefreshCommInfo()
        {
            List<string> ComList = new List<string>();
            string port = cbxComport.Text;
            m_TaskGen.GetSerialPortNames(ref ComList);
            cbxComport.Items.Clear();
            cbxComport.Text = "";
            for (int i = 0; i < ComList.Count; i++) cbxComport.Items.Add(ComList[i]);
            if (cbxComport.Items.Count > 0)
            {
                if (port != "")
                {
                    cbxComport.Text = port;
                }
                else
                {
                    cbxComport.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Copies the decoded picture into a new Bitmap so the source Image and its MemoryStream
        /// can be disposed; GDI+ needs the stream to stay open for the life of an image made by
        /// Image.FromStream. Returns null for null or empty input; decode errors reach the caller.
        /// </summary>
        public static System.Drawing.Image BufferToImage(byte[] Buffer)
        {
            if (Buffer == null || Buffer.Length == 0) return null;
            System.Drawing.Image image = null;
            System.Drawing.Bitmap resultBitmap = null;
            try
            {
                MemoryStream ms = new MemoryStream(Buffer);
                ms.Position = 0;
                image = Image.FromStream(ms);
                resultBitmap = new Bitmap(image);
                image.Dispose();
                ms.Dispose();
            }
            catch
            {
                throw;
            }
            return resultBitmap;
        }

        public void OnShowImage(byte[] rawdata)
        {
            ShowImage(rawdata);
        }

        /// <summary>
        /// Called from frmInitialize, which may raise the event off the UI thread; Invoke re-enters
        /// this method on the UI thread and blocks until the logo is set.
        /// </summary>
        private void ShowImage(byte[] rawdata)
        {
            if (this.InvokeRequired)
            {
                InvokeImage d = new InvokeImage(ShowImage);
                this.Invoke(d, new object[] { rawdata });
            }
            else
            {
                pcxLogo.Image = BufferToImage(rawdata);
            }
        }

        #endregion

        #region Common Subs

        /// <summary>
        /// InitialControl runs first so the stored values read afterwards overwrite the defaults.
        /// The ShowImage handler is attached only while frmInitialize is shown modally.
        /// </summary>
        private void Initialize()
        {
            InitialControl();
            frmInitialize fInit = new frmInitialize();
            fInit.ShowImage += new frmInitialize.InvokeImage(OnShowImage);
            fInit.ShowDialog();
            fInit.ShowImage -= new frmInitialize.InvokeImage(OnShowImage);
            fInit = null;
            dirLangFile(); //load all language ini file
            //get language setting 
            langSet = GetLangIndex();
            // A stored language index beyond the loaded language list falls back to the first
            // language.
            if (langSet >= cbxLanguage.Items.Count) langSet = 0;
            cbxLanguage.SelectedIndex = langSet;
            // Ports must be listed before QueryComm, which checks the stored port index against
            // the item count.
            RefreshCommInfo();
            QueryComm();
            QueryFreeTask();
            QueryProcTask();
            // Selecting the first barcode row raises lvwBarcode_SelectedIndexChanged, which shows
            // the EAN panel.
            lvwBarcode.Items[0].Selected = true;
            panDevice.BringToFront();
        }

        /// <summary>
        /// false locks the language box, port group and tabs and sets IsChangeValue so change
        /// handlers stay silent during device I/O; every call with false must be followed by a call
        /// with true.
        /// </summary>
        private void CommWaitting(bool status)
        {
            cbxLanguage.Enabled = status;
            gbxComport.Enabled = status;
            tbcMain.Enabled = status;
            IsChangeValue = !status;
            lblTitle.Focus();
        }

        /// <summary>
        /// Maps combo indices to enum values: index 0 becomes Parity.Even, 1 Mark, 2 None, 3 Odd, 4
        /// Space. The stop-bit index is cast straight to StopBits, so index 1 is StopBits.One. Baud
        /// rate and data bits are parsed from the combo text, so both must hold whole numbers.
        /// </summary>
        private void ComportParaChanged()
        {
            if (IsChangeValue) return;
            int[] ParityIndex = { 2, 3, 0, 1, 4 };
            int ComIndex = cbxComport.SelectedIndex;
            int Baudrate = int.Parse(cbxBaudrate.Text);
            Parity par = (Parity)ParityIndex[cbxParity.SelectedIndex];
            int Databits = int.Parse(cbxDataBits.Text);
            StopBits sb = (StopBits)cbxStopBits.SelectedIndex;
            m_TaskGen.SerialPortSetting(ComIndex, Baudrate, par, Databits, sb);
        }

        private void SelectedIndex(ListView lvw, ref int index)
        {
            // Under Mono, removing a selected row raises SelectedIndexChanged while index still
            // names a row past the end.
            if (index >= 0 && index < lvw.Items.Count)
            {
                lvw.Items[index].BackColor = Color.White;
                lvw.Items[index].ForeColor = Color.Black;
            }
            // Needs at least one selected item; the new row is remembered in index so the next
            // call can restore its colors.
            index = lvw.SelectedItems[0].Index;
            lvw.Items[index].BackColor = Color.RoyalBlue;
            lvw.Items[index].ForeColor = Color.White;
        }

        /// <summary>
        /// Splits a path into its folder and the file name without the last extension, e.g.
        /// "C:\data\task.v1.tgd" gives "C:\data" and "task.v1".
        /// </summary>
        private void ConvertFileInfo(string fname, ref string[] finfo)
        {
            FileInfo fi = new FileInfo(fname);
            finfo = new string[2];
            finfo[0] = fi.DirectoryName;
            finfo[1] = fi.Name;
            fi = null;
            // A dot at position 0 is not treated as an extension, so ".cfg" stays whole.
            if (finfo[1].LastIndexOf(".")>0)
            {
                finfo[1] = finfo[1].Substring(0, finfo[1].LastIndexOf("."));
            }
            fi = null;
        }

        /// <summary>
        /// Uses the invariant culture with NumberStyles.Any, so "1,234.5" counts as numeric; null
        /// becomes an empty string and returns false.
        /// </summary>
        private bool IsNumeric(object Expression)
        {
            bool isNum; double retNum;
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        private void ErrorMessage(string errEvent)
        {
            frmMessage fmsg = new frmMessage(errEvent);
            fmsg.ShowDialog();
            fmsg.Dispose();
            fmsg = null;
        }

        private void ReleaseFocus()
        {
            lblComport.Focus();
        }

        #endregion

        #region Communication Subs

        /// <summary>
        /// Load communication settings 
        /// </summary>
        private void QueryComm()
        {
            // The stored string must have at least nine underscore-separated integers; fewer
            // fields or non-numbers throw.
            TaskDBS tgdbs = new TaskDBS();
            string comm = "";
            tgdbs.QueryComm(m_DevFile, ref comm);
            string[] values = comm.Split(new string[] { "_" },StringSplitOptions.None);
            // The stored port index is applied only if that port exists now; the other indices are
            // applied without a range check.
            if (cbxComport.Items.Count - 1 >= int.Parse(values[0])) cbxComport.SelectedIndex = int.Parse(values[0]);
            cbxBaudrate.SelectedIndex = int.Parse(values[1]);
            cbxParity.SelectedIndex = int.Parse(values[2]);
            cbxDataBits.SelectedIndex = int.Parse(values[3]);
            cbxStopBits.SelectedIndex = int.Parse(values[4]);
            cbxField_Delimiter_1.SelectedIndex = int.Parse(values[5]);
            cbxField_Delimiter_2.SelectedIndex = int.Parse(values[6]);
            cbxRecord_Delimiter_1.SelectedIndex = int.Parse(values[7]);
            cbxRecord_Delimiter_2.SelectedIndex = int.Parse(values[8]);
        }

        /// <summary>
        /// Save communication settings
        /// </summary>
        /// <param name="Settings"></param>
        private void UpdateCommSettings(string Settings)
        {
            // Nothing is saved when no port exists or while IsChangeValue is set, which covers
            // combo events raised while controls are filled or the UI is locked.
            if (cbxComport.Items.Count <= 0) return;
            if (IsChangeValue) return;
            // Applies the new settings to m_TaskGen before they are stored.
            ComportParaChanged();
            TaskDBS tgdbs = new TaskDBS();
            tgdbs.UpdateComm(m_DevFile, Settings);
            tgdbs.Dispose(); tgdbs = null;
        }

        #endregion

        #region Device Subs

        /// <summary>
        /// Fills the device tree and settings combos from m_device. IsChangeValue stays set
        /// throughout so Device_SelectedIndexChanged does not send each value straight back to the
        /// device.
        /// </summary>
        private void GetDeviceInfo()
        {
            string[] lAPO = { "1 mins", "3 mins", "5 mins", "10 mins","30 mins", "10 mins", "15 mins", "20 mins", "30 mins" };
            string battery = "";
            string model = "";
            int firstTimeout = 5; int lastTimeout = 8;
            IsChangeValue = true;
            tvwDevice.Nodes.Clear();
            tvwDevice.Nodes.Add("Forms", "Forms");
            tvwDevice.Nodes.Add("DevInfo", "Devce Information");
            for (int i = 0; i < m_device.Forms.Count; i++)
            {
                // Each form gets a node with two children, its record count and its field count.
                TreeNode t1 = tvwDevice.Nodes[0].Nodes.Add("", m_device.Forms[i].FormName);
                t1.Nodes.Add("", "RecordSize : " + m_device.Forms[i].RecordCount.ToString());
                t1.Nodes.Add("", "Fields : " + m_device.Forms[i].FieldCount.ToString());
            }
            // With more than one form, the first form's node is removed from the tree.
            if (m_device.Forms.Count > 1) tvwDevice.Nodes[0].Nodes.RemoveAt(0);
            tvwDevice.Nodes[1].Nodes.Add("", "Device Name : " + m_device.DeviceName);
            tvwDevice.Nodes[1].Nodes.Add("", "F/W Version : " + m_device.DeviceModel);
            tvwDevice.Nodes[1].Nodes.Add("", "Device ID : " + m_device.UnitID);
            tvwDevice.Nodes[1].Nodes.Add("", "Ram Size : " + m_device.RamSize.ToString() + "K");
            tvwDevice.Nodes[1].Nodes.Add("", "Size of Free Ram : " + m_device.SizeofFreeRam.ToString() + "K");
            // Device values are compared with 48 and offset by 48: a byte of 48 reads as Normal or
            // index 0, and e.g. 51 minus 48 selects index 3.
            battery = (m_device.MainBattery == 48) ? "Normal" : "Low";
            tvwDevice.Nodes[1].Nodes.Add("", "Main Battery : " + battery);
            battery = (m_device.BackBattery == 48) ? "Normal" : "Low";
            tvwDevice.Nodes[1].Nodes.Add("", "Back Battery\t : " + battery);
            tvwDevice.Nodes[1].ExpandAll();
            cbxBeep.SelectedIndex = m_device.BuzzerVolume - 48;
            cbxBackLight.SelectedIndex = m_device.BackLight == 48 ? 0 : 1;
            cbxPowerUpScan.SelectedIndex = m_device.PowerUpScan == 48 ? 0 : 1;
            cbxDateFormat.SelectedIndex = m_device.DateModeSetting - 48;
            cbxAutoPowerOff.Items.Clear();
            // The model prefix is checked only when the device name is longer than five
            // characters.
            if (m_device.DeviceName.Length > 5)
            {
                model = m_device.DeviceName.Substring(0, 5);
                if (model == "Z-107" || model == "Z-117" || model == "Z-116")
                {
                    // For these three models the auto power-off list uses lAPO[0..4], the 1 to 30
                    // minute entries; other devices use lAPO[5..8], 10 to 30 minutes. "Disable" is
                    // always added as item 0.
                    firstTimeout = 0; lastTimeout = 4;
                }
            }
            cbxAutoPowerOff.Items.Add("Disable");
            for (int i = firstTimeout; i <= lastTimeout; i++) cbxAutoPowerOff.Items.Add(lAPO[i]);
            // A device value beyond the built list falls back to Disable.
            if (m_device.AutoPowerOff - 48 < cbxAutoPowerOff.Items.Count)
            {
                cbxAutoPowerOff.SelectedIndex = m_device.AutoPowerOff - 48;
            }
            else
                cbxAutoPowerOff.SelectedIndex = 0;
            IsChangeValue = false;
        }
        #endregion

        #region Device Events

        /// <summary>
        /// Locks the UI and disables the panel, forces a repaint, then asks bgwRemote to run job 1
        /// in the background.
        /// </summary>
        private void btnDevice_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            CommWaitting(false);
            panDevice.BringToFront();
            panDevice.Enabled = false;
            Refresh();
            bgwRemote.RunWorkerAsync(1);
        }

        private void btnGetDeviceTime_Click(object sender, EventArgs e)
        {
            DateTime myDT = DateTime.Now;
            int ret = -1;
            ReleaseFocus();
            CommWaitting(false);
            ret = m_TaskGen.GetDeviceDT(ref myDT);
            // -1 means a failed read and -119 is handed to ErrorMessage with the command name; any
            // other code counts as success and updates the picker.
            switch(ret)
            {
                case -1:
                    MessageBox.Show("Get Date/Time fail!!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case -119:
                    ErrorMessage("GetDeviceDT");
                    break;
                default:
                    dtpDateTime.Value = myDT;
                    MessageBox.Show("Device Time :\r\n" + myDT.ToString("yyyy/MM/dd HH:mm:ss"), "System Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
            CommWaitting(true);
        }

        private void btnSetDeviceTime_Click(object sender, EventArgs e)
        {
            // With time sync on, the PC clock at click time is sent instead of the picker value.
            DateTime myDT = (chkTimeSync.Checked) ? DateTime.Now : dtpDateTime.Value;
            int ret = -1;
            ReleaseFocus();
            CommWaitting(false);
            ret = m_TaskGen.SetDeviceDT(myDT);
            switch (ret)
            {
                case -1:
                    MessageBox.Show("Set Date/Time fail !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case -119:
                    ErrorMessage("SetDeviceDT");
                    break;
            }
            CommWaitting(true);
        }

        private void Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while controls are being filled or the UI is locked, so only user choices
            // reach the device.
            if (IsChangeValue) return;
            ComboBox cmb = (ComboBox)sender;
            string ErrEvent="";
            int ret = -1;
            CommWaitting(false);            
            // The sender is identified by control name, and each combo's selected index is sent as
            // the new setting; an unknown sender keeps ret at -1 and shows the failure message.
            switch (cmb.Name.ToString())
            {
                case "cbxBeep": ErrEvent = "SetBuzzerVolume"; ret = m_TaskGen.SetBuzzerVolume(cbxBeep.SelectedIndex); break;
                case "cbxAutoPowerOff": ErrEvent = "SetAutoPowerOff"; ret = m_TaskGen.SetAutoPowerOff(cbxAutoPowerOff.SelectedIndex); break;
                case "cbxPowerUpScan": ErrEvent = "SetPowerUpScan"; ret = m_TaskGen.SetPowerUpScan(cbxPowerUpScan.SelectedIndex); break;
                case "cbxDateFormat": ErrEvent = "SetDateDisplayFormat"; ret = m_TaskGen.SetDateDisplayFormat(cbxDateFormat.SelectedIndex); break;
                case "cbxBackLight": ErrEvent = "SetLCDBackLight"; ret = m_TaskGen.SetLCDBackLight(cbxBackLight.SelectedIndex); break;
            }
            switch(ret)
            {
                case -1: MessageBox.Show("Communication fail or protocol setting error!!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning); break;
                case -119: ErrorMessage(ErrEvent); break;
            }
            CommWaitting(true);
        }

        #endregion

        #region Bluetooth Subs

        /// <summary>
        /// Same pattern as btnDevice_Click, with bgwRemote job 4 for Bluetooth.
        /// </summary>
        private void btnGetBT_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            CommWaitting(false);
            panBT.BringToFront();
            panBT.Enabled = false;
            Refresh();
            bgwRemote.RunWorkerAsync(4);
        }

        private void btnSetBT_Click(object sender, EventArgs e)
        {
            // Combo index maps to the status byte sent to the device: index 0 sends 0x03, 1 sends
            // 0x02, 2 sends 0x05, 3 sends 0x04. GetBTInfo reverses this table.
            byte[] status = { 0x03, 0x02, 0x05, 0x04 };
            int ret = 0;
            ReleaseFocus();
            CommWaitting(false);
            m_bt.Status = status[cbxBT_Status.SelectedIndex];
            m_bt.Linkq = (byte)nudBT_Linkq.Value;
            m_bt.DeviceName = txtBT_DevName.Text.Trim();
            m_bt.DeviceMac = txtBT_DevMac.Text.Trim();
            m_bt.Pin = txtBT_Pin.Text.Trim();
            m_bt.RemoteMac = txtBT_RemoteDevMac.Text.Trim();
            // Codes -2, -3 and -4 come from validating the link value, PIN and remote MAC; -119
            // goes to ErrorMessage.
            ret = m_TaskGen.SetBlueToothInfo(m_bt);
            switch(ret)
            {
                case -1:
                    MessageBox.Show("Set the blue tooth Communication is failed!!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case -2:
                    MessageBox.Show("Linkq value must be set between 0 up to 100 !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case -3:
                    MessageBox.Show("Pin value must be set between 0-9 or A-F !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case -4:
                    MessageBox.Show("Remote mac value must be set between 0-9 or A-F !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case -119:
                    ErrorMessage("SetBlueToothInfo");
                    break;
                default:
                    MessageBox.Show("Set the blue tooth Communication is completed !!\r\nWait for device to update!!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
            CommWaitting(true);
        }

        private void cbxBT_Status_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The remote MAC can be edited only for status index 0, the 0x03 entry.
            txtBT_RemoteDevMac.Enabled = (cbxBT_Status.SelectedIndex == 0);
        }

        private void GetBTInfo()
        {
            byte[] status = { 0x03, 0x02, 0x05, 0x04 };
            int index = 0;
            // A zero status leaves the panel disabled as btnGetBT_Click left it; a status missing
            // from the table selects index 0.
            if (m_bt.Status > 0)
            {
                panBT.Enabled = true;
                for (int i = 0; i < status.Length; i++)
                {
                    if (m_bt.Status == status[i])
                    {
                        index = i;
                        break;
                    }
                }
                cbxBT_Status.SelectedIndex = index;
                nudBT_Linkq.Value = (decimal)m_bt.Linkq;
                txtBT_DevName.Text = m_bt.DeviceName;
                txtBT_DevMac.Text = m_bt.DeviceMac;
                txtBT_Pin.Text = m_bt.Pin;
                txtBT_RemoteDevMac.Text = m_bt.RemoteMac;
            }
    
        }

        #endregion

        #region Barcode Subs

        /// <summary>
        /// Same pattern as btnDevice_Click, with bgwRemote job 2 for barcode settings.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            ReleaseFocus();
            CommWaitting(false);
            panBarcode.BringToFront();
            panBarcode.Enabled = false;
            Refresh();
            bgwRemote.RunWorkerAsync(2);
        }

        private void GetBarcodeInfo()
        {
            int idx = 0;
            //EAN property
            chkEAN13_Enable.Checked = BarcodeInfo.EAN.EAN13_Enable;
            chkEAN13_CKD.Checked = BarcodeInfo.EAN.EAN13_CKD;
            chkEAN8_Enable.Checked = BarcodeInfo.EAN.EAN8_Enable;
            chkEAN8_CKD.Checked = BarcodeInfo.EAN.EAN8_CKD;
            // Add-on index is a two-bit sum: 0 none, 1 AddOn2 only, 2 AddOn5 only, 3 both.
            idx = 0;
            if (BarcodeInfo.EAN.AddOn2) idx = idx + 1;
            if (BarcodeInfo.EAN.AddOn5) idx = idx + 2;
            cbxEAN_AddOn.SelectedIndex = idx;
            //UPC property
            chkUPCA_Enable.Checked = BarcodeInfo.UPC.UPCA_Enable;
            chkUPCA_Leading.Checked = BarcodeInfo.UPC.UPCA_LeadingZero;
            chkUPCA_CKD.Checked = BarcodeInfo.UPC.UPCA_CKD;
            chkUPCE_Enable.Checked = BarcodeInfo.UPC.UPCE_Enable;
            chkUPCE_Leading.Checked = BarcodeInfo.UPC.UPCE_LeadingZero;
            chkUPCE_CKD.Checked = BarcodeInfo.UPC.UPCE_CKD;
            idx = 0;
            if (BarcodeInfo.UPC.AddOn2) idx = idx + 1;
            if (BarcodeInfo.UPC.AddOn5) idx = idx + 2;
            cbxUPC_AddOn.SelectedIndex = idx;
            //UE property
            chkUE_E2AEnable.Checked = BarcodeInfo.UE.UPCE2A_Enable;
            chkUE_A213Enable.Checked = BarcodeInfo.UE.UPCA2E13_Enable;
            chkUE_ISBN.Checked = BarcodeInfo.UE.ISBN_ISSNConversion;
            chkUE_IATA.Checked = BarcodeInfo.UE.IATACodeEnable;
            //Code 39 property
            chkC39_Enable.Checked = BarcodeInfo.CODE39.Code39_Enable;
            chkC39_SendStartStopChar.Checked = BarcodeInfo.CODE39.SendStartStopChar;
            chkC39_CKD.Checked = BarcodeInfo.CODE39.CKD;
            chkC39_CDV.Checked = BarcodeInfo.CODE39.CDV;
            // The Full Code 39 box shows the inverse of FullCode39_Enable; Code 93 below works the
            // same way.
            chkC39_Full.Checked = !BarcodeInfo.CODE39.FullCode39_Enable;
            chkC39_ITPRA.Checked = BarcodeInfo.CODE39.ITPR_TransmitAChar;
            chkC39_ITPRC.Checked = BarcodeInfo.CODE39.ITPRConversion;
            chkC39_Concatenation.Checked = BarcodeInfo.CODE39.ConcatenationEnable;
            //Codabar property
            chkCoda_Enable.Checked = BarcodeInfo.CODABAR.Codabar_Enable;
            chkCoda_SendStartStopChar.Checked = BarcodeInfo.CODABAR.SendStartStopChar;
            chkCoda_CKD.Checked = BarcodeInfo.CODABAR.CKD;
            chkCoda_CDV.Checked = BarcodeInfo.CODABAR.CDV;
            idx = 0;
            // STSP values 6 to 10 map to combo indices 0 to 4; anything else shows index 0.
            if (BarcodeInfo.CODABAR.STSP >= 6 && BarcodeInfo.CODABAR.STSP <= 10)
            {
                cbxCodabar_STSP.SelectedIndex = BarcodeInfo.CODABAR.STSP - 6;
            }
            else
            {
                cbxCodabar_STSP.SelectedIndex = 0;
            }
            //ITF25 property
            chkITF25_Enable.Checked = BarcodeInfo.ITF25.ITF25_Enable;
            chkITF25_CKD.Checked = BarcodeInfo.ITF25.CKD;
            chkITF25_CDV.Checked = BarcodeInfo.ITF25.CDV;
            cbxITF25_Min.Text = BarcodeInfo.ITF25.ITF25_Min.ToString();
            cbxITF25_Max.Text = BarcodeInfo.ITF25.ITF25_Max.ToString();
            //Code 93 property
            chkCode93_Enable.Checked = BarcodeInfo.CODE93.Code93_Enable;
            chkCode93_SendStartStopChar.Checked = BarcodeInfo.CODE93.SendStartStopChar;
            chkCode93_CKD.Checked = BarcodeInfo.CODE93.CKD;
            chkCode93_CDV.Checked = BarcodeInfo.CODE93.CDV;
            chkCode93_Full.Checked = !BarcodeInfo.CODE93.FullCode93_Enable;
            //Code 128 property
            chkCode128_Enable.Checked = BarcodeInfo.CODE128.Code128_Enable;
            chkCode128_CKD.Checked = BarcodeInfo.CODE128.CKD;
            chkCode128_FNC2.Checked = BarcodeInfo.CODE128.FNC2_Enable;
            chkCode128_CDV.Checked = BarcodeInfo.CODE128.CDV;
            // With CDV off, CKD is forced on in BarcodeInfo as well as on screen and the box is
            // locked, so the next SetBarcodeInfo sends CKD as true.
            if (!BarcodeInfo.CODE128.CDV)
            {
                BarcodeInfo.CODE128.CKD = true;
                chkCode128_CKD.Checked = true;
                chkCode128_CKD.Enabled = false;
            }
            else
            {
                chkCode128_CKD.Enabled = true;
            }
            //CPC2 of 5 property
            chkCPC25_Enable.Checked = BarcodeInfo.CPC25.CPC25_Enable;
            chkCPC25_CKD.Checked = BarcodeInfo.CPC25.CKD;
            chkCPC25_CDV.Checked = BarcodeInfo.CPC25.CDV;
            cbxCPC25_Min.Text = BarcodeInfo.CPC25.CPC25_Min.ToString();
            cbxCPC25_Max.Text = BarcodeInfo.CPC25.CPC25_Max.ToString();
        }

        private void lvwBarcode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwBarcode.Items.Count <= 0) return;
            // The event also fires when a selection is cleared, so it returns until a row is
            // selected.
            if (lvwBarcode.SelectedItems.Count <= 0) return;
            panEAN.Visible = (false);
            panUPC.Visible = (false);
            panUE.Visible = (false);
            panCode39.Visible = (false);
            panCodabar.Visible = (false);
            panITF25.Visible = (false);
            panCode93.Visible = (false);
            panCode128.Visible = (false);
            panCPC25.Visible = (false);
            panPrePostamble.Visible = (false);
            // All ten panels are hidden first so only the one for the row's index is shown; row 9
            // also loads its data through GetPrePostambleInfo.
            switch (lvwBarcode.SelectedItems[0].Index)
            {
                case 0: panEAN.Visible = (true); break;      //EAN
                case 1: panUPC.Visible = (true); break;      //UPC_A,E,E1
                case 2: panUE.Visible = (true); break;       //UPC_Extended
                case 3: panCode39.Visible = (true); break;   //Code 39
                case 4: panCodabar.Visible = (true); break;  //Codabar
                case 5: panITF25.Visible = (true); break;    //ITF 25
                case 6: panCode93.Visible = (true); break;   //Code 93
                case 7: panCode128.Visible = (true); break;  //Code 128
                case 8: panCPC25.Visible = (true); break;    //CPC 2 of 5
                case 9: panPrePostamble.Visible = (true); GetPrePostambleInfo(); break;  // Preamble/Postamble
            }
        }

        /// <summary>
        /// Sends the whole BarcodeInfo set in one call rather than the changed field only.
        /// </summary>
        private void SetBarcodeInfo()
        {
            int ret = 0;
            CommWaitting(false);
            ret = m_TaskGen.SetBarcodeInfo(BarcodeInfo);
            switch (ret)
            {
                case -1:
                    MessageBox.Show("Set Barcode Information failed !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case -119:
                    ErrorMessage("SetBarcodeInfo");
                    break;
            }
            CommWaitting(true);
            // The UI thread pauses 150 ms after the UI is unlocked, before focus moves back to the
            // port label.
            Thread.Sleep(150);
            lblComport.Focus();
        }

        #endregion

    }
}
