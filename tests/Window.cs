/*
 * Drives the real main window in-process for UI tests. The constructor resets terminal.ini, points
 * the form's private database and language fields at copies by reflection, then shows the form. A
 * 100 ms WinForms timer answers dialogs: it records message-box text into Messages and clicks
 * queued answers, or hands one other dialog to OnDialog. Tests read controls with C, wait with
 * Pump or WaitFor, and must Dispose. Every window writes the same terminal.ini, and tests run one
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WinTaskGen.Tests
{
    /// <summary>
    /// The main window on fresh copies of the task database, the language folder and the
    /// terminal's state, shown the way the program shows it.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        public readonly frmMain Form;
        public readonly string Db;
        public readonly string Lang;
        public readonly List<string> Messages = new List<string>();
        private readonly Queue<string> m_Answers = new Queue<string>();
        private readonly System.Windows.Forms.Timer m_Dialogs = new System.Windows.Forms.Timer();

        /// <summary>
        /// Runs once on the next dialog that is not a message box, inside its modal loop.
        /// </summary>
        public Action<System.Windows.Forms.Form> OnDialog;

        public static string TerminalState { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "terminal.ini"); } }

        public Window(string db = null, string lang = null, bool freshTerminal = true)
        {
            // Passing false keeps whatever an earlier window left in terminal.ini.
            if (freshTerminal) File.Copy(TestFiles.Data("terminal.ini"), TerminalState, true);
            Db = db ?? TestFiles.TaskDatabase();
            Lang = lang ?? CopyLanguage();
            Form = new frmMain();
            // These fields are replaced before Show, so code run on Load already sees the copies.
            Set("m_DevFile", Db);
            Set("m_lang", Lang);
            m_Dialogs.Interval = 100;
            // This timer ticks through the message loop, including a modal dialog's own loop, so
            // it can answer dialogs that block the test.
            m_Dialogs.Tick += delegate { AnswerDialogs(); };
            m_Dialogs.Start();
            Form.Show();
            Pump(300);
        }

        public static string CopyLanguage()
        {
            string dir = TestFiles.Dir();
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language")))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            return dir;
        }

        public T C<T>(string name)
        {
            return C<T>(Form, name);
        }

        public static T C<T>(object form, string name)
        {
            // A wrong name makes GetField return null and throws here; a wrong T fails the cast.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public void Set(string name, object value)
        {
            // The field is looked up on frmMain only, unlike C, which works on any form.
            typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        /// <summary>
        /// Runs the message loop for a while, so that workers, timers and invokes finish.
        /// </summary>
        public void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                // Sleeping 10 ms between rounds avoids spinning the CPU.
                Thread.Sleep(10);
            }
        }

        public void WaitFor(Func<bool> done, int settle = 400)
        {
            // After 10 seconds it gives up silently, so the caller must check the result itself.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end) Pump(20);
            // The settle time is always pumped, even when done is true at once.
            Pump(settle);
        }

        /// <summary>
        /// The next message box is answered with this button ("OK", "Yes", "No").
        /// </summary>
        public void Answer(params string[] buttons)
        {
            // Each message box takes one answer in order; with none queued it gets "OK".
            foreach (string button in buttons) m_Answers.Enqueue(button);
        }

        public void UseTerminalPort()
        {
            ComboBox port = C<ComboBox>("cbxComport");
            // If COM1 is not listed, IndexOf gives -1 and the box is left with nothing selected.
            port.SelectedIndex = port.Items.IndexOf("COM1");
        }

        private void AnswerDialogs()
        {
            foreach (System.Windows.Forms.Form open in Application.OpenForms)
            {
                if (open == Form || !open.Visible) continue;
                if (!open.GetType().Name.Contains("MessageBox"))
                {
                    Action<System.Windows.Forms.Form> edit = OnDialog;
                    // The handler is cleared before it runs, so a dialog it opens is not given to
                    // it again.
                    OnDialog = null;
                    if (edit != null) edit(open);
                    // Only one form is handled per tick; a second dialog waits for the next tick.
                    return;
                }
                // The private text field is read when present; otherwise the caption is recorded.
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Messages.Add(text == null ? open.Text : (string)text.GetValue(open));
                string want = m_Answers.Count > 0 ? m_Answers.Dequeue() : "OK";
                foreach (Control control in open.Controls)
                {
                    // Mnemonic ampersands are stripped, so "&Yes" matches "Yes".
                    if (control is Button && control.Text.Replace("&", "") == want)
                    {
                        ((Button)control).PerformClick();
                        return;
                    }
                }
                // No button matched the wanted text, so the box is closed instead.
                open.Close();
                return;
            }
        }

        public void Dispose()
        {
            // The timer is stopped first so no tick touches the closed form.
            m_Dialogs.Stop();
            Form.Close();
            Form.Dispose();
        }
    }
}
