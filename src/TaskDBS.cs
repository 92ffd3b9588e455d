/*
 * Stores and reads back data kept in a Jet OLE DB database: a serial-port settings row in COMM, a
 * logo image in IMG, and free tasks in FREETASK. Each free task's field definitions are stored as
 * fixed-width 70-character text records. The same record layout is read from and written to .tsf
 * text files, so a free task can move between file, database and the in-memory _FreeTask.
 * FreeTaskToProcedureTask then turns a _FreeTask into a _ProcTask with variables, a data form, a
 * procedure and a macro. Reads go through the Database helper into the shared dbReader, while
 * binary writes open their own OleDbConnection with dbinit and must end with dbRelease.
 */
namespace WinTaskGen_Advenced_v5
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Text;

    public partial class TaskDBS
    {
        /// <summary>
        /// Filled by Database.Query through a ref argument and shared by the query methods, so each
        /// call must finish with it before another query reuses it.
        /// </summary>
        private OleDbDataReader dbReader;
        /// <summary>
        /// Opened by dbinit and closed by dbRelease; only the methods that write a binary TaskInfo
        /// or Logo parameter use it.
        /// </summary>
        private OleDbConnection cnn;
        /// <summary>
        /// Indexed by InputMode to give the letter written in column 9 of a free-task record; modes
        /// 3, 4 and 5 all map to "A", and an InputMode above 5 would index past the end.
        /// </summary>
        private string[] InputType = new string[] { "K", "S", "B", "A", "A", "A" };

        public TaskDBS()
        {
        }

        /// <summary>
        /// Runs Dispose during finalization.
        /// </summary>
        ~TaskDBS()
        {
            this.Dispose();
        }

        /// <summary>
        /// Frees nothing itself; it only takes the object off the finalization queue, since each
        /// method closes its own database handle.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Leaves Settings at the five-part default when the database can't be opened or there is
        /// no COMM row with SerNo 1; otherwise it is replaced by the nine column values.
        /// </summary>
        public void QueryComm(string dbFile, ref string Settings)
        {
            string[] columns = new string[] { "Comport", "Baud", "Parity", "DataBits", "StopBits", "FieNum_1", "FieNum_2", "RecNum_1", "RecNum_2" };
            string query = "SELECT * FROM COMM WHERE SerNo = 1;";
            Database dbs = new Database();
            Settings = "0_1_2_1_1";
            if (dbs.OpenDB(dbFile))
            {
                dbs.Query("SELECT Count(*) FROM COMM;", ref this.dbReader);
                if (this.dbReader.Read())
                {
                    int.Parse(this.dbReader[0].ToString());
                }
                // The count reader is closed before Query refills dbReader for the settings row.
                this.dbReader.Close();
                dbs.Query(query, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    Settings = "";
                    // Values are joined with "_" in the order of columns. UpdateComm splits them
                    // in the same order.
                    for (int i = 0; i < columns.Length; i++)
                    {
                        Settings += this.dbReader[columns[i]].ToString();
                        if (i != (columns.Length - 1))
                        {
                            Settings += "_";
                        }
                    }
                }
            }
            dbs.CloseDB();
            dbs = null;
        }

        /// <summary>
        /// Builds one UPDATE for the COMM row with SerNo 1; nothing is written when OpenDB fails.
        /// </summary>
        public void UpdateComm(string dbFile, string Settings)
        {
            string[] columns = new string[] { "Comport", "Baud", "Parity", "DataBits", "StopBits", "FieNum_1", "FieNum_2", "RecNum_1", "RecNum_2" };
            // Settings must split into at least nine parts, or values[i] throws. Non-numeric
            // parts are written as 0, and numbers go in unquoted.
            string[] values = Settings.Split(new string[] { "_" }, StringSplitOptions.None);
            string query = "";
            Database dbs = new Database();
            if (dbs.OpenDB(dbFile))
            {
                query = "UPDATE COMM SET ";
                for (int i = 0; i < columns.Length; i++)
                {
                    // A part such as "COM1" fails IsNumeric and is written as Comport = 0, while
                    // "3" goes in as Comport = 3.
                    query = query + columns[i] + " = " + (this.IsNumeric(values[i]) ? values[i] : "0");
                    if (i != (columns.Length - 1))
                    {
                        query += ", ";
                    }
                    else
                    {
                        // The WHERE clause is added only after the last column, so the statement
                        // has a single ending.
                        query += " WHERE SerNo = 1;";
                    }
                }
                dbs.Execute(query);
            }
            dbs.CloseDB();
            dbs = null;
        }

        /// <summary>
        /// Returns Logo from the first IMG row, or an empty array when the database can't be opened
        /// or the table has no row; the cast needs Logo to hold bytes.
        /// </summary>
        public byte[] QueryImage(string dbFile)
        {
            string query = "SELECT * FROM IMG;";
            byte[] buffer = new byte[0];
            Database dbs = new Database();
            if (dbs.OpenDB(dbFile))
            {
                dbs.Query(query, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    buffer = (byte[])this.dbReader["Logo"];
                }
            }
            dbs.CloseDB();
            dbs = null;
            return buffer;
        }

        /// <summary>
        /// Draws the file's image into a new Bitmap and saves that in imageFormat, so the bytes are
        /// in the requested format whatever the source file was; the source image is disposed
        /// afterwards.
        /// </summary>
        public static byte[] ImageToBuffer(string filename, ImageFormat imageFormat)
        {
            Image img = Image.FromFile(filename);
            if (img == null)
            {
                return null;
            }
            byte[] buffer = null;
            using (MemoryStream stream = new MemoryStream())
            {
                using (Bitmap bitmap = new Bitmap(img))
                {
                    bitmap.Save(stream, imageFormat);
                    // Rewinds so Read starts at the first saved byte; the buffer is sized to the
                    // whole stream.
                    stream.Position = 0L;
                    buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, Convert.ToInt32(stream.Length));
                    stream.Flush();
                }
            }
            img.Dispose();
            return buffer;
        }

        /// <summary>
        /// Stores the image file as JPEG bytes in Logo of the IMG row with SerNo 1, passing the
        /// bytes as a parameter rather than as SQL text.
        /// </summary>
        public void UpdateImage(string dbFile, string filename)
        {
            byte[] buffer = ImageToBuffer(filename, ImageFormat.Jpeg);
            this.dbinit(dbFile);
            OleDbCommand command = new OleDbCommand();
            command.Connection = this.cnn;
            command.CommandType = CommandType.Text;
            command.CommandText = "UPDATE IMG SET Logo = @bty WHERE SerNo = 1;";
            // OleDb binds parameters by position, so this single value fills @bty.
            command.Parameters.Add("@bty", OleDbType.Binary).Value = buffer;
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                // The finally closes the connection even when ExecuteNonQuery throws.
                this.dbRelease();
            }
            command = null;
        }

        /// <summary>
        /// Converts bytes from the system default ANSI code page to UTF-16 and decodes them; it is
        /// the inverse of StrToByteArray for the TaskInfo column.
        /// </summary>
        private string ByteArrayToStr(byte[] bt)
        {
            byte[] bytes = Encoding.Convert(Encoding.Default, Encoding.Unicode, bt);
            return Encoding.Unicode.GetString(bytes);
        }

        /// <summary>
        /// Encodes as UTF-16 and converts to the default ANSI code page, so with a single-byte code
        /// page TaskInfo holds one byte per character.
        /// </summary>
        private byte[] StrToByteArray(string str)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(str);
            return Encoding.Convert(Encoding.Unicode, Encoding.Default, bytes);
        }

        /// <summary>
        /// Reads Arr8 as eight bits, least significant first: {1,0,1,0,0,0,0,0} gives 1 + 4 = 5.
        /// Arr8 needs at least eight entries.
        /// </summary>
        private byte BinaryToByte(byte[] Arr8)
        {
            byte value = 0;
            for (int i = 0; i < 8; i++)
            {
                value += (byte)(Arr8[i] * Math.Pow(2, i));
            }
            return value;
        }

        /// <summary>
        /// Splits xByte into eight bits, least significant first, by repeated halving: 5 gives
        /// {1,0,1,0,0,0,0,0}, the inverse of BinaryToByte.
        /// </summary>
        private void ByteToBinary(byte xByte, ref byte[] OutByte)
        {
            byte rest = xByte;
            byte bit = 0;
            OutByte = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                bit = (byte)(rest % 2);
                rest = (byte)((rest - bit) / 2);
                OutByte[i] = bit;
            }
        }

        /// <summary>
        /// Parses as a double with NumberStyles.Any and the invariant culture, so signs, decimals,
        /// exponents and thousands separators pass: "3", "-2" and "1.5" are numeric, while "" and
        /// "ab" are not.
        /// </summary>
        private bool IsNumeric(object Expression)
        {
            double value;
            return double.TryParse(Convert.ToString(Expression), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out value);
        }

        /// <summary>
        /// True only when the text converts to Int32 under the current culture: "7" gives true,
        /// while "7.5" throws in ToInt32 and returns false, as do empty or non-numeric texts.
        /// </summary>
        private bool IsInteger(string number)
        {
            try
            {
                double value = Convert.ToDouble(number);
                return (Convert.ToInt32(number) == value);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a Jet 4.0 OLE DB connection to the file fn into cnn; an exception is swallowed
        /// here, so a failed open shows up when the next command runs on cnn.
        /// </summary>
        private void dbinit(string fn)
        {
            try
            {
                this.cnn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + fn);
                this.cnn.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Must follow dbinit; afterwards cnn is null until dbinit runs again.
        /// </summary>
        private void dbRelease()
        {
            this.cnn.Close();
            this.cnn = null;
        }

        /// <summary>
        /// Returns SerNo of the first FREETASK row whose ProjName equals TaskName, or -1 when none
        /// matches or the database can't be opened.
        /// </summary>
        public int HasFreeTaskExist(string dbFile, string TaskName)
        {
            Database dbs = new Database();
            int serNo = -1;
            string query = "";
            if (dbs.OpenDB(dbFile))
            {
                query = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                dbs.Query(query, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    serNo = int.Parse(this.dbReader["SerNo"].ToString());
                }
                this.dbReader.Close();
            }
            dbs.CloseDB();
            dbs = null;
            return serNo;
        }

        /// <summary>
        /// Appends one _FreeTask per FREETASK row, in SerNo order, to the caller's list without
        /// clearing it first.
        /// </summary>
        public void QueryFreeTasks(string dbFile, ref List<_FreeTask> FreeTasks)
        {
            string query = "SELECT * FROM FREETASK ORDER BY SerNo;";
            Database dbs = new Database();
            if (dbs.OpenDB(dbFile))
            {
                dbs.Query(query, ref this.dbReader);
                // The loop over NextResult reads every result set the reader returns, not just the
                // first.
                do
                {
                    while (this.dbReader.Read())
                    {
                        _FreeTask task = new _FreeTask();
                        task.Initialize();
                        task.SerNo = int.Parse(this.dbReader["SerNo"].ToString());
                        task.Name = this.dbReader["ProjName"].ToString();
                        // DateTime.Parse reads AccessTime back with the current culture.
                        task.AccessTime = DateTime.Parse(this.dbReader["AccessTime"].ToString());
                        if (!Convert.IsDBNull(this.dbReader["TaskInfo"]))
                        {
                            byte[] bt = (byte[])this.dbReader["TaskInfo"];
                            string text = "";
                            text = this.ByteArrayToStr(bt);
                            // ChangeFreeTask stores 70 characters plus CRLF per field, so only
                            // text whose length is a multiple of 72 is parsed. Anything else
                            // leaves Info empty, but the task itself is still added.
                            if ((text != "") && ((text.Length % 72) == 0))
                            {
                                // Splitting on both '\r' and '\n' leaves an empty string between
                                // each pair; the Trim check below skips those.
                                string[] lines = text.Split(new char[] { '\r', '\n' });
                                for (int i = 0; i < lines.Length; i++)
                                {
                                    if (lines[i].Trim().Length != 0)
                                    {
                                        _FreeTaskInfo field = new _FreeTaskInfo();
                                        // Offsets follow the 70-character layout written by
                                        // ChangeFreeTask: type at 9, Min at 11, Max at 14, prompt
                                        // at 17, check/edit at 34 and store flag at 67.
                                        field.Name = lines[i].Substring(0, 8).Trim();
                                        string letter = lines[i].Substring(9, 1);
                                        switch (letter)
                                        {
                                            case "K":
                                                field.InputMode = 0;
                                                break;

                                            case "S":
                                                field.InputMode = 1;
                                                break;

                                            case "B":
                                                field.InputMode = 2;
                                                break;

                                            // "A" (modes 3..5) is told apart below, once Min and
                                            // the check/edit text are read.
                                            default:
                                                field.InputMode = 0;
                                                break;
                                        }
                                        // int.Parse throws if the Min or Max column isn't numeric,
                                        // which ends the whole query rather than just this field.
                                        field.Min = int.Parse(lines[i].Substring(11, 2));
                                        field.Max = int.Parse(lines[i].Substring(14, 2));
                                        field.Prompt = lines[i].Substring(17, 16).Trim();
                                        field.DataCheckEditing = lines[i].Substring(34, 32).Trim();
                                        // As FreeTaskFromFile: "A" is Long Time (3) when Min is 16,
                                        // else Short Time (4); Format Time (5) holds '\u0018'.
                                        if (letter == "A") field.InputMode = (byte)(field.DataCheckEditing.IndexOf('\u0018') >= 0 ? 5 : (field.Min == 16 ? 3 : 4));
                                        letter = lines[i].Substring(67, 1);
                                        field.Store = letter == "Y";
                                        // Info.Count before Add is this field's index, so Looping
                                        // points at the flagged field; when several are flagged,
                                        // the last one wins.
                                        if (lines[i].Substring(69, 1) == "Y") task.Looping = task.Info.Count;
                                        task.Info.Add(field);
                                    }
                                }
                            }
                        }
                        FreeTasks.Add(task);
                    }
                }
                while (this.dbReader.NextResult());
                this.dbReader.Close();
            }
            dbs.CloseDB();
            dbs = null;
        }

        /// <summary>
        /// Fills FreeTask from the FREETASK row with this SerNo, decoded as QueryFreeTasks does.
        /// </summary>
        public void FreeTaskFromDatabase(string dbFile, int SerNo, ref _FreeTask FreeTask)
        {
            List<_FreeTask> FreeTasks = new List<_FreeTask>();
            this.QueryFreeTasks(dbFile, ref FreeTasks);
            FreeTask = FreeTasks.Find(delegate (_FreeTask task) { return task.SerNo == SerNo; });
            // A result whose Info is null gets an initialized one, so callers can read Info even
            // when no row has this SerNo.
            if (FreeTask.Info == null) FreeTask.Initialize();
        }

        /// <summary>
        /// Returns -1 when TaskName is already used. Otherwise it inserts a row with an empty
        /// TaskInfo and returns the first column of the row read back by name, or -2 when that
        /// read-back finds nothing.
        /// </summary>
        public int AddFreeTask(string dbFile, string TaskName, DateTime AccessTime)
        {
            OleDbCommand command = new OleDbCommand();
            Database dbs = new Database();
            int result = 0;
            string query = "";
            byte[] buffer = new byte[0];
            if (dbs.OpenDB(dbFile))
            {
                query = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                dbs.Query(query, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    result = -1;
                }
                this.dbReader.Close();
            }
            dbs.CloseDB();
            // The insert runs whenever no duplicate was seen, including when the first OpenDB
            // failed.
            if (result == 0)
            {
                this.dbinit(dbFile);
                command.Connection = this.cnn;
                command.CommandType = CommandType.Text;
                // AccessTime goes in as yyyy/MM/dd HH:mm:ss text; '/' in a custom format takes the
                // current culture's date separator.
                command.CommandText = "INSERT INTO FREETASK (ProjName, TaskInfo, AccessTime) VALUES ('" + EscapeSql(TaskName) + "',@bty,'" + AccessTime.ToString("yyyy/MM/dd HH:mm:ss") + "');";
                command.Parameters.Add("@bty", OleDbType.Binary).Value = buffer;
                try
                {
                    command.ExecuteNonQuery();
                }
                finally
                {
                    this.dbRelease();
                }
                command = null;
                if (result == 0)
                {
                    result = -2;
                }
                // dbs is opened again after CloseDB to read the new row back by name.
                if (dbs.OpenDB(dbFile))
                {
                    query = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                    dbs.Query(query, ref this.dbReader);
                    if (this.dbReader.Read())
                    {
                        result = int.Parse(this.dbReader[0].ToString());
                    }
                    this.dbReader.Close();
                }
                dbs.CloseDB();
            }
            dbs = null;
            return result;
        }

        /// <summary>
        /// Rebuilds TaskInfo from FreeTask.Info as 70-character records joined by CRLF and writes
        /// it, with a new AccessTime, to the row with FreeTask.SerNo; through ref, the caller's
        /// AccessTime changes too.
        /// </summary>
        public void ChangeFreeTask(string dbFile, ref _FreeTask FreeTask)
        {
            string text = "";
            FreeTask.AccessTime = DateTime.Now;
            for (int i = 0; i < FreeTask.Info.Count; i++)
            {
                // Name must be at most 8 characters, Prompt 16 and DataCheckEditing 32, or new
                // string gets a negative count and throws; Min and Max need two digits to keep the
                // later columns at their offsets.
                string padding = new string(' ', 8 - FreeTask.Info[i].Name.Length);
                string record = FreeTask.Info[i].Name + padding + " ";
                record = record + this.InputType[FreeTask.Info[i].InputMode] + " ";
                record = record + FreeTask.Info[i].Min.ToString("00") + " ";
                record = record + FreeTask.Info[i].Max.ToString("00") + " ";
                padding = new string(' ', 16 - FreeTask.Info[i].Prompt.Length);
                record = record + FreeTask.Info[i].Prompt + padding + " ";
                padding = new string(' ', 32 - FreeTask.Info[i].DataCheckEditing.Length);
                record = record + FreeTask.Info[i].DataCheckEditing + padding + " ";
                record = record + (FreeTask.Info[i].Store ? "Y" : "N") + " ";
                // Only the field whose index equals Looping gets "Y", the rest a space, which
                // keeps each record at 70 characters.
                record = record + ((i == FreeTask.Looping) ? "Y" : " ");
                text = text + record + "\r\n";
            }
            // For example, two fields give 144 characters, a multiple of 72, which QueryFreeTasks
            // requires before parsing.
            byte[] buffer = this.StrToByteArray(text);
            OleDbCommand command = new OleDbCommand();
            this.dbinit(dbFile);
            command.Connection = this.cnn;
            command.CommandType = CommandType.Text;
            command.CommandText = "UPDATE FREETASK SET TaskInfo = @bty, AccessTime = '" + FreeTask.AccessTime.ToString("yyyy/MM/dd HH:mm:ss") + "' WHERE SerNo = " + FreeTask.SerNo.ToString() + ";";
            command.Parameters.Add("@bty", OleDbType.Binary).Value = buffer;
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                this.dbRelease();
            }
            command = null;
        }

        /// <summary>
        /// Returns true once the DELETE has been handed to Execute, whether or not any row had this
        /// SerNo; it returns false only when OpenDB fails.
        /// </summary>
        public bool DeleteFreeTask(string dbFile, int SerNo)
        {
            Database dbs = new Database();
            bool deleted = false;
            string query = "";
            if (dbs.OpenDB(dbFile))
            {
                query = "DELETE * FROM FREETASK WHERE SerNo = " + SerNo.ToString() + ";";
                dbs.Execute(query);
                deleted = true;
            }
            dbs.CloseDB();
            dbs = null;
            return deleted;
        }

        /// <summary>
        /// Returns "" on success or a message; Info is cleared first, even when the file is
        /// missing.
        /// </summary>
        public string FreeTaskFromFile(string tsfFile, ref _FreeTask FreeTask)
        {
            string modeLetters = "KSBA";
            int index = -1;
            FreeTask.Initialize();
            FreeTask.Info.Clear();
            if (!File.Exists(tsfFile))
            {
                return "Specified free task file does not exist !!";
            }
            StreamReader reader = new StreamReader(tsfFile, Encoding.Default);
            FileInfo fileInfo = new FileInfo(tsfFile);
            List<string> lines = new List<string>();
            // The task name is the file name without its last extension: "PICK.TSF" gives "PICK",
            // while ".tsf" keeps its whole name because index 0 is not above 0.
            string taskName = fileInfo.Name;
            string line = "";
            fileInfo = null;
            index = taskName.LastIndexOf(".");
            if (index > 0)
            {
                taskName = taskName.Substring(0, index);
            }
            FreeTask.AccessTime = DateTime.Now;
            FreeTask.Name = taskName;
            for (line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                if (line.Trim() != "")
                {
                    lines.Add(line);
                }
            }
            reader.Close();
            reader = null;
            if (lines.Count > 0)
            {
                for (int i = 0; i < lines.Count; i++)
                {
                    index = -1;
                    // Trimming shifts the text left before the fixed columns are read, so a line
                    // that starts with spaces is read from its first non-space character.
                    line = lines[i].Trim();
                    if (line.Length > 70)
                    {
                        line = line.Substring(0, 70);
                    }
                    // Padding to 70 keeps every Substring below in range for short lines.
                    if (line.Length < 70)
                    {
                        line = line + new string(' ', 70 - line.Length);
                    }
                    if (line.Substring(0, 8).Trim() != "")
                    {
                        _FreeTaskInfo field = new _FreeTaskInfo();
                        string fieldName = line.Substring(0, 8).Trim();
                        // Inner spaces are removed, so "AB CD" becomes "ABCD".
                        fieldName = fieldName.Replace(" ", "");
                        field.Name = fieldName;
                        // These are the defaults when the column is not numeric: Min 1, Max 64.
                        field.Min = 1;
                        if (this.IsNumeric(line.Substring(11, 2)))
                        {
                            field.Min = int.Parse(line.Substring(11, 2));
                        }
                        field.Max = 64;
                        if (this.IsNumeric(line.Substring(14, 2)))
                        {
                            field.Max = int.Parse(line.Substring(14, 2));
                        }
                        // Letters map to 0..3 through "KSBA", and an unknown letter gives -1,
                        // which falls back to 2 ("B"). "A" becomes 3 when Min is 16, else 4, so
                        // this method never sets mode 5. Example: "QTY      K 01 05 ..." gives
                        // Name QTY, mode 0, Min 1 and Max 5.
                        index = modeLetters.IndexOf(line.Substring(9, 1));
                        if ((index < 0) || (index > 4))
                        {
                            index = 2;
                        }
                        else if ((index == 3) && (field.Min != 16))
                        {
                            index = 4;
                        }
                        field.InputMode = (byte)index;
                        field.Prompt = line.Substring(17, 16).Trim();
                        field.DataCheckEditing = line.Substring(34, 32).Trim();
                        field.Store = line.Substring(67, 1) == "Y";
                        if (line.Substring(69, 1) == "Y")
                        {
                            // i counts non-blank lines, including lines whose name column is blank
                            // and which are not added to Info.
                            FreeTask.Looping = i;
                        }
                        FreeTask.Info.Add(field);
                    }
                }
                return "";
            }
            return "No information in the specified free task file !!";
        }

        /// <summary>
        /// Fills ProcTask from FreeTask with: a barcode parsed from barcode plus the given Preamble
        /// and Postamble; variables; one data form named after the task, cut to 8 characters; one
        /// procedure FREETASK; and one macro MACFREE that asks for each field in turn.
        /// </summary>
        public void FreeTaskToProcedureTask(string barcode, string Preamble, string Postamble, _FreeTask FreeTask, ref _ProcTask ProcTask, int Jump, int scrNum)
        {
            string formName = FreeTask.Name.Trim();
            if (formName.Length > 8)
            {
                formName = formName.Substring(0, 8);
            }
            ProcTask.Initialize();
            this.AnalysisBarcode(barcode, ref ProcTask.Barcode);
            ProcTask.Barcode.Preamble = Preamble;
            ProcTask.Barcode.Postamble = Postamble;
            _Variable keyCode = new _Variable("KEYCODE", _VariableType.Character, 1, 0, "");
            ProcTask.Variable.Add(keyCode);
            // KEYCODE is added first, then V1..Vn sized by each field's Max, so Vn holds the input
            // for Info[n-1].
            for (int i = 0; i < FreeTask.Info.Count; i++)
            {
                _Variable variable = new _Variable("V" + (i + 1).ToString(), _VariableType.Character, FreeTask.Info[i].Max, 0, "");
                ProcTask.Variable.Add(variable);
            }
            _Form form = new _Form();
            form.Initialize();
            form.Name = formName;
            form.Type = _FormType.Data;
            form.MaxRecords = 0;
            ProcTask.Form.Add(form);
            for (int j = 0; j < FreeTask.Info.Count; j++)
            {
                _Field field = new _Field();
                field.Name = FreeTask.Info[j].Name;
                field.InputMode = (_InputMode)FreeTask.Info[j].InputMode;
                // Modes 3, 4 and 5 all become Scanner in the form field, while modes 0..2 are cast
                // straight through.
                if (((byte)field.InputMode) > 2)
                {
                    field.InputMode = _InputMode.Scanner;
                }
                field.Max = FreeTask.Info[j].Max;
                field.Min = FreeTask.Info[j].Min;
                field.Prompt = FreeTask.Info[j].Prompt;
                field.Store = FreeTask.Info[j].Store;
                field.DataCheckEditing = FreeTask.Info[j].DataCheckEditing;
                ProcTask.Form[0].Fields.Add(field);
            }
            _ProceInfo procedure = new _ProceInfo();
            procedure.Initialize();
            procedure.Name = "FREETASK";
            procedure.Type = _ProcedureType.Procedure2;
            procedure.Prompting = "";
            procedure.UDF = 1;
            ProcTask.Procedure.Add(procedure);
            // The procedure runs LST, then MAC with MACFREE, then LOP.
            string[] commands = new string[] { "LST", "MAC", "LOP" };
            for (int k = 0; k < 3; k++)
            {
                _ProceTaskInfo step = new _ProceTaskInfo();
                step.Command = commands[k];
                step.Parameter = (k == 1) ? "MACFREE" : "";
                ProcTask.Procedure[0].Info.Add(step);
            }
            _Macro macro = new _Macro();
            macro.Initialize("MACFREE");
            macro.Add("MOV", "ESCAPE", "ESCP");
            // Each field adds four steps: clear, prompt, empty message, and input into its V
            // variable. With MOV first, field m's block starts after 1 + 4m steps, so three fields
            // give 13 steps before the copy loop.
            for (int m = 0; m < FreeTask.Info.Count; m++)
            {
                macro.Add("CLS", "", "");
                macro.Add("MSG", (FreeTask.Info[m].Prompt.Trim() == "") ? "\"\"" : ("\"" + FreeTask.Info[m].Prompt.Trim() + "\""), "1");
                macro.Add("MSG", "\"\"", "17");
                macro.Add("INP", "V" + (m + 1).ToString(), "");
            }
            // After all inputs, each Vn is moved to its field name, and NRC follows.
            for (int n = 0; n < FreeTask.Info.Count; n++)
            {
                macro.Add("MOV", "V" + (n + 1).ToString(), FreeTask.Info[n].Name);
            }
            macro.Add("NRC", "", "");
            // With Jump 0 the pass ends with JMP UC 1; otherwise a prompt is shown and a key is
            // read to choose between starting again and looping.
            if (Jump == 0)
            {
                macro.Add("JMP", "UC", "1");
            }
            else
            {
                if (scrNum == 4)
                {
                    macro.Add("MSG", "\"F:START   S:LOOP\"", "49");
                }
                else
                {
                    macro.Add("MSG", "\"M1:START  E:LOOP\"", "81");
                }
                macro.Add("MOV", "RESTART", "ESCP");
                macro.Add("INX", "KEYCODE", "");
                macro.Add("CMP", "KEYCODE", (scrNum == 4) ? "\"S\"" : "\"E\"");
                // The EQ target is Jump * 4 + 2, so Jump 2 gives "10", in step with the four-step
                // blocks per field.
                macro.Add("JMP", "EQ", ((Jump * 4) + 2).ToString());
                // Info.Count here includes the five steps added after NRC, so the target is one
                // more than the count before the menu MSG. With three fields and Info starting
                // empty, that count is 17 and the target is 18.
                macro.Add("JMP", "NE", (macro.Info.Count - 4).ToString());
            }
            macro.Add("END", "", "");
            ProcTask.Macro.Add(macro);
        }

        /// <summary>
        /// Writes one 70-character record per field in the layout ChangeFreeTask stores,
        /// overwriting tsfFile in the default ANSI encoding.
        /// </summary>
        public void FreeTaskToTsfFile(string tsfFile, _FreeTask FreeTask)
        {
            StreamWriter writer = new StreamWriter(tsfFile, false, Encoding.Default);
            // InputType is indexed by InputMode. Modes 3, 4 and 5 are all written as "A", and
            // FreeTaskFromFile tells 3 from 4 by Min.
            for (int i = 0; i < FreeTask.Info.Count; i++)
            {
                string padding = new string(' ', 8 - FreeTask.Info[i].Name.Length);
                string record = FreeTask.Info[i].Name + padding + " ";
                string checkEditing = FreeTask.Info[i].DataCheckEditing;
                // "(Space)" becomes one space and "(None)" becomes empty before padding, so the
                // padding is measured on the text actually written.
                checkEditing = checkEditing.Replace("(Space)", " ");
                checkEditing = checkEditing.Replace("(None)", "");
                record = record + this.InputType[FreeTask.Info[i].InputMode] + " ";
                record = record + FreeTask.Info[i].Min.ToString("00") + " ";
                record = record + FreeTask.Info[i].Max.ToString("00") + " ";
                padding = new string(' ', 16 - FreeTask.Info[i].Prompt.Length);
                record = record + FreeTask.Info[i].Prompt + padding + " ";
                padding = new string(' ', 32 - checkEditing.Length);
                record = record + checkEditing + padding + " ";
                record = record + (FreeTask.Info[i].Store ? "Y" : "N") + " ";
                record = record + ((FreeTask.Looping == i) ? "Y" : " ");
                writer.WriteLine(record);
            }
            writer.Close();
            writer = null;
        }

        /// <summary>
        /// Returns -1 if another row already uses TaskName and -2 if no row has SerNo; otherwise it
        /// renames the row, sets AccessTime and returns 0.
        /// </summary>
        public int ChangeFreeTaskName(string dbFile, string TaskName, DateTime AccessTime, int SerNo)
        {
            Database dbs = new Database();
            int result = 0;
            string query = "";
            string accessTime = AccessTime.ToString("yyyy/MM/dd HH:mm:ss");
            if (dbs.OpenDB(dbFile))
            {
                query = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "' AND SerNo <> " + SerNo.ToString() + ";";
                dbs.Query(query, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    result = -1;
                }
                this.dbReader.Close();
            }
            dbs.CloseDB();
            // The rename runs only when no clash was found; if the first OpenDB failed, result is
            // still 0 and this open is tried.
            if ((result == 0) && dbs.OpenDB(dbFile))
            {
                query = "SELECT * FROM FREETASK WHERE SerNo = " + SerNo.ToString() + ";";
                dbs.Query(query, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    query = "UPDATE FREETASK SET ProjName = '" + EscapeSql(TaskName) + "',AccessTime = '" + accessTime + "' WHERE SerNo = " + SerNo.ToString() + ";";
                    dbs.Execute(query);
                }
                else
                {
                    result = -2;
                }
                this.dbReader.Close();
            }
            dbs.CloseDB();
            dbs = null;
            return result;
        }

        /// <summary>
        /// Replaces Error with a new list of messages; an empty list means the task passed.
        /// </summary>
        public void AnalysisFreeTask(_FreeTask FreeTask, ref List<string> Error)
        {
            int timeFields = 0;
            Error = new List<string>();
            if (FreeTask.Info.Count > 0)
            {
                for (int i = 0; i < FreeTask.Info.Count; i++)
                {
                    // Only modes 3 and 4 count as time fields; mode 5 is not counted.
                    if ((FreeTask.Info[i].InputMode == 3) || (FreeTask.Info[i].InputMode == 4))
                    {
                        timeFields++;
                        // A lone time field adds this message; timeFields is then 1, so the second
                        // check adds nothing.
                        if (FreeTask.Info.Count == 1)
                        {
                            Error.Add("Time type field can not exist alone !!\r\n");
                        }
                    }
                }
                if (timeFields > 1)
                {
                    Error.Add("Time type field can only be set once !!\r\n");
                }
            }
            else
            {
                Error.Add("Prepared to make sure the information is not completed !!\r\n");
            }
        }

        /// <summary>
        /// Walks task-script lines, switching section on "###" marker lines and sending each other
        /// line to the matching Analysis method. It returns "" or "Line n : text" for the first
        /// line that fails, with n counted from 1.
        /// </summary>
        private string ConvertTSK(List<string> lines, ref _ProcTask ProcTask)
        {
            bool failed = false;
            string name = "";
            string result = "";
            string fileName = "";
            string Line = "";
            string[] parts;
            byte section = 0;
            for (int i = 0; i < lines.Count; i++)
            {
                Line = lines[i];
                if (Line.Length > 0)
                {
                    if (Line.Length >= 3 && Line.Substring(0, 3) == "###")
                    {
                        // Markers are compared after ToUpper and Trim, so "###variable " matches;
                        // an unknown marker keeps the current section.
                        switch (Line.ToUpper().Trim())
                        {
                            case "###TASKFILE":
                                section = 1;
                                break;

                            case "###VARIABLE":
                                section = 2;
                                break;

                            case "###DATAFORM":
                                section = 3;
                                break;

                            case "###FORMFILE":
                                section = 4;
                                break;

                            case "###PROCDURE":
                                section = 5;
                                break;

                            case "###PROCFILE":
                                section = 6;
                                break;

                            case "###MACFILE":
                                section = 7;
                                break;

                            case "###ENDTASK":
                                section = 99;
                                break;
                        }
                    }
                    else
                    {
                        int index;
                        // Section 0 (before any marker) and 99 (after ###ENDTASK) ignore their
                        // lines.
                        switch (section)
                        {
                            case 1:
                                char[] separator = new char[] { ':' };
                                // Only the text between the first and second colon is taken as the
                                // value. A Preamble or Postamble line needs a colon, or
                                // parts[1] throws.
                                parts = Line.Split(separator);
                                if (parts[0].Trim() == "Preamble")
                                {
                                    ProcTask.Barcode.Preamble = parts[1].Trim();
                                }
                                else
                                {
                                    if (parts[0].Trim() == "Postamble")
                                    {
                                        ProcTask.Barcode.Postamble = parts[1].Trim();
                                    }
                                    else
                                    {
                                        failed = !AnalysisBarcode(Line, ref ProcTask.Barcode);
                                    }
                                }
                                break;

                            case 2:
                                failed = !this.AnalysisVariable(Line, ref ProcTask);
                                break;

                            case 3:
                                failed = !this.AnalysisDataForm(Line, ref ProcTask);
                                break;

                            case 4:
                                // In the form, procedure and macro sections, a line ending in TSF,
                                // TSP or MAC names the current file with the text before its last
                                // dot; later lines use that name until the next such line.
                                fileName = Line.Trim().ToUpper();
                                if ((fileName.Length > 3) && (fileName.Substring(fileName.Length - 3, 3) == "TSF"))
                                {
                                    index = Line.LastIndexOf('.');
                                    name = Line.Substring(0, index);
                                }
                                else
                                {
                                    // Form-file lines don't change failed, so they never stop the
                                    // walk.
                                    AnalysisFormFile(name, Line, ref ProcTask);
                                }
                                break;

                            case 5:
                                failed = !this.AnalysisProcedure(Line, ref ProcTask);
                                break;

                            case 6:
                                fileName = Line.Trim().ToUpper();
                                if ((fileName.Length > 3) && (fileName.Substring(fileName.Length - 3, 3) == "TSP"))
                                {
                                    index = Line.LastIndexOf('.');
                                    name = Line.Substring(0, index);
                                }
                                else
                                {
                                    failed = !AnalysisProcedureFile(name, Line, ref ProcTask);
                                }
                                break;

                            case 7:
                                fileName = Line.Trim().ToUpper();
                                if ((fileName.Length > 3) && (fileName.Substring(fileName.Length - 3, 3) == "MAC"))
                                {
                                    index = Line.LastIndexOf('.');
                                    name = Line.Substring(0, index);
                                    // Each macro file line creates an empty macro at once, while
                                    // form and procedure names are only remembered.
                                    _Macro macro = new _Macro();
                                    macro.Initialize(name);
                                    ProcTask.Macro.Add(macro);
                                }
                                else
                                {
                                    failed = !AnalysisMacro(name, Line, ref ProcTask);
                                }
                                break;
                        }
                    }
                }
                if (failed)
                {
                    result = "Line " + (i + 1).ToString() + " : " + Line;
                    break;
                }
            }
            return result;
        }
    }
}
