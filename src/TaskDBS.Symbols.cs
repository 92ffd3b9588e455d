/*
 * Turns one parsed command into a five-slot symbol record. Slot 0 holds a three-digit command
 * code, and slots 1-2 and 3-4 each pair a one-letter kind with a three-character index or value.
 * Each MakeSymbol_ method trims Operand[0] and Operand[1], resolves them through IsVariable,
 * IsField, IsTable or GetConstantIndex, and writes the results straight into the caller's Cmd. The
 * kinds written are C (constant table position), V (variable index), F, S and D with fixed or
 * direct values, and X followed by three spaces for an operand the command does not take. The same
 * constant list is handed to every GetConstantIndex call, and END and JMP also read the whole
 * command list TSL around position IDX.
 */
using System.Collections.Generic;


namespace WinTaskGen_Advenced_v5
{
	public partial class TaskDBS
	{
		
		
		/// <summary>
	/// DIV command symbol making
	/// </summary>
	/// <param name="Cmd">Source string array</param>
        	private void MakeSymbol_DIV(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        	{
            		// Operand 1 may be a number-type variable or a constant. Operand 2 must name a
            		// number-type variable; a failed lookup is written as 000, as in the other
            		// commands.
            		string[] strSplitOpr = new string[2];
            		// iTmp carries each lookup result in turn; iIdx is only set when operand 1
            		// falls through to the constant table.
            		int iTmp = -1, iIdx = -1;

            		// Slot 0 is written before any lookup, so the command code is in place
            		// whichever branch fills the operand slots.
            		Cmd.Symbol[0] = "010";		//DIV command string index

            		/*--------------------------------
             		 * processing the operand 1
             		 */
            		strSplitOpr[0] = Cmd.Operand[0].Trim();
            		strSplitOpr[1] = Cmd.Operand[1].Trim();

            		// Only the exact result -1 diverts operand 1 to the constant table; any other
            		// value is used as the variable index.
            		iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

            		if (iTmp == -1)
            		{
                		// Any text that IsVariable does not resolve with 2, such as a literal like
                		// 25, goes to the constant table, and the position GetConstantIndex
                		// returns becomes the index.
                		iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                		Cmd.Symbol[1] = "C";			// iTmp = 2 (number), iTmp = 0 (string)
                		// The position is padded to at least three digits, so position 12 is
                		// written as C012.
                		Cmd.Symbol[2] = iIdx.ToString("000");
            		}
            		else
            		{
                		Cmd.Symbol[1] = "V";         // variable index
                		// Variable indexes use the same padded form, so an index of 5 from
                		// IsVariable is written as V005.
                		Cmd.Symbol[2] = iTmp.ToString("000");
            		}

            		/*---------------------------------
             		 * processing the operand 2
             		 */
            		iTmp = IsVariable(strSplitOpr[1], 2, ProcTask);
            		if (iTmp < 0) iTmp = 0;

            		Cmd.Symbol[3] = "V";
            		// The 000 format pads but never truncates: 7 gives 007, while 1234 would give
            		// four characters.
            		Cmd.Symbol[4] = iTmp.ToString("000");
        	}
        
      
 
       /// <summary>
        /// DLF command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_DLF(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            // DLF takes no operands; writing X plus three spaces in both pairs keeps each pair
            // four characters wide, the same as V007 or C012.
            Cmd.Symbol[0] = "004";			//DLF command string index

            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";

            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }
        

        /// <summary>
        /// DLY command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_DLY(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = -1;

            Cmd.Symbol[0] = "012";		//DLY command string index

            // DLY encodes one operand only, so the second pair is fixed as X plus three spaces
            // before any lookup.
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 resolves as in DIV: a hit from IsVariable with 2 gives V and its index,
            // and any other text is looked up as a constant.
            iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

            if (iTmp == -1)
            {
                iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                Cmd.Symbol[1] = "C";			// iTmp = 2 (number), iTmp = 0 (string)
                Cmd.Symbol[2] = iIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
        }
        

