/*
 * Checks the operands of every procedure and macro command in a task and builds the symbol codes
 * for single commands. AnalysisProcedureTask is the entry point. It sends each procedure line to
 * AnalysisProcedureCmd and each macro line to AnalysisMacroCmd, which picks an Analysis_ check by
 * command code. Each check returns "" on success or an error text. Many checks also rewrite an
 * operand in place by wrapping a string literal in double quotes before they measure its length.
 * Each MakeSymbol_ method fills Cmd.Symbol: slot 0 is the command code, slots 1 and 3 hold a kind
 * letter, and slots 2 and 4 hold a three-digit index or value, with literals kept in a shared
 * constant pool through GetConstantIndex.
 */
using System.Collections.Generic;

namespace WinTaskGen_Advenced_v5
{
	public partial class TaskDBS
	{
		/// <summary>
		/// Operand2 must be a numeric variable. Operand1 can be a character variable, "*", or a
		/// string literal, and a literal gets quoted and length-checked.
		/// </summary>
		private string Analysis_LEN(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "N")
			{
				return "Operand2 must be a value variable type !!";
			}
			// Any Operand1 that is not a character variable and not "*" is treated as a literal.
			// Quotes are added only on the side that lacks one, so abc becomes "abc" (5 chars),
			// and "abc" stays unchanged.
			if (this.GetVariableType(ProcTask, Operand[0]) != "C" && Operand[0] != "*")
			{
				if (Operand[0].Substring(0, 1) != "\"")
				{
					Operand[0] = "\"" + Operand[0];
				}
				if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
				{
					Operand[0] += "\"";
				}
				// The length includes the added quotes. A 16-character word becomes 18 and passes,
				// while a 17-character word becomes 19 and fails.
				if (Operand[0].Length > 18)
				{
					return "The Operand1 string length must be less than 19 bytes !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Operand2 must be a character variable or "*". Operand1 must be a numeric variable or a
		/// numeric literal.
		/// </summary>
		private string Analysis_LFT(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "C" && Operand[1] != "*")
			{
				return "Operand2 must be a string variable type !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "N" && !this.IsNumeric(Operand[0]))
			{
				return "Operand1 must be a value variable type or numeric !!";
			}
			return "";
		}

		/// <summary>
		/// Checks the source (Operand2) first and then the destination (Operand1). The destination
		/// can be a keyword, a field, a variable, or a literal whose required form depends on the
		/// source's variable type.
		/// </summary>
		private string Analysis_MOV(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			// Exact, case-sensitive text comparison, done before any type lookup.
			if (Operand[0] == Operand[1])
			{
				return "[Operand1] and [Operand2] is the same variable name !!";
			}
			// The listed system names skip the field and variable lookup. Any other source must be
			// a field or a declared variable.
			switch (Operand[1])
			{
			case "*":
			case "DATE":
			case "DATES":
			case "TIME":
			case "TIMES":
			case "ESCP":
			case "PWKM":
			case "*BARTYPE":
			case "DEVICEID":
				break;
			default:
				if (!this.IsField(ProcTask, Operand[1]) && this.GetVariableType(ProcTask, Operand[1]) == "")
				{
					return "Operand2 must be a system variable, variable type or field !!";
				}
				break;
			}
			// Keyword destinations overwrite Operand2 with ESCP or PWKM and return at once.
			// Whatever source was written is replaced, even though it has already passed the
			// source check.
			switch (Operand[0])
			{
			case "ESCAPE":
			case "RESTART":
			case "QUITMAC":
			case "DNCARE":
			case "PWROFF":
				Operand[1] = "ESCP";
				return "";
			case "PWDISABLE":
			case "PWSTART":
			case "PWNORM":
				Operand[1] = "PWKM";
				return "";
			case "ESCP":
			case "PWKM":
			case "RECORDP":
			case "DATE":
			case "DATES":
			case "TIME":
			case "TIMES":
				return "";
			default:
				// A destination that is a field or declared variable is accepted with no check
				// that its type matches the source.
				if (this.IsField(ProcTask, Operand[0]) || this.GetVariableType(ProcTask, Operand[0]) != "")
				{
					return "";
				}
				// A literal destination must fit the source. A numeric source requires a numeric
				// literal, and a character source makes the literal a quoted string.
				string sourceType = this.GetVariableType(ProcTask, Operand[1]);
				if (sourceType == "N")
				{
					if (!this.IsNumeric(Operand[0]))
					{
						return "Operand2 is value variable type, Operand1 must be a nemuric !!";
					}
					return "";
				}
				// Any source whose type is neither N nor C leaves the literal as written, with no
				// length check.
				if (sourceType != "C")
				{
					return "";
				}
				break;
			}
			// Reached only when the source is a character variable and the destination is neither
			// a field nor a variable.
			if (Operand[0].Substring(0, 1) != "\"")
			{
				Operand[0] = "\"" + Operand[0];
			}
			if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
			{
				Operand[0] += "\"";
			}
			if (Operand[0].Length > 18)
			{
				return "The Operand1 string length must be less than 18 bytes !!";
			}
			return "";
		}

		/// <summary>
		/// Operand2 must be a numeric variable or a numeric literal. Operand1 is a system name, a
		/// variable, or a quoted string literal.
		/// </summary>
		private string Analysis_MSG(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "N" && !this.IsNumeric(Operand[1]))
			{
				return "Operand2 must be a numeric or Value variable type !!";
			}
			// The range check applies only to numeric literals. A value variable is accepted
			// whatever value it holds at run time. A literal that is not a whole int, such as 1.5,
			// is out of range.
			if (this.IsNumeric(Operand[1]) && (!this.IsInteger(Operand[1]) || int.Parse(Operand[1]) < 1 || int.Parse(Operand[1]) > 127))
			{
				return "The Operand2 value must be between 1 to 127 !!";
			}
			string key = Operand[0];
			// The four system names skip both quoting and the length check. The null test cannot
			// succeed here, because the blank check above has already dereferenced the value.
			if (key == null || (!(key == "*") && !(key == "RECORDP") && !(key == "*BARTYPE") && !(key == "DEVICEID")))
			{
				if (this.GetVariableType(ProcTask, Operand[0]) == "")
				{
					if (Operand[0].Substring(0, 1) != "\"")
					{
						Operand[0] = "\"" + Operand[0];
					}
					if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
					{
						Operand[0] += "\"";
					}
				}
				// The length check sits outside the quoting branch, so it also applies to declared
				// variable names. A 19-character variable name is rejected.
				if (Operand[0].Length > 18)
				{
					return "The Operand1 string length must be less than 18 bytes !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Operand2 must be a numeric variable. Operand1 can be a numeric variable or a numeric
		/// literal.
		/// </summary>
		private string Analysis_MUL(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "N")
			{
				return "Operand2 must be a Value variable type !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "N" && !this.IsNumeric(Operand[0]))
			{
				return "Operand1 must be a numeric or Value variable type !!";
			}
			return "";
		}

		/// <summary>
		/// Operand1 is checked only for being blank. Operand2 can be a variable, a number, or a
		/// string literal.
		/// </summary>
		private string Analysis_PUT(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			// Text that is neither a variable nor numeric becomes a quoted literal. For example,
			// AB becomes "AB" (4 chars), and the quotes count toward the 18 limit.
			if (this.GetVariableType(ProcTask, Operand[1]) == "" && !this.IsNumeric(Operand[1]))
			{
				if (Operand[1].Substring(0, 1) != "\"")
				{
					Operand[1] = "\"" + Operand[1];
				}
				if (Operand[1].Substring(Operand[1].Length - 1, 1) != "\"")
				{
					Operand[1] += "\"";
				}
				if (Operand[1].Length > 18)
				{
					return "The Operand2 string length must be less than 18 bytes !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Operand2 must be a character variable or "*". Operand1 is a numeric variable or a
		/// literal that the error text calls a time in milliseconds.
		/// </summary>
		private string Analysis_RCV(_ProcTask ProcTask, ref string[] Operand)
		{
			int timeout = 0;
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "C" && Operand[1] != "*")
			{
				return "Operand2 must be a string variable type !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "N")
			{
				if (this.IsNumeric(Operand[0]))
				{
					// A numeric literal that is not a whole number maps to -1 so that it fails the
					// range test. For example, 1.5 gives -1 and an error, 40000 gives an error,
					// and 0 passes.
					timeout = this.IsInteger(Operand[0]) ? int.Parse(Operand[0]) : -1;
					if (timeout < 0 || timeout > 32767)
					{
						return "The Operand1 value must be between 0(0s)to 32767(32.767s) !!";
					}
				}
				else
				{
					return "Operand1 must be a value variable type or numeric !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Same rules as LFT: Operand2 is a character variable or "*", and Operand1 is a numeric
		/// variable or literal.
		/// </summary>
		private string Analysis_RHT(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "C" && Operand[1] != "*")
			{
				return "Operand2 must be a string variable type !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "N" && !this.IsNumeric(Operand[0]))
			{
				return "Operand1 must be a value variable type or numeric !!";
			}
			return "";
		}

		/// <summary>
		/// Operand2 is cleared before anything else, so whatever was written there is dropped
		/// without a check. Operand1 can be RECORDL, a numeric variable, or a numeric literal.
		/// </summary>
		private string Analysis_SEK(_ProcTask ProcTask, ref string[] Operand)
		{
			Operand[1] = "";
			if (Operand[0] == "")
			{
				return "The Operand1 of this command can not be blank !!";
			}
			if (Operand[0] != "RECORDL" && this.GetVariableType(ProcTask, Operand[0]) != "N" && !this.IsNumeric(Operand[0]))
			{
				return "Operand1 is not numeric or value variable type or [RECORDL] !!";
			}
			return "";
		}

		/// <summary>
		/// Operand2 is cleared and ignored. Operand1 must name a data structure.
		/// </summary>
		private string Analysis_SEL(_ProcTask ProcTask, ref string[] Operand)
		{
			Operand[1] = "";
			if (Operand[0] == "")
			{
				return "The Operand1 of this command can not be blank !!";
			}
			if (!this.IsDatStruc(ProcTask, Operand[0]))
			{
				return "Operand1 must be a Data Struc type !!";
			}
			return "";
		}

		/// <summary>
		/// Only blank checks and Operand1 quoting are done here. Operand2 gets no type check.
		/// </summary>
		private string Analysis_SND(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "C" && Operand[0] != "*")
			{
				if (Operand[0].Substring(0, 1) != "\"")
				{
					Operand[0] = "\"" + Operand[0];
				}
				if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
				{
					Operand[0] += "\"";
				}
				if (Operand[0].Length > 18)
				{
					return "The Operand1 string length must be less than 18 bytes !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Operand1 is a numeric variable or literal. Operand2 is a character variable, "*", or a
		/// quoted literal.
		/// </summary>
		private string Analysis_SRH(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "N" && !this.IsNumeric(Operand[0]))
			{
				return "The Operand1 value must be a numeric or value variable type !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "C" && Operand[1] != "*")
			{
				if (Operand[1].Substring(0, 1) != "\"")
				{
					Operand[1] = "\"" + Operand[1];
				}
				if (Operand[1].Substring(Operand[1].Length - 1, 1) != "\"")
				{
					Operand[1] += "\"";
				}
				// Trim runs after quoting, so it cannot strip the added quotes. The limit is the
				// same 18 as elsewhere, counted with the quotes.
				if (Operand[1].Trim().Length > 18)
				{
					return "The Operand2 string length must be less than 19 bytes !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Operand2 must be a character variable or "*". Operand1 must be a numeric variable or a
		/// numeric literal.
		/// </summary>
		private string Analysis_STR(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "C" && Operand[1] != "*")
			{
				return "The Operand2 value must be a string variable type or * !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "N" && !this.IsNumeric(Operand[0]))
			{
				return "The Operand1 value must be a numeric or value variable type !!";
			}
			return "";
		}

		/// <summary>
		/// Operand2 must be a numeric variable. Operand1 can be a numeric variable or literal.
		/// </summary>
		private string Analysis_SUB(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "N")
			{
				return "The Operand1 value must be a value variable type !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "N" && !this.IsNumeric(Operand[0]))
			{
				return "The Operand1 value must be a numeric or value variable type !!";
			}
			return "";
		}

		/// <summary>
		/// Unlike LEN and SND, "*" is not exempt here. Any Operand1 that is not a character
		/// variable, including "*", is quoted and length-checked.
		/// </summary>
		private string Analysis_VAL(_ProcTask ProcTask, ref string[] Operand)
		{
			if (Operand[0] == "" || Operand[1] == "")
			{
				return "The parameter of this command can not be blank !!";
			}
			if (this.GetVariableType(ProcTask, Operand[1]) != "N")
			{
				return "The Operand2 value must be a value variable type !!";
			}
			if (this.GetVariableType(ProcTask, Operand[0]) != "C")
			{
				if (Operand[0].Substring(0, 1) != "\"")
				{
					Operand[0] = "\"" + Operand[0];
				}
				if (Operand[0].Substring(Operand[0].Length - 1, 1) != "\"")
				{
					Operand[0] += "\"";
				}
				if (Operand[0].Length > 18)
				{
					return "The Operand1 string length must be less than 18 bytes !!";
				}
			}
			return "";
		}

		/// <summary>
		/// Checks one macro line and returns "" or a two-line error message. The same header is
		/// built for every line, but it is used only when the check fails.
		/// </summary>
		private string AnalysisMacroCmd(_ProcTask ProcTask, int idxMacro, int idxCmd)
		{
			// The checks receive this trimmed local copy. Their quoting rewrites change the copy
			// and leave the stored macro line as it is.
			string[] operands = new string[]
			{
				ProcTask.Macro[idxMacro].Info[idxCmd].Operand1.Trim(),
				ProcTask.Macro[idxMacro].Info[idxCmd].Operand2.Trim()
			};
			// The header is built before the dispatch, so it shows the operands as entered,
			// without quotes added by a check.
			string line = "LINE(" + (idxCmd + 1).ToString() + ") : ";
			line = line + ProcTask.Macro[idxMacro].Info[idxCmd].Command.ToString() + " ";
			// Pads each operand to an 18-character column. The column width is the same as the
			// 18-character limit the checks apply to quoted strings. A longer operand is written
			// whole, and its check reports the length.
			line = line + operands[0].PadRight(18) + " ";
			line = line + operands[1].PadRight(18) + "\r\n";
			string message = "";
			switch (ProcTask.Macro[idxMacro].Info[idxCmd].Command)
			{
			case "ADD":
				message = this.Analysis_ADD(ProcTask, ref operands);
				break;
			case "BEP":
				message = this.Analysis_BEP(ProcTask, ref operands);
				break;
			case "CDV":
				message = this.Analysis_CDV(ProcTask, ref operands);
				break;
			case "CKD":
				message = this.Analysis_CKD(ProcTask, ref operands);
				break;
			case "CKT":
				message = this.Analysis_CKT(ProcTask, ref operands);
				break;
			case "CLL":
				message = this.Analysis_CLL(ProcTask, ref operands);
				break;
			case "CMP":
				message = this.Analysis_CMP(ProcTask, ref operands);
				break;
			case "DIV":
				message = this.Analysis_DIV(ProcTask, ref operands);
				break;
			case "DLY":
				message = this.Analysis_DLY(ProcTask, ref operands);
				break;
			case "GET":
				message = this.Analysis_GET(ProcTask, ref operands);
				break;
			case "GTO":
				message = this.Analysis_GTO(ProcTask, ref operands);
				break;
			case "INP":
				message = this.Analysis_INP(ProcTask, ref operands);
				break;
			case "INX":
				message = this.Analysis_INX(ProcTask, ref operands);
				break;
			case "JMP":
				message = this.Analysis_JMP(ProcTask, ref operands, idxMacro);
				break;
			case "LBL":
				message = this.Analysis_LBL(ProcTask, ref operands, idxMacro, idxCmd);
				break;
			case "LEN":
				message = this.Analysis_LEN(ProcTask, ref operands);
				break;
			case "LFT":
				message = this.Analysis_LFT(ProcTask, ref operands);
				break;
			case "MOV":
				message = this.Analysis_MOV(ProcTask, ref operands);
				break;
			case "MSG":
				message = this.Analysis_MSG(ProcTask, ref operands);
				break;
			case "MUL":
				message = this.Analysis_MUL(ProcTask, ref operands);
				break;
			case "PUT":
				message = this.Analysis_PUT(ProcTask, ref operands);
				break;
			case "RCV":
				message = this.Analysis_RCV(ProcTask, ref operands);
				break;
			case "RHT":
				message = this.Analysis_RHT(ProcTask, ref operands);
				break;
			case "SEK":
				message = this.Analysis_SEK(ProcTask, ref operands);
				break;
			case "SEL":
				message = this.Analysis_SEL(ProcTask, ref operands);
				break;
			case "SND":
				message = this.Analysis_SND(ProcTask, ref operands);
				break;
			case "SRH":
				message = this.Analysis_SRH(ProcTask, ref operands);
				break;
			case "STR":
				message = this.Analysis_STR(ProcTask, ref operands);
				break;
			case "SUB":
				message = this.Analysis_SUB(ProcTask, ref operands);
				break;
			case "VAL":
				message = this.Analysis_VAL(ProcTask, ref operands);
				break;
			// These commands are accepted with no operand checks.
			case "CLS":
				break;
			case "DEL":
				break;
			case "DLF":
				break;
			case "END":
				break;
			case "EXT":
				break;
			case "NRC":
				break;
			// Any code not listed, including a lowercase spelling, is an error.
			default:
				message = "Invalid command !!";
				break;
			}
			// For a macro named M1, the result is "#Macro[M1] Error message : <text>" followed by
			// a newline and the header line.
			if (message != "")
			{
				message = "#Macro[" + ProcTask.Macro[idxMacro].Name + "] Error message : " + message + "\r\n" + line;
			}
			return message;
		}

		/// <summary>
		/// Checks one procedure line. IPF and SBF need a field name, MAC needs the name of an
		/// existing macro, and LST, LOP and NRC are always accepted.
		/// </summary>
		private string AnalysisProcedureCmd(_ProcTask ProcTask, int idxProc, int idxCmd)
		{
			string parameter = ProcTask.Procedure[idxProc].Info[idxCmd].Parameter.Trim();
			string line = "LINE(" + (idxCmd + 1).ToString() + ") : ";
			line = line + ProcTask.Procedure[idxProc].Info[idxCmd].Command.ToString() + " ";
			line = line + parameter + "\r\n";
			string message = "";
			switch (ProcTask.Procedure[idxProc].Info[idxCmd].Command)
			{
			case "IPF":
			case "SBF":
				message = (this.IsField(ProcTask, parameter) ? "" : "Operand must be a field !!");
				break;
			// Macro names are trimmed before comparison, and the parameter was trimmed when it was
			// read, so padding on either side does not cause a mismatch.
			case "MAC":
			{
				bool found = false;
				for (int i = 0; i < ProcTask.Macro.Count; i++)
				{
					if (ProcTask.Macro[i].Name.Trim() == parameter)
					{
						found = true;
						break;
					}
				}
				message = (found ? "" : "Operand must be a macro !!");
				break;
			}
			case "LST":
			case "LOP":
			case "NRC":
				message = "";
				break;
			default:
				message = "Invalid command !!";
				break;
			}
			if (message != "")
			{
				message = "#Procedure[" + ProcTask.Procedure[idxProc].Name + "] Error message : " + message + "\r\n" + line;
			}
			return message;
		}

		/// <summary>
		/// Fills Error with one message per failing line. A null list is replaced by a new one, and
		/// an existing list is cleared first, so earlier results are lost.
		/// </summary>
		public void AnalysisProcedureTask(_ProcTask ProcTask, ref List<string> Error)
		{
			string message = "";
			if (Error == null)
			{
				Error = new List<string>();
			}
			Error.Clear();
			for (int i = 0; i < ProcTask.Procedure.Count; i++)
			{
				for (int j = 0; j < ProcTask.Procedure[i].Info.Count; j++)
				{
					message = this.AnalysisProcedureCmd(ProcTask, i, j);
					if (message != "")
					{
						Error.Add(message);
					}
				}
			}
			// Procedure errors always come before macro errors in the list, and each group follows
			// line order.
			for (int k = 0; k < ProcTask.Macro.Count; k++)
			{
				for (int l = 0; l < ProcTask.Macro[k].Info.Count; l++)
				{
					message = this.AnalysisMacroCmd(ProcTask, k, l);
					if (message != "")
					{
						Error.Add(message);
					}
				}
			}
		}

		/// <summary>
		/// Returns the 0-based index of the first variable whose trimmed name equals nStr, or -1.
		/// nType 0 matches any type, 1 matches Character only, and 2 matches Numeric only. Any
		/// other nType never matches.
		/// </summary>
		private int IsVariable(string nStr, byte nType, _ProcTask ProcTask)
		{
			for (int i = 0; i < ProcTask.Variable.Count; i++)
			{
				switch (nType)
				{
				case 0:
					if (ProcTask.Variable[i].Name.Trim() == nStr)
					{
						return i;
					}
					break;
				case 1:
					if (ProcTask.Variable[i].Type == _VariableType.Character && ProcTask.Variable[i].Name.Trim() == nStr)
					{
						return i;
					}
					break;
				case 2:
					if (ProcTask.Variable[i].Type == _VariableType.Numeric && ProcTask.Variable[i].Name.Trim() == nStr)
					{
						return i;
					}
					break;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns the 1-based position of the field inside its own form, not an overall index. If
		/// two forms share a field name, the first form's position wins, and -1 means no match.
		/// </summary>
		private int IsField(string nStr, _ProcTask ProcTask)
		{
			for (int i = 0; i < ProcTask.Form.Count; i++)
			{
				for (int j = 0; j < ProcTask.Form[i].Fields.Count; j++)
				{
					if (ProcTask.Form[i].Fields[j].Name == nStr)
					{
						return j + 1;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Pools literal text without duplicates and returns its 0-based slot. With the pool ["5"],
		/// asking for "7" appends it and returns 1, and asking for "5" returns 0. The comparison is
		/// exact and case-sensitive.
		/// </summary>
		private int GetConstantIndex(string nStr, ref List<string> constant)
		{
			for (int i = 0; i < constant.Count; i++)
			{
				if (constant[i] == nStr)
				{
					return i;
				}
			}
			constant.Add(nStr);
			return constant.Count - 1;
		}

		/// <summary>
		/// Converts a numeric jump target in Operand2 into a step count from position IDX in TSL,
		/// by matching each entry's idx. A forward jump gives the plain count, and a backward jump
		/// gives 128 plus the count. A self-jump, a non-numeric target, or a target that is not
		/// found gives 1.
		/// </summary>
		private int GetJumpPoint(_TslCommand Cmd, List<_TslCommand> TSL, int IDX)
		{
			int current = Cmd.idx;
			int target = 0;
			int distance = 0;
			if (this.IsNumeric(Cmd.Operand[1]))
			{
				target = int.Parse(Cmd.Operand[1]);
				if (current == target)
				{
					return 1;
				}
				if (current > target)
				{
					// Backward example: a target found at IDX-3 gives 128+3 = 131.
					distance = 128;
					for (int i = IDX - 1; i > -1; i--)
					{
						distance++;
						if (TSL[i].idx == target)
						{
							return distance;
						}
					}
				}
				else if (current < target)
				{
					// Forward example: a target found at IDX+2 gives 2.
					distance = 0;
					for (int i = IDX + 1; i < TSL.Count; i++)
					{
						distance++;
						if (TSL[i].idx == target)
						{
							return distance;
						}
					}
				}
			}
			return 1;
		}

		/// <summary>
		/// True only for whole numbers from 0 to 127 inclusive. For example, 127 gives true, while
		/// 128, -1 and 2.5 give false.
		/// </summary>
		private bool CanBeDirect(string number)
		{
			bool result = false;
			if (this.IsNumeric(number) && this.IsInteger(number) && int.Parse(number) >= 0 && int.Parse(number) <= 127)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns the 1-based position of the form whose name matches exactly, or -1.
		/// </summary>
		private int IsTable(string nStr, _ProcTask ProcTask)
		{
			for (int i = 0; i < ProcTask.Form.Count; i++)
			{
				if (ProcTask.Form[i].Name == nStr)
				{
					return i + 1;
				}
			}
			return -1;
		}

		/// <summary>
		/// Operand1 becomes a variable of any type (V), a system name (S 000-004), or a pooled
		/// constant (C). Operand2 is always encoded as a variable.
		/// </summary>
		private void MakeSymbol_ADD(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			string[] operands = new string[2];
			int varIndex = -1;
			int constIndex = -1;
			Cmd.Symbol[0] = "000";
			operands[0] = Cmd.Operand[0].Trim();
			operands[1] = Cmd.Operand[1].Trim();
			varIndex = this.IsVariable(operands[0], 0, ProcTask);
			if (varIndex == -1)
			{
				switch (operands[0])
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
				default:
					// Any other text, such as 25, is added to the pool once, and its slot index is
					// written as three digits, for example "003".
					constIndex = this.GetConstantIndex(operands[0], ref constant);
					Cmd.Symbol[1] = "C";
					Cmd.Symbol[2] = constIndex.ToString("000");
					break;
				}
			}
			else
			{
				Cmd.Symbol[1] = "V";
				Cmd.Symbol[2] = varIndex.ToString("000");
			}
			// Operand2 is looked up among variables of any type, and nothing else is tried.
			constIndex = this.IsVariable(operands[1], 0, ProcTask);
			Cmd.Symbol[3] = "V";
			Cmd.Symbol[4] = constIndex.ToString("000");
		}

		/// <summary>
		/// Each operand is a numeric variable (V) or a pooled constant (C). A literal that is out
		/// of range or not numeric is replaced by 100 rather than clamped.
		/// </summary>
		private void MakeSymbol_BEP(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			string[] operands = new string[2];
			int varIndex = -1;
			int constIndex = -1;
			Cmd.Symbol[0] = "002";
			operands[0] = Cmd.Operand[0].Trim();
			operands[1] = Cmd.Operand[1].Trim();
			varIndex = this.IsVariable(operands[0], 2, ProcTask);
			if (varIndex == -1)
			{
				if (this.IsNumeric(operands[0]))
				{
					constIndex = int.Parse(operands[0]);
					// Operand1 literals must be 100-32767. For example, 50 becomes 100, and 500 is
					// pooled as "500".
					constIndex = ((constIndex >= 100 && constIndex <= 32767) ? constIndex : 100);
					constIndex = this.GetConstantIndex(constIndex.ToString().Trim(), ref constant);
					Cmd.Symbol[1] = "C";
					Cmd.Symbol[2] = constIndex.ToString("000");
				}
				else
				{
					constIndex = this.GetConstantIndex("100", ref constant);
					Cmd.Symbol[1] = "C";
					Cmd.Symbol[2] = constIndex.ToString("000");
				}
			}
			else
			{
				Cmd.Symbol[1] = "V";
				Cmd.Symbol[2] = varIndex.ToString("000");
			}
			varIndex = this.IsVariable(operands[1], 2, ProcTask);
			if (varIndex == -1)
			{
				if (this.IsNumeric(operands[1]))
				{
					constIndex = int.Parse(operands[1]);
					// Operand2 literals use a narrower range of 100-3000. For example, 5000
					// becomes 100.
					constIndex = ((constIndex >= 100 && constIndex <= 3000) ? constIndex : 100);
					constIndex = this.GetConstantIndex(constIndex.ToString().Trim(), ref constant);
					Cmd.Symbol[3] = "C";
					Cmd.Symbol[4] = constIndex.ToString("000");
					return;
				}
				constIndex = this.GetConstantIndex("100", ref constant);
				Cmd.Symbol[3] = "C";
				Cmd.Symbol[4] = constIndex.ToString("000");
				return;
			}
			else
			{
				Cmd.Symbol[3] = "V";
				Cmd.Symbol[4] = varIndex.ToString("000");
			}
		}

		/// <summary>
		/// Only Operand1 is encoded. A numeric variable gives V and its index, and anything else
		/// gives S 000. Slots 3 and 4 are filled as unused (X and blanks).
		/// </summary>
		private void MakeSymbol_CDV(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			string[] operands = new string[2];
			int varIndex = -1;
			Cmd.Symbol[0] = "006";
			Cmd.Symbol[3] = "X";
			Cmd.Symbol[4] = "   ";
			operands[0] = Cmd.Operand[0].Trim();
			operands[1] = Cmd.Operand[1].Trim();
			varIndex = this.IsVariable(operands[0], 2, ProcTask);
			if (varIndex == -1)
			{
				Cmd.Symbol[1] = "S";
				Cmd.Symbol[2] = "000";
				return;
			}
			Cmd.Symbol[1] = "V";
			Cmd.Symbol[2] = varIndex.ToString("000");
		}

		/// <summary>
		/// Same layout as CDV, except that Operand1 is looked up among character variables only.
		/// </summary>
		private void MakeSymbol_CKD(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			string[] operands = new string[2];
			int varIndex = -1;
			Cmd.Symbol[0] = "014";
			Cmd.Symbol[3] = "X";
			Cmd.Symbol[4] = "   ";
			operands[0] = Cmd.Operand[0].Trim();
			operands[1] = Cmd.Operand[1].Trim();
			varIndex = this.IsVariable(operands[0], 1, ProcTask);
			if (varIndex == -1)
			{
				Cmd.Symbol[1] = "S";
				Cmd.Symbol[2] = "000";
				return;
			}
			Cmd.Symbol[1] = "V";
			Cmd.Symbol[2] = varIndex.ToString("000");
		}

		/// <summary>
		/// Same as CKD apart from command code 018.
		/// </summary>
		private void MakeSymbol_CKT(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			string[] operands = new string[2];
			int varIndex = -1;
			Cmd.Symbol[0] = "018";
			Cmd.Symbol[3] = "X";
			Cmd.Symbol[4] = "   ";
			operands[0] = Cmd.Operand[0].Trim();
			operands[1] = Cmd.Operand[1].Trim();
			varIndex = this.IsVariable(operands[0], 1, ProcTask);
			if (varIndex == -1)
			{
				Cmd.Symbol[1] = "S";
				Cmd.Symbol[2] = "000";
				return;
			}
			Cmd.Symbol[1] = "V";
			Cmd.Symbol[2] = varIndex.ToString("000");
		}

		/// <summary>
		/// Encodes a direct value (D) from Operand1. Values from 1 to 6 are kept, and any other
		/// whole number falls back to 1. For example, 4 gives "004", and 9 gives "001".
		/// </summary>
		private void MakeSymbol_CLL(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			string[] operands = new string[2];
			int line = 1;
			int value = 1;
			Cmd.Symbol[0] = "032";
			Cmd.Symbol[3] = "X";
			Cmd.Symbol[4] = "   ";
			operands[0] = Cmd.Operand[0].Trim();
			operands[1] = Cmd.Operand[1].Trim();
			// int.Parse throws on text that is not a whole number, so Operand1 must be integer
			// text here.
			value = int.Parse(operands[0]);
			if (value >= 1 && value <= 6)
			{
				line = value;
			}
			Cmd.Symbol[1] = "D";
			Cmd.Symbol[2] = line.ToString("000");
		}

		/// <summary>
		/// No operands: both operand slots are marked X with three blanks.
		/// </summary>
		private void MakeSymbol_CLS(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			Cmd.Symbol[0] = "033";
			Cmd.Symbol[1] = "X";
			Cmd.Symbol[2] = "   ";
			Cmd.Symbol[3] = "X";
			Cmd.Symbol[4] = "   ";
		}

		/// <summary>
		/// Like ADD for Operand1, but it also covers *BARTYPE (S 007) and DEVICEID (S 008).
		/// Operand2 can be a variable or a pooled constant.
		/// </summary>
		private void MakeSymbol_CMP(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			string[] operands = new string[2];
			int varIndex = -1;
			int constIndex = -1;
			Cmd.Symbol[0] = "008";
			operands[0] = Cmd.Operand[0].Trim();
			operands[1] = Cmd.Operand[1].Trim();
			varIndex = this.IsVariable(operands[0], 0, ProcTask);
			if (varIndex == -1)
			{
				switch (operands[0])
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
				case "*BARTYPE":
					Cmd.Symbol[1] = "S";
					Cmd.Symbol[2] = "007";
					break;
				case "DEVICEID":
					Cmd.Symbol[1] = "S";
					Cmd.Symbol[2] = "008";
					break;
				default:
					constIndex = this.GetConstantIndex(operands[0], ref constant);
					Cmd.Symbol[1] = "C";
					Cmd.Symbol[2] = constIndex.ToString("000");
					break;
				}
			}
			else
			{
				Cmd.Symbol[1] = "V";
				Cmd.Symbol[2] = varIndex.ToString("000");
			}
			// Operand2 that is not a variable of any type is pooled as a constant, so unknown
			// names are treated as literal text.
			varIndex = this.IsVariable(operands[1], 0, ProcTask);
			if (varIndex == -1)
			{
				constIndex = this.GetConstantIndex(operands[1], ref constant);
				Cmd.Symbol[3] = "C";
				Cmd.Symbol[4] = constIndex.ToString("000");
				return;
			}
			Cmd.Symbol[3] = "V";
			Cmd.Symbol[4] = varIndex.ToString("000");
		}

		/// <summary>
		/// No operands: both operand slots are marked X with three blanks.
		/// </summary>
		private void MakeSymbol_DEL(ref _TslCommand Cmd, ref List<string> constant, _ProcTask ProcTask)
		{
			Cmd.Symbol[0] = "034";
			Cmd.Symbol[1] = "X";
			Cmd.Symbol[2] = "   ";
			Cmd.Symbol[3] = "X";
			Cmd.Symbol[4] = "   ";
		}
	}
}
