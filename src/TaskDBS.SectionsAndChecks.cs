/*
 * Turns fixed-width text lines of a task definition into entries of a _ProcTask, and decodes a
 * 36-character barcode setting string into per-symbology flags and length limits. Header parsers
 * (AnalysisVariable, AnalysisDataForm, AnalysisProcedure) append new variables, forms and
 * procedures. The line parsers (AnalysisFormFile, AnalysisProcedureFile, AnalysisMacro) find their
 * parent by exact name, so the form, procedure or macro must already be in ProcTask before its
 * lines are parsed. The Analysis_XXX validators check one macro command's operands against the
 * declared variables, form fields and LBL entries. They return "" when the operands are accepted
 * and an error message otherwise, and some rewrite Operand in place through ref.
 */
using System;

namespace WinTaskGen_Advenced_v5
{
	public partial class TaskDBS
    {
        private bool AnalysisBarcode(string Barcode, ref _BarcodeInfo BarcodeInfo)
        {
            // Only surrounding white space is removed. Padding with '0' makes a short string
            // decode its missing pairs as 0, so their flags read false and the length limits fall
            // back to their defaults.
            string StrTmp = Barcode.Trim();
            byte[] chBarcodeTmp;
            byte chValue = 0;
            bool blRet = true;
            byte[] BitField = new byte[0];

            if (StrTmp.Length < 36)
            {
                StrTmp = StrTmp + new string('0', (36 - StrTmp.Length));
            }
            else if (StrTmp.Length > 36)
            {
                StrTmp = StrTmp.Substring(0, 36);
            }
            // Characters are read two at a time. Each character minus 0x30 ('0') is taken as a
            // 4-bit digit, so the pair "35" gives 3*16+5 = 53, and "0F" gives 0*16+22, which the
            // byte cast keeps as 22.
            chBarcodeTmp = StrToByteArray(StrTmp);					//convert to byte array
            chValue = (byte)((chBarcodeTmp[1] - 0x30) * 16 + (chBarcodeTmp[2] - 0x30));
            // ByteToBinary fills BitField with one entry per bit of chValue. Each flag below is
            // read from the fixed BitField position that method gives it, and the same array is
            // reused for every pair.
            ByteToBinary(chValue, ref BitField);
            //EAN
            BarcodeInfo.Barcode.EAN.EAN13_Enable = Convert.ToBoolean(BitField[0]);	//EAN-13
            BarcodeInfo.Barcode.EAN.EAN8_Enable = Convert.ToBoolean(BitField[1]);	//EAN-8
            BarcodeInfo.Barcode.EAN.AddOn2 = Convert.ToBoolean(BitField[2]);		//Add-On2
            BarcodeInfo.Barcode.EAN.AddOn5 = Convert.ToBoolean(BitField[3]);		//Add-On5
            BarcodeInfo.Barcode.EAN.EAN13_CKD = Convert.ToBoolean(BitField[5]);
            BarcodeInfo.Barcode.EAN.EAN8_CKD = Convert.ToBoolean(BitField[7]);

            // Each later group decodes its own pair of positions into BitField in the same way
            // before reading its flags. This group uses positions 3 and 4.
            chValue = (byte)((chBarcodeTmp[3] - 0x30) * 16 + (chBarcodeTmp[4] - 0x30));
            ByteToBinary(chValue, ref BitField);
            //UPC
            BarcodeInfo.Barcode.UPC.UPCA_Enable = Convert.ToBoolean(BitField[0]);	//UPC-A
            BarcodeInfo.Barcode.UPC.UPCE_Enable = Convert.ToBoolean(BitField[1]);	//UPC-E
            BarcodeInfo.Barcode.UPC.AddOn2 = Convert.ToBoolean(BitField[2]);			//Add-On2
            BarcodeInfo.Barcode.UPC.AddOn5 = Convert.ToBoolean(BitField[3]);			//Add-On5
            BarcodeInfo.Barcode.UPC.UPCA_LeadingZero = Convert.ToBoolean(BitField[4]);
            BarcodeInfo.Barcode.UPC.UPCA_CKD = Convert.ToBoolean(BitField[5]);
            BarcodeInfo.Barcode.UPC.UPCE_LeadingZero = Convert.ToBoolean(BitField[6]);
            BarcodeInfo.Barcode.UPC.UPCE_CKD = Convert.ToBoolean(BitField[7]);

            chValue = (byte)((chBarcodeTmp[5] - 0x30) * 16 + (chBarcodeTmp[6] - 0x30));
            ByteToBinary(chValue, ref BitField);
            //Convert
            BarcodeInfo.Barcode.UE.UPCE2A_Enable = Convert.ToBoolean(BitField[0]);
            BarcodeInfo.Barcode.UE.UPCA2E13_Enable = Convert.ToBoolean(BitField[1]);
            BarcodeInfo.Barcode.UE.ISBN_ISSNConversion = Convert.ToBoolean(BitField[2]);
            BarcodeInfo.Barcode.UE.IATACodeEnable = Convert.ToBoolean(BitField[6]);

            chValue = (byte)((chBarcodeTmp[7] - 0x30) * 16 + (chBarcodeTmp[8] - 0x30));
            ByteToBinary(chValue, ref BitField);
            //CODE39
            BarcodeInfo.Barcode.CODE39.Code39_Enable = Convert.ToBoolean(BitField[0]);
            BarcodeInfo.Barcode.CODE39.SendStartStopChar = Convert.ToBoolean(BitField[1]);
            BarcodeInfo.Barcode.CODE39.CDV = Convert.ToBoolean(BitField[2]);
            BarcodeInfo.Barcode.CODE39.CKD = Convert.ToBoolean(BitField[3]);
            BarcodeInfo.Barcode.CODE39.FullCode39_Enable = Convert.ToBoolean(BitField[4]);
            BarcodeInfo.Barcode.CODE39.ITPR_TransmitAChar = Convert.ToBoolean(BitField[5]);
            BarcodeInfo.Barcode.CODE39.ITPRConversion = Convert.ToBoolean(BitField[6]);
            BarcodeInfo.Barcode.CODE39.ConcatenationEnable = Convert.ToBoolean(BitField[7]);

            chValue = (byte)((chBarcodeTmp[9] - 0x30) * 16 + (chBarcodeTmp[10] - 0x30));
            ByteToBinary(chValue, ref BitField);
            //CODABAR
            BarcodeInfo.Barcode.CODABAR.Codabar_Enable = Convert.ToBoolean(BitField[0]);
            BarcodeInfo.Barcode.CODABAR.SendStartStopChar = Convert.ToBoolean(BitField[1]);
            BarcodeInfo.Barcode.CODABAR.CKD = Convert.ToBoolean(BitField[2]);
            BarcodeInfo.Barcode.CODABAR.CDV = Convert.ToBoolean(BitField[3]);
            // STSP takes the upper four bits of the pair, which is the value of the first
            // character of the pair. For "30" that is 48 >> 4 = 3.
            BarcodeInfo.Barcode.CODABAR.STSP = (byte)(chValue >> 4);

            chValue = (byte)((chBarcodeTmp[11] - 0x30) * 16 + (chBarcodeTmp[12] - 0x30));
            ByteToBinary(chValue, ref BitField);
            //ITF25
            BarcodeInfo.Barcode.ITF25.ITF25_Enable = Convert.ToBoolean(BitField[0]);
            BarcodeInfo.Barcode.ITF25.CKD = Convert.ToBoolean(BitField[6]);
            BarcodeInfo.Barcode.ITF25.CDV = Convert.ToBoolean(BitField[7]);

            chValue = (byte)((chBarcodeTmp[13] - 0x30) * 16 + (chBarcodeTmp[14] - 0x30));
            ByteToBinary(chValue, ref BitField);
            //CODE93
            BarcodeInfo.Barcode.CODE93.Code93_Enable = Convert.ToBoolean(BitField[0]);
            BarcodeInfo.Barcode.CODE93.SendStartStopChar = Convert.ToBoolean(BitField[1]);
            BarcodeInfo.Barcode.CODE93.CDV = Convert.ToBoolean(BitField[2]);
            BarcodeInfo.Barcode.CODE93.CKD = Convert.ToBoolean(BitField[3]);
            BarcodeInfo.Barcode.CODE93.FullCode93_Enable = Convert.ToBoolean(BitField[4]);

            //CODE128
            chValue = (byte)((chBarcodeTmp[23] - 0x30) * 16 + (chBarcodeTmp[24] - 0x30));
            ByteToBinary(chValue, ref BitField);
            BarcodeInfo.Barcode.CODE128.Code128_Enable = Convert.ToBoolean(BitField[0]);
            BarcodeInfo.Barcode.CODE128.FNC2_Enable = Convert.ToBoolean(BitField[4]);
            BarcodeInfo.Barcode.CODE128.CDV = Convert.ToBoolean(BitField[6]);
            BarcodeInfo.Barcode.CODE128.CKD = Convert.ToBoolean(BitField[7]);

            chValue = (byte)((chBarcodeTmp[25] - 0x30) * 16 + (chBarcodeTmp[26] - 0x30));
            ByteToBinary(chValue, ref BitField);
            //CHINESE POST
            BarcodeInfo.Barcode.CPC25.CPC25_Enable = Convert.ToBoolean(BitField[0]);
            BarcodeInfo.Barcode.CPC25.CKD = Convert.ToBoolean(BitField[6]);
            BarcodeInfo.Barcode.CPC25.CDV = Convert.ToBoolean(BitField[7]);

            // Positions 27 to 34 hold four length limits, each as a whole byte rather than as
            // flags. Each limit is checked against 1..64 right after it is read.
            BarcodeInfo.Barcode.ITF25.ITF25_Max = (byte)((chBarcodeTmp[27] - 0x30) * 16 + (chBarcodeTmp[28] - 0x30));
            chValue = BarcodeInfo.Barcode.ITF25.ITF25_Max;
            // chValue is a byte, so "<= 0" only catches 0. For example, "00" gives 0 and "41"
            // gives 65, and both are replaced by 32.
            if (chValue <= 0 || chValue > 64)
            {
                BarcodeInfo.Barcode.ITF25.ITF25_Max = 32;
            }
            BarcodeInfo.Barcode.ITF25.ITF25_Min = (byte)((chBarcodeTmp[29] - 0x30) * 16 + (chBarcodeTmp[30] - 0x30));
            chValue = BarcodeInfo.Barcode.ITF25.ITF25_Min;
            if (chValue <= 0 || chValue > 64)
            {
                // The default minimums differ by symbology: 4 for ITF25 here and 10 for CPC25
                // below.
                BarcodeInfo.Barcode.ITF25.ITF25_Min = 4;
            }
            BarcodeInfo.Barcode.CPC25.CPC25_Max = (byte)((chBarcodeTmp[31] - 0x30) * 16 + (chBarcodeTmp[32] - 0x30));
            chValue = BarcodeInfo.Barcode.CPC25.CPC25_Max;
            if (chValue <= 0 || chValue > 64)
            {
                BarcodeInfo.Barcode.CPC25.CPC25_Max = 32;
            }
            BarcodeInfo.Barcode.CPC25.CPC25_Min = (byte)((chBarcodeTmp[33] - 0x30) * 16 + (chBarcodeTmp[34] - 0x30));
            chValue = BarcodeInfo.Barcode.CPC25.CPC25_Min;
            if (chValue <= 0 || chValue > 64)
            {
                BarcodeInfo.Barcode.CPC25.CPC25_Min = 10;
            }

            // blRet is never changed, so the method returns true on every path. A caller cannot
            // use the result to detect a bad setting string.
            return blRet;
        }