        /// <summary>
        /// END command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        /// <param name="TSL">Command list</param>
        /// <param name="IDX">Command index</param>
        private void MakeSymbol_END(ref _TslCommand Cmd, List<_TslCommand> TSL, ref List<string> constant, _ProcTask ProcTask, int IDX)
        {
            // iTmp counts commands from IDX forward and ends up as the slot 4 value.
            int iTmp = 0;

            Cmd.Symbol[0] = "030";		//END command string index

            // Operand 1 is fixed at D004, the same value JMP writes for the UC condition.
            Cmd.Symbol[1] = "D";
            Cmd.Symbol[2] = "004";

            Cmd.Symbol[3] = "D";

            // Counting starts at IDX itself and stops before the first command whose CmdType is P,
            // or at the end of TSL. Example: IDX = 5 with the next P at index 8 counts 5, 6 and 7,
            // so slot 4 becomes 003; if TSL[IDX] is itself P, or IDX is at or past the end of the
            // list, the count is 0.
            for (int i = IDX; i < TSL.Count; i++)
            {
                if (TSL[i].CmdType == "P") break;

                iTmp++;
            }

            // A count of 1000 or more would be written with four digits, because the format pads
            // but does not cut.
            Cmd.Symbol[4] = iTmp.ToString("000");
        }
  
      
       /// <summary>
        /// EXT command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_EXT(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            // EXT takes no operands; both pairs hold X plus three spaces.
            Cmd.Symbol[0] = "031";		//EXT command string index

            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";

            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }


        /// <summary>
        /// GET command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_GET(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = 0;

            Cmd.Symbol[0] = "029";		//GET command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 is tried as a field first, so a name that is both a field and a variable
            // encodes as F; the variable and constant lookups run only when IsField returns -1.
            iTmp = IsField(strSplitOpr[0], ProcTask);

            if (iTmp == -1)
            {
                iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

                if (iTmp != -1)
                {
                    Cmd.Symbol[1] = "V";         // variable index
                    Cmd.Symbol[2] = iTmp.ToString("000");
                }
                else
                {
                    // Reached only after both the field lookup and IsVariable with 2 have returned
                    // -1.
                    iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = iIdx.ToString("000");
                }
            }
            else
            {
                // A field hit writes the IsField result as the index, so a result of 2 gives F002.
                Cmd.Symbol[1] = "F";
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*----------------------------
             * processing the operand 2
             */
            if (strSplitOpr[1] == "*")
            {
                Cmd.Symbol[3] = "S";
                Cmd.Symbol[4] = "000";
            }
            else
            {
                // Operand 2 is looked up with 0 rather than 2 as the second argument, and the
                // result is formatted as returned, with no step that turns a negative value into 0
                // as DIV and LEN do.
                iTmp = IsVariable(strSplitOpr[1], 0, ProcTask);

                Cmd.Symbol[3] = "V";
                Cmd.Symbol[4] = iTmp.ToString("000");
            }
        }


