using System;
using System.IO;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5;
using Xunit;

namespace WinTaskGen.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartUpLoadsLanguagesPortSettingsAndClock()
        {
            using (Window w = new Window())
            {
                Assert.Equal(new object[] { "English", "French" }, new System.Collections.ArrayList(w.C<ComboBox>("cbxLanguage").Items).ToArray());
                Assert.Equal("115200", w.C<ComboBox>("cbxBaudrate").Text);
                Assert.Equal("None", w.C<ComboBox>("cbxParity").Text);
                Assert.Equal(14, w.C<ComboBox>("cbxRecord_Delimiter_1").SelectedIndex);
                Assert.Contains("COM1", new System.Collections.ArrayList(w.C<ComboBox>("cbxComport").Items).ToArray());
                w.Pump(1200);
                Assert.StartsWith(DateTime.Now.ToString("yyyy/MM/dd"), w.C<ToolStripStatusLabel>("tssClock").Text);
            }
        }

        [Fact]
        public void DeviceInformationIsReadFromTheTerminal()
        {
            using (Window w = new Window())
            {
                w.UseTerminalPort();
                w.C<Button>("btnDevice").PerformClick();
                w.WaitFor(() => w.C<Panel>("panDevice").Enabled);
                Assert.Empty(w.Messages);
                TreeView tree = w.C<TreeView>("tvwDevice");
                Assert.Equal("Device Name : Z-2070", tree.Nodes[1].Nodes[0].Text);
                Assert.Equal("STOCK", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("Low", w.C<ComboBox>("cbxBeep").Text);
            }
        }
    }
}