        private bool AnalysisVariable(string Line, ref _ProcTask ProcTask)
        {
            string StrTmp = Line;
            bool blRet = true;

            string[] strField = new string[6];
            // The variable line is normalised to exactly 52 characters so that every Substring
            // below stays in range. Columns 2, 11, 13, 16 and 19 separate the fields and are never
            // inspected.
            if (StrTmp.Length < 52)
            {
                StrTmp = StrTmp + new string(' ', (52 - StrTmp.Length));
            }
            else if (StrTmp.Length > 52)
            {
                StrTmp = StrTmp.Substring(0, 52);
            }
            // The sequence number is cut out but neither checked nor stored.
            strField[0] = StrTmp.Substring(0, 2);	//seq
            strField[1] = StrTmp.Substring(3, 8);	//Name
            strField[2] = StrTmp.Substring(12, 1);	//Type
            strField[3] = StrTmp.Substring(14, 2);	//Len
            strField[4] = StrTmp.Substring(17, 2);	//Dec
            strField[5] = StrTmp.Substring(20, 32);	//Value

            // A blank length or decimal count is read as 0, so a character variable may leave
            // those columns empty.
            if (strField[3].Trim() == "") strField[3] = "0";
            if (strField[4].Trim() == "") strField[4] = "0";

            // Each check only clears blRet, so every field is tested. The variable is added only
            // when all of them pass, and on failure ProcTask is left unchanged.
            if (!(strField[2].ToUpper() == "C" || strField[2].ToUpper() == "N")) blRet = false;
            if (!IsNumeric(strField[3])) blRet = false;
            if (!IsNumeric(strField[4])) blRet = false;

            if (blRet)
            {
                _Variable Var = new _Variable();
                // For example, "01 QTY      N 05 02 0" becomes Name "QTY", Type Numeric, Length 5,
                // Decimal 2 and InitValue "0".
                Var.Name = strField[1].Trim();
                if (strField[2].ToUpper() == "C")
                    Var.Type = _VariableType.Character;
                else
                    Var.Type = _VariableType.Numeric;

                Var.Length = int.Parse(strField[3]);
                Var.Decimal = int.Parse(strField[4]);
                // InitValue is trimmed on both sides, so leading or trailing spaces in the
                // 32-column value are lost.
                Var.InitValue = strField[5].Trim();

                // Variables are appended without a duplicate-name check. GetVariableType later
                // returns the type of the first match.
                ProcTask.Variable.Add(Var);
            }
            return blRet;
        }

