/*
 * Drives the Remote tab of the main window against the terminal on the test port and checks both
 * the screen and the terminal's state file. State reads that file as key=value lines. Read opens a
 * window, attaches it to the terminal port, presses a read button and waits until the matching
 * panel is enabled. Device and barcode settings changed in combo boxes or check boxes are checked
 * in the state file right after the change, with no send button in between. Where a click raises a
 * prompt, Answer is called before that click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinTaskGen.Tests
{
    /// <summary>
    /// The Remote tab and the serial line, against the simulated terminal.
    /// </summary>
    public class RemoteTests
    {
        /// <summary>
        /// Returns the text after the first line that starts with key followed by "=", or null when
        /// no line has that key. Appending "=" keeps "BT.Pin" from matching a "BT.PinX" line. For
        /// "BT.Pin=4321", Substring(7) gives "4321".
        /// </summary>
        private static string State(string key)
        {
            string line = File.ReadAllLines(Window.TerminalState).FirstOrDefault(l => l.StartsWith(key + "="));
            return line == null ? null : line.Substring(key.Length + 1);
        }

        /// <summary>
        /// The caller owns the returned window and must dispose it. Waiting for the panel's Enabled
        /// keeps the asserts from running before the read has filled the panel.
        /// </summary>
        private static Window Read(string button, string panel)
        {
            Window w = new Window();
            w.UseTerminalPort();
            w.C<Button>(button).PerformClick();
            w.WaitFor(() => w.C<Panel>(panel).Enabled);
            return w;
        }

        [Fact]
        public void PortSettingsAreSavedAndComeBackOnTheNextStart()
        {
            // The database path is taken before the first window is disposed so that the second
            // window can open the same file.
            string db;
            using (Window w = new Window())
            {
                w.UseTerminalPort();
                // Baud index 3 must read back as "9600" after the restart, and delimiter index 45
                // must hold.
                w.C<ComboBox>("cbxBaudrate").SelectedIndex = 3;
                w.C<ComboBox>("cbxField_Delimiter_1").SelectedIndex = 45;
                // The port group box width follows the long-parameter check box in both
                // directions.
                w.C<CheckBox>("chkLongPara").Checked = true;
                Assert.Equal(769, w.C<GroupBox>("gbxComport").Width);
                w.C<CheckBox>("chkLongPara").Checked = false;
                Assert.Equal(313, w.C<GroupBox>("gbxComport").Width);
                db = w.Db;
            }
            // A new window on the same database shows the saved port, baud rate and delimiter.
            using (Window w = new Window(db))
            {
                Assert.Equal("COM1", w.C<ComboBox>("cbxComport").Text);
                Assert.Equal("9600", w.C<ComboBox>("cbxBaudrate").Text);
                Assert.Equal(45, w.C<ComboBox>("cbxField_Delimiter_1").SelectedIndex);
            }
        }

        [Fact]
        public void AnotherPortGetsNoAnswer()
        {
            using (Window w = new Window())
            {
                ComboBox port = w.C<ComboBox>("cbxComport");
                // Picks any port but COM1: index 1 when COM1 is first, otherwise index 0. With
                // ["COM1","COM3"] this selects COM3. When COM1 is first, the list needs a second
                // item.
                port.SelectedIndex = port.Items.IndexOf("COM1") == 0 ? 1 : 0;
                w.C<Button>("btnDevice").PerformClick();
                // The failure shows as the single message, and the device panel stays disabled
                // because no read succeeded.
                w.WaitFor(() => w.Messages.Count > 0);
                Assert.Equal("Communication fail or protocol setting error!!", w.Messages.Single());
                Assert.False(w.C<Panel>("panDevice").Enabled);
            }
        }

        [Fact]
        public void DeviceInformationIsReadAndEachSettingIsSent()
        {
            using (Window w = Read("btnDevice", "panDevice"))
            {
                TreeView tree = w.C<TreeView>("tvwDevice");
                // Node 1 holds the device information and node 0 the form list, which here holds
                // only STOCK.
                Assert.Equal("Device Name : Z-2070", tree.Nodes[1].Nodes[0].Text);
                Assert.Equal("STOCK", tree.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
                Assert.Equal("Low", w.C<ComboBox>("cbxBeep").Text);
                Assert.Equal("15 mins", w.C<ComboBox>("cbxAutoPowerOff").Text);
                // The new values reach the terminal without a button click, so the state file
                // shows 3 and 0 and no message is raised.
                w.C<ComboBox>("cbxBeep").SelectedIndex = 3;
                w.C<ComboBox>("cbxBackLight").SelectedIndex = 0;
                Assert.Equal("3", State("Device.BuzzerVolume"));
                Assert.Equal("0", State("Device.BackLight"));
                Assert.Empty(w.Messages);
            }
        }

        [Fact]
        public void ClockIsSetFromThePickerOrThePcAndReadBack()
        {
            using (Window w = new Window())
            {
                w.UseTerminalPort();
                // Two hours ahead gives an offset near 7200 seconds; the ±10 range allows for the
                // time between setting the picker and the terminal reading its clock.
                w.C<DateTimePicker>("dtpDateTime").Value = DateTime.Now.AddHours(2);
                w.C<Button>("btnSetDeviceTime").PerformClick();
                Assert.InRange(double.Parse(State("ClockOffset")), 7190, 7210);
                // The picker is moved to yesterday so that the 119 to 121 minute check shows that
                // reading the device time overwrote it.
                w.C<DateTimePicker>("dtpDateTime").Value = DateTime.Now.AddDays(-1);
                w.C<Button>("btnGetDeviceTime").PerformClick();
                Assert.StartsWith("Device Time :\r\n" + DateTime.Now.AddHours(2).ToString("yyyy/MM/dd HH"), w.Messages.Single());
                Assert.InRange((w.C<DateTimePicker>("dtpDateTime").Value - DateTime.Now).TotalMinutes, 119, 121);
                // With time sync checked, the PC clock is sent instead of the picker value, which
                // brings the offset back within ±2.
                w.C<CheckBox>("chkTimeSync").Checked = true;
                w.C<Button>("btnSetDeviceTime").PerformClick();
                Assert.InRange(double.Parse(State("ClockOffset")), -2, 2);
            }
        }

        [Fact]
        public void BluetoothIsReadWrittenAndBadValuesAreRefused()
        {
            using (Window w = Read("btnGetBT", "panBT"))
            {
                Assert.Equal("TERMINAL", w.C<TextBox>("txtBT_DevName").Text);
                Assert.Equal(80, w.C<NumericUpDown>("nudBT_Linkq").Value);
                // There are three sends. The first has a pin with the non-hex G and the second a
                // remote MAC holding a colon; each is refused with its message. The third carries
                // valid values.
                w.C<TextBox>("txtBT_Pin").Text = "12G4";
                w.C<Button>("btnSetBT").PerformClick();
                w.C<TextBox>("txtBT_Pin").Text = "4321";
                w.C<TextBox>("txtBT_RemoteDevMac").Text = "00:11";
                w.C<Button>("btnSetBT").PerformClick();
                w.C<TextBox>("txtBT_RemoteDevMac").Text = "00AABBCCDDEE";
                w.C<TextBox>("txtBT_DevName").Text = "SCANNER";
                // Status index 1 disables the remote MAC box, and the terminal stores it as 2.
                w.C<ComboBox>("cbxBT_Status").SelectedIndex = 1;
                Assert.False(w.C<TextBox>("txtBT_RemoteDevMac").Enabled);
                w.C<Button>("btnSetBT").PerformClick();
                Assert.Equal(new[] { "Pin value must be set between 0-9 or A-F !!", "Remote mac value must be set between 0-9 or A-F !!",
                                     "Set the blue tooth Communication is completed !!\r\nWait for device to update!!" }, w.Messages);
                // The pin 4321 was typed before the refused second send and is carried by the
                // third send, together with the new device name.
                Assert.Equal("SCANNER", State("BT.DeviceName"));
                Assert.Equal("4321", State("BT.Pin"));
                Assert.Equal("2", State("BT.Status"));
            }
        }

        [Fact]
        public void SymbologiesAreReadChangedAndRestored()
        {
            using (Window w = Read("btnBarcode", "panBarcode"))
            {
                Assert.True(w.C<CheckBox>("chkEAN8_Enable").Checked);
                Assert.False(w.C<CheckBox>("chkC39_Full").Checked);
                // Each change reaches the terminal as it is made; add-on index 3 sets AddOn5 to 1.
                w.C<CheckBox>("chkEAN8_Enable").Checked = false;
                w.C<CheckBox>("chkC39_Full").Checked = true;
                w.C<ComboBox>("cbxITF25_Min").Text = "6";
                w.C<ComboBox>("cbxEAN_AddOn").SelectedIndex = 3;
                Assert.Equal("0", State("Barcode.EAN.EAN8_Enable"));
                Assert.Equal("0", State("Barcode.CODE39.FullCode39_Enable"));
                Assert.Equal("6", State("Barcode.ITF25.ITF25_Min"));
                Assert.Equal("1", State("Barcode.EAN.AddOn5"));
                // The Yes is given before Restore so that its confirmation is accepted. Afterwards
                // EAN8 is on again on screen and in the terminal, and the ITF25 minimum is back at
                // 4.
                w.Answer("Yes");
                w.C<Button>("btnRestoreValue").PerformClick();
                Assert.True(w.C<CheckBox>("chkEAN8_Enable").Checked);
                Assert.Equal("1", State("Barcode.EAN.EAN8_Enable"));
                Assert.Equal("1", State("Barcode.CODE39.FullCode39_Enable"));
                Assert.Equal("4", State("Barcode.ITF25.ITF25_Min"));
                Assert.Equal("0", State("Barcode.EAN.AddOn5"));
            }
        }

        [Fact]
        public void PreambleAndPostambleAreReadAndWritten()
        {
            using (Window w = Read("btnBarcode", "panBarcode"))
            {
                // Selecting row 9 shows the preamble/postamble panel; Pump(200) comes before the
                // visibility check.
                w.C<ListView>("lvwBarcode").Items[9].Selected = true;
                w.Pump(200);
                Assert.True(w.C<Panel>("panPrePostamble").Visible);
                w.C<TextBox>("txtPreamble").Text = "<";
                w.C<TextBox>("txtPostamble").Text = ">";
                // One button click writes both strings to the terminal and raises no message.
                w.C<Button>("btnPrePostamble").PerformClick();
                Assert.Equal("<", State("Preamble"));
                Assert.Equal(">", State("Postamble"));
                Assert.Empty(w.Messages);
            }
        }

        [Fact]
        public void FormsAreListedAndRecordsReceivedDeletedAndCleared()
        {
            using (Window w = Read("btnUpload", "panUpload"))
            {
                // Reading the upload panel shows form STOCK with 4 records of 3 fields.
                Assert.Equal("STOCK", w.C<ComboBox>("cbxFormName").Text);
                Assert.Equal("4", w.C<TextBox>("txtUpload_Records").Text);
                Assert.Equal("3", w.C<TextBox>("txtUpload_Fields").Text);
                w.C<Button>("btnUploadData").PerformClick();
                // While receiving, the progress bar value equals the received count read at the
                // same moment.
                w.WaitFor(() => w.C<TextBox>("txtRecvCnt").Text != "0", 0);
                Assert.Equal(w.C<TextBox>("txtRecvCnt").Text, w.C<ToolStripProgressBar>("tsbMain").Value.ToString());
                // The wait ends when the list holds 5 rows, the 4 records plus row 0, which
                // carries the form name; row 1 gives a record's three fields.
                w.WaitFor(() => w.C<Button>("btnClearList").Visible && w.C<ListView>("lvwUpload").Items.Count == 5);
                ListView list = w.C<ListView>("lvwUpload");
                Assert.Equal("STOCK", list.Items[0].SubItems[1].Text);
                Assert.Equal(new[] { "4710001000017", "12", "SHELF A1" }, new[] { 1, 2, 3 }.Select(i => list.Items[1].SubItems[i].Text));
                Assert.Equal("4", w.C<TextBox>("txtRecvCnt").Text);
                Assert.True(w.C<Button>("btnUploadData_Save").Enabled);
                // Two Yes answers precede Delete. Afterwards the form shows 0 records and the
                // terminal state has no Record= lines.
                w.Answer("Yes", "Yes");
                w.C<Button>("btnDeleteData").PerformClick();
                Assert.Equal("0", w.C<TextBox>("txtUpload_Records").Text);
                Assert.DoesNotContain(File.ReadAllLines(Window.TerminalState), l => l.StartsWith("Record="));
                w.C<Button>("btnClearList").PerformClick();
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void ReceivingStopsAtTheStopButton()
        {
            using (Window w = Read("btnUpload", "panUpload"))
            {
                w.C<Button>("btnUploadData").PerformClick();
                // Stop is pressed as soon as it appears, so receiving ends with between 1 and 4
                // rows in the list.
                w.WaitFor(() => w.C<Button>("btnStopRecv").Visible, 0);
                w.C<Button>("btnStopRecv").PerformClick();
                w.WaitFor(() => !w.C<Button>("btnStopRecv").Visible);
                Assert.InRange(w.C<ListView>("lvwUpload").Items.Count, 1, 4);
            }
        }
    }
}
