/*
 * Drives TaskDBS against a task database file. Free tasks are added, renamed, filled with fields,
 * loaded and deleted, and procedure tasks go through the same steps. The comm settings string and
 * the logo image are written and read back. The assertions on whole lists and on the first comm
 * string expect the database from TestFiles.TaskDatabase() to hold nothing beyond what each test
 * adds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WinTaskGen_Advenced_v5;
using Xunit;

namespace WinTaskGen.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so TestFiles.TaskDatabase() runs once per
        /// test.
        /// </summary>
        private readonly string db = TestFiles.TaskDatabase();
        private readonly TaskDBS dbs = new TaskDBS();

        /// <summary>
        /// QueryFreeTasks fills a list passed by ref, and the helper hands it back so that the
        /// names can be compared in the order the query returns them.
        /// </summary>
        private List<TaskDBS._FreeTask> FreeTasks()
        {
            List<TaskDBS._FreeTask> list = new List<TaskDBS._FreeTask>();
            dbs.QueryFreeTasks(db, ref list);
            return list;
        }

        /// <summary>
        /// The prompt is the name plus a question mark, so a round trip can be checked on Prompt:
        /// "CODE" comes back as "CODE?".
        /// </summary>
        private static TaskDBS._FreeTaskInfo Field(string name, byte mode, int min, int max, string check)
        {
            TaskDBS._FreeTaskInfo info = new TaskDBS._FreeTaskInfo();
            info.Name = name; info.InputMode = mode; info.Min = min; info.Max = max;
            info.Prompt = name + "?"; info.DataCheckEditing = check; info.Store = true;
            return info;
        }

        [Fact]
        public void FreeTaskIsAddedOnceByName()
        {
            // AddFreeTask yields a positive serial number for a new name and -1 for a name already
            // present. HasFreeTaskExist maps the name back to that same number.
            int serNo = dbs.AddFreeTask(db, "STOCK", DateTime.Now);
            Assert.True(serNo > 0);
            Assert.Equal(-1, dbs.AddFreeTask(db, "STOCK", DateTime.Now));
            Assert.Equal(serNo, dbs.HasFreeTaskExist(db, "STOCK"));
        }

        [Fact]
        public void FreeTaskFieldsComeBackWithTimeModesAndLooping()
        {
            TaskDBS._FreeTask task = new TaskDBS._FreeTask();
            task.Initialize();
            task.SerNo = dbs.AddFreeTask(db, "TIMES", DateTime.Now);
            task.Name = "TIMES";
            task.Info.Add(Field("CODE", 1, 1, 20, ""));
            task.Info.Add(Field("LONG", 3, 16, 16, ""));
            task.Info.Add(Field("SHORT", 4, 8, 8, ""));
            task.Info.Add(Field("FMT", 5, 17, 17, "MM/DD/YY\u0018(Space)\u0018hh:mm:ss"));
            task.Looping = 2;
            // ChangeFreeTask stores the fields and Looping under task.SerNo, so SerNo must be the
            // number that AddFreeTask returned.
            dbs.ChangeFreeTask(db, ref task);

            TaskDBS._FreeTask back = new TaskDBS._FreeTask();
            dbs.FreeTaskFromDatabase(db, task.SerNo, ref back);
            Assert.Equal("TIMES", back.Name);
            Assert.Equal(new byte[] { 1, 3, 4, 5 }, back.Info.ConvertAll(f => f.InputMode).ToArray());
            Assert.Equal("MM/DD/YY\u0018(Space)\u0018hh:mm:ss", back.Info[3].DataCheckEditing);
            Assert.Equal("CODE?", back.Info[0].Prompt);
            Assert.Equal(2, back.Looping);
        }

        [Fact]
        public void FreeTaskIsRenamedUnlessTheNameIsTakenAndIsDeleted()
        {
            int first = dbs.AddFreeTask(db, "ONE", DateTime.Now);
            int second = dbs.AddFreeTask(db, "TWO", DateTime.Now);
            // ChangeFreeTaskName returns -1 while the new name belongs to another task, and 0 once
            // the name is free, so TWO becomes THREE.
            Assert.Equal(-1, dbs.ChangeFreeTaskName(db, "ONE", DateTime.Now, second));
            Assert.Equal(0, dbs.ChangeFreeTaskName(db, "THREE", DateTime.Now, second));
            Assert.Equal(new[] { "ONE", "THREE" }, FreeTasks().ConvertAll(t => t.Name).ToArray());
            Assert.True(dbs.DeleteFreeTask(db, first));
            Assert.Equal(new[] { "THREE" }, FreeTasks().ConvertAll(t => t.Name).ToArray());
        }

        [Fact]
        public void ProcTaskIsAppendedUpdatedLoadedRenamedAndDeleted()
        {
            int serNo = dbs.AppendProcTask(db, "PROC1", DateTime.Now);
            Assert.True(serNo > 0);
            Assert.Equal(-1, dbs.AppendProcTask(db, "PROC1", DateTime.Now));
            int other = dbs.AppendProcTask(db, "PROC2", DateTime.Now);

            TaskDBS._ProcTask task = new TaskDBS._ProcTask();
            // The loaded task is changed and then written back whole by UpdateProceTask.
            Assert.True(dbs.LoadProcTaskInfo(db, serNo, ref task));
            Assert.Equal("PROC1", task.Name);
            TaskDBS._ProceInfo proc = new TaskDBS._ProceInfo();
            proc.Initialize();
            proc.Name = "MAIN"; proc.Type = TaskDBS._ProcedureType.Procedure2; proc.UDF = 0; proc.Prompting = "START";
            task.Procedure.Add(proc);
            Assert.True(dbs.UpdateProceTask(db, task));

            TaskDBS._ProcTask back = new TaskDBS._ProcTask();
            dbs.LoadProcTaskInfo(db, serNo, ref back);
            // Names and prompts are compared trimmed, so any padding around them does not count.
            Assert.Equal("MAIN", back.Procedure[0].Name.Trim());
            Assert.Equal("START", back.Procedure[0].Prompting.Trim());

            // PROC2 belongs to the other task and yields -1. PROC9 is free, and afterwards
            // HasProcTaskExist finds serNo under it.
            Assert.Equal(-1, dbs.ChangeProcTaskName(db, "PROC2", DateTime.Now, serNo));
            Assert.Equal(0, dbs.ChangeProcTaskName(db, "PROC9", DateTime.Now, serNo));
            Assert.Equal(serNo, dbs.HasProcTaskExist(db, "PROC9"));
            Assert.True(dbs.DeleteProcTask(db, other));
            List<TaskDBS._ProcTask> all = new List<TaskDBS._ProcTask>();
            dbs.QueryProcTask(db, ref all);
            Assert.Equal(new[] { "PROC9" }, all.ConvertAll(t => t.Name).ToArray());
        }

        [Fact]
        public void CommSettingsAreWrittenAndRead()
        {
            string comm = "";
            dbs.QueryComm(db, ref comm);
            Assert.Equal("0_7_2_3_1_60_0_14_11", comm);
            dbs.UpdateComm(db, "1_3_0_2_2_45_0_14_0");
            dbs.QueryComm(db, ref comm);
            Assert.Equal("1_3_0_2_2_45_0_14_0", comm);
        }

        [Fact]
        public void LogoIsWrittenAndRead()
        {
            // The database already holds a logo. The width of 30 shows that the image read back is
            // the new 30 by 20 bitmap.
            Assert.NotEmpty(dbs.QueryImage(db));
            string image = Path.Combine(TestFiles.Dir(), "logo.bmp");
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(30, 20)) bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Bmp);
            dbs.UpdateImage(db, image);
            using (System.Drawing.Image logo = System.Drawing.Image.FromStream(new MemoryStream(dbs.QueryImage(db))))
                Assert.Equal(30, logo.Width);
        }
    }
}