        /// <summary>
        /// Parses a 19-character form header, seq(0,2) Name(3,8) Type(12) MaxRecords(14,5), and
        /// appends a new form.
        /// The type letter must be D, T, F or V, compared without regard to case.
        /// </summary>
        private bool AnalysisDataForm(string Line, ref _ProcTask ProcTask)
        {
            string StrTmp = Line;
            bool blRet = true;
            string[] strField = new string[3];
            // The order of this array is the mapping: the index of the matching letter is cast to
            // _FormType, so D gives value 0, F gives 1, T gives 2 and V gives 3.
            string[] strFormType = new string[] { "D", "F", "T", "V" };
            if (StrTmp.Length < 19)
            {
                // Padding to 19 columns keeps the MaxRecords substring at 14..18 in range even for
                // short lines.
                StrTmp = StrTmp + new string(' ', (19 - StrTmp.Length));
            }
            else if (StrTmp.Length > 19)
            {
                StrTmp = StrTmp.Substring(0, 19);
            }
            strField[0] = StrTmp.Substring(0, 2);	//seq
            strField[1] = StrTmp.Substring(3, 8);	//Name
            strField[2] = StrTmp.Substring(12, 1);	//Type

            if (!(strField[2].ToUpper() == "D" || strField[2].ToUpper() == "T" || strField[2].ToUpper() == "F" || strField[2].ToUpper() == "V")) blRet = false;

            if (blRet)
            {
                _Form DF = new _Form();
                DF.Initialize();
                DF.Name = strField[1].Trim();
                // MaxRecords(14,5), as UpdateProceTask and ProcTaskToTskFile write it.
                if (IsNumeric(StrTmp.Substring(14, 5))) DF.MaxRecords = int.Parse(StrTmp.Substring(14, 5));
                // Data is only a starting value. The letter check above guarantees that one entry
                // of the loop below matches and overwrites it.
                DF.Type = _FormType.Data;
                for (int i = 0; i < strFormType.Length; i++)
                {
                    if (strField[2].ToUpper() == strFormType[i])
                    {
                        DF.Type = (_FormType)i;
                        break;
                    }
                }

                ProcTask.Form.Add(DF);
            }
            return blRet;
        }

