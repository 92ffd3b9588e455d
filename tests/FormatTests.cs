/*
 * Checks the task formats of TaskDBS. A procedure task is imported from SAMPLE.tsk, written back
 * to .tsk along with its .lbl and .tbl files, stored in the database, checked for syntax and
 * compiled to a .tsl link file. Free tasks are read from and written to .tsf files, checked, and
 * compiled into procedure tasks. Sample supplies the shared input, and Describe turns a task into
 * text so that a round trip is judged by a single string comparison. Files the tests write go to
 * TestFiles.Dir().
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WinTaskGen_Advenced_v5;
using Xunit;

namespace WinTaskGen.Tests
{
    /// <summary>
    /// The task file formats and the compiler, through TaskDBS as frmMain calls it.
    /// </summary>
    public class FormatTests
    {
        private readonly TaskDBS dbs = new TaskDBS();

        /// <summary>
        /// ProcTaskFromFile returns an empty string on success and a message otherwise, so every
        /// test that uses Sample fails at once if the import fails.
        /// </summary>
        private TaskDBS._ProcTask Sample()
        {
            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            Assert.Equal("", dbs.ProcTaskFromFile(TestFiles.Data("SAMPLE.tsk"), ref task));
            return task;
        }

        /// <summary>
        /// Everything a task holds, as text, so that two tasks can be compared whole.
        /// </summary>
        private static string Describe(TaskDBS._ProcTask t)
        {
            StringBuilder s = new StringBuilder();
            // Each kind of entry gets a one-letter tag and its members joined by "|", so a missing
            // or moved value changes the text.
            foreach (var v in t.Variable) s.AppendLine(string.Join("|", "V", v.Name, v.Type, v.Length, v.Decimal, v.InitValue));
            foreach (var f in t.Form)
            {
                s.AppendLine(string.Join("|", "F", f.Name, f.Type, f.MaxRecords, f.Looping, string.Join(",", f.Table)));
                foreach (var d in f.Fields) s.AppendLine(string.Join("|", " D", d.Name, d.InputMode, d.Min, d.Max, d.Prompt, d.DataCheckEditing, d.Store));
            }
            foreach (var p in t.Procedure)
            {
                // Procedure names, prompts and parameters are trimmed, so padding around them is
                // not counted as a difference.
                s.AppendLine(string.Join("|", "P", p.Name.Trim(), p.Type, p.UDF, p.Prompting.Trim()));
                foreach (var c in p.Info) s.AppendLine(string.Join("|", " C", c.Command, c.Parameter.Trim()));
            }
            foreach (var m in t.Macro)
            {
                s.AppendLine("M|" + m.Name);
                foreach (var c in m.Info) s.AppendLine(string.Join("|", " C", c.Command, c.Operand1, c.Operand2));
            }
            // Only two barcode values are included here;
            // BarcodeSettingsRecordDecodesToWhatWasEncoded compares the whole barcode settings.
            s.AppendLine(string.Join("|", "B", t.Barcode.Preamble, t.Barcode.Postamble, t.Barcode.Barcode.CODABAR.STSP, t.Barcode.Barcode.ITF25.ITF25_Max));
            return s.ToString();
        }

        [Fact]
        public void TskImportWithLabelsAndTablesExportsAndReadsBackTheSame()
        {
            TaskDBS._ProcTask task = Sample();
            // Later tests rely on this shape: variables QTY (numeric) and NAME, a data form and a
            // text form with table A1, B2, C3, two procedures with the second a function, and a
            // macro whose third command is the label AGAIN.
            Assert.Equal(new[] { "QTY", "NAME" }, task.Variable.Select(v => v.Name));
            Assert.Equal(TaskDBS._VariableType.Numeric, task.Variable[0].Type);
            Assert.Equal(new[] { TaskDBS._FormType.Data, TaskDBS._FormType.Text }, task.Form.Select(f => f.Type).ToArray());
            Assert.Equal(new[] { TaskDBS._InputMode.Both, TaskDBS._InputMode.Keyboard }, task.Form[0].Fields.Select(f => f.InputMode).ToArray());
            Assert.Equal(1, task.Form[0].Looping);
            Assert.Equal(new[] { "A1", "B2", "C3" }, task.Form[1].Table);
            Assert.Equal(TaskDBS._ProcedureType.Function, task.Procedure[1].Type);
            Assert.Equal(new[] { "MSG", "VAL", "LBL", "CMP", "JMP", "END" }, task.Macro[0].Info.Select(c => c.Command));
            Assert.Equal("AGAIN", task.Macro[0].Info[2].Operand1);
            Assert.Equal("<", task.Barcode.Preamble);

            string dir = TestFiles.Dir();
            // Exporting also writes a .lbl named after the task file and a .tbl named SHELF.
            // Reading the .tsk back must give the same Describe text.
            dbs.ProcTaskToTskFile(Path.Combine(dir, "SAMPLE.tsk"), task);
            Assert.True(File.Exists(Path.Combine(dir, "SAMPLE.lbl")));
            Assert.True(File.Exists(Path.Combine(dir, "SHELF.tbl")));
            TaskDBS._ProcTask back = new TaskDBS._ProcTask();
            Assert.Equal("", dbs.ProcTaskFromFile(Path.Combine(dir, "SAMPLE.tsk"), ref back));
            Assert.Equal(Describe(task), Describe(back));

            // A jump to a label named with spaces around it still finds the label.
            back.Macro[0].Info[4] = new TaskDBS._MacroInfo { Command = "JMP", Operand1 = "NE", Operand2 = " AGAIN " };
            dbs.ProcTaskToTskFile(Path.Combine(dir, "SAMPLE.tsk"), back);
            Assert.Equal("", dbs.ProcTaskFromFile(Path.Combine(dir, "SAMPLE.tsk"), ref back));
            // The reference comes back trimmed to AGAIN, the label's own name.
            Assert.Equal("AGAIN", back.Macro[0].Info[4].Operand2);
        }

        [Fact]
        public void TaskStoredInTheDatabaseIsTheTaskThatWasStored()
        {
            string db = TestFiles.TaskDatabase();
            TaskDBS._ProcTask task = Sample();
            // AppendProcTask supplies the serial number that UpdateProceTask and LoadProcTaskInfo
            // then use to find the record.
            task.SerNo = dbs.AppendProcTask(db, task.Name, DateTime.Now);
            Assert.True(dbs.UpdateProceTask(db, task));
            TaskDBS._ProcTask back = new TaskDBS._ProcTask();
            dbs.LoadProcTaskInfo(db, task.SerNo, ref back);
            Assert.Equal(Describe(task), Describe(back));
        }

        [Fact]
        public void BarcodeSettingsRecordDecodesToWhatWasEncoded()
        {
            TaskDBS._ProcTask task = Sample();
            TaskDBS._BarcodeSetting b = task.Barcode.Barcode;
            // Options are set across nine barcode families, and the whole settings value must come
            // back equal after the .tsk write and read.
            b.EAN.EAN13_Enable = false; b.EAN.AddOn5 = true; b.EAN.EAN8_CKD = false;
            b.UPC.UPCE_Enable = false; b.UPC.AddOn2 = true; b.UPC.UPCA_LeadingZero = false;
            b.UE.UPCA2E13_Enable = true; b.UE.IATACodeEnable = true;
            b.CODE39.FullCode39_Enable = true; b.CODE39.CKD = true; b.CODE39.ConcatenationEnable = true;
            b.CODABAR.CDV = true; b.CODABAR.STSP = 9;
            b.ITF25.CDV = true; b.ITF25.ITF25_Min = 6; b.ITF25.ITF25_Max = 40;
            b.CODE93.FullCode93_Enable = true; b.CODE93.SendStartStopChar = true;
            b.CODE128.FNC2_Enable = true; b.CODE128.CKD = true;
            b.CPC25.CPC25_Enable = true; b.CPC25.CKD = true; b.CPC25.CPC25_Min = 12; b.CPC25.CPC25_Max = 20;
            task.Barcode.Barcode = b;
            string file = Path.Combine(TestFiles.Dir(), "CODES.tsk");
            dbs.ProcTaskToTskFile(file, task);
            TaskDBS._ProcTask back = new TaskDBS._ProcTask();
            dbs.ProcTaskFromFile(file, ref back);
            Assert.Equal(b, back.Barcode.Barcode);
        }

        [Fact]
        public void SyntaxCheckReportsBadCommandsOperandsAndMacros()
        {
            TaskDBS._ProcTask task = Sample();
            List<string> errors = new List<string>();
            // The unchanged sample passes the check. The list is passed by ref and reused below.
            dbs.AnalysisProcedureTask(task, ref errors);
            Assert.Empty(errors);

            // The six faults, in the order of the messages: IPF is given the variable QTY, MAC
            // names no macro, XYZ is not a command, and the MSG text is 22 bytes. The MSG Operand2
            // of 1.5 draws the 1 to 127 message, and CMP compares QTY with NAME.
            task.Procedure[0].Info[0] = new TaskDBS._ProceTaskInfo { Command = "IPF", Parameter = "QTY" };
            task.Procedure[0].Info[1] = new TaskDBS._ProceTaskInfo { Command = "MAC", Parameter = "NOPE" };
            task.Procedure[1].Info[0] = new TaskDBS._ProceTaskInfo { Command = "XYZ", Parameter = "" };
            task.Macro[0].Info[0] = new TaskDBS._MacroInfo { Command = "MSG", Operand1 = "COUNTING ALL THE STOCK", Operand2 = "1" };
            task.Macro[0].Info[1] = new TaskDBS._MacroInfo { Command = "MSG", Operand1 = "COUNTING", Operand2 = "1.5" };
            task.Macro[0].Info[3] = new TaskDBS._MacroInfo { Command = "CMP", Operand1 = "QTY", Operand2 = "NAME" };
            dbs.AnalysisProcedureTask(task, ref errors);
            Assert.Equal(6, errors.Count);
            Assert.StartsWith("#Procedure[MAIN] Error message : Operand must be a field !!", errors[0]);
            Assert.StartsWith("#Procedure[MAIN] Error message : Operand must be a macro !!", errors[1]);
            Assert.StartsWith("#Procedure[LIST] Error message : Invalid command !!", errors[2]);
            Assert.StartsWith("#Macro[CHECK] Error message : The Operand1 string length must be less than 18 bytes !!", errors[3]);
            Assert.StartsWith("#Macro[CHECK] Error message : The Operand2 value must be between 1 to 127 !!", errors[4]);
            Assert.StartsWith("#Macro[CHECK] Error message : Different types of parameters specified !!", errors[5]);
        }

        [Fact]
        public void LinkFileHoldsTheSectionsConstantsSymbolsAndJumps()
        {
            string file = Path.Combine(TestFiles.Dir(), "SAMPLE.tsl");
            dbs.ProcTaskToTslFile(file, Sample());
            List<string> tsl = File.ReadAllLines(file, Encoding.Default).ToList();
            // Only the section headers, in order: task, two forms, variables, constants, two
            // procedures, table and end.
            Assert.Equal(new[] { "###TASKFILE", "###FORMFILE", "###FORMFILE", "###VARIABLE", "###CONSTANT", "###PCDFILE", "###PCDFILE", "###TBLFILE", "###ENDTASK" },
                         tsl.Where(l => l.StartsWith("###")));
            // Form lines are fixed width, with the form name padded to nine characters.
            Assert.Equal("STOCK    02 0 00000  ", tsl[tsl.IndexOf("###FORMFILE") + 1]);
            Assert.Equal("N 05 0  0", tsl[tsl.IndexOf("###VARIABLE") + 2].TrimEnd());
            Assert.Equal(new[] { "003", "\"COUNTING\"", "12", "5" }, tsl.Skip(tsl.IndexOf("###CONSTANT") + 1).Take(4));
            int pcd = tsl.IndexOf("###PCDFILE");
            // The MAIN block holds its header, IPF and MAC, then M lines for the macro commands
            // other than LBL, which is left out, and finally the procedure's command 03.
            Assert.Equal(new[] {
                "00008 MAIN     1 P 2.Count stock",
                "01 IPF P 003 F 001 X",
                "02 MAC P 000 X     X",
                "01 MSG M 013 C 000 D 001",
                "02 VAL M 025 C 001 V 000",
                "03 CMP M 008 V 000 C 002",
                "04 JMP M 005 D 001 D 129",
                "05 END M 030 D 004 D 001",
                "03 LOP P 002 X     X" }, tsl.Skip(pcd + 1).Take(9).Select(l => l.TrimEnd()));
            // The second ###PCDFILE header sits at pcd + 10, so pcd + 11 is the header line of
            // LIST.
            Assert.Equal("00001 LIST     2 F 3.List", tsl[pcd + 11].TrimEnd());
            Assert.Equal(new[] { "2", "00003 01", "A1", "B2", "C3" }, tsl.Skip(tsl.IndexOf("###TBLFILE") + 1).Take(5));

            // A divisor that is no number variable is written as variable 000, in the fixed width.
            TaskDBS._ProcTask task = Sample();
            task.Macro[0].Info[1] = new TaskDBS._MacroInfo { Command = "DIV", Operand1 = "QTY", Operand2 = "NAME" };
            dbs.ProcTaskToTslFile(file, task);
            Assert.Contains("02 DIV M 010 V 000 V 000", File.ReadAllLines(file, Encoding.Default).Select(l => l.TrimEnd()));
        }

        [Fact]
        public void FreeTaskFileReadsAndWritesBackTheSame()
        {
            TaskDBS._FreeTask task = new TaskDBS._FreeTask();
            Assert.Equal("", dbs.FreeTaskFromFile(TestFiles.Data("COUNT.tsf"), ref task));
            Assert.Equal("COUNT", task.Name);
            Assert.Equal(new byte[] { 1, 0, 3 }, task.Info.Select(f => f.InputMode));
            Assert.Equal(1, task.Looping);
            string file = Path.Combine(TestFiles.Dir(), "COUNT.tsf");
            // Writing the task back must reproduce the data file line for line.
            dbs.FreeTaskToTsfFile(file, task);
            Assert.Equal(File.ReadAllLines(TestFiles.Data("COUNT.tsf")), File.ReadAllLines(file, Encoding.Default));
            // A missing file is reported as a message, not as an exception.
            Assert.Equal("Specified free task file does not exist !!", dbs.FreeTaskFromFile(file + ".none", ref task));
        }

        [Fact]
        public void FreeTaskCheckReportsLoneAndRepeatedTimeFields()
        {
            TaskDBS._FreeTask task = new TaskDBS._FreeTask();
            task.Initialize();
            List<string> errors = new List<string>();
            // The same list is reused, and each call must leave only its new message in it. With
            // no fields the task is incomplete, a lone mode 3 field is a time field on its own,
            // and adding mode 4 makes a second time field.
            dbs.AnalysisFreeTask(task, ref errors);
            Assert.Equal(new[] { "Prepared to make sure the information is not completed !!\r\n" }, errors);
            task.Info.Add(new TaskDBS._FreeTaskInfo { InputMode = 3 });
            dbs.AnalysisFreeTask(task, ref errors);
            Assert.Equal(new[] { "Time type field can not exist alone !!\r\n" }, errors);
            task.Info.Add(new TaskDBS._FreeTaskInfo { InputMode = 4 });
            dbs.AnalysisFreeTask(task, ref errors);
            Assert.Equal(new[] { "Time type field can only be set once !!\r\n" }, errors);
        }

        [Fact]
        public void FreeTaskCompilesToALinkFileWithAndWithoutLooping()
        {
            TaskDBS._FreeTask free = new TaskDBS._FreeTask();
            dbs.FreeTaskFromFile(TestFiles.Data("COUNT.tsf"), ref free);
            string record = "0" + new string('0', 34) + "S";
            foreach (int jump in new[] { 0, 1 })
            {
                TaskDBS._ProcTask task = new TaskDBS._ProcTask();
                // The task is compiled once with jump 0 and once with jump 1. Both results must
                // pass the syntax check and produce a link file whose first form is COUNT.
                dbs.FreeTaskToProcedureTask(record, "<", ">", free, ref task, jump, 6);
                List<string> errors = new List<string>();
                dbs.AnalysisProcedureTask(task, ref errors);
                Assert.Empty(errors);
                string file = Path.Combine(TestFiles.Dir(), "COUNT.tsl");
                dbs.ProcTaskToTslFile(file, task);
                List<string> tsl = File.ReadAllLines(file, Encoding.Default).ToList();
                Assert.Equal("COUNT    03 0 00000  ", tsl[tsl.IndexOf("###FORMFILE") + 1]);
                // The third line of the link file carries the "<" preamble passed above.
                Assert.Equal("Preamble :<", tsl[2]);
                // With jump 0 there is a JMP macro line with D 004 but no "D 001 D". With jump 1
                // that line is gone, and a constant starting "M1:START  E:LOOP" appears instead.
                Assert.Equal(jump == 0, tsl.Any(l => l.Contains(" JMP M ") && !l.Contains("D 001 D") && l.Contains("D 004")));
                Assert.Equal(jump != 0, tsl.Any(l => l.StartsWith("\"M1:START  E:LOOP\"")));
            }
        }
    }
}