        /// <summary>
        /// GTO command symbolic making
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_GTO(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = 0;

            Cmd.Symbol[0] = "016";		//GTO command string index

            // GTO encodes one operand; the second pair is fixed as X plus three spaces before
            // operand 1 is examined.
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // The keyword RECORDL takes no index and is encoded as X plus three spaces. The
            // comparison is exact and case-sensitive, so recordl goes through the variable and
            // constant lookups instead.
            if (strSplitOpr[0].Trim() != "RECORDL")
            {
                iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

                if (iTmp == -1)
                {
                    iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                    Cmd.Symbol[1] = "C";			// iTmp = 2 (number), iTmp = 0 (string)
                    Cmd.Symbol[2] = iIdx.ToString("000");
                }
                else
                {
                    Cmd.Symbol[1] = "V";         // variable index
                    Cmd.Symbol[2] = iTmp.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "X";
                Cmd.Symbol[2] = "   ";
            }
        }


        /// <summary>
        /// INP command symbolic making
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_INP(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1;

            Cmd.Symbol[0] = "001";		//INP command string index

            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // A numeric operand 1 is written with the F kind as the parsed number itself, without
            // any IsField lookup, unlike GET and PUT, which resolve names through IsField.
            if (IsNumeric(strSplitOpr[0]))
            {
                Cmd.Symbol[1] = "F";
                // int.Parse drops leading zeros before formatting, so 0012 and 12 both become
                // F012.
                Cmd.Symbol[2] = int.Parse(strSplitOpr[0]).ToString("000");
            }
            else
            {
                iTmp = IsVariable(strSplitOpr[0], 0, ProcTask);

                // A name that IsVariable does not resolve falls back to S000, the code a bare *
                // gets elsewhere, and never to a constant.
                if (iTmp == -1)
                {
                    Cmd.Symbol[1] = "S";
                    Cmd.Symbol[2] = "000";
                }
                else
                {
                    Cmd.Symbol[1] = "V";         // variable index
                    Cmd.Symbol[2] = iTmp.ToString("000");
                }
            }
        }

        /// <summary>
        /// INX command symbolic making
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_INX(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1;

            Cmd.Symbol[0] = "003";		// INX command string index

            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // INX works like the non-numeric path of INP: a variable found with 0 gives V and its
            // index, and any other text gives S000.
            iTmp = IsVariable(strSplitOpr[0], 0, ProcTask);

            if (iTmp == -1)
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
        }
      
       
        /// <summary>
        /// JMP command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        /// <param name="TSL">Command list</param>
        /// <param name="IDX">Command index</param>
        private void MakeSymbol_JMP(ref _TslCommand Cmd, List<_TslCommand> TSL, ref List<string> constant, _ProcTask ProcTask, int IDX)
        {
            string[] strSplitOpr = new string[2];
            int iIdx = 0, iTmp = 0;

            Cmd.Symbol[0] = "005";		// JMP command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // The condition is matched exactly and case-sensitively. NE, GT, LT and UC map to D001
            // through D004 in that order, and any other text, including an empty operand, maps to
            // D000.
            switch (strSplitOpr[0])
            {
                case "NE":
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "001";
                    break;

                case "GT":
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "002";
                    break;

                case "LT":
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "003";
                    break;

                case "UC":
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "004";
                    break;

                default:
                    Cmd.Symbol[1] = "D";
                    Cmd.Symbol[2] = "000";
                    break;
            }
            /*-----------------------------
             * processing the operand 2
             */
            if (IsNumeric(strSplitOpr[1]))
            {
                iTmp = GetJumpPoint(Cmd, TSL, IDX);

                // Results from 0 to 255 are written directly, so 42 becomes D042. A result outside
                // that range, such as 300 or a negative value, is turned back into text and stored
                // as a constant, so 300 is written as C plus the position of the constant 300.
                if ((iTmp >= 0) && (iTmp <= 255))
                {
                    Cmd.Symbol[3] = "D";
                    Cmd.Symbol[4] = iTmp.ToString("000");
                }
                else
                {
                    iIdx = GetConstantIndex(iTmp.ToString().Trim(), ref constant);

                    Cmd.Symbol[3] = "C";
                    Cmd.Symbol[4] = iIdx.ToString("000");
                }
            }
            else
            {
                // Non-numeric target text is passed to the constant table exactly as written, with
                // no quotes added.
                iIdx = GetConstantIndex(strSplitOpr[1], ref constant);

                Cmd.Symbol[3] = "C";
                Cmd.Symbol[4] = iIdx.ToString("000");
            }
        }
        

        /// <summary>
        /// LEN command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_LEN(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1;

            Cmd.Symbol[0] = "007";		//LEN command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // A bare * as operand 1 is encoded as S000 without any lookup.
            if (strSplitOpr[0].Trim() == "*")
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                // Operand 1 is looked up with 1 as the second argument, and operand 2 below with
                // 2.
                iTmp = IsVariable(strSplitOpr[0], 1, ProcTask);

                if (iTmp == -1)
                {
                    // A literal that is not a variable is measured rather than stored. One leading
                    // quote and then one trailing quote are removed, and the remaining length is
                    // written directly. Example: "ABCD" becomes ABCD and gives D004, while
                    // unquoted ABC gives D003.
                    if (strSplitOpr[0].Substring(0, 1) == "\"")
                        strSplitOpr[0] = strSplitOpr[0].Substring(1, strSplitOpr[0].Length - 1);

                    // Checked after the leading quote is removed, so a lone quote character
                    // becomes an empty string here and is counted as D000.
                    if (strSplitOpr[0].EndsWith("\""))
                        strSplitOpr[0] = strSplitOpr[0].Substring(0, strSplitOpr[0].Length - 1);

                    Cmd.Symbol[1] = "D";
                    // The length is padded to three digits, and a literal of 1000 characters or
                    // more would produce four.
                    Cmd.Symbol[2] = strSplitOpr[0].Length.ToString("000");
                }
                else
                {
                    Cmd.Symbol[1] = "V";         // variable index
                    Cmd.Symbol[2] = iTmp.ToString("000");
                }
            }
            /*--------------------------------
             * processing the operand 2 
             */
            iTmp = IsVariable(strSplitOpr[1], 2, ProcTask);