        /// <summary>
        /// Rebuilds form idx of ProcTask.Form as a copy with Looping set to its current field
        /// count. The copy then replaces the original at the same position.
        /// </summary>
        private void ChangeFormLooping(ref _ProcTask ProcTask, int idx)
        {
            // Only Name, MaxRecords, Type, the listed _Field members and the Table entries are
            // carried over to the new form. All other members keep what Initialize gives them.
            _Form frmTmp = new _Form();
            frmTmp.Initialize();

            frmTmp.Name = ProcTask.Form[idx].Name;
            frmTmp.MaxRecords = ProcTask.Form[idx].MaxRecords;
            frmTmp.Type = ProcTask.Form[idx].Type;
            // Looping holds how many fields the form had at this moment, not a position in a later
            // list.
            frmTmp.Looping = ProcTask.Form[idx].Fields.Count;	//save
            for (int i = 0; i < ProcTask.Form[idx].Fields.Count; i++)
            {
                _Field FldTmp = ProcTask.Form[idx].Fields[i];
                _Field Fld = new _Field();
                Fld.Name = FldTmp.Name;
                Fld.InputMode = FldTmp.InputMode;
                Fld.Max = FldTmp.Max;
                Fld.Min = FldTmp.Min;
                Fld.Prompt = FldTmp.Prompt;
                Fld.DataCheckEditing = FldTmp.DataCheckEditing;
                Fld.Store = FldTmp.Store;

                frmTmp.Fields.Add(Fld);
            }
            // The Count check only guards an empty loop. Table entries are added in their original
            // order.
            if (ProcTask.Form[idx].Table.Count > 0)
            {
                for (int i = 0; i < ProcTask.Form[idx].Table.Count; i++)
                {
                    frmTmp.Table.Add(ProcTask.Form[idx].Table[i]);
                }
            }
            // RemoveAt followed by Insert at the same index keeps the new form at idx.
            // AnalysisFormFile then adds its field through the same index i and reaches the new
            // form.
            ProcTask.Form.RemoveAt(idx);
            ProcTask.Form.Insert(idx, frmTmp);
        }

        /// <summary>
        /// Parses a 70-character field line and appends it to the form whose name equals DataForm
        /// exactly. If no form matches, nothing is added and the method returns true.
        /// </summary>
        private bool AnalysisFormFile(string DataForm, string Line, ref _ProcTask ProcTask)
        {
            string StrTmp = Line;
            bool blRet = true;
            string[] strField = new string[8];
            // The field line is normalised to exactly 70 characters so that the Substring calls
            // for the columns up to 69 stay in range.
            if (StrTmp.Length < 70)
            {
                StrTmp = StrTmp + new string(' ', (70 - StrTmp.Length));
            }
            else if (StrTmp.Length > 70)
            {
                StrTmp = StrTmp.Substring(0, 70);
            }

            // Only the first form whose name equals DataForm exactly (case-sensitive) receives the
            // field. The loop ends after that form either way.
            for (int i = 0; i < ProcTask.Form.Count; i++)
            {
                if (ProcTask.Form[i].Name == DataForm)
                {
                    _Field F;
                    F = new _Field();
                    strField[0] = StrTmp.Substring(0, 8);	//Name
                    strField[1] = StrTmp.Substring(9, 1);	//K,S,B
                    strField[2] = StrTmp.Substring(11, 2);	//Min
                    strField[3] = StrTmp.Substring(14, 2);	//Max
                    strField[4] = StrTmp.Substring(17, 16);	//Prompt
                    strField[5] = StrTmp.Substring(34, 32);	//DataCheck
                    strField[6] = StrTmp.Substring(67, 1);	//Store Y or N
                    strField[7] = StrTmp.Substring(69, 1);	//Looping

                    // A blank Min or Max is read as 0 before the numeric checks.
                    if (strField[2].Trim() == "") strField[2] = "0";
                    if (strField[3].Trim() == "") strField[3] = "0";

                    // The mode letter is checked and mapped without regard to case.
                    if (!(strField[1].ToUpper() == "K" || strField[1].ToUpper() == "S" || strField[1].ToUpper() == "B")) blRet = false;
                    if (!IsNumeric(strField[2])) blRet = false;
                    if (!IsNumeric(strField[3])) blRet = false;

                    // An invalid line leaves the form unchanged and makes the method return false.
                    if (!blRet) break;

                    F.Name = strField[0].Trim();
                    if (strField[1].ToUpper() == "K")
                        F.InputMode = _InputMode.Keyboard;
                    else if (strField[1].ToUpper() == "S")
                        F.InputMode = _InputMode.Scanner;
                    else
                        F.InputMode = _InputMode.Both;

                    F.Min = int.Parse(strField[2]);
                    F.Max = int.Parse(strField[3]);

                    F.Prompt = strField[4].Trim();
                    F.DataCheckEditing = strField[5].Trim();

                    // Store is true only for an upper-case "Y". Lower-case "y" or a space gives
                    // false, unlike the mode letter, which ignores case.
                    F.Store = strField[6] == "Y" ? true : false;
                    // When the loop flag is "Y", ChangeFormLooping replaces form i before the
                    // field is added. Looping counts the fields present before this one.
                    if (strField[7] == "Y")
                    {
                        ChangeFormLooping(ref ProcTask, i);
                    }
                    ProcTask.Form[i].Fields.Add(F);
                    break;
                }
            }
            return blRet;
        }

