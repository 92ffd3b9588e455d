/*
 * Checks start-up of the main window: the language list, the port defaults and the status bar
 * clock. It also checks that the window closes when a process of the same name already runs, that
 * the start-up dialog hands on the task database's logo, that language switching holds over a
 * restart, and how the logo is armed for a change. Private fields and protected event methods are
 * reached through reflection, so dialogs and mouse events run without user input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5;
using Xunit;

namespace WinTaskGen.Tests
{
    /// <summary>
    /// Start-up dialog, languages and the logo.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void StartUpLoadsLanguagesPortSettingsAndClock()
        {
            using (Window w = new Window())
            {
                // The defaults are two languages, 115200 baud, no parity and record delimiter
                // index 14.
                Assert.Equal(new object[] { "English", "French" }, new System.Collections.ArrayList(w.C<ComboBox>("cbxLanguage").Items).ToArray());
                Assert.Equal("115200", w.C<ComboBox>("cbxBaudrate").Text);
                Assert.Equal("None", w.C<ComboBox>("cbxParity").Text);
                Assert.Equal(14, w.C<ComboBox>("cbxRecord_Delimiter_1").SelectedIndex);
                Assert.Contains("COM1", new System.Collections.ArrayList(w.C<ComboBox>("cbxComport").Items).ToArray());
                // After Pump(1200), the clock label must start with today's date.
                w.Pump(1200);
                Assert.StartsWith(DateTime.Now.ToString("yyyy/MM/dd"), w.C<ToolStripStatusLabel>("tssClock").Text);
            }
        }

        [Fact]
        public void AnotherCopyRunningClosesTheWindowAtStart()
        {
            // A process under this program's name stands for the copy that runs already.
            string copy = Path.Combine(TestFiles.Dir(), System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            // Copying sleep under this process's name gives a second process of the same name,
            // which runs for 30 seconds.
            File.Copy("/bin/sleep", copy);
            using (System.Diagnostics.Process running = System.Diagnostics.Process.Start(copy, "30"))
            {
                Exception thrown = null;
                // Exceptions raised on the UI thread during Show are captured instead of lost, so
                // the test can assert that there were none.
                System.Threading.ThreadExceptionEventHandler handler = delegate (object sender, System.Threading.ThreadExceptionEventArgs e) { thrown = e.Exception; };
                Application.ThreadException += handler;
                frmMain form = new frmMain();
                try { form.Show(); }
                finally { Application.ThreadException -= handler; running.Kill(); }
                Assert.Null(thrown);
                // Show ends with the form disposed while the other process runs.
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void StartUpDialogHandsOnTheLogoFromTheTaskDatabase()
        {
            string db = TestFiles.TaskDatabase();
            byte[] shown = null;
            using (frmInitialize dialog = new frmInitialize())
            {
                // The private m_DevFile is set before ShowDialog so that the dialog reads the test
                // task database.
                typeof(frmInitialize).GetField("m_DevFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, db);
                dialog.ShowImage += delegate (byte[] rawdata) { shown = rawdata; };
                dialog.ShowDialog();
            }
            // The bytes passed through ShowImage equal the database image, and BufferToImage turns
            // them into an image.
            Assert.Equal(new TaskDBS().QueryImage(db), shown);
            Assert.NotNull(frmMain.BufferToImage(shown));
        }

        [Fact]
        public void LanguageChangesTheCaptionsBackAndForthAndHoldsAfterARestart()
        {
            string lang = Window.CopyLanguage();
            using (Window w = new Window(lang: lang))
            {
                ComboBox language = w.C<ComboBox>("cbxLanguage");
                Assert.Equal("English", language.Text);
                // French, at index 1, changes the captions at once, and COM1 is then the last port
                // item.
                language.SelectedIndex = 1;
                Assert.Equal("Terminal", w.C<TabPage>("tabMain_Remote").Text);
                Assert.Equal("Nouveau", w.C<Button>("btnFree_New").Text);
                Assert.Equal("Port série", w.C<GroupBox>("gbxComport").Text);
                Assert.Equal("COM1", w.C<ComboBox>("cbxComport").Items[w.C<ComboBox>("cbxComport").Items.Count - 1]);
                language.SelectedIndex = 0;
                Assert.Equal("Remote", w.C<TabPage>("tabMain_Remote").Text);
                Assert.Equal("New", w.C<Button>("btnFree_New").Text);
                // Ending on French makes the saved setting 1 when the window closes.
                language.SelectedIndex = 1;
            }
            // The first line of LANG.SET holds the selected language index.
            Assert.Equal("1", File.ReadAllLines(Path.Combine(lang, "LANG.SET"))[0]);
            // A new start begins with an empty caption list, as a new process does.
            ((List<Language._LangInfo>)typeof(frmMain).GetField("lang", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            using (Window w = new Window(lang: lang))
            {
                // After the restart the window opens in French without any selection.
                Assert.Equal("French", w.C<ComboBox>("cbxLanguage").Text);
                Assert.Equal("Terminal", w.C<TabPage>("tabMain_Remote").Text);
            }
        }

        [Fact]
        public void LogoIsArmedByADoubleClickAndDisarmedWhenTheMouseLeaves()
        {
            using (Window w = new Window())
            {
                PictureBox logo = w.C<PictureBox>("pcxLogo");
                // Unarmed, a right-click opens no file dialog (the call returns).
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(logo, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                // The protected On methods raise the events without a mouse. A double-click sets
                // ChangeImage and leaving the logo clears it.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(logo, new object[] { EventArgs.Empty });
                Assert.True(w.C<bool>("ChangeImage"));
                typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(logo, new object[] { EventArgs.Empty });
                Assert.False(w.C<bool>("ChangeImage"));
            }
        }
    }
}