            // Negative lookup results are set to 0, so an unknown name in operand 2 is written as
            // V000, the same as variable index 0.
            if (iTmp < 0) iTmp = 0;

            Cmd.Symbol[3] = "V";		//variable index
            Cmd.Symbol[4] = iTmp.ToString("000");
        }
 
      
        /// <summary>
        ///  LFT command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_LFT(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = 0;

            Cmd.Symbol[0] = "027";		//LFT command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 uses the variable-or-constant pattern that DIV, MUL, SUB, RHT, SRH and STR
            // also use: IsVariable with 2, then the constant table.
            iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

            if (iTmp == -1)
            {
                iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                Cmd.Symbol[1] = "C";		// iTmp = 2 (number), iTmp = 0 (string)
                Cmd.Symbol[2] = iIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*--------------------------------
            * processing the operand 2 
             */
            iTmp = IsVariable(strSplitOpr[1], 1, ProcTask);

            if (iTmp < 0) iTmp = 0;

            Cmd.Symbol[3] = "V";		//variable index
            Cmd.Symbol[4] = iTmp.ToString("000");
        }

 
        /// <summary>
        /// MOV command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_MOV(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iFld = -1, iIdx = -1;

            Cmd.Symbol[0] = "009";		// MOV command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 is tried in this order: IsVariable with 0, then IsField, then the keyword
            // table, then the constant table. A variable or field named like a keyword, such as
            // DATE, therefore wins over the keyword code.
            iTmp = IsVariable(strSplitOpr[0], 0, ProcTask);

            if (iTmp == -1)
            {
                iFld = IsField(strSplitOpr[0], ProcTask);

                if (iFld == -1)
                {
                    // There are two families of keyword codes. S codes 000 to 009 cover *, DATE,
                    // DATES, TIME, TIMES, RECORDP, ESCP, *BARTYPE, DEVICEID and PWKM. D codes
                    // cover ESCAPE, RESTART, QUITMAC, DNCARE and PWROFF, and separately PWDISABLE,
                    // PWSTART and PWNORM. The D values repeat across these two groups, so D000
                    // alone does not tell ESCAPE from PWDISABLE; the operand 2 handling below
                    // writes the code that does.
                    switch (strSplitOpr[0])
                    {
                        case "*":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "000";
                            break;

                        case "DATE":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "001";
                            break;

                        case "DATES":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "002";
                            break;

                        case "TIME":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "003";
                            break;

                        case "TIMES":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "004";
                            break;

                        case "RECORDP":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "005";
                            break;

                        case "ESCAPE":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "000";
                            break;

                        case "RESTART":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "001";
                            break;

                        case "QUITMAC":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "002";
                            break;

                        case "DNCARE":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "003";
                            break;

                        case "PWROFF":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "005";
                            break;

                        case "PWDISABLE":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "000";
                            break;

                        case "PWSTART":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "001";
                            break;

                        case "PWNORM":
                            Cmd.Symbol[1] = "D";
                            Cmd.Symbol[2] = "002";
                            break;

                        case "ESCP":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "006";
                            break;

                        case "PWKM":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "009";
                            break;

                        case "*BARTYPE":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "007";
                            break;

                        case "DEVICEID":
                            Cmd.Symbol[1] = "S";
                            Cmd.Symbol[2] = "008";
                            break;

                        // Unlisted text, such as a quoted literal or a number, is stored in the
                        // constant table as written.
                        default:
                            iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                            Cmd.Symbol[1] = "C";
                            Cmd.Symbol[2] = iIdx.ToString("000");
                            break;
                    }
                }
                else
                {
                    Cmd.Symbol[1] = "F";
                    // A field match writes its IsField index, so a result of 3 gives F003.
                    Cmd.Symbol[2] = iFld.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*----------------------------------
             * processing the operand 2
             */
            iTmp = IsVariable(strSplitOpr[1], 0, ProcTask);

            if (iTmp == -1)
            {
                iFld = IsField(strSplitOpr[1], ProcTask);

                if (iFld == -1)
                {
                    // This switch tests operand 1, not operand 2. When operand 2 is neither a
                    // variable nor a field, a first operand from the ESCAPE group forces S006, the
                    // ESCP code, and one from the PWDISABLE group forces S009, the PWKM code.
                    // Example: with such an operand 2, MOV ESCAPE gives D000 S006 while MOV
                    // PWDISABLE gives D000 S009.
                    switch (strSplitOpr[0])
                    {
                        case "ESCAPE":
                        case "RESTART":
                        case "QUITMAC":
                        case "DNCARE":
                        case "PWROFF":
                            Cmd.Symbol[3] = "S";
                            Cmd.Symbol[4] = "006";
                            break;

                        case "PWDISABLE":
                        case "PWSTART":
                        case "PWNORM":
                            Cmd.Symbol[3] = "S";
                            Cmd.Symbol[4] = "009";
                            break;

                        default:
                            // Only for other first operands is operand 2's own text matched,
                            // against a smaller keyword set than operand 1 accepts.
                            switch (strSplitOpr[1])
                            {
                                case "*":
                                    Cmd.Symbol[3] = "S";
                                    Cmd.Symbol[4] = "000";
                                    break;

                                case "DATE":
                                    Cmd.Symbol[3] = "S";
                                    Cmd.Symbol[4] = "001";
                                    break;

                                case "DATES":
                                    Cmd.Symbol[3] = "S";
                                    Cmd.Symbol[4] = "002";
                                    break;

                                case "TIME":
                                    Cmd.Symbol[3] = "S";
                                    Cmd.Symbol[4] = "003";
                                    break;

                                case "TIMES":
                                    Cmd.Symbol[3] = "S";
                                    Cmd.Symbol[4] = "004";
                                    break;

                                case "ESCP":
                                    Cmd.Symbol[3] = "S";
                                    Cmd.Symbol[4] = "006";
                                    break;

                                case "PWKM":
                                    Cmd.Symbol[3] = "S";
                                    Cmd.Symbol[4] = "009";
                                    break;

                                // Any unlisted operand 2, including RECORDP or a literal, is
                                // written as S000, the same as *. Operand 2 of MOV never goes to
                                // the constant table.
                                default:
                                    Cmd.Symbol[3] = "S";
                                    Cmd.Symbol[4] = "000";
                                    break;
                            }
                            break;
                    }
                }
                else
                {
                    Cmd.Symbol[3] = "F";
                    // A field match in operand 2 writes its IsField index with the F kind.
                    Cmd.Symbol[4] = iFld.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[3] = "V";         // variable index
                Cmd.Symbol[4] = iTmp.ToString("000");
            }
        }

        /// <summary>
        /// MSG command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_MSG(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = -1;

            Cmd.Symbol[0] = "013";		// MSG command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 accepts a variable found with 0, four of the keywords MOV accepts with the
            // same S codes, or otherwise a constant.
            iTmp = IsVariable(strSplitOpr[0], 0, ProcTask);

            if (iTmp == -1)
            {
                switch (strSplitOpr[0])
                {
                    case "*":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "000";
                        break;

                    case "RECORDP":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "005";
                        break;

                    case "*BARTYPE":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "007";
                        break;

                    case "DEVICEID":
                        Cmd.Symbol[1] = "S";
                        Cmd.Symbol[2] = "008";
                        break;

                    default:
                        iIdx = GetConstantIndex(strSplitOpr[0], ref constant); ;

                        Cmd.Symbol[1] = "C";
                        Cmd.Symbol[2] = iIdx.ToString("000");
                        break;
                }
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*-----------------------
             * processing operand 2
             */
            iTmp = IsVariable(strSplitOpr[1], 2, ProcTask);

            // When IsVariable with 2 does not resolve operand 2, CanBeDirect decides whether the
            // text is written as a literal number. Text it accepts, such as 5, becomes D005, and
            // other text is stored as a constant.
            if (iTmp == -1)
            {
                if (CanBeDirect(strSplitOpr[1]))
                {
                    Cmd.Symbol[3] = "D";            // direct number(0~999)
                    // int.Parse normalises the text, so 07 is written as D007.
                    Cmd.Symbol[4] = int.Parse(strSplitOpr[1]).ToString("000");
                }
                else
                {
                    iIdx = GetConstantIndex(strSplitOpr[1], ref constant);

                    Cmd.Symbol[3] = "C";            // constant index
                    Cmd.Symbol[4] = iIdx.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[3] = "V";		// variable index
                Cmd.Symbol[4] = iTmp.ToString("000");
            }
        }
  
       
        /// <summary>
        /// MUL command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_MUL(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = 0;

            Cmd.Symbol[0] = "011";		// MUL command string index

            /*--------------------------------
             * processing the operand 
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // MUL handles its operands exactly as DIV does, under command code 011.
            iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

            if (iTmp == -1)
            {
                iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                Cmd.Symbol[1] = "C";			// iTmp = 2 (number), iTmp = 0 (string)
                Cmd.Symbol[2] = iIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*----------------------------------
             * processing the operand 2
             */
            iTmp = IsVariable(strSplitOpr[1], 2, ProcTask);

            if (iTmp < 0) iTmp = 0;

            Cmd.Symbol[3] = "V";			//variable index
            Cmd.Symbol[4] = iTmp.ToString("000");
        }


        /// <summary>
        /// NRC command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_NRC(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            // One method serves two commands: CmdType M selects code 020, and any other CmdType
            // selects 005, the code JMP also writes. Neither form takes operands.
            if (Cmd.CmdType == "M")
                Cmd.Symbol[0] = "020";	// NRCM command string index
            else
                Cmd.Symbol[0] = "005";	// NRCB command string index


            Cmd.Symbol[1] = "X";
            Cmd.Symbol[2] = "   ";

            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";
        }


        /// <summary>
        /// PUT command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_PUT(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iFld = -1, iIdx = 0;

            Cmd.Symbol[0] = "028";		// PUT command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 resolves in GET's order: field first, then IsVariable with 2, then the
            // constant table.
            iFld = IsField(strSplitOpr[0], ProcTask);

            if (iFld == -1)
            {
                iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

                if (iTmp != -1)
                {
                    Cmd.Symbol[1] = "V";         // variable index
                    Cmd.Symbol[2] = iTmp.ToString("000");
                }
                else
                {
                    iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = iIdx.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "F";
                Cmd.Symbol[2] = iFld.ToString("000");
            }
            /*-------------------------------
             * processing the operand 2
             */
            iTmp = IsVariable(strSplitOpr[1], 0, ProcTask);

            if (iTmp == -1)
            {
                // Non-numeric literal text gets double quotes added where they are missing, so
                // Hello and "Hello" both reach GetConstantIndex as "Hello". Numeric text such as
                // 12 is passed without quotes.
                if (!IsNumeric(strSplitOpr[1]))
                {
                    if (strSplitOpr[1].Substring(0, 1) != "\"")
                        strSplitOpr[1] = "\"" + strSplitOpr[1];

                    if (strSplitOpr[1].Substring(strSplitOpr[1].Length - 1, 1) != "\"")
                        strSplitOpr[1] = strSplitOpr[1] + "\"";
                }
                // Both numeric and quoted literals end up in the constant table; operand 2 of PUT
                // has no direct D form.
                iIdx = GetConstantIndex(strSplitOpr[1], ref constant);

                Cmd.Symbol[3] = "C";
                Cmd.Symbol[4] = iIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[3] = "V";         // variable index
                Cmd.Symbol[4] = iTmp.ToString("000");
            }
        }
      
       /// <summary>
        /// RCV command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_RCV(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = -1;

            Cmd.Symbol[0] = "022";		// RCV command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 is never treated as a variable. Numeric text is kept and anything else is
            // replaced by 0 before the constant lookup, so 3 stores the constant 3 and ABC stores
            // the constant 0.
            strSplitOpr[0] = IsNumeric(strSplitOpr[0]) ? strSplitOpr[0] : "0"; //if Not Number = > "0"

            iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

            Cmd.Symbol[1] = "C";
            // Operand 1 of RCV is always written with the C kind.
            Cmd.Symbol[2] = iIdx.ToString("000");


            /*----------------------------------
             * processing the operand 2
             */
            if (strSplitOpr[1].Trim() == "*")
            {
                Cmd.Symbol[3] = "S";
                Cmd.Symbol[4] = "000";
            }
            else
            {
                iTmp = IsVariable(strSplitOpr[1], 1, ProcTask);

                if (iTmp < 0) iTmp = 0;

                Cmd.Symbol[3] = "V";			//variable index
                Cmd.Symbol[4] = iTmp.ToString("000");
            }
        }
      

        /// <summary>
        /// RHT command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_RHT(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = 0;

            Cmd.Symbol[0] = "026";		// RHT command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // RHT has the same layout as LFT under code 026: a variable found with 2 or a constant
            // first, then a variable found with 1.
            iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

            if (iTmp == -1)
            {
                iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                Cmd.Symbol[1] = "C";
                Cmd.Symbol[2] = iIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*---------------------------------
             * processing the operand 2
             */
            iTmp = IsVariable(strSplitOpr[1], 1, ProcTask);

            if (iTmp < 0) iTmp = 0;

            Cmd.Symbol[3] = "V";
            Cmd.Symbol[4] = iTmp.ToString("000");
        }


        /// <summary>
        /// SEK command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_SEK(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = 0;

            Cmd.Symbol[0] = "024";		// SEK command string index

            // SEK encodes one operand only; the second pair holds X plus three spaces.
            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";


            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();
            /*-----------------------------
             * processing the operand 1
             */
            if (strSplitOpr[0] != "RECORDL")
            {
                iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

                if (iTmp == -1)
                {
                    iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                    Cmd.Symbol[1] = "C";		// iTmp = 2 (number), iTmp = 0 (string)
                    Cmd.Symbol[2] = iIdx.ToString("000");
                }
                else
                {
                    Cmd.Symbol[1] = "V";         // variable index
                    Cmd.Symbol[2] = iTmp.ToString("000");
                }
            }
            else
            {
                Cmd.Symbol[1] = "X";
                Cmd.Symbol[2] = "   ";
            }
        }
        
      
        
       /// <summary>
        /// SEL command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_SEL(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp;

            Cmd.Symbol[0] = "017";		//SEL command string index

            Cmd.Symbol[3] = "X";
            Cmd.Symbol[4] = "   ";

            /*------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();


            // Operand 1 names a table. The IsTable result is written directly with the D kind, and
            // a negative result is set to 0, so an unknown table encodes as D000, the same as
            // table 0.
            iTmp = IsTable(strSplitOpr[0], ProcTask);

            if (iTmp < 0) iTmp = 0;

            Cmd.Symbol[1] = "D";			// table number
            Cmd.Symbol[2] = iTmp.ToString("000");
        }
        


        /// <summary>
        /// SND command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_SND(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = 0;

            Cmd.Symbol[0] = "023";		// SND command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // A bare * as operand 1 is encoded as S000 without any lookup.
            if (strSplitOpr[0].Trim() == "*")
            {
                Cmd.Symbol[1] = "S";
                Cmd.Symbol[2] = "000";
            }
            else
            {
                iTmp = IsVariable(strSplitOpr[0], 1, ProcTask);

                if (iTmp == -1)
                {
                    // A literal that IsVariable with 1 does not resolve gets its missing quotes
                    // added before the constant lookup, so ABC and "ABC" both become the constant
                    // text "ABC".
                    if (strSplitOpr[0].Substring(0, 1) != "\"")
                        strSplitOpr[0] = "\"" + strSplitOpr[0];

                    if (strSplitOpr[0].Substring(strSplitOpr[0].Length - 1, 1) != "\"")
                        strSplitOpr[0] = strSplitOpr[0] + "\"";

                    iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                    Cmd.Symbol[1] = "C";
                    Cmd.Symbol[2] = iIdx.ToString("000");
                }
                else
                {
                    Cmd.Symbol[1] = "V";
                    Cmd.Symbol[2] = iTmp.ToString("000");
                }
            }
            /*---------------------------------
             * processing the operand 2
             */
            if (IsNumeric(strSplitOpr[1]) && (int.Parse(strSplitOpr[1]) >= 1) && (int.Parse(strSplitOpr[1]) <= 4))
            {
                Cmd.Symbol[3] = "D";
                Cmd.Symbol[4] = int.Parse(strSplitOpr[1]).ToString("000");
            }
            else
            {
                Cmd.Symbol[3] = "D";
                Cmd.Symbol[4] = "001";
            }
        }
 
      

        /// <summary>
        /// SRH command symbolic making
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_SRH(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = -1;

            Cmd.Symbol[0] = "019";		// SRH command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 follows the DIV pattern: a variable found with 2, or otherwise a constant.
            iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

            if (iTmp == -1)
            {
                iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                Cmd.Symbol[1] = "C";			// iTmp = 2 (number), iTmp = 0 (string)
                Cmd.Symbol[2] = iIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*----------------------------------
             * processing the operand 2
             */
            if (strSplitOpr[1].Trim() == "*")
            {
                Cmd.Symbol[3] = "S";
                Cmd.Symbol[4] = "000";
            }
            else
            {
                iTmp = IsVariable(strSplitOpr[1], 1, ProcTask);

                if (iTmp == -1)
                {
                    if (strSplitOpr[1].Substring(0, 1) != "\"")
                        strSplitOpr[1] = "\"" + strSplitOpr[1];

                    if (strSplitOpr[1].Substring(strSplitOpr[1].Length - 1, 1) != "\"")
                        strSplitOpr[1] = strSplitOpr[1] + "\"";

                    iIdx = GetConstantIndex(strSplitOpr[1], ref constant);

                    Cmd.Symbol[3] = "C";
                    Cmd.Symbol[4] = iIdx.ToString("000");
                }
                else
                {
                    Cmd.Symbol[3] = "V";
                    Cmd.Symbol[4] = iTmp.ToString("000");
                }
            }
        }


        /// <summary>
        /// STR command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_STR(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = -1;

            Cmd.Symbol[0] = "015";		// STR command string index

            /*--------------------------------
            * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // Operand 1 uses the same variable-or-constant resolution as DIV.
            iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

            if (iTmp == -1)
            {
                iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                Cmd.Symbol[1] = "C";		// iTmp = 2 (number), iTmp = 0 (string)
                Cmd.Symbol[2] = iIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*---------------------------------
             * processing the operand 2
             */
            iTmp = IsVariable(strSplitOpr[1], 1, ProcTask);

            // An unresolved operand 2 is quoted and stored as a constant, as in SRH and SND. Here,
            // though, the * test comes only after IsVariable has already returned an index.
            if (iTmp == -1)
            {
                if (strSplitOpr[1].Substring(0, 1) != "\"")
                    strSplitOpr[1] = "\"" + strSplitOpr[1];

                if (strSplitOpr[1].Substring(strSplitOpr[1].Length - 1, 1) != "\"")
                    strSplitOpr[1] = strSplitOpr[1] + "\"";

                iIdx = GetConstantIndex(strSplitOpr[1], ref constant);

                Cmd.Symbol[3] = "C";
                Cmd.Symbol[4] = iIdx.ToString("000");
            }
            else
            {
                // S is chosen only for the exact text * and then carries the index IsVariable
                // returned for it; every other resolved name gets V.
                if (strSplitOpr[1] == "*")
                {
                    Cmd.Symbol[3] = "S";
                }
                else
                {
                    Cmd.Symbol[3] = "V";		//variable index
                }
                // Slot 4 holds the IsVariable index with either kind letter.
                Cmd.Symbol[4] = iTmp.ToString("000");
            }
        }


        /// <summary>
        /// SUB command symbolization
        /// </summary>
        /// <param name="Cmd">Source string array</param>
        private void MakeSymbol_SUB(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
        {
            string[] strSplitOpr = new string[2];
            int iTmp = -1, iIdx = 0;

            Cmd.Symbol[0] = "021";	// SUB command string index

            /*--------------------------------
             * processing the operand 1
             */
            strSplitOpr[0] = Cmd.Operand[0].Trim();
            strSplitOpr[1] = Cmd.Operand[1].Trim();

            // SUB handles its operands as DIV does, under command code 021.
            iTmp = IsVariable(strSplitOpr[0], 2, ProcTask);

            if (iTmp == -1)
            {
                iIdx = GetConstantIndex(strSplitOpr[0], ref constant);

                Cmd.Symbol[1] = "C";		// iTmp = 2 (number), iTmp = 0 (string)
                Cmd.Symbol[2] = iIdx.ToString("000");
            }
            else
            {
                Cmd.Symbol[1] = "V";         // variable index
                Cmd.Symbol[2] = iTmp.ToString("000");
            }
            /*-------------------------
             * processing the operand 2
             */
            iTmp = IsVariable(strSplitOpr[1], 2, ProcTask);

            if (iTmp < 0) iTmp = 0;

            Cmd.Symbol[3] = "V";		// array index
            Cmd.Symbol[4] = iTmp.ToString("000");
        }

	}
}