        private bool AnalysisProcedure(string Line, ref _ProcTask ProcTask)
        {
            string StrTmp = Line;
            bool blRet = true;
            string[] strField = new string[5];
            // The procedure header is normalised to 32 characters: seq(0,2) Name(3,8) UDF(12)
            // Type(14) Prompting(16,16).
            if (StrTmp.Length < 32)
            {
                StrTmp = StrTmp + new string(' ', (32 - StrTmp.Length));
            }
            else if (StrTmp.Length > 32)
            {
                StrTmp = StrTmp.Substring(0, 32);
            }

            strField[0] = StrTmp.Substring(0, 2);	//seq
            strField[1] = StrTmp.Substring(3, 8);	//Name
            strField[2] = StrTmp.Substring(12, 1);	//UDF
            strField[3] = StrTmp.Substring(14, 1);	//P or F  
            strField[4] = StrTmp.Substring(16, 16);	//Prompting

            // A blank UDF column becomes "0". Because the column is one character wide, a value
            // that passes the check is a single digit.
            if (strField[2].Trim() == "") strField[2] = "0";
            if (!IsNumeric(strField[2])) blRet = false;
            // Only P or F, in either case, is accepted. F maps to Function and every other
            // accepted letter, which is only P, maps to Procedure2.
            if (!(strField[3].ToUpper() == "P" || strField[3].ToUpper() == "F")) blRet = false;

            if (blRet)
            {
                _ProceInfo Prce = new _ProceInfo();
                Prce.Initialize();
                Prce.Name = strField[1].Trim();
                Prce.UDF = byte.Parse(strField[2]);

                if (strField[3].ToUpper() == "F")
                    Prce.Type = _ProcedureType.Function;
                else
                    Prce.Type = _ProcedureType.Procedure2;
                Prce.Prompting = strField[4].Trim();
                // The new procedure starts with the Info list that Initialize gives it.
                // AnalysisProcedureFile appends steps to that list by name.
                ProcTask.Procedure.Add(Prce);
            }
            return blRet;
        }

        private bool AnalysisProcedureFile(string ProcFile, string Line, ref _ProcTask ProcTask)
        {
            string StrTmp = Line;
            bool blRet = true;
            string[] strField = new string[3];
            // A procedure step line is 15 characters: seq(0,2) Command(3,3) Parameter(7,8). The
            // sequence number is not stored.
            if (StrTmp.Length < 15)
            {
                StrTmp = StrTmp + new string(' ', (15 - StrTmp.Length));
            }
            else if (StrTmp.Length > 15)
            {
                StrTmp = StrTmp.Substring(0, 15);
            }

            // Steps attach to the first procedure whose name matches exactly. If no procedure
            // matches, the line is dropped and true is still returned.
            for (int i = 0; i < ProcTask.Procedure.Count; i++)
            {
                if (ProcTask.Procedure[i].Name == ProcFile)
                {
                    _ProceTaskInfo PCT = new _ProceTaskInfo();

                    strField[0] = StrTmp.Substring(0, 2);	//seq
                    strField[1] = StrTmp.Substring(3, 3);	//Command
                    strField[2] = StrTmp.Substring(7, 8);	//Parameter

                    // blRet is never cleared in this method, so this break is never taken and
                    // every matched line is added.
                    if (!blRet) break;

                    PCT.Command = strField[1].Trim();
                    PCT.Parameter = strField[2].Trim();

                    // Steps are appended in file order, so their list position follows the order
                    // in which the lines are parsed.
                    ProcTask.Procedure[i].Info.Add(PCT);

                    break;
                }
            }
            return blRet;
        }

        private bool AnalysisMacro(string Mac, string Line, ref _ProcTask ProcTask)
        {
            string StrTmp = Line;
            bool blRet = true;
            string[] strField = new string[4];
            // A macro line is 44 characters: seq(0,2) Command(3,3) Operand1(7,18) Operand2(26,18).
            if (StrTmp.Length < 44)
            {
                StrTmp = StrTmp + new string(' ', (44 - StrTmp.Length));
            }
            else if (StrTmp.Length > 44)
            {
                StrTmp = StrTmp.Substring(0, 44);
            }

            // ProcTask.Macro entries are not created in this file, so the macro named Mac must
            // already be in the list. An unknown name drops the line and the method still returns
            // true.
            for (int i = 0; i < ProcTask.Macro.Count; i++)
            {
                if (ProcTask.Macro[i].Name == Mac)
                {
                    _MacroInfo Macr = new _MacroInfo();
                    strField[0] = StrTmp.Substring(0, 2);	//seq
                    strField[1] = StrTmp.Substring(3, 3);	//Command
                    strField[2] = StrTmp.Substring(7, 18);	//Operand1
                    strField[3] = StrTmp.Substring(26, 18);	//Operand2

                    if (!blRet) break;

                    Macr.Command = strField[1].Trim();
                    Macr.Operand1 = strField[2].Trim();
                    Macr.Operand2 = strField[3].Trim();

                    // The command text is stored as trimmed and is not validated here. The
                    // Analysis_XXX methods check the operands of each command.
                    ProcTask.Macro[i].Info.Add(Macr);
                    break;
                }
            }
            return blRet;
        }

