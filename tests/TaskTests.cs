/*
 * Drives the Free Task tab (tab index 1) and the Procedure tab (tab index 2) of the main window.
 * It checks both the lists on screen and what is stored in the window's database. Helpers create a
 * task, append a field or procedure and select rows. StoredFreeTask and StoredProcTask read the
 * selected task back through TaskDBS by the id in column 3, so a task row must be selected before
 * they are called. The tests cover naming rules, the 16-field and 8-procedure limits, fields moved
 * with their looping mark, per-task barcode settings, the edit dialogs reached through OnDialog,
 * files dropped on a list, and downloads to the terminal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinTaskGen_Advenced_v5;
using Xunit;

namespace WinTaskGen.Tests
{
    /// <summary>
    /// The Free Task and Procedure tabs, through the main window.
    /// </summary>
    public class TaskTests
    {
        /// <summary>
        /// Switches to the Free Task tab, names the task and creates it. Pump(100) follows the
        /// click, before the caller reads the lists.
        /// </summary>
        private static void NewFreeTask(Window w, string name)
        {
            w.C<TabControl>("tbcMain").SelectedIndex = 1;
            w.C<TextBox>("txtFreeTask_ProjectName").Text = name;
            w.C<Button>("btnFree_New").PerformClick();
            w.Pump(100);
        }

        /// <summary>
        /// mode is the input-mode index, and only modes below 3 get a typed name. In these tests
        /// mode 3 appears as TIMELONG and mode 5 under a generated time name.
        /// </summary>
        private static void AppendField(Window w, string name, int mode = 2)
        {
            w.C<ComboBox>("cbxFree_InputMode").SelectedIndex = mode;
            if (mode < 3) w.C<TextBox>("txtFree_FieldName").Text = name;
            w.C<Button>("btnFree_TaskAppend").PerformClick();
        }

        /// <summary>
        /// Clears every selection first, because setting Selected on one row leaves earlier rows
        /// selected.
        /// </summary>
        private static void Select(ListView list, int index)
        {
            foreach (ListViewItem item in list.Items) item.Selected = false;
            list.Items[index].Selected = true;
        }

        /// <summary>
        /// Column 1 holds the task, field or procedure name in the lists these tests read.
        /// </summary>
        private static string[] Column(ListView list, int column)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        /// <summary>
        /// Column 3 of the first selected task row is parsed as the database id; with no selected
        /// row, SelectedItems[0] throws.
        /// </summary>
        private static TaskDBS._FreeTask StoredFreeTask(Window w)
        {
            TaskDBS._FreeTask task = new TaskDBS._FreeTask();
            new TaskDBS().FreeTaskFromDatabase(w.Db, int.Parse(w.C<ListView>("lvwFree").SelectedItems[0].SubItems[3].Text), ref task);
            return task;
        }

        private static TaskDBS._ProcTask StoredProcTask(Window w)
        {
            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            new TaskDBS().LoadProcTaskInfo(w.Db, int.Parse(w.C<ListView>("lvwProc").SelectedItems[0].SubItems[3].Text), ref task);
            return task;
        }

        [Fact]
        public void FreeTasksAreCreatedRenamedAndDeleted()
        {
            using (Window w = new Window())
            {
                NewFreeTask(w, "STOCK");
                NewFreeTask(w, "PRICE");
                NewFreeTask(w, "COUNT");
                ListView list = w.C<ListView>("lvwFree");
                Assert.Equal(new[] { "STOCK", "PRICE", "COUNT" }, Column(list, 1));
                // Renaming to the existing STOCK gets Yes for the confirmation and OK for the
                // repeat error, and leaves the names as they were.
                w.C<TextBox>("txtFreeTask_ProjectName").Text = "STOCK";
                w.Answer("Yes", "OK");
                w.C<Button>("btnFree_Modify").PerformClick();
                Assert.Equal(new[] { "Are you sure to change free task name ?", "Specified free task name [STOCK] can't be repeated !!" }, w.Messages);
                // The third task, COUNT, is renamed to PRICES.
                w.C<TextBox>("txtFreeTask_ProjectName").Text = "PRICES";
                w.Answer("Yes");
                w.C<Button>("btnFree_Modify").PerformClick();
                Assert.Equal(new[] { "STOCK", "PRICE", "PRICES" }, Column(list, 1));
                // Selecting row 0 and then adding row 1 leaves two rows selected, and one Delete
                // removes both from the list and from the database.
                Select(list, 0);
                list.Items[1].Selected = true;
                w.Answer("Yes");
                w.C<Button>("btnFree_Delete").PerformClick();
                Assert.Equal(new[] { "PRICES" }, Column(list, 1));
                List<TaskDBS._FreeTask> stored = new List<TaskDBS._FreeTask>();
                new TaskDBS().QueryFreeTasks(w.Db, ref stored);
                Assert.Equal(new[] { "PRICES" }, stored.Select(t => t.Name));
            }
        }

        [Fact]
        public void FreeTaskFieldsAreEditedAndStored()
        {
            using (Window w = new Window())
            {
                NewFreeTask(w, "STOCK");
                ListView fields = w.C<ListView>("lvwFreeTask");
                // Modes 2, 0, 3 and 5 are appended. Mode 5 is refused because mode 3 already added
                // a time stamp, so three fields remain.
                AppendField(w, "CODE");
                AppendField(w, "QTY", 0);
                AppendField(w, "", 3);
                AppendField(w, "", 5);
                Assert.Equal("Time stamp has already existed !!", w.Messages.Single());
                Assert.Equal(new[] { "CODE", "QTY", "TIMELONG" }, Column(fields, 1));
                fields.Items[0].Selected = true;
                w.C<TextBox>("txtFree_InputPrompt").Text = "Scan item";
                w.C<Button>("btnFree_TaskModify").PerformClick();
                // With the selection cleared, Modify changes nothing.
                fields.Items[0].Selected = false;
                w.C<TextBox>("txtFree_InputPrompt").Text = "Lost";
                w.C<Button>("btnFree_TaskModify").PerformClick();

                // The stored prompt is "Scan item" from the selected Modify, not "Lost".
                TaskDBS._FreeTask stored = StoredFreeTask(w);
                Assert.Equal(new[] { "CODE", "QTY", "TIMELONG" }, stored.Info.Select(f => f.Name));
                Assert.Equal(new byte[] { 2, 0, 3 }, stored.Info.Select(f => f.InputMode));
                Assert.Equal("Scan item", stored.Info[0].Prompt);
            }
        }

        [Fact]
        public void MovedAndDeletedFieldsKeepTheirFormatAndTheLoopingField()
        {
            using (Window w = new Window())
            {
                NewFreeTask(w, "STOCK");
                ListView fields = w.C<ListView>("lvwFreeTask");
                // Order trace: ITEM QTY T SHELF. Moving T up gives ITEM T QTY SHELF, moving SHELF
                // up gives ITEM T SHELF QTY, and SHELF gets its prompt. Moving T down gives ITEM
                // SHELF T QTY, and deleting ITEM leaves SHELF T QTY.
                AppendField(w, "ITEM");
                AppendField(w, "QTY", 0);
                AppendField(w, "", 5);
                AppendField(w, "SHELF");
                // Row 3, SHELF, is checked as the looping field, and the check must follow it
                // through the moves and the delete.
                fields.Items[3].Checked = true;
                // The generated name of the time field is kept to compare with the stored name.
                string time = fields.Items[2].SubItems[1].Text;
                Select(fields, 2);
                w.C<Button>("btnFree_UP").PerformClick();
                Select(fields, 3);
                w.C<Button>("btnFree_UP").PerformClick();
                w.C<TextBox>("txtFree_InputPrompt").Text = "Shelf";
                w.C<Button>("btnFree_TaskModify").PerformClick();
                Select(fields, 1);
                w.C<Button>("btnFree_Down").PerformClick();
                Select(fields, 0);
                w.Answer("Yes");
                w.C<Button>("btnFree_TaskDelete").PerformClick();
                Select(fields, 1);

                TaskDBS._FreeTask stored = StoredFreeTask(w);
                Assert.Equal(new[] { "SHELF", time, "QTY" }, stored.Info.Select(f => f.Name));
                Assert.Equal("Shelf", stored.Info[0].Prompt);
                Assert.Equal(new byte[] { 2, 5, 0 }, stored.Info.Select(f => f.InputMode));
                // The time field keeps its format string through the moves, and Looping 0 matches
                // the check on SHELF, now at row 0.
                Assert.Equal("MM/DD/YY\u0018(Space)\u0018hh:mm:ss", stored.Info[1].DataCheckEditing);
                Assert.Equal(0, stored.Looping);
                Assert.Equal(new[] { true, false, false }, fields.Items.Cast<ListViewItem>().Select(i => i.Checked));
            }
        }

        [Fact]
        public void FreeTaskCheckRefusesBadFieldsWithItsMessages()
        {
            using (Window w = new Window())
            {
                // A blank name, the system variable TIME and a second CODE are each refused with
                // their own message.
                NewFreeTask(w, "STOCK");
                AppendField(w, "");
                AppendField(w, "TIME");
                AppendField(w, "CODE");
                AppendField(w, "CODE");
                Assert.Equal(new[] { "The specified field name can not be blank !!", "System variable name can not be named !!",
                                     "The specified field name can't be repeated !!" }, w.Messages);
            }
        }

        [Fact]
        public void AFieldOfASixteenFieldTaskCanBeModifiedButNoneAppended()
        {
            using (Window w = new Window())
            {
                NewFreeTask(w, "STOCK");
                // Sixteen fields fill the task, each after setting the maximum to 10, and F17 is
                // refused. The single message shows that renaming row 3 to G4 was still accepted
                // and stored.
                for (int i = 1; i <= 16; i++)
                {
                    w.C<NumericUpDown>("nudFree_Max").Value = 10;
                    AppendField(w, "F" + i);
                }
                AppendField(w, "F17");
                ListView fields = w.C<ListView>("lvwFreeTask");
                fields.Items[3].Selected = true;
                w.C<TextBox>("txtFree_FieldName").Text = "G4";
                w.C<Button>("btnFree_TaskModify").PerformClick();
                Assert.Equal(new[] { "Fields cannot exceed 16 !!" }, w.Messages);
                Assert.Equal("G4", StoredFreeTask(w).Info[3].Name);
            }
        }

        /// <summary>
        /// Switches to the Procedure tab, names the task and appends it, then pumps as NewFreeTask
        /// does.
        /// </summary>
        private static void NewProcTask(Window w, string name)
        {
            w.C<TabControl>("tbcMain").SelectedIndex = 2;
            w.C<TextBox>("txtProc_ProjName").Text = name;
            w.C<Button>("btnProc_Append").PerformClick();
            w.Pump(100);
        }

        /// <summary>
        /// Procedures get the prompt "GO" unless one is given.
        /// </summary>
        private static void AppendProcedure(Window w, string name, string prompt = "GO")
        {
            w.C<TextBox>("txtProc_ProcName").Text = name;
            w.C<TextBox>("txtProc_SelectPrompting").Text = prompt;
            w.C<Button>("btnProc_ProcAppand").PerformClick();
        }

        [Fact]
        public void ProceduresAreEditedAndStoredWithTheirChecks()
        {
            using (Window w = new Window())
            {
                NewProcTask(w, "INVENT");
                AppendProcedure(w, "MAIN");
                // Type index 1 and UDF 2 are set before COUNT; the store shows them as Function
                // and 2. MAIN again, DATE and a blank name are refused in that order.
                w.C<ComboBox>("cbxProcType").SelectedIndex = 1;
                w.C<ComboBox>("cbxProcUDF").SelectedIndex = 2;
                AppendProcedure(w, "COUNT", "Count it");
                AppendProcedure(w, "MAIN");
                AppendProcedure(w, "DATE");
                AppendProcedure(w, "");
                Assert.Equal(new[] { "Name repeated declaration with procedure !!", "System variable name can not be named !!",
                                     "Procedure name can't be blank !!" }, w.Messages);
                ListView list = w.C<ListView>("lvwProcedure");
                // Up on row 1 moves COUNT above MAIN. Modify then renames the new row 1, MAIN, to
                // START after a Yes.
                list.Items[1].Selected = true;
                w.C<Button>("btnProc_ProcUp").PerformClick();
                Assert.Equal(new[] { "COUNT", "MAIN" }, Column(list, 1));
                list.Items[1].Selected = true;
                w.C<TextBox>("txtProc_ProcName").Text = "START";
                w.Answer("Yes");
                w.C<Button>("btnProc_ProcModify").PerformClick();

                TaskDBS._ProcTask stored = StoredProcTask(w);
                Assert.Equal(new[] { "COUNT", "START" }, stored.Procedure.Select(p => p.Name.Trim()));
                Assert.Equal(TaskDBS._ProcedureType.Function, stored.Procedure[0].Type);
                Assert.Equal(2, stored.Procedure[0].UDF);
                Assert.Equal("Count it", stored.Procedure[0].Prompting.Trim());

                // Deleting row 0, COUNT, after a Yes leaves only START in the store.
                list.Items[0].Selected = true;
                w.Answer("Yes");
                w.C<Button>("btnProc_ProcDelete").PerformClick();
                Assert.Equal(new[] { "START" }, StoredProcTask(w).Procedure.Select(p => p.Name.Trim()));
            }
        }

        [Fact]
        public void AProcedureOfAnEightProcedureTaskCanBeModifiedButNoneAppended()
        {
            using (Window w = new Window())
            {
                NewProcTask(w, "INVENT");
                // Eight procedures fill the task and P9 is refused. Renaming row 2 still works and
                // asks for confirmation first.
                for (int i = 1; i <= 8; i++) AppendProcedure(w, "P" + i);
                AppendProcedure(w, "P9");
                w.C<ListView>("lvwProcedure").Items[2].Selected = true;
                w.C<TextBox>("txtProc_ProcName").Text = "Q3";
                w.Answer("Yes");
                w.C<Button>("btnProc_ProcModify").PerformClick();
                Assert.Equal(new[] { "Procedure tasks can not exceed 8 !!", "Are you sure to modify this Procedure ?" }, w.Messages);
                Assert.Equal("Q3", StoredProcTask(w).Procedure[2].Name.Trim());
            }
        }

        [Fact]
        public void TaskBarcodeSettingsAreSavedShownAgainAndRestored()
        {
            using (Window w = new Window())
            {
                // Two tasks let the test switch away from the first one and back, so that its
                // settings are shown again from the store.
                NewProcTask(w, "INVENT");
                NewProcTask(w, "OTHER");
                ListView tasks = w.C<ListView>("lvwProc");
                Select(tasks, 0);
                w.Pump(100);
                w.C<CheckBox>("chkProc_ENA13_SCD").Checked = false;
                w.C<CheckBox>("chkProc_C39_Full").Checked = true;
                w.C<CheckBox>("chkProc_C93_Full").Checked = true;
                // Codabar start/stop index 2 is stored as 8.
                w.C<ComboBox>("cbxProc_Coda_STSP").SelectedIndex = 2;
                // Task tab 1 and barcode tab 9 reach the preamble box, whose button writes the
                // preamble to the store.
                w.C<TabControl>("tbcTask").SelectedIndex = 1;
                w.C<TabControl>("tbcBarcode").SelectedIndex = 9;
                w.C<TextBox>("txtProc_Preambe").Text = "[";
                w.C<Button>("btnProc_UpdatePrePostamble").PerformClick();
                TaskDBS._ProcTask stored = StoredProcTask(w);
                Assert.False(stored.Barcode.Barcode.EAN.EAN13_CKD);
                Assert.False(stored.Barcode.Barcode.CODE39.FullCode39_Enable);
                Assert.Equal(8, stored.Barcode.Barcode.CODABAR.STSP);
                Assert.Equal("[", stored.Barcode.Preamble);

                // After switching to the other task and back, the first task shows its saved
                // barcode settings and preamble.
                Select(tasks, 1);
                w.Pump(100);
                Select(tasks, 0);
                w.Pump(100);
                Assert.True(w.C<CheckBox>("chkProc_ENA13_Enable").Checked);
                Assert.False(w.C<CheckBox>("chkProc_ENA13_SCD").Checked);
                Assert.True(w.C<CheckBox>("chkProc_C39_Full").Checked);
                Assert.True(w.C<CheckBox>("chkProc_C93_Full").Checked);
                Assert.Equal("[", w.C<TextBox>("txtProc_Preambe").Text);

                // Restore, confirmed with Yes, turns EAN-13 SCD back on both on screen and in the
                // store.
                w.C<TabControl>("tbcTask").SelectedIndex = 1;
                w.Answer("Yes");
                w.C<Button>("btnProcRestore").PerformClick();
                Assert.True(w.C<CheckBox>("chkProc_ENA13_SCD").Checked);
                Assert.True(StoredProcTask(w).Barcode.Barcode.EAN.EAN13_CKD);
            }
        }

        [Fact]
        public void ProcedureCommandsAndDataFormsAreEditedInTheirDialogs()
        {
            using (Window w = new Window())
            {
                NewProcTask(w, "INVENT");
                AppendProcedure(w, "INPUT");
                // FORMS is appended with type index 1. The same Edit button opens the data form
                // dialog for row 1 and the command dialog for row 0.
                w.C<ComboBox>("cbxProcType").SelectedIndex = 1;
                AppendProcedure(w, "FORMS");
                ListView procs = w.C<ListView>("lvwProcedure");

                procs.Items[1].Selected = true;
                // OnDialog runs on the opened dialog, and the private m_DevFile is first set to
                // the window's database so the dialog works on the same file. OnDialog is null
                // after the click, so the handler ran and was used up.
                w.OnDialog = dialog =>
                {
                    dialog.GetType().GetField("m_DevFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, w.Db);
                    Window.C<TextBox>(dialog, "txtFormName").Text = "STOCK";
                    Window.C<Button>(dialog, "btnFormAppend").PerformClick();
                    Window.C<TextBox>(dialog, "txtFieldName").Text = "CODE";
                    Window.C<ComboBox>(dialog, "cbxInputMode").SelectedIndex = 2;
                    Window.C<NumericUpDown>(dialog, "nudMax").Value = 20;
                    Window.C<CheckBox>(dialog, "chkLooping").Checked = true;
                    Window.C<Button>(dialog, "btnFieldAppend").PerformClick();
                    Window.C<Button>(dialog, "btnOK").PerformClick();
                };
                w.C<Button>("btnProc_TaskEdit").PerformClick();
                Assert.Null(w.OnDialog);

                procs.Items[0].Selected = true;
                w.OnDialog = dialog =>
                {
                    dialog.GetType().GetField("m_DevFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, w.Db);
                    Window.C<ComboBox>(dialog, "cbxCommand").Text = "IPF";
                    Window.C<Button>(dialog, "btnAppend").PerformClick();
                    Window.C<ComboBox>(dialog, "cbxCommand").Text = "LOP";
                    Window.C<Button>(dialog, "btnAppend").PerformClick();
                    Window.C<Button>(dialog, "btnOK").PerformClick();
                };
                w.C<Button>("btnProc_TaskEdit").PerformClick();
                Assert.Null(w.OnDialog);

                TaskDBS._ProcTask stored = StoredProcTask(w);
                // Input mode index 2 is stored as Both, and the checked looping box on the only
                // field is stored as Looping 0.
                Assert.Equal("STOCK", stored.Form.Single().Name);
                Assert.Equal(TaskDBS._InputMode.Both, stored.Form[0].Fields.Single().InputMode);
                Assert.Equal(0, stored.Form[0].Looping);
                // IPF takes CODE as its parameter and LOP takes none; the analysis finds no errors
                // in the edited task.
                Assert.Equal(new[] { "IPF CODE", "LOP " }, stored.Procedure[0].Info.Select(c => c.Command + " " + c.Parameter.Trim()));
                List<string> errors = new List<string>();
                new TaskDBS().AnalysisProcedureTask(stored, ref errors);
                Assert.Empty(errors);
            }
        }

        /// <summary>
        /// Raises a drop of two paths, the task file and the same path with .txt appended. The
        /// tests then find one new task.
        /// </summary>
        private static void Drop(ListView list, string file)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file, file + ".txt" });
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
        }

        [Fact]
        public void FreeTaskFilesDroppedOnTheListAreImported()
        {
            using (Window w = new Window())
            {
                w.C<TabControl>("tbcMain").SelectedIndex = 1;
                // COUNT.tsf brings three fields with the second checked as looping, which is
                // stored as Looping 1.
                Drop(w.C<ListView>("lvwFree"), TestFiles.Data("COUNT.tsf"));
                Assert.Equal(new[] { "COUNT" }, Column(w.C<ListView>("lvwFree"), 1));
                Assert.Equal(new[] { "CODE", "QTY", "TIMELONG" }, Column(w.C<ListView>("lvwFreeTask"), 1));
                Assert.True(w.C<ListView>("lvwFreeTask").Items[1].Checked);
                Assert.Equal(1, StoredFreeTask(w).Looping);
            }
        }

        [Fact]
        public void ProcedureTasksAreCreatedRenamedDeletedAndImportedByDropping()
        {
            using (Window w = new Window())
            {
                NewProcTask(w, "INVENT");
                NewProcTask(w, "OTHER");
                ListView list = w.C<ListView>("lvwProc");
                // Renaming OTHER to INVENT gets Yes and then OK for the repeat error, which is
                // Messages[1]; COUNT is accepted.
                w.C<TextBox>("txtProc_ProjName").Text = "INVENT";
                w.Answer("Yes", "OK");
                w.C<Button>("btnProc_Modify").PerformClick();
                w.C<TextBox>("txtProc_ProjName").Text = "COUNT";
                w.Answer("Yes");
                w.C<Button>("btnProc_Modify").PerformClick();
                Assert.Equal(new[] { "INVENT", "COUNT" }, Column(list, 1));
                // The dropped SAMPLE.tsk is added last and selected, showing its procedures and
                // its second form's table.
                Drop(list, TestFiles.Data("SAMPLE.tsk"));
                Assert.Equal(new[] { "INVENT", "COUNT", "SAMPLE" }, Column(list, 1));
                Assert.Equal(new[] { "MAIN", "LIST" }, Column(w.C<ListView>("lvwProcedure"), 1));
                Assert.Equal(new[] { "A1", "B2", "C3" }, StoredProcTask(w).Form[1].Table);
                // Selecting rows 0 and 1 deletes INVENT and COUNT together after one Yes.
                Select(list, 0);
                list.Items[1].Selected = true;
                w.Answer("Yes");
                w.C<Button>("btnProc_Delete").PerformClick();
                Assert.Equal(new[] { "SAMPLE" }, Column(list, 1));
                Assert.Equal("Project name can't be repeated !!", w.Messages[1]);
            }
        }

        [Fact]
        public void FreeTaskIsDownloadedAsTsfOrWithLoopingAsALinkFile()
        {
            using (Window w = new Window())
            {
                // Messages build up across downloads, so each wait counts the running total.
                w.UseTerminalPort();
                w.C<TabControl>("tbcMain").SelectedIndex = 1;
                Drop(w.C<ListView>("lvwFree"), TestFiles.Data("COUNT.tsf"));
                // With the looping field checked, the download ends with "Download Completed".
                // With it cleared, the free task message appears. After both downloads the
                // terminal has the COUNT form with 3 fields.
                w.Answer("Yes", "OK");
                w.C<Button>("btnFree_Download").PerformClick();
                w.WaitFor(() => w.Messages.Count == 2);
                Assert.Equal("Download Completed !!", w.Messages[1]);
                Assert.Contains("Form=COUNT,3", File.ReadAllLines(Window.TerminalState));

                w.C<ListView>("lvwFreeTask").Items[1].Checked = false;
                w.Answer("Yes", "OK");
                w.C<Button>("btnFree_Download").PerformClick();
                w.WaitFor(() => w.Messages.Count == 4);
                Assert.StartsWith("Download free task completed !!", w.Messages[3]);
                Assert.Contains("Form=COUNT,3", File.ReadAllLines(Window.TerminalState));
            }
        }

        [Fact]
        public void ProcedureTaskIsCompiledAndDownloaded()
        {
            using (Window w = new Window())
            {
                w.UseTerminalPort();
                w.C<TabControl>("tbcMain").SelectedIndex = 2;
                Drop(w.C<ListView>("lvwProc"), TestFiles.Data("SAMPLE.tsk"));
                // Yes, Yes and OK answer the download prompts. The terminal then holds the two
                // forms with their field counts and no records.
                w.Answer("Yes", "Yes", "OK");
                w.C<Button>("btnProc_Download").PerformClick();
                w.WaitFor(() => w.Messages.Count == 3);
                Assert.Equal("Download Completed !!", w.Messages[2]);
                string[] state = File.ReadAllLines(Window.TerminalState);
                Assert.Equal(new[] { "Form=STOCK,2", "Form=SHELF,1" }, state.Where(l => l.StartsWith("Form=")));
                Assert.DoesNotContain(state, l => l.StartsWith("Record="));

                // A chosen link file that is gone by the time it is sent, then one that is there.
                string link = Path.Combine(TestFiles.Dir(), "SAMPLE.TSL");
                // After a No, the file dialog is handled by OnDialog, which picks the link file
                // and then deletes it. The result is "File not found", and the tab control is
                // enabled again.
                new TaskDBS().ProcTaskToTslFile(link, StoredProcTask(w));
                w.Answer("No", "OK");
                w.OnDialog = dialog => { ChooseFile(dialog, link); File.Delete(link); };
                w.C<Button>("btnProc_Download").PerformClick();
                w.WaitFor(() => w.Messages.Count == 5);
                Assert.Equal("File not found !!", w.Messages[4]);
                Assert.True(w.C<TabControl>("tbcMain").Enabled);
                // Once rewritten, the same link file downloads, and the only message from index 6
                // on is "Download Completed".
                new TaskDBS().ProcTaskToTslFile(link, StoredProcTask(w));
                w.Answer("No", "OK", "OK");
                w.OnDialog = dialog => ChooseFile(dialog, link);
                w.C<Button>("btnProc_Download").PerformClick();
                w.WaitFor(() => w.Messages.Count > 6);
                Assert.Equal(new[] { "Download Completed !!" }, w.Messages.Skip(6));
            }
        }

        /// <summary>
        /// Types the path into the file dialog's name box and opens it.
        /// </summary>
        private static void ChooseFile(Form dialog, string file)
        {
            // The list grows while it is walked, so the loop, which checks Count again each time,
            // visits every nested control breadth first.
            List<Control> controls = new List<Control> { dialog };
            for (int i = 0; i < controls.Count; i++) controls.AddRange(controls[i].Controls.Cast<Control>());
            // The name box is the ComboBox of exactly that type with DropDown style. The Open
            // button is matched with its & mnemonic removed.
            controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
        }

        [Fact]
        public void ALoopingFreeTaskEntryIsConvertedWhereItStands()
        {
            using (Window w = new Window())
            {
                w.UseTerminalPort();
                w.C<TabControl>("tbcMain").SelectedIndex = 2;
                // The answers are the same as in the other download, and LOOP.tsl is read from the
                // start-up folder right after the click.
                Drop(w.C<ListView>("lvwProc"), TestFiles.Data("LOOP.tsk"));
                w.Answer("Yes", "Yes", "OK");
                w.C<Button>("btnProc_Download").PerformClick();
                string[] link = File.ReadAllLines(Path.Combine(Application.StartupPath, "LOOP.tsl"));
                w.WaitFor(() => w.Messages.Count == 3);
                Assert.Equal("Download Completed !!", w.Messages.Last());
                // Each procedure as "name type: its commands", with the macro's lines left out.
                IEnumerable<string> procedures = string.Join("\n", link).Split(new[] { "###PCDFILE\n" }, StringSplitOptions.None).Skip(1)
                    .Select(b => b.Split('\n')).Select(l => l[0].Substring(6, 8).Trim() + " " + l[0][17] + ":" +
                        string.Concat(l.Skip(1).Where(c => c.Length > 8 && c[7] == 'P').Select(c => " " + c.Substring(3, 3))));
                // Text before the first marker is skipped. In each block's first line, columns 6
                // to 13 give the name and column 17 the type letter. Command lines are those
                // longer than 8 with P in column 7, and their code is in columns 3 to 5. EMPTY, a
                // function, lists no commands.
                Assert.Equal(new[] { "FORMS P: LST MAC LOP", "SCAN P: IPF LOP", "EMPTY F:" }, procedures);
            }
        }
    }
}
