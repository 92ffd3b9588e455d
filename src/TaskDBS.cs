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
        private OleDbDataReader dbReader;
        private OleDbConnection cnn;
        /// <summary>
        /// Indexed by InputMode, so InputMode must be 0..5. Values 3, 4 and 5 all map to "A".
        /// </summary>
        private string[] InputType = new string[] { "K", "S", "B", "A", "A", "A" };

        public TaskDBS()
        {
        }

        ~TaskDBS()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal. Null becomes an empty
        /// literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        public void QueryComm(string dbFile, ref string Settings)
        {
            string[] strArray = new string[] { "Comport", "Baud", "Parity", "DataBits", "StopBits", "FieNum_1", "FieNum_2", "RecNum_1", "RecNum_2" };
            string text = "SELECT * FROM COMM WHERE SerNo = 1;";
            Database dbs = new Database();
            // This fallback has five parts, while a row that is read yields nine, so callers must
            // accept both lengths.
            Settings = "0_1_2_1_1";
            if (dbs.OpenDB(dbFile))
            {
                dbs.Query("SELECT Count(*) FROM COMM;", ref this.dbReader);
                if (this.dbReader.Read())
                {
                    int.Parse(this.dbReader[0].ToString());
                }
                this.dbReader.Close();
                dbs.Query(text, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    Settings = "";
                    // Values are joined with "_" in the order of strArray. UpdateComm splits them
                    // in the same order.
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        Settings += this.dbReader[strArray[i]].ToString();
                        if (i != (strArray.Length - 1))
                        {
                            Settings += "_";
                        }
                    }
                }
            }
            dbs.CloseDB();
            dbs = null;
        }

        public void UpdateComm(string dbFile, string Settings)
        {
            string[] strArray = new string[] { "Comport", "Baud", "Parity", "DataBits", "StopBits", "FieNum_1", "FieNum_2", "RecNum_1", "RecNum_2" };
            // Settings must split into at least nine parts, or strArray2[i] throws. Non-numeric
            // parts are written as 0, and numbers go in unquoted.
            string[] strArray2 = Settings.Split(new string[] { "_" }, StringSplitOptions.None);
            string text = "";
            Database dbs = new Database();
            if (dbs.OpenDB(dbFile))
            {
                text = "UPDATE COMM SET ";
                for (int i = 0; i < strArray.Length; i++)
                {
                    text = text + strArray[i] + " = " + (this.IsNumeric(strArray2[i]) ? strArray2[i] : "0");
                    if (i != (strArray.Length - 1))
                    {
                        text += ", ";
                    }
                    else
                    {
                        text += " WHERE SerNo = 1;";
                    }
                }
                dbs.Execute(text);
            }
            dbs.CloseDB();
            dbs = null;
        }

        /// <summary>
        /// Returns an empty array when the database cannot be opened or IMG has no row. Only the
        /// first row's Logo is read.
        /// </summary>
        public byte[] QueryImage(string dbFile)
        {
            string text = "SELECT * FROM IMG;";
            byte[] buffer = new byte[0];
            Database dbs = new Database();
            if (dbs.OpenDB(dbFile))
            {
                dbs.Query(text, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    buffer = (byte[])this.dbReader["Logo"];
                }
            }
            dbs.CloseDB();
            dbs = null;
            return buffer;
        }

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
                // Drawing through a new Bitmap re-encodes the source into imageFormat.
                using (Bitmap bitmap = new Bitmap(img))
                {
                    bitmap.Save(stream, imageFormat);
                    // Position must go back to 0 after Save, or Read copies nothing.
                    stream.Position = 0L;
                    buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, Convert.ToInt32(stream.Length));
                    stream.Flush();
                }
            }
            img.Dispose();
            return buffer;
        }

        public void UpdateImage(string dbFile, string filename)
        {
            // The logo is always stored as JPEG in the SerNo 1 row.
            byte[] buffer = ImageToBuffer(filename, System.Drawing.Imaging.ImageFormat.Jpeg);
            Database dbs = new Database();
            // dbinit swallows open errors, so a bad path shows up as an exception from
            // ExecuteNonQuery.
            this.dbinit(dbFile);
            OleDbCommand command = new OleDbCommand();
            command.Connection = this.cnn;
            command.CommandType = CommandType.Text;
            command.CommandText = "UPDATE IMG SET Logo = @bty WHERE SerNo = 1;";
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
            dbs.CloseDB();
            dbs = null;
        }

        private string ByteArrayToStr(byte[] bt)
        {
            byte[] bytes = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.Unicode, bt);
            return System.Text.Encoding.Unicode.GetString(bytes);
        }

        private byte[] StrToByteArray(string str)
        {
            byte[] bytes = System.Text.Encoding.Unicode.GetBytes(str);
            return System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.Default, bytes);
        }

        /// <summary>
        /// Arr8 holds eight 0/1 values, least significant bit first, so {1,0,1,0,0,0,0,0} gives 5.
        /// It needs at least eight entries.
        /// </summary>
        private byte BinaryToByte(byte[] Arr8)
        {
            byte num = 0;
            for (int i = 0; i < 8; i++)
            {
                num += (byte)(Arr8[i] * Math.Pow((double)2, (double)i));
            }
            return num;
        }

        /// <summary>
        /// Inverse of BinaryToByte, least significant bit first: 6 gives {0,1,1,0,0,0,0,0}. OutByte
        /// is always replaced with a new array.
        /// </summary>
        private void ByteToBinary(byte xByte, ref byte[] OutByte)
        {
            byte num = xByte;
            byte num2 = 0;
            OutByte = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                num2 = (byte)(num % 2);
                num = (byte)((num - num2) / 2);
                OutByte[i] = num2;
            }
        }

        /// <summary>
        /// Uses the invariant culture with NumberStyles.Any, so "1,000" and "1e3" count as numeric.
        /// </summary>
        private bool IsNumeric(object Expression)
        {
            double num;
            return double.TryParse(Convert.ToString(Expression), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out num);
        }

        /// <summary>
        /// Returns true only for text that Int32.Parse accepts in the current culture, so "2.0"
        /// gives false. A null string gives true, because both conversions return 0 for null.
        /// </summary>
        private bool IsInteger(string number)
        {
            try
            {
                double num2 = Convert.ToDouble(number);
                return (Convert.ToInt32(number) == num2);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// On failure, cnn is left closed or unset and nothing is reported. Callers only find out
        /// when the connection is used.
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
        /// Expects dbinit to have set cnn.
        /// </summary>
        private void dbRelease()
        {
            this.cnn.Close();
            this.cnn = null;
        }

        /// <summary>
        /// Returns the SerNo of the first row with this name, or -1 when none is found or the
        /// database cannot be opened.
        /// </summary>
        public int HasFreeTaskExist(string dbFile, string TaskName)
        {
            Database dbs = new Database();
            int num = -1;
            string text = "";
            if (dbs.OpenDB(dbFile))
            {
                text = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                dbs.Query(text, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    num = int.Parse(this.dbReader["SerNo"].ToString());
                }
                this.dbReader.Close();
            }
            dbs.CloseDB();
            dbs = null;
            return num;
        }

        /// <summary>
        /// Appends to FreeTasks without clearing it first. A null TaskInfo leaves Info empty.
        /// </summary>
        public void QueryFreeTasks(string dbFile, ref List<_FreeTask> FreeTasks)
        {
            string text = "SELECT * FROM FREETASK ORDER BY SerNo;";
            Database dbs = new Database();
            if (dbs.OpenDB(dbFile))
            {
                dbs.Query(text, ref this.dbReader);
                do
                {
                    while (this.dbReader.Read())
                    {
                        _FreeTask item = new _FreeTask();
                        item.Initialize();
                        item.SerNo = int.Parse(this.dbReader["SerNo"].ToString());
                        item.Name = this.dbReader["ProjName"].ToString();
                        // DateTime.Parse uses the current culture, like the culture-dependent text
                        // written into AccessTime.
                        item.AccessTime = DateTime.Parse(this.dbReader["AccessTime"].ToString());
                        if (!Convert.IsDBNull(this.dbReader["TaskInfo"]))
                        {
                            byte[] bt = (byte[])this.dbReader["TaskInfo"];
                            string str2 = "";
                            str2 = this.ByteArrayToStr(bt);
                            // ChangeFreeTask stores 70 characters plus CRLF per field, so only
                            // text whose length is a multiple of 72 is parsed. Anything else
                            // leaves Info empty, but the task itself is still added.
                            if ((str2 != "") && ((str2.Length % 72) == 0))
                            {
                                // Splitting on both '\r' and '\n' yields an empty entry between
                                // each pair. The blank check below drops those entries.
                                string[] strArray = str2.Split(new char[] { '\r', '\n' });
                                for (int i = 0; i < strArray.Length; i++)
                                {
                                    if (strArray[i].Trim().Length != 0)
                                    {
                                        _FreeTaskInfo info2 = new _FreeTaskInfo();
                                        // Offsets follow the 70-character layout written by
                                        // ChangeFreeTask: type at 9, Min at 11, Max at 14, prompt
                                        // at 17 (0x11), check/edit at 34 (0x22) and store flag at
                                        // 67 (0x43).
                                        info2.Name = strArray[i].Substring(0, 8).Trim();
                                        string str3 = strArray[i].Substring(9, 1);
                                        switch (str3)
                                        {
                                            case "K":
                                                info2.InputMode = 0;
                                                break;

                                            case "S":
                                                info2.InputMode = 1;
                                                break;

                                            case "B":
                                                info2.InputMode = 2;
                                                break;

                                            // "A" (modes 3..5) is told apart below, once Min and
                                            // the check/edit text are read.
                                            default:
                                                info2.InputMode = 0;
                                                break;
                                        }
                                        info2.Min = int.Parse(strArray[i].Substring(11, 2));
                                        info2.Max = int.Parse(strArray[i].Substring(14, 2));
                                        info2.Prompt = strArray[i].Substring(0x11, 0x10).Trim();
                                        info2.DataCheckEditing = strArray[i].Substring(0x22, 0x20).Trim();
                                        // As FreeTaskFromFile: "A" is Long Time (3) when Min is 16,
                                        // else Short Time (4); Format Time (5) holds '\u0018'.
                                        if (str3 == "A") info2.InputMode = (byte)(info2.DataCheckEditing.IndexOf('\u0018') >= 0 ? 5 : (info2.Min == 0x10 ? 3 : 4));
                                        str3 = strArray[i].Substring(0x43, 1);
                                        info2.Store = str3 == "Y";
                                        if (strArray[i].Substring(0x45, 1) == "Y") item.Looping = item.Info.Count;
                                        item.Info.Add(info2);
                                    }
                                }
                            }
                        }
                        FreeTasks.Add(item);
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
            if (FreeTask.Info == null) FreeTask.Initialize();
        }

        /// <summary>
        /// Returns -1 if the name already exists, -2 if the insert ran but the row could not be
        /// read back, and otherwise the first column of the new row. If the database cannot be
        /// opened for the check, the insert is still attempted.
        /// </summary>
        public int AddFreeTask(string dbFile, string TaskName, DateTime AccessTime)
        {
            OleDbCommand command = new OleDbCommand();
            Database dbs = new Database();
            int num = 0;
            string text5 = "";
            byte[] buffer = new byte[0];
            if (dbs.OpenDB(dbFile))
            {
                text5 = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                dbs.Query(text5, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    num = -1;
                }
                this.dbReader.Close();
            }
            dbs.CloseDB();
            if (num == 0)
            {
                this.dbinit(dbFile);
                command.Connection = this.cnn;
                command.CommandType = CommandType.Text;
                // TaskInfo starts as an empty binary value, which QueryFreeTasks reads as a task
                // with no fields.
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
                if (num == 0)
                {
                    num = -2;
                }
                // The insert returns no key, so the row is looked up again by its name, which the
                // check above kept unique.
                if (dbs.OpenDB(dbFile))
                {
                    text5 = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "';";
                    dbs.Query(text5, ref this.dbReader);
                    if (this.dbReader.Read())
                    {
                        num = int.Parse(this.dbReader[0].ToString());
                    }
                    this.dbReader.Close();
                }
                dbs.CloseDB();
            }
            dbs = null;
            return num;
        }

        public void ChangeFreeTask(string dbFile, ref _FreeTask FreeTask)
        {
            string text = "";
            FreeTask.AccessTime = DateTime.Now;
            for (int i = 0; i < FreeTask.Info.Count; i++)
            {
                // Each record is exactly 70 characters: name 8, type 1, Min 2, Max 2, prompt 16,
                // check/edit 32, store flag 1 and loop flag 1, with one space between each
                // (8+1+1+1+2+1+2+1+16+1+32+1+1+1+1 = 70). Name, Prompt and DataCheckEditing must
                // not be longer than 8, 16 and 32 characters, or new string throws on a negative
                // count.
                string str2 = new string(' ', 8 - FreeTask.Info[i].Name.Length);
                string str3 = FreeTask.Info[i].Name + str2 + " ";
                str3 = str3 + this.InputType[FreeTask.Info[i].InputMode] + " ";
                // Min and Max must stay within 0..99. "00" pads them to two digits, but a larger
                // value widens the record and shifts every later column.
                str3 = str3 + FreeTask.Info[i].Min.ToString("00") + " ";
                str3 = str3 + FreeTask.Info[i].Max.ToString("00") + " ";
                str2 = new string(' ', 0x10 - FreeTask.Info[i].Prompt.Length);
                str3 = str3 + FreeTask.Info[i].Prompt + str2 + " ";
                str2 = new string(' ', 0x20 - FreeTask.Info[i].DataCheckEditing.Length);
                str3 = str3 + FreeTask.Info[i].DataCheckEditing + str2 + " ";
                str3 = str3 + (FreeTask.Info[i].Store ? "Y" : "N") + " ";
                // Only the record whose index equals Looping gets "Y" in column 69. All others end
                // with a space, so the length stays 70.
                str3 = str3 + ((i == FreeTask.Looping) ? "Y" : " ");
                text = text + str3 + "\r\n";
            }
            // The text is stored in the system ANSI code page. QueryFreeTasks decodes it with the
            // same page, so column offsets count characters after decoding.
            byte[] buffer = this.StrToByteArray(text);
            OleDbCommand command = new OleDbCommand();
            this.dbinit(dbFile);
            command.Connection = this.cnn;
            command.CommandType = CommandType.Text;
            // The date is written as a quoted literal. In a custom format, "/" and ":" are
            // replaced by the current culture's separators, so the text follows the machine's
            // settings.
            command.CommandText = "UPDATE FREETASK SET TaskInfo = @bty, AccessTime = '" + FreeTask.AccessTime.ToString("yyyy/MM/dd HH:mm:ss") + "' WHERE SerNo = " + FreeTask.SerNo.ToString() + ";";
            // OleDb binds parameters by position, not by name. Any parameters added later must
            // follow the order they appear in the SQL.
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
        /// Returns true whenever the database opened, whether or not a row with SerNo existed.
        /// </summary>
        public bool DeleteFreeTask(string dbFile, int SerNo)
        {
            OleDbCommand command = new OleDbCommand();
            Database dbs = new Database();
            bool flag = false;
            string query = "";
            if (dbs.OpenDB(dbFile))
            {
                query = "DELETE * FROM FREETASK WHERE SerNo = " + SerNo.ToString() + ";";
                dbs.Execute(query);
                flag = true;
            }
            dbs.CloseDB();
            dbs = null;
            return flag;
        }

        /// <summary>
        /// Returns "" on success, or an error message. FreeTask is reset first, so a failure leaves
        /// it empty. The task name is the file name without its last extension.
        /// </summary>
        public string FreeTaskFromFile(string tsfFile, ref _FreeTask FreeTask)
        {
            string str = "KSBA";
            int index = -1;
            FreeTask.Initialize();
            FreeTask.Info.Clear();
            if (!File.Exists(tsfFile))
            {
                return "Specified free task file does not exist !!";
            }
            StreamReader reader = new StreamReader(tsfFile, Encoding.Default);
            FileInfo info = new FileInfo(tsfFile);
            List<string> list = new List<string>();
            string str2 = info.Name;
            string item = "";
            info = null;
            // Checking index > 0 keeps a name like ".tsf" whole instead of leaving it empty.
            index = str2.LastIndexOf(".");
            if (index > 0)
            {
                str2 = str2.Substring(0, index);
            }
            FreeTask.AccessTime = DateTime.Now;
            FreeTask.Name = str2;
            for (item = reader.ReadLine(); item != null; item = reader.ReadLine())
            {
                if (item.Trim() != "")
                {
                    list.Add(item);
                }
            }
            reader.Close();
            reader = null;
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    index = -1;
                    // The line is trimmed before slicing, so leading whitespace moves every column
                    // left. It is then cut or padded to exactly 70 characters, which keeps each
                    // Substring below in range.
                    item = list[i].Trim();
                    if (item.Length > 70)
                    {
                        item = item.Substring(0, 70);
                    }
                    if (item.Length < 70)
                    {
                        item = item + new string(' ', 70 - item.Length);
                    }
                    if (item.Substring(0, 8).Trim() != "")
                    {
                        _FreeTaskInfo info2 = new _FreeTaskInfo();
                        string str3 = item.Substring(0, 8).Trim();
                        // Inner spaces are removed as well, so "AB CD" becomes "ABCD".
                        str3 = str3.Replace(" ", "");
                        info2.Name = str3;
                        // These are the defaults when the column is not numeric: Min 1, Max 64
                        // (0x40).
                        info2.Min = 1;
                        if (this.IsNumeric(item.Substring(11, 2)))
                        {
                            info2.Min = int.Parse(item.Substring(11, 2));
                        }
                        info2.Max = 0x40;
                        if (this.IsNumeric(item.Substring(14, 2)))
                        {
                            info2.Max = int.Parse(item.Substring(14, 2));
                        }
                        // "KSBA" gives K=0, S=1, B=2 and A=3. An unknown letter or a space gives
                        // -1 and falls back to 2. An "A" field stays 3 only when Min is 16;
                        // otherwise it becomes 4.
                        index = str.IndexOf(item.Substring(9, 1));
                        if ((index < 0) || (index > 4))
                        {
                            index = 2;
                        }
                        else if ((index == 3) && (info2.Min != 0x10))
                        {
                            index = 4;
                        }
                        info2.InputMode = (byte)index;
                        info2.Prompt = item.Substring(0x11, 0x10).Trim();
                        info2.DataCheckEditing = item.Substring(0x22, 0x20).Trim();
                        info2.Store = item.Substring(0x43, 1) == "Y";
                        if (item.Substring(0x45, 1) == "Y")
                        {
                            // Looping takes i, the position among the non-blank lines of the file,
                            // including lines dropped above for a blank name.
                            FreeTask.Looping = i;
                        }
                        FreeTask.Info.Add(info2);
                    }
                }
                return "";
            }
            return "No information in the specified free task file !!";
        }

        public void FreeTaskToProcedureTask(string barcode, string Preamble, string Postamble, _FreeTask FreeTask, ref _ProcTask m_ProcTask, int Jump, int scrNum)
        {
            string str = FreeTask.Name.Trim();
            if (str.Length > 8)
            {
                str = str.Substring(0, 8);
            }
            m_ProcTask.Initialize();
            this.AnalysisBarcode(barcode, ref m_ProcTask.Barcode);
            m_ProcTask.Barcode.Preamble = Preamble;
            m_ProcTask.Barcode.Postamble = Postamble;
            _Variable item = new _Variable("KEYCODE", _VariableType.Character, 1, 0, "");
            m_ProcTask.Variable.Add(item);
            for (int i = 0; i < FreeTask.Info.Count; i++)
            {
                // Variables are numbered from V1 in field order. The macro below uses the same
                // names, so both must follow the same numbering.
                _Variable variable2 = new _Variable("V" + (i + 1).ToString(), _VariableType.Character, FreeTask.Info[i].Max, 0, "");
                m_ProcTask.Variable.Add(variable2);
            }
            _Form form = new _Form();
            form.Initialize();
            form.Name = str;
            form.Type = _FormType.Data;
            form.MaxRecords = 0;
            m_ProcTask.Form.Add(form);
            for (int j = 0; j < FreeTask.Info.Count; j++)
            {
                _Field field = new _Field();
                field.Name = FreeTask.Info[j].Name;
                field.InputMode = (_InputMode)FreeTask.Info[j].InputMode;
                // Modes above 2 (the "A" types 3..5) have no input mode of their own here and are
                // entered as Scanner.
                if (((byte)field.InputMode) > 2)
                {
                    field.InputMode = _InputMode.Scanner;
                }
                field.Max = FreeTask.Info[j].Max;
                field.Min = FreeTask.Info[j].Min;
                field.Prompt = FreeTask.Info[j].Prompt;
                field.Store = FreeTask.Info[j].Store;
                field.DataCheckEditing = FreeTask.Info[j].DataCheckEditing;
                m_ProcTask.Form[0].Fields.Add(field);
            }
            _ProceInfo info2 = new _ProceInfo();
            info2.Initialize();
            info2.Name = "FREETASK";
            info2.Type = _ProcedureType.Procedure2;
            info2.Prompting = "";
            info2.UDF = 1;
            m_ProcTask.Procedure.Add(info2);
            string[] strArray = new string[] { "LST", "MAC", "LOP" };
            for (int k = 0; k < 3; k++)
            {
                _ProceTaskInfo info3 = new _ProceTaskInfo();
                info3.Command = strArray[k];
                // The MAC step's parameter must equal the name passed to macro.Initialize below.
                info3.Parameter = (k == 1) ? "MACFREE" : "";
                m_ProcTask.Procedure[0].Info.Add(info3);
            }
            _Macro macro = new _Macro();
            macro.Initialize("MACFREE");
            macro.Add("MOV", "ESCAPE", "ESCP");
            // Each field adds exactly four entries (CLS, MSG, MSG, INP) after the single leading
            // MOV. The jump target above depends on that count.
            for (int m = 0; m < FreeTask.Info.Count; m++)
            {
                macro.Add("CLS", "", "");
                // A blank prompt is still emitted as the quoted empty string, so the MSG always
                // has a literal.
                macro.Add("MSG", (FreeTask.Info[m].Prompt.Trim() == "") ? "\"\"" : ("\"" + FreeTask.Info[m].Prompt.Trim() + "\""), "1");
                macro.Add("MSG", "\"\"", "17");
                macro.Add("INP", "V" + (m + 1).ToString(), "");
            }
            for (int n = 0; n < FreeTask.Info.Count; n++)
            {
                macro.Add("MOV", "V" + (n + 1).ToString(), FreeTask.Info[n].Name);
            }
            macro.Add("NRC", "", "");
            if (Jump == 0)
            {
                // With Jump 0, the macro jumps unconditionally to entry 1 and shows no key prompt.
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
                // The compared key must match the one named in the MSG text for the same scrNum:
                // "S" for 4, "E" otherwise.
                macro.Add("CMP", "KEYCODE", (scrNum == 4) ? "\"S\"" : "\"E\"");
                // Jump*4+2 follows the layout above: one leading MOV, then four entries per field.
                // Jump = 2 gives 10.
                macro.Add("JMP", "EQ", (((Jump * 4) + 2)).ToString());
                // Count is read before this entry is added. Five entries come before it in this
                // block (MSG, MOV, INX, CMP, JMP), so adding or removing one here shifts the
                // target.
                macro.Add("JMP", "NE", (macro.Info.Count - 4).ToString());
            }
            macro.Add("END", "", "");
            m_ProcTask.Macro.Add(macro);
        }

        public void FreeTaskToTsfFile(string tsfFile, _FreeTask FreeTask)
        {
            StreamWriter writer = new StreamWriter(tsfFile, false, Encoding.Default);
            // The index is InputMode. Modes 3, 4 and 5 are all written as "A", and
            // FreeTaskFromFile tells 3 from 4 by Min.
            string[] strArray = new string[] { "K", "S", "B", "A", "A", "A" };
            for (int i = 0; i < FreeTask.Info.Count; i++)
            {
                string str2 = new string(' ', 8 - FreeTask.Info[i].Name.Length);
                string str3 = FreeTask.Info[i].Name + str2 + " ";
                string str4 = FreeTask.Info[i].DataCheckEditing;
                // "(Space)" and "(None)" are replaced before padding, so the 32-character limit
                // applies to the replaced text.
                str4 = str4.Replace("(Space)", " ");
                str4 = str4.Replace("(None)", "");
                str3 = str3 + strArray[FreeTask.Info[i].InputMode] + " ";
                str3 = str3 + FreeTask.Info[i].Min.ToString("00") + " ";
                str3 = str3 + FreeTask.Info[i].Max.ToString("00") + " ";
                str2 = new string(' ', 0x10 - FreeTask.Info[i].Prompt.Length);
                str3 = str3 + FreeTask.Info[i].Prompt + str2 + " ";
                str2 = new string(' ', 0x20 - str4.Length);
                str3 = str3 + str4 + str2 + " ";
                str3 = str3 + (FreeTask.Info[i].Store ? "Y" : "N") + " ";
                str3 = str3 + ((FreeTask.Looping == i) ? "Y" : " ");
                // WriteLine appends CRLF after the 70 columns that FreeTaskFromFile reads back
                // with the same encoding.
                writer.WriteLine(str3);
            }
            writer.Close();
            writer = null;
        }

        /// <summary>
        /// Returns -1 if another row already has the name, -2 if no row has SerNo, and 0 after
        /// renaming. AccessTime is updated together with the name.
        /// </summary>
        public int ChangeFreeTaskName(string dbFile, string TaskName, DateTime AccessTime, int SerNo)
        {
            OleDbCommand command = new OleDbCommand();
            Database dbs = new Database();
            int num = 0;
            string text = "";
            string text2 = AccessTime.ToString("yyyy/MM/dd HH:mm:ss");
            if (dbs.OpenDB(dbFile))
            {
                text = "SELECT * FROM FREETASK WHERE ProjName = '" + EscapeSql(TaskName) + "' AND SerNo <> " + SerNo.ToString() + ";";
                dbs.Query(text, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    num = -1;
                }
                this.dbReader.Close();
            }
            dbs.CloseDB();
            if ((num == 0) && dbs.OpenDB(dbFile))
            {
                text = "SELECT * FROM FREETASK WHERE SerNo = " + SerNo.ToString() + ";";
                dbs.Query(text, ref this.dbReader);
                if (this.dbReader.Read())
                {
                    text = "UPDATE FREETASK SET ProjName = '" + EscapeSql(TaskName) + "',AccessTime = '" + text2 + "' WHERE SerNo = " + SerNo.ToString() + ";";
                    dbs.Execute(text);
                }
                else
                {
                    num = -2;
                }
                this.dbReader.Close();
            }
            dbs.CloseDB();
            dbs = null;
            return num;
        }

        /// <summary>
        /// Error is always replaced by a new list. Modes 3 and 4 count as the time type: one as the
        /// only field is an error, and more than one anywhere is an error. An empty task gives a
        /// single error.
        /// </summary>
        public void AnalysisFreeTask(_FreeTask FreeTask, ref List<string> Error)
        {
            int num = 0;
            Error = new List<string>();
            Error.Clear();
            if (FreeTask.Info.Count > 0)
            {
                for (int i = 0; i < FreeTask.Info.Count; i++)
                {
                    if ((FreeTask.Info[i].InputMode == 3) || (FreeTask.Info[i].InputMode == 4))
                    {
                        num++;
                        if (FreeTask.Info.Count == 1)
                        {
                            Error.Add("Time type field can not exist alone !!\r\n");
                        }
                    }
                }
                if (num > 1)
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
        /// Returns "" on success, or "Line n : text" for the first failing line (n counted from 1),
        /// where it stops.
        /// </summary>
        private string ConvertTSK(List<string> lines, ref _ProcTask ProcTask)
        {
            bool b = false;
            string str = "";
            string result = "";
            string fileName = "";
            string Line = "";
            string[] strArray;
            byte num = 0;
            for (int i = 0; i < lines.Count; i++)
            {
                Line = lines[i];
                // Only empty lines are skipped. Whitespace-only lines still reach the section
                // handlers.
                if (Line.Length > 0)
                {
                    if (Line.Length >= 3 && Line.Substring(0, 3) == "###")
                    {
                        // Headers are compared uppercased and trimmed. An unknown header leaves
                        // the previous section active, and lines before the first header (section
                        // 0) are ignored.
                        switch (Line.ToUpper().Trim())
                        {
                            case "###TASKFILE":
                                num = 1;
                                break;

                            case "###VARIABLE":
                                num = 2;
                                break;

                            case "###DATAFORM":
                                num = 3;
                                break;

                            case "###FORMFILE":
                                num = 4;
                                break;

                            case "###PROCDURE":
                                num = 5;
                                break;

                            case "###PROCFILE":
                                num = 6;
                                break;

                            case "###MACFILE":
                                num = 7;
                                break;

                            case "###ENDTASK":
                                num = 99;
                                break;
                        }
                    }
                    else
                    {
                        int index;
                        switch (Convert.ToInt32(num))
                        {
                            case 1:
                                char[] separator = new char[] { ':' };
                                // Only the text between the first and second colon is taken as the
                                // value. A Preamble or Postamble line needs a colon, or
                                // strArray[1] throws.
                                strArray = Line.Split(separator);
                                if (strArray[0].Trim() == "Preamble")
                                {
                                    ProcTask.Barcode.Preamble = strArray[1].Trim();
                                }
                                else
                                {
                                    if (strArray[0].Trim() == "Postamble")
                                    {
                                        ProcTask.Barcode.Postamble = strArray[1].Trim();
                                    }
                                    else
                                    {
                                        b = !AnalysisBarcode(Line, ref ProcTask.Barcode);
                                    }
                                }
                                break;

                            case 2:
                                b = !this.AnalysisVariable(Line, ref ProcTask);
                                break;

                            case 3:
                                b = !this.AnalysisDataForm(Line, ref ProcTask);
                                break;

                            case 4:
                                fileName = Line.Trim().ToUpper();
                                // A line ending in TSF names the current form file, and the lines
                                // that follow belong to it until the next name. The name needs a
                                // '.', or Substring throws on -1.
                                if ((fileName.Length > 3) && (fileName.Substring(fileName.Length - 3, 3) == "TSF"))
                                {
                                    index = Line.LastIndexOf('.');
                                    str = Line.Substring(0, index);
                                }
                                else
                                {
                                    AnalysisFormFile(str, Line, ref ProcTask);
                                }
                                break;

                            case 5:
                                b = !this.AnalysisProcedure(Line, ref ProcTask);
                                break;

                            case 6:
                                fileName = Line.Trim().ToUpper();
                                if ((fileName.Length > 3) && (fileName.Substring(fileName.Length - 3, 3) == "TSP"))
                                {
                                    index = Line.LastIndexOf('.');
                                    str = Line.Substring(0, index);
                                }
                                else
                                {
                                    b = !AnalysisProcedureFile(str, Line, ref ProcTask);
                                }
                                break;

                            case 7:
                                fileName = Line.Trim().ToUpper();
                                // Each MAC name line starts a new macro, and the lines that follow
                                // are added to it by name.
                                if ((fileName.Length > 3) && (fileName.Substring(fileName.Length - 3, 3) == "MAC"))
                                {
                                    index = Line.LastIndexOf('.');
                                    str = Line.Substring(0, index);
                                    _Macro macro = new _Macro();
                                    macro.Initialize(str);
                                    ProcTask.Macro.Add(macro);
                                }
                                else
                                {
                                    b = !AnalysisMacro(str, Line, ref ProcTask);
                                }
                                break;
                        }
                    }
                }
                if (b)
                {
                    result = "Line " + (i + 1).ToString() + " : " + Line;
                    break;
                }
            }
            return result;
        }
    }
}