        private string GetVariableType(_ProcTask ProcTask, string VarName)
        {
            string re = "";
            for (int i = 0; i < ProcTask.Variable.Count; i++)
            {
                if (ProcTask.Variable[i].Name == VarName)
                {
                    // The result is the first letter of the enum member's name, which is "C" for
                    // Character and "N" for Numeric. The validators compare against those letters.
                    return ProcTask.Variable[i].Type.ToString().Substring(0, 1);
                }
            }
            // An empty string means no variable has exactly that name. The validators use this to
            // treat an operand as a literal, a field or a keyword instead of a variable.
            return re;
        }
        private bool IsField(_ProcTask ProcTask, string FieldName)
        {
            // Every form is searched, so a field name defined in any form is accepted regardless
            // of which form it is in.
            for (int i = 0; i < ProcTask.Form.Count; i++)
            {
                for (int j = 0; j < ProcTask.Form[i].Fields.Count; j++)
                {
                    if (ProcTask.Form[i].Fields[j].Name == FieldName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This reports whether any form has exactly the given name and does not look at fields.
        /// </summary>
        private bool IsDatStruc(_ProcTask ProcTask, string StrucName)
        {
            for (int i = 0; i < ProcTask.Form.Count; i++)
            {
                if (ProcTask.Form[i].Name == StrucName)
                {
                    return true;
                }
            }
            return false;
        }

        private string Analysis_ADD(_ProcTask ProcTask, ref string[] Operand)
        {
            string re = "";
            // Both operands are required before any type check. The same name on both sides is
            // rejected next.
            if (Operand[0] == "" || Operand[1] == "")
            {
                return "The parameters of this command can not be blank !!";
            }

            if (Operand[0] == Operand[1])
            {
                return "Two operands can not be the same variable!!";
            }

            // For these keywords as Operand1, the command is accepted without any check on
            // Operand2.
            switch (Operand[0])
            {
                case "*":
                case "TIME":
                case "TIMES":
                case "DATE":
                case "DATES":
                    break;
                default:
                    // The type of the target, Operand2, decides how Operand1 is checked. A target
                    // that is not a declared variable is rejected in the default case.
                    switch (GetVariableType(ProcTask, Operand[1]))
                    {
                        case "N":
                            if (GetVariableType(ProcTask, Operand[0]) != "N" && !IsNumeric(Operand[0]))
                            {
                                return "Different types of parameters specified !!";
                            }
                            break;
                        case "C":

                            // For a character target, Operand1 may be a character variable. A
                            // numeric variable is refused, and anything else is treated as a
                            // string literal.
                            re = GetVariableType(ProcTask, Operand[0]);
                            switch (re)
                            {
                                case "C":
                                    return "";
                                case "N":
                                    return "Different types of parameters specified !!";
                            }
                            // Missing quotes are added and written back to the caller through ref.
                            // For example, ABC becomes "ABC", with a text length of 5 - 2 = 3.
                            if (Operand[0].Substring(0, 1) != "\"")
                            {
                                Operand[0] = "\"" + Operand[0];
                            }
                            if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
                            {
                                Operand[0] = Operand[0] + "\"";
                            }
                            // The limit counts the text without its two quotes, so 16 characters
                            // pass and 17 fail.
                            if (Operand[0].Length - 2 > 16)
                            {
                                return "The Operand1 string length must be less than 18 bytes !!";
                            }
                            break;
                        default:
                            return "Operand2 must be a variable type !!";
                    }
                    break;
            }

            return "";
        }

        private string Analysis_BEP(_ProcTask ProcTask, ref string[] Operand)
        {
            string re = "";
            int i32Tmp = 0;
            // Only Operand1 is tested for blank here. Operand2 goes straight to the type and range
            // checks below.
            if (Operand[0] == "" || Operand[0] == "")
            {
                return "The parameters of this command can not be blank !!";
            }

            // A numeric variable skips the range check because its value is only known at run
            // time. A literal must be an integer from 100 to 32767. A non-integer such as 1.5 is
            // mapped to -1, which fails the range check.
            re = GetVariableType(ProcTask, Operand[0]);
            if (re != "N")
            {
                if (!IsNumeric(Operand[0]))
                {
                    return "Operand1 is not numeric !!";
                }
                i32Tmp = IsInteger(Operand[0]) ? int.Parse(Operand[0]) : -1;
                if (i32Tmp < 100 || i32Tmp > 32767)
                {
                    return "The Operand1 value must be between 100(0.1s)to 32767(32.767s) !!";
                }
            }

            // The same rule applies to Operand2, which must be an integer literal from 100 to 3000
            // unless it is a numeric variable.
            re = GetVariableType(ProcTask, Operand[1]);
            if (re != "N")
            {
                if (!IsNumeric(Operand[1]))
                {
                    return "Operand2 is not numeric !!";
                }
                i32Tmp = IsInteger(Operand[1]) ? int.Parse(Operand[1]) : -1;
                if (i32Tmp < 100 || i32Tmp > 3000)
                {
                    return "The Operand2 value must be between 100 to 3000(HZ) !!";
                }
            }

            return "";
        }

        private string Analysis_CDV(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            // "*" is accepted as it is. Otherwise Operand1 must be a declared numeric variable,
            // and literals are refused.
            if (Operand[0] != "*")
            {
                if (GetVariableType(ProcTask, Operand[0]) != "N")
                {
                    return "Operand1 must be a number variable type or \"*\" !!";
                }
            }
            return "";
        }

        private string Analysis_CKD(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            // Same pattern as CDV, but a character variable is required.
            if (Operand[0] != "*")
            {
                if (GetVariableType(ProcTask, Operand[0]) != "C")
                {
                    return "Operand1 must be a string variable type or \"*\" !!";
                }
            }
            return "";
        }

        private string Analysis_CKT(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            // Identical rule to CKD: "*" or a declared character variable.
            if (Operand[0] != "*")
            {
                if (GetVariableType(ProcTask, Operand[0]) != "C")
                {
                    return "Operand1 must be a string variable type or \"*\" !!";
                }
            }
            return "";
        }

        private string Analysis_CLL(_ProcTask ProcTask, ref string[] Operand)
        {
            int i32Tmp = 0;
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            // Only an integer literal from 1 to 6 is accepted, and a variable name fails the
            // numeric check. For example, 7 or 2.5 both give the range message.
            if (!IsNumeric(Operand[0]))
            {
                return "Operand1 is not numeric !!";
            }
            i32Tmp = IsInteger(Operand[0]) ? int.Parse(Operand[0]) : -1;
            if (i32Tmp < 1 || i32Tmp > 6)
            {
                return "The Operand1 value must be between 1 to 6(Line) !!";
            }

            return "";
        }

        private string Analysis_CMP(_ProcTask ProcTask, ref string[] Operand)
        {
            string re = "";
            if (Operand[0] == "" || Operand[1] == "")
            {
                return "The parameters of this command can not be blank !!";
            }

            if (Operand[0] == Operand[1])
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }

            // These keywords as Operand1 skip all further checks, including the checks on
            // Operand2.
            switch (Operand[0])
            {
                case "*":
                case "TIME":
                case "TIMES":
                case "DATE":
                case "DATES":
                case "*BARTYPE":
                case "DEVICEID":
                    break;
                default:
                    re = GetVariableType(ProcTask, Operand[0]);
                    switch (re)
                    {
                        case "N":
                            // With a numeric variable on the left, the right side must be a
                            // numeric variable or a numeric literal.
                            if (GetVariableType(ProcTask, Operand[1]) != "N" && !IsNumeric(Operand[1]))
                            {
                                return "Different types of parameters specified !!";
                            }
                            break;
                        case "C":
                            re = GetVariableType(ProcTask, Operand[1]);
                            switch (re)
                            {
                                case "C":
                                    return "";
                                case "N":
                                    return "Different types of parameters specified !!";
                            }
                            // A non-variable right side becomes a quoted string literal. This
                            // length check trims first, unlike the other length checks in this
                            // file.
                            if (Operand[1].Substring(0, 1) != "\"")
                            {
                                Operand[1] = "\"" + Operand[1];
                            }
                            if (Operand[1].Substring(Operand[1].Length - 1, 1) != "\"")
                            {
                                Operand[1] = Operand[1] + "\"";
                            }
                            if (Operand[1].Trim().Length - 2 > 16)
                            {
                                return "The Operand2 string length must be less than 18 bytes !!";
                            }
                            break;
                        default:
                            // Operand1 is neither a keyword nor a declared variable, so the type
                            // of Operand2 decides how Operand1 is read.
                            re = GetVariableType(ProcTask, Operand[1]);
                            switch (re)
                            {
                                case "N":
                                    // With a numeric variable on the right, Operand1 must be a
                                    // numeric literal.
                                    if (!IsNumeric(Operand[0]))
                                    {
                                        return "Different types of parameters specified !!";
                                    }
                                    break;
                                case "C":
                                    // With a character variable on the right, Operand1 is quoted
                                    // as a literal and limited to 16 characters of text.
                                    if (Operand[0].Substring(0, 1) != "\"")
                                    {
                                        Operand[0] = "\"" + Operand[0];
                                    }
                                    if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
                                    {
                                        Operand[0] = Operand[0] + "\"";
                                    }
                                    if (Operand[0].Length - 2 > 16)
                                    {
                                        return "The Operand1 string length must be less than 19 bytes !!";
                                    }
                                    break;
                                default:
                                    // If neither side is a variable: two numeric literals stay as
                                    // they are. Otherwise both sides are quoted with no length
                                    // check, so A and B become "A" and "B".
                                    if (IsNumeric(Operand[0]) && IsNumeric(Operand[1]))
                                    {
                                        break;
                                    }

                                    if (Operand[0].Substring(0, 1) != "\"")
                                    {
                                        Operand[0] = "\"" + Operand[0];
                                    }
                                    if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
                                    {
                                        Operand[0] = Operand[0] + "\"";
                                    }
                                    if (Operand[1].Substring(0, 1) != "\"")
                                    {
                                        Operand[1] = "\"" + Operand[1];
                                    }
                                    if (Operand[1].Substring(Operand[1].Length - 1, 1) != "\"")
                                    {
                                        Operand[1] = Operand[1] + "\"";
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
            }
            return "";
        }

        private string Analysis_DIV(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == "" || Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }

            if (Operand[0] == Operand[1])
            {
                return "[Operand1] and [Operand2] is the same variable name !!";
            }


            // The second operand must be a declared numeric variable. The first may be a numeric
            // variable or any numeric literal, with no range check.
            if (GetVariableType(ProcTask, Operand[1]) != "N")
            {
                return "Operand2 must be a value variable type !!";
            }

            if (GetVariableType(ProcTask, Operand[0]) != "N")
            {
                if (!IsNumeric(Operand[0]))
                {
                    return "Operand1 is not numeric !!";
                }
            }
            return "";
        }

        private string Analysis_DLY(_ProcTask ProcTask, ref string[] Operand)
        {
            int i32Tmp = 0;
            // DLY takes one operand. Clearing Operand2 through ref discards whatever the line held
            // there.
            Operand[1] = "";

            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }
            // A numeric variable is accepted without a range check. A literal must be an integer
            // from 0 to 32767, and a non-integer becomes -1, which fails the check.
            if (GetVariableType(ProcTask, Operand[0]) != "N")
            {
                if (!IsNumeric(Operand[0]))
                {
                    return "Operand1 is not numeric !!";
                }
                i32Tmp = IsInteger(Operand[0]) ? int.Parse(Operand[0]) : -1;
                if (i32Tmp < 0 || i32Tmp > 32767)
                {
                    return "The Operand1 value must be between 0 to 32767(32.767s) !!";
                }
            }

            return "";
        }

        private string Analysis_GET(_ProcTask ProcTask, ref string[] Operand)
        {
            if (Operand[0] == "" || Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            // Operand2 must be "*" or any declared variable, of either type. Operand1 only has to
            // be non-blank.
            if (Operand[1] != "*")
            {
                if (GetVariableType(ProcTask, Operand[1]) == "")
                {
                    return "Operand2 must be a variable type !!";
                }
            }
            return "";
        }

        private string Analysis_GTO(_ProcTask ProcTask, ref string[] Operand)
        {
            // GTO uses only Operand1, so Operand2 is cleared for the caller.
            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The parameter of this command can not be blank !!";
            }

            switch (GetVariableType(ProcTask, Operand[0]))
            {
                case "N":
                    break;
                default:
                    // Besides a numeric variable, the keyword RECORDL or any numeric literal is
                    // accepted. Literals have no integer or range check.
                    if (Operand[0] != "RECORDL")
                    {
                        if (!IsNumeric(Operand[0]))
                        {
                            return "Operand1 is not numeric or value variable type or [RECORDL] !!";
                        }
                    }
                    break;
            }
            return "";
        }

        private string Analysis_INP(_ProcTask ProcTask, ref string[] Operand)
        {
            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            // Operand1 is accepted when it is "*", a declared variable, a numeric literal, or the
            // name of a field in any form. The cheaper checks run first.
            if (Operand[0] != "*")
            {
                if (GetVariableType(ProcTask, Operand[0]) == "")
                {
                    if (!IsNumeric(Operand[0]))
                    {
                        if (!IsField(ProcTask, Operand[0]))
                        {
                            return "Operand1 is not variable type, field type or [*] !!";
                        }
                    }
                }
            }
            return "";
        }

        private string Analysis_INX(_ProcTask ProcTask, ref string[] Operand)
        {
            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The parameter of this command can not be blank !!";
            }
            // Unlike INP, only "*" or a declared variable of either type is accepted. Numeric
            // literals and field names are refused.
            if (Operand[0] != "*")
            {
                if (GetVariableType(ProcTask, Operand[0]) == "")
                {
                    return "Operand1 is not variable type or [*] !!";
                }
            }
            return "";
        }

        private string Analysis_JMP(_ProcTask ProcTask, ref string[] Operand, int idxMacro)
        {
            bool Exit = false;
            if (Operand[0] == "" || Operand[1] == "")
            {
                return "The parameter of this command can not be blank !!";
            }

            // Operand1 must be one of the five condition codes, matched exactly in upper case.
            switch (Operand[0])
            {
                case "EQ":
                case "NE":
                case "GT":
                case "LT":
                case "UC":
                    break;
                default:
                    return "Operand1 must be a EQ, NE, GT, LT, or UC !!";
            }

            // A non-numeric Operand2 must match the Operand1 of an LBL entry in the same macro.
            // The scan covers the whole list, so labels before and after the jump both count.
            if (!IsNumeric(Operand[1]))
            {
                Exit = false;
                for (int i = 0; i < ProcTask.Macro[idxMacro].Info.Count; i++)
                {
                    if (ProcTask.Macro[idxMacro].Info[i].Command == "LBL")
                    {
                        if (ProcTask.Macro[idxMacro].Info[i].Operand1 == Operand[1])
                        {
                            Exit = true;
                            break;
                        }
                    }
                }
                if (!Exit)
                {
                    return "Operand2 is not numeric or label!!";
                }
            }
            else
            {
                // Only the upper bound is checked, so 0 or negative line numbers pass. A number
                // that is not a whole int, such as 1.5, is a setting error too.
                if (!IsInteger(Operand[1]) || int.Parse(Operand[1]) > ProcTask.Macro[idxMacro].Info.Count)
                {
                    return "Operand2 jump point setting error !!";
                }
            }

            return "";
        }

        private string Analysis_LBL(_ProcTask ProcTask, ref string[] Operand, int idxMacro, int idxCmd)
        {
            // LBL takes only the label name, so Operand2 is cleared for the caller.
            Operand[1] = "";
            if (Operand[0] == "")
            {
                return "The operand1 of this command can not be blank !!";
            }

            if (ProcTask.Macro[idxMacro].Info.Count > 0)
            {
                for (int i = 0; i < ProcTask.Macro[idxMacro].Info.Count; i++)
                {
                    // The entry at idxCmd is the one being checked and is skipped. For example,
                    // when entries 2 and 5 both hold LBL L1, checking idxCmd 2 finds entry 5 and
                    // reports the duplicate.
                    if (i != idxCmd)
                    {
                        if (ProcTask.Macro[idxMacro].Info[i].Command == "LBL")
                        {
                            if (ProcTask.Macro[idxMacro].Info[i].Operand1 == Operand[0])
                            {
                                return "There are two identical labels [" + Operand[0] + "] !!";
                            }
                        }
                    }
                }
            }
            return "";
        }

    }
}
