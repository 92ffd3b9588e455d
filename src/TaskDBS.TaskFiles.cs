/*
 * Turns an in-memory task (a _ProcTask) into text files and keeps task records in the PROCE table
 * of a database file up to date. ProcTaskToTskFile writes a .TSK-style file, plus a .lbl file when
 * macros contain labels and one .tbl file per text form that has table rows. ProcTaskToTslFile
 * writes a single file in which forms, variables, constants, procedures and tables follow one
 * another. Both writers start from the same barcode header, built by CovertToBarcodeString. Most
 * output lines are fixed-width, so names and texts must fit their columns, and the padding code
 * throws when a trimmed value is longer than its column.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Text;

namespace WinTaskGen_Advenced_v5
{
    public partial class TaskDBS
    {
        /// <summary>
        /// Packs the barcode settings into one line of text and puts it in SourceInfo, with the
        /// preamble and postamble after it. Each symbology fills eight flag bits, which
        /// BinaryToByte turns into a byte. The byte is then split into two nibbles, and each nibble
        /// is added to 0x30, so every nibble becomes one character from '0' (0x30) to '?' (0x3F).
        /// For example, 0xA5 becomes ':' then '5'. The record is "0", then the 34 characters of
        /// DataBuffer, then "S".
        /// </summary>
        private void CovertToBarcodeString(ref List<string> SourceInfo, _BarcodeInfo xBarcodeInfo)
        {
            string Record;
            // Holds 34 characters: 13 setting bytes at two characters each, plus 8 fixed '0'
            // characters.
            Byte[] DataBuffer = new Byte[34];
            Byte[] BitBuffer = new Byte[8];
            Byte ByteBuffer = 0x00;

            Record = "0";

            //字串起始碼: "0"

            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.EAN.EAN13_Enable);

            BitBuffer[1] = Convert.ToByte(xBarcodeInfo.Barcode.EAN.EAN8_Enable);
            BitBuffer[2] = Convert.ToByte(xBarcodeInfo.Barcode.EAN.AddOn2);

            BitBuffer[3] = Convert.ToByte(xBarcodeInfo.Barcode.EAN.AddOn5);
            // This bit and the other literal 0 and 1 bits in this method are written the same way
            // whatever the settings are.
            BitBuffer[4] = 0x01;// 固定 "1"
            BitBuffer[5] = Convert.ToByte(xBarcodeInfo.Barcode.EAN.EAN13_CKD);

            BitBuffer[6] = 0;
            BitBuffer[7] = Convert.ToByte(xBarcodeInfo.Barcode.EAN.EAN8_CKD);
            ByteBuffer = BinaryToByte(BitBuffer);
            DataBuffer[0] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[1] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #region --UPC--
            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.UPC.UPCA_Enable);
            BitBuffer[1] = Convert.ToByte(xBarcodeInfo.Barcode.UPC.UPCE_Enable);
            BitBuffer[2] = Convert.ToByte(xBarcodeInfo.Barcode.UPC.AddOn2);
            BitBuffer[3] = Convert.ToByte(xBarcodeInfo.Barcode.UPC.AddOn5);
            BitBuffer[4] = Convert.ToByte(xBarcodeInfo.Barcode.UPC.UPCA_LeadingZero);
            BitBuffer[5] = Convert.ToByte(xBarcodeInfo.Barcode.UPC.UPCA_CKD);
            BitBuffer[6] = Convert.ToByte(xBarcodeInfo.Barcode.UPC.UPCE_LeadingZero);
            BitBuffer[7] = Convert.ToByte(xBarcodeInfo.Barcode.UPC.UPCE_CKD);
            ByteBuffer = BinaryToByte(BitBuffer);
            DataBuffer[2] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[3] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #endregion
            #region --UE acc UPC Extend--
            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.UE.UPCE2A_Enable);
            BitBuffer[1] = Convert.ToByte(xBarcodeInfo.Barcode.UE.UPCA2E13_Enable);
            BitBuffer[2] = Convert.ToByte(xBarcodeInfo.Barcode.UE.ISBN_ISSNConversion); //ISBN/ISSN
            BitBuffer[3] = 0;
            BitBuffer[4] = 1;
            BitBuffer[5] = 0;
            BitBuffer[6] = Convert.ToByte(xBarcodeInfo.Barcode.UE.IATACodeEnable);
            BitBuffer[7] = 0;
            ByteBuffer = BinaryToByte(BitBuffer);
            DataBuffer[4] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[5] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #endregion

            #region --Code 39--
            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.CODE39.Code39_Enable);
            BitBuffer[1] = Convert.ToByte(xBarcodeInfo.Barcode.CODE39.SendStartStopChar);
            BitBuffer[2] = Convert.ToByte(xBarcodeInfo.Barcode.CODE39.CDV);
            BitBuffer[3] = Convert.ToByte(xBarcodeInfo.Barcode.CODE39.CKD);
            BitBuffer[4] = Convert.ToByte(xBarcodeInfo.Barcode.CODE39.FullCode39_Enable);
            BitBuffer[5] = Convert.ToByte(xBarcodeInfo.Barcode.CODE39.ITPR_TransmitAChar);
            BitBuffer[6] = Convert.ToByte(xBarcodeInfo.Barcode.CODE39.ITPRConversion);
            BitBuffer[7] = Convert.ToByte(xBarcodeInfo.Barcode.CODE39.ConcatenationEnable);
            ByteBuffer = BinaryToByte(BitBuffer);
            DataBuffer[6] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[7] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #endregion
            #region --CODABAR--
            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.CODABAR.Codabar_Enable);
            BitBuffer[1] = Convert.ToByte(xBarcodeInfo.Barcode.CODABAR.SendStartStopChar);
            BitBuffer[2] = Convert.ToByte(xBarcodeInfo.Barcode.CODABAR.CKD);
            BitBuffer[3] = Convert.ToByte(xBarcodeInfo.Barcode.CODABAR.CDV);
            BitBuffer[4] = 0;
            BitBuffer[5] = 0;
            BitBuffer[6] = 0;
            BitBuffer[7] = 0;
            ByteBuffer = BinaryToByte(BitBuffer);
            // STSP is multiplied by 0x10, so it is added to the high nibble. For example, STSP 2
            // adds 0x20. The byte cast keeps only the low eight bits of the sum.
            ByteBuffer = (byte)(ByteBuffer + xBarcodeInfo.Barcode.CODABAR.STSP * 0x10);
            DataBuffer[8] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[9] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #endregion
            #region --ITF 25--
            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.ITF25.ITF25_Enable);
            BitBuffer[1] = 0;
            BitBuffer[2] = 0;
            BitBuffer[3] = 0;
            BitBuffer[4] = 0;
            BitBuffer[5] = 0;
            BitBuffer[6] = Convert.ToByte(xBarcodeInfo.Barcode.ITF25.CKD);
            BitBuffer[7] = Convert.ToByte(xBarcodeInfo.Barcode.ITF25.CDV);
            ByteBuffer = BinaryToByte(BitBuffer);
            DataBuffer[10] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[11] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #endregion
            #region --Code 93--
            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.CODE93.Code93_Enable);
            BitBuffer[1] = Convert.ToByte(xBarcodeInfo.Barcode.CODE93.SendStartStopChar);
            BitBuffer[2] = Convert.ToByte(xBarcodeInfo.Barcode.CODE93.CDV);
            BitBuffer[3] = Convert.ToByte(xBarcodeInfo.Barcode.CODE93.CKD);
            BitBuffer[4] = Convert.ToByte(xBarcodeInfo.Barcode.CODE93.FullCode93_Enable);
            BitBuffer[5] = 0x01;
            BitBuffer[6] = 0;
            BitBuffer[7] = 0;
            ByteBuffer = BinaryToByte(BitBuffer);
            DataBuffer[12] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[13] = (byte)((ByteBuffer & 0x0F) + 0x30);
            // Bytes 14 to 21 are always written as eight '0' characters.
            DataBuffer[14] = 0x30;
            DataBuffer[15] = 0x30;
            DataBuffer[16] = 0x30;
            DataBuffer[17] = 0x30;
            DataBuffer[18] = 0x30;
            DataBuffer[19] = 0x30;
            DataBuffer[20] = 0x30;
            DataBuffer[21] = 0x30;
            #endregion
            #region --Code 128--
            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.CODE128.Code128_Enable);
            BitBuffer[1] = 0x00;
            BitBuffer[2] = 0x00;
            BitBuffer[3] = 0x00;
            BitBuffer[4] = Convert.ToByte(xBarcodeInfo.Barcode.CODE128.FNC2_Enable);
            BitBuffer[5] = 0x01;
            BitBuffer[6] = Convert.ToByte(xBarcodeInfo.Barcode.CODE128.CDV);
            BitBuffer[7] = Convert.ToByte(xBarcodeInfo.Barcode.CODE128.CKD);
            ByteBuffer = BinaryToByte(BitBuffer);
            DataBuffer[22] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[23] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #endregion
            #region --Chinese post 25--
            BitBuffer[0] = Convert.ToByte(xBarcodeInfo.Barcode.CPC25.CPC25_Enable);
            BitBuffer[1] = 0;
            BitBuffer[2] = 0;
            BitBuffer[3] = 0;
            BitBuffer[4] = 0x01;
            BitBuffer[5] = 0x01;
            BitBuffer[6] = Convert.ToByte(xBarcodeInfo.Barcode.CPC25.CKD);
            BitBuffer[7] = Convert.ToByte(xBarcodeInfo.Barcode.CPC25.CDV);
            ByteBuffer = BinaryToByte(BitBuffer);
            DataBuffer[24] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[25] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #endregion
            #region --Maximum & Minimum Length of Chinese Post 25 & ITF25--
            // Each length limit is stored as a byte and written as two nibble characters. For
            // example, 14 (0x0E) becomes '0' then '>'.
            ByteBuffer = xBarcodeInfo.Barcode.ITF25.ITF25_Max;
            DataBuffer[26] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[27] = (byte)((ByteBuffer & 0x0F) + 0x30);
            ByteBuffer = xBarcodeInfo.Barcode.ITF25.ITF25_Min;
            DataBuffer[28] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[29] = (byte)((ByteBuffer & 0x0F) + 0x30);
            ByteBuffer = xBarcodeInfo.Barcode.CPC25.CPC25_Max;
            DataBuffer[30] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[31] = (byte)((ByteBuffer & 0x0F) + 0x30);
            ByteBuffer = xBarcodeInfo.Barcode.CPC25.CPC25_Min;
            DataBuffer[32] = (byte)((ByteBuffer & 0xF0) / 0x10 + 0x30);
            DataBuffer[33] = (byte)((ByteBuffer & 0x0F) + 0x30);
            #endregion
            // The final string is 36 characters long: the leading "0", 34 encoded characters and
            // the trailing "S".
            Record = Record + ByteArrayToStr(DataBuffer) + "S";
            // SourceInfo is cleared first, so callers can always read the record at index 0, the
            // preamble at 1 and the postamble at 2.
            SourceInfo.Clear();
            SourceInfo.Add(Record);
            SourceInfo.Add(xBarcodeInfo.Preamble);
            SourceInfo.Add(xBarcodeInfo.Postamble);
        }

        /// <summary>
        /// Deletes the PROCE row with the given SerNo from database file fn. Returns true once the
        /// database opened and the DELETE was passed to Execute; the result of Execute is not
        /// checked. CloseDB is called whether or not the open succeeded.
        /// </summary>
        public bool DeleteProcTask(string fn, int SerNo)
        {
            OleDbCommand dbCmd = new OleDbCommand();
            string sqlCmd = "";
            Database cDBS = new Database();
            bool Successful = false;


            if (cDBS.OpenDB(fn))
            {
                sqlCmd = "DELETE * FROM PROCE WHERE SerNo = " + SerNo.ToString() + ";";  // Delete Procedure's record
                cDBS.Execute(sqlCmd);
                Successful = true;
            }
            cDBS.CloseDB();
            cDBS = null;

            return Successful;
        }

        /// <summary>
        /// Renames the PROCE record SerNo to TaskName and stamps it with AccessTime. Returns 0 on
        /// success, -1 when another record already uses the name, and -2 when no record has that
        /// SerNo. The name check and the update each open and close the database separately. The
        /// update runs only if the check returned 0.
        /// </summary>
        public int ChangeProcTaskName(string fn, string TaskName, DateTime AccessTime, int SerNo)
        {
            OleDbCommand dbCmd = new OleDbCommand();
            // The time is stored as text in the form yyyy/MM/dd HH:mm:ss.
            string DateTimeString = AccessTime.ToString("yyyy/MM/dd HH:mm:ss");
            // Single quotes are doubled so the name stays inside the quoted SQL literal, and a
            // null name is treated as empty. For example, O'Brien becomes O''Brien.
            string SafeName = (TaskName ?? "").Replace("'", "''");
            string sqlCmd = "";
            Database cDBS = new Database();
            int Result = 0;


            if (cDBS.OpenDB(fn))
            {
                // The SerNo <> condition leaves the record being renamed out, so keeping its
                // current name does not count as a clash.
                sqlCmd = "SELECT * FROM PROCE WHERE ProjName = '" + SafeName + "' AND SerNo <> " + SerNo.ToString() + ";";
                cDBS.Query(sqlCmd, ref dbReader);
                if (dbReader.Read())
                {
                    Result = -1;
                }
                dbReader.Close();
            }
            cDBS.CloseDB();

            if (Result == 0 && cDBS.OpenDB(fn))
            {
                sqlCmd = "SELECT * FROM PROCE WHERE SerNo = " + SerNo.ToString() + ";";
                cDBS.Query(sqlCmd, ref dbReader);
                if (dbReader.Read())
                {
                    sqlCmd = "UPDATE PROCE SET ProjName = '" + SafeName + "'" +
                             ",AccessTime = '" + DateTimeString + "'" +
                             " WHERE SerNo = " + SerNo.ToString() + ";";
                    cDBS.Execute(sqlCmd);
                }
                else
                {
                    Result = -2;
                }
                dbReader.Close();
            }
            cDBS.CloseDB();
            cDBS = null;

            return Result;
        }

        /// <summary>
        /// Builds the lines of the task file in sections: barcode header, ###VARIABLE, ###DATAFORM
        /// plus one ###FORMFILE block per form, ###PROCDURE plus one ###PROCFILE block per
        /// procedure, then one ###MACFILE block per macro, and ###ENDTASK. Label lines are
        /// collected separately into the .lbl list. The lines are then written to tskFile, followed
        /// by the optional .lbl file and the .tbl files. Labels, filled in the macro section, must
        /// be complete before the MACFILE pass resolves named JMP targets.
        /// </summary>
        public void ProcTaskToTskFile(string tskFile, _ProcTask ProcTask)
        {
            List<_LabelInfo> Labels = new List<_LabelInfo>();
            List<string> xBarcode = new List<string>();
            List<string> txtTSK = new List<string>();
            string temp = "";
            int i_count, idx;

            txtTSK.Add("###TASKFILE");
            CovertToBarcodeString(ref xBarcode, ProcTask.Barcode);
            txtTSK.Add(xBarcode[0]);             //Barcode
            txtTSK.Add("Preamble :" + xBarcode[1]); //Preamble
            txtTSK.Add("Postamble:" + xBarcode[2]); //Postamble
            #region --Variable section--
            txtTSK.Add("###VARIABLE");
            for (i_count = 0; i_count < ProcTask.Variable.Count; i_count++)
            {
                temp = "";
                // Variable line layout: two-digit 1-based number, name padded to 8, first letter
                // of the type's enum name, two-digit length, one-digit decimals, then the initial
                // value padded to 32. A trimmed name longer than 8 or an initial value longer than
                // 32 throws in the padding.
                temp = (i_count + 1).ToString("00") + " ";                                              // Variable number
                temp += ProcTask.Variable[i_count].Name.Trim();                                         // Variable name
                temp += (new string(' ', 8 - ProcTask.Variable[i_count].Name.Trim().Length)) + " ";

                temp = temp + ProcTask.Variable[i_count].Type.ToString().Substring(0, 1) + " ";
                temp = temp + ProcTask.Variable[i_count].Length.ToString("00") + " ";
                temp = temp + ProcTask.Variable[i_count].Decimal.ToString("0") + "  ";
                temp = temp + ProcTask.Variable[i_count].InitValue.Trim() + (new string(' ', 32 - ProcTask.Variable[i_count].InitValue.Trim().Length));
                txtTSK.Add(temp);
            }
            #endregion
            #region --Form Section--
            txtTSK.Add("###DATAFORM");          //Form Section
            for (i_count = 0; i_count < ProcTask.Form.Count; i_count++)
            {
                temp = "";
                temp = (i_count + 1).ToString("00") + " ";          //Form number
                temp += ProcTask.Form[i_count].Name.Trim();         //Form name
                temp += (new string(' ', 8 - ProcTask.Form[i_count].Name.Trim().Length)) + " ";
                temp = temp + ProcTask.Form[i_count].Type.ToString().Substring(0, 1) + " ";    //Form type
                // MaxRecords is written with at least five digits.
                temp = temp + ProcTask.Form[i_count].MaxRecords.ToString("00000");
                txtTSK.Add(temp);
            }
            for (i_count = 0; i_count < ProcTask.Form.Count; i_count++)
            {
                txtTSK.Add("###FORMFILE");
                txtTSK.Add(ProcTask.Form[i_count].Name.Trim() + ".TSF");   //FormName
                for (idx = 0; idx < ProcTask.Form[i_count].Fields.Count; idx++)
                {
                    string ts1 = "", ts2 = "";
                    // Field line layout: name padded to 8, first letter of the input mode,
                    // two-digit Min and Max, prompt cut or padded to 16, DataCheckEditing cut or
                    // padded to 32, Y or N for Store, and a looping mark.
                    ts1 = ProcTask.Form[i_count].Fields[idx].Name.Trim(); ts1 += new string(' ', 8 - ProcTask.Form[i_count].Fields[idx].Name.Trim().Length); ts1 += " "; //FieldName
                    ts1 = ts1 + ProcTask.Form[i_count].Fields[idx].InputMode.ToString().Substring(0, 1) + " ";
                    ts1 = ts1 + ProcTask.Form[i_count].Fields[idx].Min.ToString("00") + " ";
                    ts1 = ts1 + ProcTask.Form[i_count].Fields[idx].Max.ToString("00") + " ";
                    ts2 = ProcTask.Form[i_count].Fields[idx].Prompt.Trim();
                    if (ts2.Length > 16)
                    {
                        ts2 = ts2.Substring(0, 16);
                    }
                    if (ts2.Length < 16)
                    {
                        ts2 += new string(' ', 16 - ts2.Length);
                    }
                    ts1 = ts1 + ts2 + " ";
                    ts2 = ProcTask.Form[i_count].Fields[idx].DataCheckEditing.Trim();
                    if (ts2.Length > 32)
                    {
                        ts2 = ts2.Substring(0, 32);
                    }
                    if (ts2.Length < 32)
                    {
                        ts2 += new string(' ', 32 - ts2.Length);
                    }
                    ts1 = ts1 + ts2 + " ";
                    ts2 = ProcTask.Form[i_count].Fields[idx].Store ? "Y" : "N";
                    ts1 = ts1 + ts2 + " ";
                    // Only the field whose index equals the form's Looping value gets "Y". Every
                    // other field gets a blank in that column.
                    ts2 = ProcTask.Form[i_count].Looping == idx ? "Y" : " ";
                    ts1 = ts1 + ts2;
                    txtTSK.Add(ts1);
                }

            }
            #endregion
            #region --Procedure Section--
            txtTSK.Add("###PROCDURE");//Procedure Section
            for (i_count = 0; i_count < ProcTask.Procedure.Count; i_count++)
            {
                temp = "";
                temp = (i_count + 1).ToString("00") + " ";                  //Procedure Number
                temp += ProcTask.Procedure[i_count].Name.Trim();            //Procedure name
                temp += (new string(' ', 8 - ProcTask.Procedure[i_count].Name.Trim().Length)) + " ";
                // Procedure line layout: two-digit number, name padded to 8, one-digit UDF, first
                // letter of the type, then the prompt padded to 16. A prompt longer than 16 throws
                // here.
                temp = temp + ProcTask.Procedure[i_count].UDF.ToString("0") + " ";      //UDF
                temp = temp + ProcTask.Procedure[i_count].Type.ToString().Substring(0, 1) + " ";
                temp += ProcTask.Procedure[i_count].Prompting.Trim();
                temp += new string(' ', 16 - ProcTask.Procedure[i_count].Prompting.Trim().Length);
                txtTSK.Add(temp);
            }
            for (i_count = 0; i_count < ProcTask.Procedure.Count; i_count++)
            {
                txtTSK.Add("###PROCFILE");
                txtTSK.Add(ProcTask.Procedure[i_count].Name.Trim() + ".TSP");   //TSP File Name
                for (idx = 0; idx < ProcTask.Procedure[i_count].Info.Count; idx++)
                {
                    temp = "";
                    // Command numbers restart at 01 in each procedure, and the parameter is padded
                    // to 8.
                    temp = (idx + 1).ToString("00") + " ";
                    temp = temp + ProcTask.Procedure[i_count].Info[idx].Command.ToString() + " ";
                    temp += ProcTask.Procedure[i_count].Info[idx].Parameter.Trim();
                    temp += new string(' ', 8 - ProcTask.Procedure[i_count].Info[idx].Parameter.Trim().Length);
                    txtTSK.Add(temp);
                }
            }
            #endregion
            #region --Macro Section--
            // xBarcode is reused here to hold the lines of the .lbl file, so the barcode lines it
            // held earlier are cleared first.
            xBarcode.Clear();
            i_count = 0;
            // Each macro adds one ###LABELFILE header, and only macros that contain at least one
            // LBL add lines beyond it. The macro file name is written before the first label only.
            for (idx = 0; idx < ProcTask.Macro.Count; idx++) //取得標記記數據
            {
                temp = "";
                // i_count is reset for each macro. It drops by one after every label, so a label's
                // position is its index counted only over non-LBL entries. For example, with
                // entries LBL A, X, LBL B, Y: A gets 0+1+0 = 1 and B gets 2+1-1 = 2. These are the
                // MACFILE numbers of X and Y.
                i_count = 0;
                xBarcode.Add("###LABELFILE");
                for (int pt = 0; pt < ProcTask.Macro[idx].Info.Count; pt++)
                {
                    if (ProcTask.Macro[idx].Info[pt].Command == "LBL")
                    {
                        if (temp == "")
                        {
                            temp = ProcTask.Macro[idx].Name.Trim() + ".MAC";
                            xBarcode.Add(temp);
                        }
                        _LabelInfo NewLabel = new _LabelInfo();
                        // Label line layout: position padded to 3 characters, a colon, then the
                        // label name taken from Operand1.
                        temp = ((pt + 1 + i_count)).ToString().Trim();
                        temp += new string(' ', 3 - ((pt + 1 + i_count)).ToString().Trim().Length);
                        NewLabel.Mac = ProcTask.Macro[idx].Name.Trim();
                        NewLabel.Position = (pt + 1 + i_count);
                        temp += ":" + ProcTask.Macro[idx].Info[pt].Operand1.Trim();
                        NewLabel.Lbl = ProcTask.Macro[idx].Info[pt].Operand1.Trim();
                        Labels.Add(NewLabel);
                        xBarcode.Add(temp);
                        i_count--;
                    }
                }
            }
            xBarcode.Add("###ENDLABEL");
            // Each macro added exactly one header, so Macro.Count + 1 entries means no LBL was
            // found at all. The list is then emptied and no .lbl file is written.
            if (xBarcode.Count == (ProcTask.Macro.Count + 1))
            {
                xBarcode.Clear();
            }
            #endregion
            #region --Macro TSK Code--
            // LBL entries are left out of the MACFILE listing, and i_count numbers only the lines
            // that are written. Jump targets must therefore be changed from original entry indices
            // to these new numbers.
            for (idx = 0; idx < ProcTask.Macro.Count; idx++)//Macro
            {
                txtTSK.Add("###MACFILE");
                txtTSK.Add(ProcTask.Macro[idx].Name.Trim() + ".MAC");
                i_count = 1;
                for (int pt = 0; pt < ProcTask.Macro[idx].Info.Count; pt++)
                {
                    if (ProcTask.Macro[idx].Info[pt].Command != "LBL")
                    {
                        temp = "";
                        temp = i_count.ToString("00") + " ";
                        temp = temp + ProcTask.Macro[idx].Info[pt].Command.ToString() + " ";
                        temp += ProcTask.Macro[idx].Info[pt].Operand1.Trim();
                        // Operand1 and Operand2 are each padded to 18 characters; a longer trimmed
                        // operand throws.
                        temp = temp + new string(' ', 18 - ProcTask.Macro[idx].Info[pt].Operand1.Trim().Length) + " ";
                        if (ProcTask.Macro[idx].Info[pt].Command == "JMP")
                        {
                            // A numeric Operand2 is read as a 1-based entry index and renumbered.
                            // Any other value is looked up as a label name in this macro.
                            if (IsInteger(ProcTask.Macro[idx].Info[pt].Operand2))
                            {
                                int PtNumber = int.Parse(ProcTask.Macro[idx].Info[pt].Operand2);
                                int ptBuffer = 0;
                                if (PtNumber > 0 && PtNumber - 1 < ProcTask.Macro[idx].Info.Count)
                                {
                                    // When the target is itself a label, the jump moves past it
                                    // and any labels that follow it. Then every label before the
                                    // new target is subtracted. For example, with entries LBL, X,
                                    // Y, a target of 1 moves to 2, and one label is subtracted,
                                    // giving line 1, which is X.
                                    while (PtNumber - 1 < ProcTask.Macro[idx].Info.Count && ProcTask.Macro[idx].Info[PtNumber - 1].Command == "LBL")
                                    {
                                        PtNumber++;
                                    }
                                    // For a target that is not a label, only the labels before it
                                    // are subtracted. For example, with entries X, LBL, Y, a
                                    // target of 3 has one label before it and becomes 2, which is
                                    // Y's MACFILE number.
                                    ptBuffer = PtNumber;
                                    for (int cy = 0; cy < PtNumber && cy < ProcTask.Macro[idx].Info.Count; cy++)
                                    {
                                        if (ProcTask.Macro[idx].Info[cy].Command == "LBL")
                                        {
                                            ptBuffer--;
                                        }
                                    }
                                }
                                else
                                {
                                    // A target of zero or less, or one beyond the entry count, is
                                    // written unchanged.
                                    ptBuffer = PtNumber;
                                }
                                temp += ptBuffer.ToString().Trim();
                                temp += new string(' ', 18 - ptBuffer.ToString().Trim().Length);
                            }
                            else
                            {
                                // The first label with this macro's name and the requested label
                                // name supplies the position. If no label matches, nothing is
                                // appended for Operand2.
                                for (int s1 = 0; s1 < Labels.Count; s1++)
                                {
                                    if (Labels[s1].Mac == ProcTask.Macro[idx].Name.Trim() && Labels[s1].Lbl == ProcTask.Macro[idx].Info[pt].Operand2.Trim())
                                    {
                                        temp += Labels[s1].Position.ToString().Trim();
                                        temp += new string(' ', 18 - Labels[s1].Position.ToString().Trim().Length);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            temp += ProcTask.Macro[idx].Info[pt].Operand2.Trim();
                            temp += new string(' ', 18 - ProcTask.Macro[idx].Info[pt].Operand2.Trim().Length);
                        }
                        txtTSK.Add(temp);
                        i_count++;
                    }
                }
            }
            #endregion

            txtTSK.Add("###ENDTASK");
            FileInfo tf = new FileInfo(tskFile);
            string[] strPath = new string[2];
            strPath[0] = tf.DirectoryName;
            strPath[1] = tf.Name;
            tf = null;
            // The extension is removed only when the last dot is not the first character, so a
            // name such as ".task" keeps its full name as the base.
            idx = strPath[1].LastIndexOf(".");
            if (idx > 0)
            {
                strPath[1] = strPath[1].Substring(0, idx);
            }
            // The task file is overwritten (append is false) and written with Encoding.Default.
            StreamWriter sw = new StreamWriter(tskFile, false, Encoding.Default);
            for (int ci = 0; ci < txtTSK.Count; ci++)
            {
                sw.WriteLine(txtTSK[ci]);
            }
            sw.Close();
            sw = null;
            if (xBarcode.Count > 0)
            {
                // The .lbl file goes into the task file's directory and uses the task file's base
                // name.
                temp = strPath[0] + "\\" + strPath[1] + ".lbl";
                sw = new StreamWriter(temp, false, Encoding.Default);
                for (int ci = 0; ci < xBarcode.Count; ci++)
                {
                    sw.WriteLine(xBarcode[ci]);
                }
                sw.Close();
                sw = null;
            }
            #region --Table--
            for (int fc = 0; fc < ProcTask.Form.Count; fc++)
            {
                // Only Text forms that have table rows get a .tbl file, named after the form and
                // placed next to the task file.
                if (ProcTask.Form[fc].Type == _FormType.Text && ProcTask.Form[fc].Table.Count > 0)
                {
                    int i1 = ProcTask.Form[fc].Fields.Count;
                    // Table holds one entry per cell, so the cell count divided by the field count
                    // gives the record count; integer division drops any partial record. A form
                    // with rows but no fields would throw on division by zero. For example, 12
                    // cells and 3 fields give the header "00004 03".
                    int i2 = ProcTask.Form[fc].Table.Count / i1;
                    temp = strPath[0] + "\\" + ProcTask.Form[fc].Name.Trim() + ".tbl";
                    sw = new StreamWriter(temp, false, Encoding.Default);
                    sw.WriteLine(i2.ToString("00000") + " " + i1.ToString("00"));
                    for (int ci = 0; ci < ProcTask.Form[fc].Table.Count; ci++)
                    {
                        sw.WriteLine(ProcTask.Form[fc].Table[ci]);
                    }
                    sw.Close();
                    sw = null;
                }
            }
            #endregion
        }

        /// <summary>
        /// Writes the single-file form of the task. After the shared barcode header come the form,
        /// variable, constant-and-procedure and table sections, then ###ENDTASK. Each helper
        /// appends to the same list, so the call order sets the order of the sections in the file.
        /// </summary>
        public void ProcTaskToTslFile(string tslFile, _ProcTask ProcTask)
        {
            List<string> xBarcode = new List<string>();
            List<string> txtTSL = new List<string>();
            #region --Task File--

            txtTSL.Add("###TASKFILE");
            CovertToBarcodeString(ref xBarcode, ProcTask.Barcode);
            txtTSL.Add(xBarcode[0]);             //Barcode
            txtTSL.Add("Preamble :" + xBarcode[1]); //Preamble
            txtTSL.Add("Postamble:" + xBarcode[2]); //Postamble
            #endregion
            GetFormFile(ref txtTSL, ProcTask);
            GetVariable(ref txtTSL, ProcTask);
            GetPcdFile(ref txtTSL, ProcTask);
            GetTableFile(ref txtTSL, ProcTask);
            txtTSL.Add("###ENDTASK");
            StreamWriter sw = new StreamWriter(tslFile, false, Encoding.Default);
            for (int ci = 0; ci < txtTSL.Count; ci++)
            {
                sw.WriteLine(txtTSL[ci]);
            }
            sw.Close();
            sw = null;
        }

        /// <summary>
        /// Adds one ###FORMFILE block per form. The header line holds the name padded to 8, a
        /// two-digit field count, the fixed text " 0 00000 " and a form type flag. Each field line
        /// follows the task-file field layout, but without the looping column.
        /// </summary>
        private void GetFormFile(ref List<string> txtTSL, _ProcTask ProcTask)
        {
            string Temp = "";
            string TempBuffer = "";
            string formtype = " ";

            for (int fc = 0; fc < ProcTask.Form.Count; fc++)
            {
                // Fixed and Variable2 forms are flagged "F"; every other form type gets a blank.
                if (ProcTask.Form[fc].Type == _FormType.Fixed || ProcTask.Form[fc].Type == _FormType.Variable2)
                {
                    formtype = "F";
                }
                else
                {
                    formtype = " ";
                }
                txtTSL.Add("###FORMFILE");
                //Form Name
                Temp = ProcTask.Form[fc].Name.Trim();
                Temp = Temp + new string(' ', 8 - Temp.Length) + " ";
                //Option and prefix
                Temp = Temp + ProcTask.Form[fc].Fields.Count.ToString("00") + " 0 00000 " + formtype;
                txtTSL.Add(Temp);
                for (int iSe = 0; iSe < ProcTask.Form[fc].Fields.Count; iSe++)
                {
                    Temp = ProcTask.Form[fc].Fields[iSe].Name.Trim();
                    Temp = Temp + new string(' ', 8 - Temp.Length) + " ";
                    Temp = Temp + ProcTask.Form[fc].Fields[iSe].InputMode.ToString().Substring(0, 1) + " ";
                    Temp = Temp + ProcTask.Form[fc].Fields[iSe].Min.ToString("00") + " ";
                    Temp = Temp + ProcTask.Form[fc].Fields[iSe].Max.ToString("00") + " ";
                    TempBuffer = ProcTask.Form[fc].Fields[iSe].Prompt.Trim();
                    // Unlike the task-file writer, this method only pads and never cuts. A prompt
                    // longer than 16 characters, or a DataCheckEditing value longer than 32,
                    // throws.
                    TempBuffer += new string(' ', 16 - TempBuffer.Length);
                    Temp = Temp + TempBuffer + " ";
                    TempBuffer = ProcTask.Form[fc].Fields[iSe].DataCheckEditing.Trim();
                    TempBuffer += new string(' ', 32 - TempBuffer.Length);
                    Temp = Temp + TempBuffer + " ";
                    Temp += (ProcTask.Form[fc].Fields[iSe].Store ? "Y" : "N");
                    txtTSL.Add(Temp);
                }
            }
        }

        /// <summary>
        /// Writes ###VARIABLE, a three-digit count, then one line per variable with type letter,
        /// two-digit length, decimals and the initial value cut or padded to 32. Variable names are
        /// not written in this format.
        /// </summary>
        private void GetVariable(ref List<string> txtTSL, _ProcTask ProcTask)
        {
            string Temp = "";
            string temp1 = "";
            txtTSL.Add("###VARIABLE");
            txtTSL.Add(ProcTask.Variable.Count.ToString("000"));
            for (int i1 = 0; i1 < ProcTask.Variable.Count; i1++)
            {
                temp1 = ProcTask.Variable[i1].InitValue;
                if (temp1.Length > 32)
                {
                    temp1 = temp1.Substring(0, 32);
                }
                if (temp1.Length < 32)
                {
                    temp1 += new string(' ', 32 - temp1.Length);
                }
                Temp = ProcTask.Variable[i1].Type.ToString().Substring(0, 1) + " " + ProcTask.Variable[i1].Length.ToString("00") + " " + ProcTask.Variable[i1].Decimal.ToString("0") + "  " + temp1;
                txtTSL.Add(Temp);
            }
        }

        /// <summary>
        /// Each procedure's commands are merged and given symbols by MergeProcCommand and
        /// MakeTslSymbols. The Constant list is shared across all procedures, so constants gathered
        /// from every procedure are written as one ###CONSTANT section. All ###PCDFILE blocks are
        /// held back in Pcd until the constants have been written.
        /// </summary>
        private void GetPcdFile(ref List<string> txtTSL, _ProcTask ProcTask)
        {
            List<string> Pcd = new List<string>();
            List<string> Constant = new List<string>();
            for (int fc = 0; fc < ProcTask.Procedure.Count; fc++)
            {
                List<_TslCommand> TslCommand = new List<_TslCommand>();
                MergeProcCommand(ref TslCommand, ProcTask, fc);
                MakeTslSymbols(ref TslCommand, ref Constant, ProcTask);

                string pName = ProcTask.Procedure[fc].Name.Trim();
                string pPrompt = ProcTask.Procedure[fc].Prompting.Trim();
                if (pName.Length > 8)
                {
                    pName = pName.Substring(0, 8);
                }
                if (pName.Length < 8)
                {
                    pName += new string(' ', 8 - pName.Length);
                }
                if (pPrompt.Length > 16)
                {
                    pPrompt = pPrompt.Substring(0, 16);
                }
                if (pPrompt.Length < 16)
                {
                    pPrompt += new string(' ', 16 - pPrompt.Length);
                }
                Pcd.Add("###PCDFILE");
                // Header layout: five-digit command count, name fitted to 8, UDF digit, type
                // letter, then (fc + 2) and a dot before the prompt fitted to 16. For example, the
                // first procedure gets "2.".
                Pcd.Add(TslCommand.Count.ToString("00000") + " " + pName + " " + ProcTask.Procedure[fc].UDF.ToString("0") + " " + ProcTask.Procedure[fc].Type.ToString().Substring(0, 1) + " " + (fc + 2).ToString() + "." + pPrompt);

                // Only Procedure2-type procedures list their command lines. For other types, only
                // the header is written, but the count still reflects their merged commands.
                if (ProcTask.Procedure[fc].Type == _ProcedureType.Procedure2)
                {
                    for (int Dc = 0; Dc < TslCommand.Count; Dc++)
                    {
                        string TempBuffer = TslCommand[Dc].idx.ToString("00") + " " + TslCommand[Dc].Cmd + " " + TslCommand[Dc].CmdType + " ";
                        // Each command line holds exactly five symbols separated by single spaces,
                        // with no space after the last one.
                        for (int Se = 0; Se < 5; Se++)
                        {
                            TempBuffer = TempBuffer + TslCommand[Dc].Symbol[Se] + (Se < 4 ? " " : "");
                        }
                        Pcd.Add(TempBuffer);
                    }

                }
            }
            txtTSL.Add("###CONSTANT");
            txtTSL.Add(Constant.Count.ToString("000"));
            for (int i1 = 0; i1 < Constant.Count; i1++)
            {
                txtTSL.Add(Constant[i1]);
            }
            for (int i1 = 0; i1 < Pcd.Count; i1++)
            {
                txtTSL.Add(Pcd[i1]);
            }
        }

        /// <summary>
        /// Adds a ###TBLFILE block for every form that has table rows, of any form type. Each block
        /// gives the form's 1-based number, a header with the record and field counts, then every
        /// cell. As in the task writer, a form with rows but no fields would throw on division by
        /// zero.
        /// </summary>
        private void GetTableFile(ref List<string> txtTSL, _ProcTask ProcTask)
        {
            List<string> TableData = new List<string>();
            if (ProcTask.Form.Count > 0)
            {
                for (int formNo = 0; formNo < ProcTask.Form.Count; formNo++)
                {
                    if (ProcTask.Form[formNo].Table.Count > 0)
                    {
                        txtTSL.Add("###TBLFILE");
                        txtTSL.Add((formNo + 1).ToString());
                        int recodeNo = ProcTask.Form[formNo].Table.Count / ProcTask.Form[formNo].Fields.Count;
                        txtTSL.Add(recodeNo.ToString("00000") + " " + ProcTask.Form[formNo].Fields.Count.ToString("00"));
                        for (int ct = 0; ct < ProcTask.Form[formNo].Table.Count; ct++)
                        {
                            txtTSL.Add(ProcTask.Form[formNo].Table[ct]);
                        }
                    }
                }
            }
        }
    }
}
