/*
 * Stores procedure tasks in the PROCE table of an OleDb database, loads them back, builds them
 * from a task text file and its side files, and fills the five Symbol slots of TSL commands. A
 * task's text is kept as the TaskInfo blob, with sections headed by ### lines that ConvertTSK
 * parses. Each form's table rows go in the TableInfo blob, each row ending in byte 2, with byte 3
 * between forms. Some methods use the Database helper and the shared dbReader field; others open
 * cnn through dbinit and close it with dbRelease. AppendProcTask creates the row and its key, and
 * UpdateProceTask later rewrites both blobs for that SerNo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using System.Data.OleDb;


namespace WinTaskGen_Advenced_v5
{
    public partial class TaskDBS
    {
        /// <summary>
        /// Slot 0 holds the opcode; slots 1–2 and 3–4 each pair an operand kind letter with a
        /// three-digit index. The first operand may be a variable or a constant, but the second is
        /// always written as a variable.
        /// </summary>
        private void MakeSymbol_VAL(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] operand = new string[2];
            int operandIndex = -1;
            int constantIndex = -1;
            Cmd.Symbol[0] = "025";
            operand[0] = Cmd.Operand[0].Trim();
            operand[1] = Cmd.Operand[1].Trim();
            // IsVariable returns -1 when the name is not a variable, so the first operand is then
            // treated as a literal constant.
            operandIndex = IsVariable(operand[0], 1, ProcTask);
            if(operandIndex == -1)
            {
                // Surrounding double quotes are removed one end at a time, so a value quoted on
                // only one side is still handled: "\"ABC\"" and "\"ABC" both become ABC.
                if (operand[0].Substring(0, 1) == "\"") operand[0] = operand[0].Substring(1, operand[0].Length - 1);
                if (operand[0].EndsWith("\"")) operand[0] = operand[0].Substring(0, operand[0].Length - 1);
                // The constant list is passed by ref so GetConstantIndex can work on the shared
                // list; the index it returns, for example 5, is written as "005".
                constantIndex = GetConstantIndex(operand[0], ref constant);
                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = constantIndex.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = operandIndex.ToString("000");
            }
            // An unknown second operand is coerced to variable index 0, so slot 4 is never
            // negative.
            operandIndex = IsVariable(operand[1], 2, ProcTask);
            if (operandIndex < 0) operandIndex = 0;
            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = operandIndex.ToString("000");
        }

        /// <summary>
        /// Fixed opcode with no operands; "X" plus three spaces marks an empty operand slot,
        /// keeping every symbol the same width.
        /// </summary>
        private void MakeSymbol_MAC(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            Cmd.Symbol[0] = "000";
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }

        private void MakeSymbol_LST(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            Cmd.Symbol[0] = "001";
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }

        private void MakeSymbol_LOP(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            Cmd.Symbol[0] = "002";
            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }

        /// <summary>
        /// Only the first operand is encoded, as a field index from IsField; the second slot pair
        /// is marked empty.
        /// </summary>
        private void MakeSymbol_IPF(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] operand = new string[2];
            int operandIndex = -1;
            Cmd.Symbol[0] = "003";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
            operand[0] = Cmd.Operand[0].Trim();
            operand[1] = Cmd.Operand[1].Trim();
            operandIndex = IsField(operand[0], ProcTask);
            Cmd.Symbol[1] = "F";
            Cmd.Symbol[2] = operandIndex.ToString("000");
        }

        /// <summary>
        /// Same layout as MakeSymbol_IPF with opcode 004: one field operand, second slot pair
        /// empty.
        /// </summary>
        private void MakeSymbol_SBF(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] operand = new string[2];
            int operandIndex = -1;
            Cmd.Symbol[0] = "004";
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
            operand[0] = Cmd.Operand[0].Trim();
            operandIndex = IsField(operand[0], ProcTask);
            Cmd.Symbol[1] = "F";
            Cmd.Symbol[2] = operandIndex.ToString("000");            
        }

        /// <summary>
        /// Returns the SerNo of the first PROCE row whose ProjName matches, or -1 when there is
        /// none or the database does not open.
        /// </summary>
        public int HasProcTaskExist(string dbFile, string ProjName)
        {
            Database db = new Database();
            int iPID = -1;
            string sqlString = "";
            if(db.OpenDB(dbFile) == true)
            {
                // Single quotes are doubled so the name stays one SQL string literal, and a null
                // name is matched as an empty string.
                sqlString = "SELECT * FROM PROCE WHERE ProjName = '" + (ProjName ?? "").Replace("'", "''") + "';";
                db.Query(sqlString, ref dbReader);
                if (dbReader.Read()) iPID = int.Parse(dbReader["SerNo"].ToString());
                dbReader.Close();
            }
            // CloseDB runs even when OpenDB failed, so the helper is released on both paths.
            db.CloseDB();
            db = null;
            return iPID;
        }

        /// <summary>
        /// Appends every PROCE row, in SerNo order, to the caller's list without clearing it first,
        /// so repeated calls add duplicates.
        /// </summary>
        public void QueryProcTask(string dbFile, ref List<_ProcTask> ProcTasks)
        {
            string sqlString = "SELECT * FROM PROCE ORDER BY SerNo;";
            Database db = new Database();
            if (db.OpenDB(dbFile) == true)
            {
                db.Query(sqlString, ref dbReader);
                // The outer loop walks every result set the reader returns, and the inner loop
                // walks the rows of each set.
                do
                {
                    while (dbReader.Read() == true)
                    {
                        _ProcTask pTsk = new _ProcTask();
                        pTsk.Initialize();
                        pTsk.SerNo = int.Parse(dbReader["SerNo"].ToString());
                        pTsk.Name = dbReader["ProjName"].ToString();
                        pTsk.AccessTime = DateTime.Parse(dbReader["AccessTime"].ToString());
                        // A row with a null TaskInfo keeps the state set by Initialize, so it is
                        // still added, just with empty content.
                        if (!Convert.IsDBNull(dbReader["TaskInfo"]))
                        {
                            byte[] bArray = (byte[])dbReader["TaskInfo"];
                            List<string> sList = new List<string>();
                            string s = "";
                            s = ByteArrayToStr(bArray);
                            // The blob is stored as CRLF-separated lines; they are split back into
                            // the list form that ConvertTSK expects.
                            string[] sArray = s.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                            for (int i = 0; i < sArray.Length; i++) sList.Add(sArray[i]);
                            ConvertTSK(sList, ref pTsk);
                        }
                        if (!Convert.IsDBNull(dbReader["TableInfo"]))
                        {
                            byte[] bArray = (byte[])dbReader["TableInfo"];
                            string s = "";
                            s = ByteArrayToStr(bArray);
                            // Byte 3 separates forms. The table data is applied only when the
                            // number of pieces equals the number of forms ConvertTSK built;
                            // otherwise the TaskInfo tables are left as they are.
                            string[] tables = s.Split(new char[] { (char)3 });
                            if (tables.Length == pTsk.Form.Count)
                            {
                                for (int i = 0; i < tables.Length; i++)
                                {
                                    // Byte 2 ends each row, so "A\x02B\x02" splits into "A", "B"
                                    // and a final empty piece, and all three are added. A form
                                    // whose first piece is blank gets an empty table.
                                    string[] t = tables[i].Split(new char[] { (char)2 });
                                    pTsk.Form[i].Table.Clear();
                                    if(t.Length >= 1 && t[0].Trim() != "")
                                    {
                                        for (int j = 0; j < t.Length; j++) pTsk.Form[i].Table.Add(t[j]);
                                    }
                                }
                            }
                        }
                        ProcTasks.Add(pTsk);
                    }
                } while (dbReader.NextResult());
                dbReader.Close();
            }
            db.CloseDB();
            db = null;
        }

        /// <summary>
        /// Loads one task by SerNo through the shared cnn connection and always returns true. If no
        /// row matches, the task is left as Initialize set it.
        /// </summary>
        public bool LoadProcTaskInfo(string fn, int idx, ref _ProcTask ProcTask)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            List<string> proceText = new List<string>();
            string t = "";
            int Index1 = 0;
            int Index2 = 0;
            ProcTask.Initialize();
            dbinit(fn);
            dbCommand.Connection = cnn;
            dbCommand.CommandType = CommandType.Text;
            dbCommand.CommandText = "SELECT * FROM PROCE WHERE SerNo = " + idx.ToString() + ";";
            // SingleRow is used because SerNo selects at most one row.
            OleDbDataReader rst = dbCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (rst.Read())
            {
                ProcTask.SerNo = idx;
                ProcTask.Name = rst["ProjName"].ToString();
                ProcTask.AccessTime = DateTime.Parse(rst["AccessTime"].ToString());
                // Unlike QueryProcTask, both blobs are cast without a DBNull check, so this method
                // needs a row with both columns set.
                byte[] bArray = (byte[])rst["TaskInfo"];
                t = ByteArrayToStr(bArray);
                string[] sArray = t.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                for (int i = 0; i < sArray.Length; i++) proceText.Add(sArray[i]);
                ConvertTSK(proceText, ref ProcTask);
                bArray = (byte[])rst["TableInfo"];
                Index1 = 0;
                Index2 = 0;
                // Instead of splitting strings, this scans the raw bytes. Index1 is the byte where
                // the current row starts, and Index2 is the form being filled. Example: bytes
                // 'A','B',2,3,'C',2 give form 0 the row "AB", then at byte 3 move to form 1 and
                // clear it, and give form 1 the row "C".
                for (int i = 0; i < bArray.Length; i++)
                {
                    if(bArray[i] == 3)
                    {
                        // Index1 steps past the byte-3 separator itself, since it sits exactly
                        // where the next row would start.
                        Index1++;
                        Index2++;
                        // The guard keeps extra separators from indexing past the list of forms.
                        // Form 0 is never cleared here, so its rows are added to whatever
                        // ConvertTSK left.
                        if (Index2 < ProcTask.Form.Count) ProcTask.Form[Index2].Table.Clear();
                    }
                    if(bArray[i] == 2)
                    {
                        byte[] entry = new byte[i - Index1];
                        Array.Copy(bArray, Index1, entry, 0, i - Index1);
                        t = ByteArrayToStr(entry);
                        ProcTask.Form[Index2].Table.Add(t);
                        // This moves Index1 to the byte just after the row's terminator, i+1.
                        Index1 += i - Index1 + 1;
                    }
                }
            }
            rst.Close();
            rst = null;
            dbCommand =  null;
            dbRelease();
            return true;
        }

        /// <summary>
        /// Returns -1 if the name already exists, -2 if the row cannot be read back after the
        /// insert, and otherwise the first column of the new row.
        /// </summary>
        public int AppendProcTask(string fn, string ProjName, DateTime AccessTime)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            byte[] barcode = new byte[0];
            byte[] table = new byte[0];
            string sqlString = "";
            string procText = "";
            Database db = new Database();
            int iTIDX = 0;
            // A new task starts as a skeleton with a default barcode line, empty preamble and
            // postamble, and every section header but no entries, so ConvertTSK can parse it right
            // away.
            procText += "###TASKFILE\r\n";
            procText += "0:3?3100163312530303030:1302004100:S\r\n";
            procText += "Preamble :\r\n";
            procText += "Postamble:\r\n";

            procText += "###VARIABLE\r\n";
            procText += "###DATAFORM\r\n";
            procText += "###PROCDURE\r\n";
            procText += "###ENDTASK\r\n";
            barcode = StrToByteArray(procText);
            if (db.OpenDB(fn) == true)
            {
                sqlString = "SELECT * FROM PROCE WHERE ProjName = '" + (ProjName ?? "").Replace("'", "''") + "';";
                db.Query(sqlString, ref dbReader);
                if (dbReader.Read() == true) iTIDX = -1;
                dbReader.Close();
            }
            db.CloseDB();

            // iTIDX is still 0 when no existing row was found, and also when the duplicate check
            // could not open the database; both cases go on to insert.
            if(iTIDX == 0)
            {
                dbinit(fn);
                dbCommand.Connection = cnn;
                dbCommand.CommandType = CommandType.Text;
                // OleDb binds parameters by position, so the three Add calls must follow the order
                // of the placeholders. AccessTime goes into the SQL text as a formatted literal.
                dbCommand.CommandText = "INSERT INTO PROCE (ProjName, TaskInfo, TableInfo, AccessTime) VALUES (@ProjName,@barcode, @table,'" + AccessTime.ToString("yyyy/MM/dd HH:mm:ss") + "');";
                dbCommand.Parameters.Add("@ProjName", OleDbType.VarWChar).Value = ProjName ?? "";
                dbCommand.Parameters.Add("@barcode", OleDbType.Binary).Value = barcode;
                dbCommand.Parameters.Add("@table", OleDbType.Binary).Value = table;  
                dbCommand.ExecuteNonQuery();
                dbCommand = null;
                dbRelease();
                iTIDX = -2;
                if (db.OpenDB(fn) == true)
                {
                    // The row is looked up again by name to learn its key; dbReader[0] is the
                    // first column of SELECT *.
                    sqlString = "SELECT * FROM PROCE WHERE ProjName = '" + (ProjName ?? "").Replace("'", "''") + "';";
                    db.Query(sqlString, ref dbReader);
                    if (dbReader.Read() == true) iTIDX = int.Parse(dbReader[0].ToString());
                    dbReader.Close();
                }
                db.CloseDB();
            }
            
            db = null;
            return iTIDX ;
        }

        /// <summary>
        /// Builds a task from a text file and returns an error message, or "" on success. The task
        /// name is the file name without its last extension: C:\jobs\INV.tsk gives "INV".
        /// </summary>
        public string ProcTaskFromFile(string tskFile, ref _ProcTask ProcTask)
        {
            string s = ""; 
            string msg = "";
            int pos = -1;
            List<string> procText = new List<string>();
            ProcTask.Initialize();
            // Form, Macro, Procedure and Variable are cleared explicitly, in addition to
            // Initialize, so nothing from a previous task survives.
            ProcTask.Form.Clear();
            ProcTask.Macro.Clear();
            ProcTask.Procedure.Clear();
            ProcTask.Variable.Clear();
            if (File.Exists(tskFile) == false) return "Specified procedure task file does not exist !!";
            // Encoding.Default reads the file in the system ANSI code page.
            StreamReader sr = new StreamReader(tskFile, Encoding.Default);
            FileInfo fi = new FileInfo(tskFile);
            string[] fName = new string[2];
            fName[0] = fi.DirectoryName;
            fName[1] = fi.Name;
            fi = null;
            pos = fName[1].LastIndexOf(".");
            // pos > 0 keeps a name that starts with its only dot, such as ".tsk", whole.
            if (pos > 0) fName[1] = fName[1].Substring(0, pos);
            ProcTask.AccessTime = DateTime.Now;
            ProcTask.Name = fName[1];
            s = sr.ReadLine();
            while (s != null)
            {
                // Blank lines are dropped before parsing, so ConvertTSK never sees empty lines
                // from the file.
                if (s.Trim() != "") procText.Add(s);
                s = sr.ReadLine();
            }
            sr.Close();
            sr = null;
            if (procText.Count > 0)
            {
                msg = ConvertTSK(procText, ref ProcTask);
                // Labels from INV.lbl are merged only after a clean parse, because they are
                // inserted into macros that ConvertTSK created.
                if (msg == "" && File.Exists(fName[0] + "\\" + fName[1] + ".lbl") == true)
                {
                    LoadLabelFromFile(fName[0] + "\\" + fName[1] + ".lbl", ref ProcTask);
                }
                // Tables load even when ConvertTSK reported an error; the message is still
                // returned to the caller.
                LoadTableFromFile(tskFile, ref ProcTask);
                s = "";
            }
            else
            {
                msg = "No information in the specified procedure task file !!";
            }
            return msg;
        }

        /// <summary>
        /// Writes the task back as fixed-width text in TaskInfo and as separator-coded rows in
        /// TableInfo, then updates the row by SerNo. It always returns true.
        /// </summary>
        public bool UpdateProceTask(string fn, _ProcTask ProcTask)
        {
            List<string> barcode = new List<string>();
            byte[] taskInfo = new byte[0];
            byte[] tableInfo = new byte[0];
            string procText = "";
            bool result = true;
            string line = "";
            string padded = "";
            int offset = 0;
            string column = "";
            procText += "###TASKFILE\r\n";
            // CovertToBarcodeString fills three strings, used in order as the barcode line, the
            // preamble and the postamble.
            CovertToBarcodeString(ref barcode, ProcTask.Barcode);
            procText += barcode[0] + "\r\n";
            procText += "Preamble :" + barcode[1] + "\r\n";
            procText += "Postamble:" + barcode[2] + "\r\n";

            procText += "###VARIABLE\r\n";
            for (int idx = 0; idx < ProcTask.Variable.Count; idx++)
            {
                line = (idx + 1).ToString("00") + " ";
                // Names must be at most 8 characters and initial values at most 32, because a
                // negative count makes new string throw. Example line: "01 QTY      N 05 0  "
                // followed by the padded initial value.
                padded = ProcTask.Variable[idx].Name.Trim() + new string(' ', 8 - ProcTask.Variable[idx].Name.Trim().Length);
                line += padded + " ";
                // Enum values are written by their first letter only, so each type needs a
                // distinct initial for the text to round-trip.
                line += ProcTask.Variable[idx].Type.ToString().Substring(0, 1) + " ";
                line += ProcTask.Variable[idx].Length.ToString("00") + " ";
                line += ProcTask.Variable[idx].Decimal.ToString("0") + "  ";
                padded = ProcTask.Variable[idx].InitValue.Trim() + new string(' ', 32 - ProcTask.Variable[idx].InitValue.Trim().Length);
                line += padded;
                procText += line + "\r\n";
            }
            procText += "###DATAFORM\r\n";
            for(int idx = 0; idx < ProcTask.Form.Count; idx++)
            {
                line = (idx + 1).ToString("00") + " ";
                padded = ProcTask.Form[idx].Name.Trim() + new string(' ', 8 - ProcTask.Form[idx].Name.Trim().Length);
                line += padded + " ";
                line += ProcTask.Form[idx].Type.ToString().Substring(0, 1) + " ";
                // MaxRecords is written as five digits, so 120 becomes "00120".
                line += ProcTask.Form[idx].MaxRecords.ToString("00000");
                procText += line + "\r\n";
            }

            // Each form gets its own FORMFILE block, named by the form plus .TSF and listing one
            // fixed-width line per field.
            for (int idx = 0; idx < ProcTask.Form.Count; idx++)
            {
                procText += "###FORMFILE\r\n";
                procText += ProcTask.Form[idx].Name.Trim() + ".TSF\r\n";
                for (int idx2 = 0; idx2 < ProcTask.Form[idx].Fields.Count; idx2++)
                {
                    line = ProcTask.Form[idx].Fields[idx2].Name.Trim(); 
                    line += new string(' ', (8 - line.Length));
                    padded = line + " ";
                    padded += ProcTask.Form[idx].Fields[idx2].InputMode.ToString().Substring(0, 1) + " ";
                    padded += ProcTask.Form[idx].Fields[idx2].Min.ToString("00") + " ";
                    padded += ProcTask.Form[idx].Fields[idx2].Max.ToString("00") + " ";
                    column = ProcTask.Form[idx].Fields[idx2].Prompt.Trim();
                    column += new string(' ', 16 - column.Length);
                    padded += column + " ";
                    column = ProcTask.Form[idx].Fields[idx2].DataCheckEditing.Trim();
                    column += new string(' ', 32 - column.Length);
                    padded += column + " ";
                    padded += (ProcTask.Form[idx].Fields[idx2].Store == true ? "Y" : "N") + " ";
                    // Only the field whose index equals Form.Looping gets "Y"; all other fields
                    // get a space.
                    padded += (idx2 == ProcTask.Form[idx].Looping ? "Y" : " ");
                    procText += padded + "\r\n";
                }
            }
            procText += "###PROCDURE\r\n";
            for (int idx = 0; idx < ProcTask.Procedure.Count; idx++)
            {
                line = (idx + 1).ToString("00") + " ";
                padded = ProcTask.Procedure[idx].Name.Trim() + new string(' ', 8 - ProcTask.Procedure[idx].Name.Trim().Length);
                line += padded + " ";
                line += ProcTask.Procedure[idx].UDF.ToString("0") + " ";
                line += ProcTask.Procedure[idx].Type.ToString().Substring(0, 1) + " ";
                padded = ProcTask.Procedure[idx].Prompting.Trim() + new string(' ', 16 - ProcTask.Procedure[idx].Prompting.Trim().Length);
                line += padded;
                procText += line + "\r\n";
            }

            // Procedure steps are numbered from 01 in their list order, and each parameter is
            // padded to 8 characters.
            for (int idx = 0; idx < ProcTask.Procedure.Count; idx++)
            {
                procText += "###PROCFILE\r\n";
                procText += ProcTask.Procedure[idx].Name.Trim() + ".TSP\r\n";
                for (int idx2 = 0; idx2 < ProcTask.Procedure[idx].Info.Count; idx2++)
                {
                    line = (idx2+1).ToString("00") + " ";
                    line += ProcTask.Procedure[idx].Info[idx2].Command.ToString() + " ";
                    padded = ProcTask.Procedure[idx].Info[idx2].Parameter.Trim() + new string(' ', 8 - ProcTask.Procedure[idx].Info[idx2].Parameter.Trim().Length);
                    line += padded;
                    procText += line + "\r\n";
                }
            }

            // Macro operands are padded to 18 characters each, so longer operands throw.
            for (int idx = 0; idx < ProcTask.Macro.Count; idx++)
            {
                procText += "###MACFILE\r\n";
                procText += ProcTask.Macro[idx].Name.Trim() + ".MAC\r\n";
                for (int idx2 = 0; idx2 < ProcTask.Macro[idx].Info.Count; idx2++)
                {
                    line = (idx2 + 1).ToString("00") + " ";
                    line += ProcTask.Macro[idx].Info[idx2].Command.ToString() + " ";
                    padded = ProcTask.Macro[idx].Info[idx2].Operand1.Trim() + new string(' ', 18 - ProcTask.Macro[idx].Info[idx2].Operand1.Trim().Length);
                    line += padded + " ";
                    padded = ProcTask.Macro[idx].Info[idx2].Operand2.Trim() + new string(' ', 18 - ProcTask.Macro[idx].Info[idx2].Operand2.Trim().Length);
                    line += padded;
                    procText += line + "\r\n";
                }
            }
            procText += "###ENDTASK\r\n";
            taskInfo = StrToByteArray(procText);
            // The first pass sizes the buffer: each row needs its length plus one byte-2
            // terminator, plus one byte per form. For two forms with rows "A","B" and none, that
            // is 2+2+1+1 = 6 bytes.
            offset = 0;
            for(int idx = 0; idx < ProcTask.Form.Count; idx++)
            {
                if(ProcTask.Form[idx].Table.Count > 0)
                {
                    for (int idx2 = 0; idx2 < ProcTask.Form[idx].Table.Count; idx2++)
                        offset += ProcTask.Form[idx].Table[idx2].Length + 1;
                }
                offset += 1;
            }
            procText = "";
            if(offset > 0) tableInfo = new byte[offset];
            offset = 0;
            for(int idx = 0; idx < ProcTask.Form.Count; idx++)
            {
                if (ProcTask.Form[idx].Table.Count > 0)
                {                    
                    for(int idx2 = 0; idx2 < ProcTask.Form[idx].Table.Count; idx2++)
                    {
                        line = ProcTask.Form[idx].Table[idx2];
                        byte[] entry = StrToByteArray(line);
                        Array.Copy(entry, 0, tableInfo, offset, entry.Length);
                        offset += entry.Length;
                        tableInfo[offset++] = (byte)2;
                    }
                }
                // Byte 3 is written only between forms, so in the six-byte example the bytes are
                // A,2,B,2,3 and the last reserved byte stays 0.
                if (idx != ProcTask.Form.Count - 1) if(tableInfo.Length > offset) tableInfo[offset++] = (byte)3;
            }
            OleDbCommand dbCommand = new OleDbCommand();
            dbinit(fn);          
            dbCommand.Connection = cnn;
            dbCommand.CommandType = CommandType.Text;
            // The UPDATE targets ProcTask.SerNo, so the task must come from an existing row, for
            // example one made by AppendProcTask.
            dbCommand.CommandText = "UPDATE PROCE SET TaskInfo = @bty, TableInfo = @Table, AccessTime = '" + ProcTask.AccessTime.ToString("yyyy/MM/dd HH:mm:ss") + "' WHERE SerNo = " + ProcTask.SerNo.ToString() + ";";
            dbCommand.Parameters.Add("@bty", OleDbType.Binary).Value = taskInfo;
            dbCommand.Parameters.Add("@Table", OleDbType.Binary).Value = tableInfo;
            dbCommand.ExecuteNonQuery();
            dbCommand = null;
            dbRelease();
            taskInfo = null;
            tableInfo = null;
            return result;
        }

        /// <summary>
        /// A line ending in .MAC (any case) starts a macro's label group, and ###ENDLABEL closes
        /// the last group. "n:NAME" lines inside a group give label positions. The labels are then
        /// inserted as LBL commands into the matching macros.
        /// </summary>
        private void LoadLabelFromFile(string lblFile, ref _ProcTask ProcTask)
        {
            StreamReader sr;
            List<_LabelInfomation> lbl = new List<_LabelInfomation>();
            List<_LabelPosition> lblInfo = new List<_LabelPosition>();
            List<string> lblList = new List<string>();
            string[] sArray = new string[0];
            string macName = "";
            string sLine;
            sr = new StreamReader(lblFile, Encoding.Default);
            sLine = sr.ReadLine();
            while (sLine != null)
            {
                if (sLine.Trim() != "") lblList.Add(sLine.Trim());
                sLine = sr.ReadLine();
            }
            sr.Close();
            sr = null;

            lblInfo.Clear();
            for(int i = 0; i < lblList.Count; i++)
            {
                // A group is saved only when it has positions, and under the name of the group it
                // belongs to; the .MAC suffix is then cut off to name the next group.
                if((lblList[i].Length >= 4 && lblList[i].Substring(lblList[i].Length-4, 4).ToUpper() == ".MAC") || lblList[i].Trim() == "###ENDLABEL")
                {
                    if(lblInfo.Count > 0)
                    {
                        _LabelInfomation lbI = new _LabelInfomation();
                        lbI.Initialize();
                        lbI.Name = macName;
                        for(int lbIdx = 0; lbIdx < lblInfo.Count; lbIdx++)
                        {
                            lbI.lblInfo.Add(lblInfo[lbIdx]);
                        }
                        lbl.Add(lbI);
                        lblInfo.Clear();
                    }
                    macName = lblList[i].Substring(0, lblList[i].Length - 4);
                }

                sArray = lblList[i].Split(new string[] { ":" }, StringSplitOptions.None);
                // Only lines with exactly one colon and a numeric left side count, so "3:L1" gives
                // label L1 at position 3.
                if (sArray.Length == 2 && IsNumeric(sArray[0]) == true)
                {
                    _LabelPosition lPos = new _LabelPosition();
                    lPos.LBL = sArray[1].Trim();
                    lPos.Position = int.Parse(sArray[0]);
                    lblInfo.Add(lPos);
                }
            }

            int PositionIndex = -1;
            if(lbl.Count > 0)
            {
                for (int i = 0; i < ProcTask.Macro.Count; i++)
                {
                    PositionIndex = -1;
                    for (int j = 0; j < lbl.Count; j++)
                        if (lbl[j].Name.ToUpper() == ProcTask.Macro[i].Name.ToUpper())
                        {
                            PositionIndex = j;
                            break;
                        }
                    if(PositionIndex >= 0)
                    {
                        // Positions are applied from last to first, so each LBL insert at
                        // Position-1 happens before inserts at earlier positions move the list.
                        // For positions 3 and 7, index 6 is filled before index 2.
                        for(int j = lbl[PositionIndex].lblInfo.Count-1; j >= 0; j--)
                        {
                            _MacroInfo mcro = new _MacroInfo();
                            mcro.Command = "LBL";
                            mcro.Operand1 = lbl[PositionIndex].lblInfo[j].LBL;
                            mcro.Operand2 = "";
                            ProcTask.Macro[i].Info.Insert(lbl[PositionIndex].lblInfo[j].Position-1, mcro);
                            for(int k = 0; k < ProcTask.Macro[i].Info.Count; k++)
                            {
                                if(ProcTask.Macro[i].Info[k].Command == "JMP")
                                {
                                    if (ProcTask.Macro[i].Info[k].Operand2.Trim() == lbl[PositionIndex].lblInfo[j].Position.ToString().Trim())
                                    {
                                        _MacroInfo jmp = new _MacroInfo();
                                        jmp.Command = "JMP";
                                        jmp.Operand1 = ProcTask.Macro[i].Info[k].Operand1;
                                        jmp.Operand2 = lbl[PositionIndex].lblInfo[j].LBL;
                                        ProcTask.Macro[i].Info.RemoveAt(k);
                                        ProcTask.Macro[i].Info.Insert(k, jmp);
                                    }
                                }
                            }
                        }
                    }
                }                
            }         
        }

        /// <summary>
        /// For each text-type form, reads rows from a file named after the form plus .tbl in the
        /// task file's directory.
        /// </summary>
        private void LoadTableFromFile(string tskFile, ref _ProcTask ProcTask)
        {
            FileInfo fi = new FileInfo(tskFile);
            string[] fName = new string[2];
            fName[0] = fi.DirectoryName;
            fName[1] = fi.Name;
            fi = null;
            for (int i = 0; i < ProcTask.Form.Count; i++)
            {
                if(ProcTask.Form[i].Type == _FormType.Text && File.Exists(fName[0] + "\\" + ProcTask.Form[i].Name.Trim() + ".tbl") == true)
                {
                    StreamReader sr = new StreamReader(fName[0] + "\\" + ProcTask.Form[i].Name.Trim() + ".tbl", Encoding.Default);
                    string[] fList = new string[0];
                    string s = sr.ReadLine();
                    // The table is cleared as soon as the file exists, even if its header is then
                    // rejected, leaving the form with no rows.
                    ProcTask.Form[i].Table.Clear();
                    fList = s.Split(' ');
                    // The first line must be exactly two space-separated numbers; otherwise none
                    // of the rows are read.
                    if (fList.Length == 2 && IsNumeric(fList[0]) == true && IsNumeric(fList[1]) == true)
                    {
                        s = sr.ReadLine();
                        while (s != null)
                        {
                            if(s.Length > 0)
                            {
                                char c = Convert.ToChar(s.Substring(0, 1));
                                // Lines starting with a printable ASCII character (space through
                                // tilde) are kept, and empty lines are kept as empty rows. Any
                                // other line is skipped.
                                if (c >= ' ' && c <= '~') ProcTask.Form[i].Table.Add(s);                                
                            }
                            else
                            {
                                ProcTask.Form[i].Table.Add("");
                            }
                            s = sr.ReadLine();
                        }
                    }
                    sr.Close();
                    sr = null;
                }
            }
        }
    }
}
