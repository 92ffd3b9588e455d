/*
 * Flattens a task's procedures and macros into one list of _TslCommand entries, fills each entry's
 * symbols, and holds the structs a task is made of along with default barcode settings.
 * MergeProcCommand appends one procedure's commands to the list. After each MAC line it calls
 * ConvertLblToPosition, which appends the named macro's commands with LBL lines resolved into
 * positions and removed. MakeTslSymbols then replaces each known command in a list of that shape
 * with a copy whose Symbol slots are filled by a per-command routine, and all of those routines
 * share one constant list. Structs that hold lists or arrays need their Initialize called before
 * use.
 */
using System;
using System.Collections.Generic;

namespace WinTaskGen_Advenced_v5
{
	public partial class TaskDBS
	{
		/// <summary>
		/// Appends to TSL the commands of the first macro whose trimmed name equals the trimmed
		/// Mac, with every JMP target changed to a 1-based position among that macro's non-LBL
		/// lines. If no macro matches, TslCommand stays empty and TSL is left as it was. Positions
		/// count within the macro, matching the idx the macro's commands get at the end, not their
		/// place in the whole TSL list.
		/// </summary>
		private void ConvertLblToPosition(_ProcTask ProcTask, ref List<_TslCommand> TSL, string Mac)
		{
            int j = 0;
			int OffSet = 0;
			int Ret;
			
			// TslCommand is a working copy of the macro that is edited in place; stLabelInfo gets
			// one entry per LBL line.
			List<_TslCommand> TslCommand = new List<_TslCommand>();
			List<_LabelInfo> stLabelInfo = new List<_LabelInfo>();


			//////////////////////////////////////////////
			// Extract tsl command in Macro
			//////////////////////////////////////////////
			for (int l = 0; l < ProcTask.Macro.Count; l++)
			{
				// The break below means only the first macro with a matching name is used when
				// names repeat.
				if (ProcTask.Macro[l].Name.Trim() == Mac.Trim())
				{
                    for (j = 0; j < ProcTask.Macro[l].Info.Count; j++)
                    {
                        _TslCommand st = new _TslCommand();
                        st.Initialize();
                        // Here idx is the line number as written in the macro, LBL lines included;
                        // it is renumbered when the list is copied out to TSL.
                        st.idx = j + 1;
                        st.CmdType = "M";
                        st.Cmd = ProcTask.Macro[l].Info[j].Command.ToString();
                        // For a JMP, Operand2 holds the target, either a line number or a label
                        // name, and the later passes read it from Operand[1].
                        st.Operand[0] = ProcTask.Macro[l].Info[j].Operand1;
                        st.Operand[1] = ProcTask.Macro[l].Info[j].Operand2;
                        TslCommand.Add(st);
                    }
				    
					break;
				}
			}

			//////////////////////////////////////////////
			// Resource LBL LABEL to Position
			//////////////////////////////////////////////
			OffSet = 0;
			for (int i = 0; i < TslCommand.Count; i++)
			{
				if (TslCommand[i].Cmd == "LBL")
				{
					_LabelInfo _stLabelInfo = new _LabelInfo();
					_stLabelInfo.Mac = Mac;
					// OffSet is minus the number of LBL lines already seen, so Position is where
					// the next real command lands once LBL lines are gone. For A, LBL X, B, LBL Y,
					// C: X gets 1+1+0 = 2 and Y gets 3+1-1 = 3, which are B and C in A, B, C.
					_stLabelInfo.Position = i + 1 + OffSet;
					_stLabelInfo.Lbl = TslCommand[i].Operand[0];
					stLabelInfo.Add(_stLabelInfo);
					OffSet--;
				}
			}
			OffSet = 0;
			// Numeric targets are 1-based line numbers in the macro as written, LBL lines
			// included. They are changed to positions counted after the LBL lines are removed. A
			// target of 0 throws at the TslCommand[Ret - 1] index below.
			for (int i = 0; i < TslCommand.Count; i++)
			{
				if (TslCommand[i].Cmd == "JMP")
				{
					_TslCommand st = new _TslCommand();

					if (IsInteger(TslCommand[i].Operand[1]))
					{
						Ret = int.Parse(TslCommand[i].Operand[1]);
						j = 0;

						// A target on an LBL line moves past it and past any LBL lines after it.
						while (Ret - 1 < TslCommand.Count && TslCommand[Ret - 1].Cmd == "LBL")
						{
							Ret++;
						}

						j = OffSet = Ret;

						// Subtracts the LBL lines among the first Ret lines. For A, LBL X, B, JMP
						// 3: Ret 3 points at B, one LBL precedes it, so the target becomes 2, B's
						// place after LBL removal. A target of 2 is first moved to 3 by the loop
						// above, giving the same 2.
						for (int k = 0; k < Ret && k < TslCommand.Count; k++)
						{
							if (TslCommand[k].Cmd == "LBL")
							{
								OffSet--;
							}
						}

						st = new _TslCommand();
						st.Initialize();
						st.Cmd = TslCommand[i].Cmd;
						st.CmdType = TslCommand[i].CmdType;
						st.idx = TslCommand[i].idx;
						st.Operand[0] = TslCommand[i].Operand[0];
						st.Operand[1] = OffSet.ToString().Trim();
						// The whole element is replaced with a fresh struct that copies Cmd,
						// CmdType, idx and Operand[0], gets its own arrays, and carries the new
						// target.
						TslCommand.RemoveAt(i);
						TslCommand.Insert(i, st);
					}
					else
					{
						// Labels are compared trimmed and the first matching LBL wins. When no
						// label matches, the JMP keeps the label name as its target.
						for (int k = 0; k < stLabelInfo.Count; k++)
						{
							if (stLabelInfo[k].Lbl.Trim() == TslCommand[i].Operand[1].Trim())
							{
								st = new _TslCommand();
								st.Initialize();
								st.Cmd = TslCommand[i].Cmd;
								st.CmdType = TslCommand[i].CmdType;
								st.idx = TslCommand[i].idx;
								st.Operand[0] = TslCommand[i].Operand[0];
								st.Operand[1] = stLabelInfo[k].Position.ToString().Trim();
								TslCommand.RemoveAt(i);
								TslCommand.Insert(i, st);
								break;
							}
						}
					}
				}
			}

			//////////////////////////////////////////////
			// Delete LBL Command
			//////////////////////////////////////////////
			int i2 = TslCommand.Count - 1;
			// Walks backwards so that each RemoveAt only shifts entries that have already been
			// checked.
			while (i2 >= 0)
			{
				if (TslCommand[i2].Cmd == "LBL")
				{
					TslCommand.RemoveAt(i2);
				}
				i2--;
			}


			//////////////////////////////////////////////
			// Restore TSL
			//////////////////////////////////////////////
			for (int i = 0; i < TslCommand.Count; i++)
			{
				_TslCommand st = new _TslCommand();

				st.Initialize();
				st.Cmd = TslCommand[i].Cmd;
				st.CmdType = TslCommand[i].CmdType;
				// Renumbering from 1 after LBL removal makes each idx equal the positions the JMP
				// targets were given above.
				st.idx = i + 1;
				st.Operand[0] = TslCommand[i].Operand[0];
				st.Operand[1] = TslCommand[i].Operand[1];
				TSL.Add(st);
			}
		}

		/// <summary>
		/// Appends every command of Procedure[ProcNo] to TSL with idx counting from 1 within the
		/// procedure and Operand[1] left empty. A ProcNo out of range throws.
		/// </summary>
		private void MergeProcCommand(ref List<_TslCommand> TSL, _ProcTask ProcTask, int ProcNo)
		{
			for (int i = 0; i < ProcTask.Procedure[ProcNo].Info.Count; i++)
			{
				_TslCommand st = new _TslCommand();

				st.Initialize();
				st.Cmd = ProcTask.Procedure[ProcNo].Info[i].Command.ToString();
				st.idx = i + 1;
				// Takes the first letter of the enum name, so Procedure2 gives "P" and Function
				// gives "F".
				st.CmdType = ProcTask.Procedure[ProcNo].Type.ToString().Substring(0, 1);
				st.Operand[0] = ProcTask.Procedure[ProcNo].Info[i].Parameter;
				TSL.Add(st);

				// Mac인 경우 참조하는 Macro 내용 풀어주기
				if (ProcTask.Procedure[ProcNo].Info[i].Command == "MAC")
				{
					// The macro's lines go right after the MAC line with CmdType "M" and their own
					// idx restarting at 1. The check above is an exact, case-sensitive match on
					// "MAC", while the macro name lookup trims both sides.
					this.ConvertLblToPosition(ProcTask, ref TSL, ProcTask.Procedure[ProcNo].Info[i].Parameter);
				}
			}
		}

		/// <summary>
		/// Rebuilds each TSL entry as a copy with fresh Operand and Symbol arrays, then lets the
		/// routine for its command fill Symbol and add to constant. Entries are replaced at the
		/// same index, so TSL keeps its count and order.
		/// </summary>
		private void MakeTslSymbols(ref List<_TslCommand> TSL, ref List<string> constant, _ProcTask ProcTask)
		{
			for (int t = 0; t < TSL.Count; t++)
			{
				_TslCommand stTslCmd = new _TslCommand();
				bool bRetn = true;

				stTslCmd.Initialize();
				stTslCmd.idx = TSL[t].idx;
				stTslCmd.Cmd = TSL[t].Cmd;
				stTslCmd.CmdType = TSL[t].CmdType;
				stTslCmd.Operand[0] = TSL[t].Operand[0];
				stTslCmd.Operand[1] = TSL[t].Operand[1];
				// Initialize has already set these slots to empty; only the five Symbol slots
				// exist.
				for (int i = 0; i < 5; i++)
				{
					stTslCmd.Symbol[i] = "";
				}

				// Each routine gets the copy by ref plus the shared constant list. END and JMP
				// also get the whole TSL list and the current index t.
				switch (TSL[t].Cmd)
				{
					case "ADD": MakeSymbol_ADD(ref stTslCmd, ref constant, ProcTask); break;
					case "BEP": MakeSymbol_BEP(ref stTslCmd, ref constant, ProcTask); break;
					case "CDV": MakeSymbol_CDV(ref stTslCmd, ref constant, ProcTask); break;
					case "CKD": MakeSymbol_CKD(ref stTslCmd, ref constant, ProcTask); break;
					case "CKT": MakeSymbol_CKT(ref stTslCmd, ref constant, ProcTask); break;
					case "CLL": MakeSymbol_CLL(ref stTslCmd, ref constant, ProcTask); break;
					case "CLS": MakeSymbol_CLS(ref stTslCmd, ref constant, ProcTask); break;
					case "CMP": MakeSymbol_CMP(ref stTslCmd, ref constant, ProcTask); break;
					case "DEL": MakeSymbol_DEL(ref stTslCmd, ref constant, ProcTask); break;
					case "DIV": MakeSymbol_DIV(ref stTslCmd, ref constant, ProcTask); break;
					case "DLF": MakeSymbol_DLF(ref stTslCmd, ref constant, ProcTask); break;
					case "DLY": MakeSymbol_DLY(ref stTslCmd, ref constant, ProcTask); break;
					case "END": MakeSymbol_END(ref stTslCmd, TSL, ref constant, ProcTask, t); break;
					case "EXT": MakeSymbol_EXT(ref stTslCmd, ref constant, ProcTask); break;
					case "GET": MakeSymbol_GET(ref stTslCmd, ref constant, ProcTask); break;
					case "GTO": MakeSymbol_GTO(ref stTslCmd, ref constant, ProcTask); break;
					case "INP": MakeSymbol_INP(ref stTslCmd, ref constant, ProcTask); break;
					case "INX": MakeSymbol_INX(ref stTslCmd, ref constant, ProcTask); break;
					case "JMP": MakeSymbol_JMP(ref stTslCmd, TSL, ref constant, ProcTask, t); break;
					case "LEN": MakeSymbol_LEN(ref stTslCmd, ref constant, ProcTask); break;
					case "LFT": MakeSymbol_LFT(ref stTslCmd, ref constant, ProcTask); break;
					case "MOV": MakeSymbol_MOV(ref stTslCmd, ref constant, ProcTask); break;
					case "MSG": MakeSymbol_MSG(ref stTslCmd, ref constant, ProcTask); break;
					case "MUL": MakeSymbol_MUL(ref stTslCmd, ref constant, ProcTask); break;
					case "NRC": MakeSymbol_NRC(ref stTslCmd, ref constant, ProcTask); break;
					case "PUT": MakeSymbol_PUT(ref stTslCmd, ref constant, ProcTask); break;
					case "RCV": MakeSymbol_RCV(ref stTslCmd, ref constant, ProcTask); break;
					case "RHT": MakeSymbol_RHT(ref stTslCmd, ref constant, ProcTask); break;
					case "SEK": MakeSymbol_SEK(ref stTslCmd, ref constant, ProcTask); break;
					case "SEL": MakeSymbol_SEL(ref stTslCmd, ref constant, ProcTask); break;
					case "SND": MakeSymbol_SND(ref stTslCmd, ref constant, ProcTask); break;
					case "SRH": MakeSymbol_SRH(ref stTslCmd, ref constant, ProcTask); break;
					case "STR": MakeSymbol_STR(ref stTslCmd, ref constant, ProcTask); break;
					case "SUB": MakeSymbol_SUB(ref stTslCmd, ref constant, ProcTask); break;
					case "VAL": MakeSymbol_VAL(ref stTslCmd, ref constant, ProcTask); break;
					case "MAC": MakeSymbol_MAC(ref stTslCmd, ref constant, ProcTask); break;
					case "LST": MakeSymbol_LST(ref stTslCmd, ref constant, ProcTask); break;
					case "LOP": MakeSymbol_LOP(ref stTslCmd, ref constant, ProcTask); break;

					case "IPF": MakeSymbol_IPF(ref stTslCmd, ref constant, ProcTask); break;
					case "SBF": MakeSymbol_SBF(ref stTslCmd, ref constant, ProcTask); break;
					// A command not listed here keeps its original entry untouched, including
					// whatever it had in Symbol.
					default: bRetn = false; break;
				}

				if (bRetn)
				{
					// RemoveAt then Insert at the same index swaps in the copy without shifting
					// the entries still to be visited.
					TSL.RemoveAt(t);
					TSL.Insert(t, stTslCmd);
				}
			}
		}
		
		/// <summary>
		/// Assigns every field of the barcode settings plus both amble strings, so the result does
		/// not depend on what BarcodeInfo held before. It takes ref because _BarcodeInfo is a
		/// struct and a copy would not reach the caller.
		/// </summary>
		public void RestoreBarcodeInfo(ref _BarcodeInfo BarcodeInfo)
		{
			BarcodeInfo.Barcode.EAN.EAN13_Enable = true;
            BarcodeInfo.Barcode.EAN.EAN8_Enable = true;
            BarcodeInfo.Barcode.EAN.AddOn2 = false;
            BarcodeInfo.Barcode.EAN.AddOn5 = false;
            
            BarcodeInfo.Barcode.EAN.EAN13_CKD = true;
            BarcodeInfo.Barcode.EAN.EAN8_CKD = true;

            BarcodeInfo.Barcode.UPC.UPCA_Enable = true;
            BarcodeInfo.Barcode.UPC.UPCE_Enable = true;
            BarcodeInfo.Barcode.UPC.AddOn2 = false;
            BarcodeInfo.Barcode.UPC.AddOn5 = false;
                                
            BarcodeInfo.Barcode.UPC.UPCA_LeadingZero = true;
            BarcodeInfo.Barcode.UPC.UPCA_CKD = true;
           
            BarcodeInfo.Barcode.UPC.UPCE_LeadingZero = true;
            BarcodeInfo.Barcode.UPC.UPCE_CKD = true;
            
            BarcodeInfo.Barcode.UE.UPCE2A_Enable = false;
            BarcodeInfo.Barcode.UE.UPCA2E13_Enable = false;
            BarcodeInfo.Barcode.UE.IATACodeEnable = false;
            BarcodeInfo.Barcode.UE.ISBN_ISSNConversion = false;
            
            BarcodeInfo.Barcode.CODE39.Code39_Enable = true;
            BarcodeInfo.Barcode.CODE39.SendStartStopChar = false;
            BarcodeInfo.Barcode.CODE39.CKD = false;
            BarcodeInfo.Barcode.CODE39.CDV = false;
            BarcodeInfo.Barcode.CODE39.FullCode39_Enable = false;
            BarcodeInfo.Barcode.CODE39.ITPRConversion = false;
            BarcodeInfo.Barcode.CODE39.ITPR_TransmitAChar = false;
            BarcodeInfo.Barcode.CODE39.ConcatenationEnable = false;
            
            BarcodeInfo.Barcode.CODABAR.Codabar_Enable = true;
            BarcodeInfo.Barcode.CODABAR.SendStartStopChar = true;
            BarcodeInfo.Barcode.CODABAR.CDV = false;
            BarcodeInfo.Barcode.CODABAR.CKD = false;
            // STSP is a byte; 6 is the default used here.
            BarcodeInfo.Barcode.CODABAR.STSP = 6;
                                
            BarcodeInfo.Barcode.ITF25.ITF25_Enable = true;
            BarcodeInfo.Barcode.ITF25.CKD = false;
            BarcodeInfo.Barcode.ITF25.CDV = false;
            // ITF25 is set to a length range of 4 to 32. Both bounds are bytes, so neither can
            // exceed 255.
            BarcodeInfo.Barcode.ITF25.ITF25_Min = 4;
            BarcodeInfo.Barcode.ITF25.ITF25_Max = 32;
            
            BarcodeInfo.Barcode.CODE93.Code93_Enable = true;
            BarcodeInfo.Barcode.CODE93.SendStartStopChar = false;
            BarcodeInfo.Barcode.CODE93.CDV = true;
            BarcodeInfo.Barcode.CODE93.CKD = false;
            BarcodeInfo.Barcode.CODE93.FullCode93_Enable = false;
            
            BarcodeInfo.Barcode.CODE128.Code128_Enable = true;
            BarcodeInfo.Barcode.CODE128.FNC2_Enable = false;
            BarcodeInfo.Barcode.CODE128.CKD = false;
            BarcodeInfo.Barcode.CODE128.CDV = true;
            
            BarcodeInfo.Barcode.CPC25.CPC25_Enable = false;
            BarcodeInfo.Barcode.CPC25.CKD = false;
            BarcodeInfo.Barcode.CPC25.CDV = false;
            // CPC25 starts disabled but still gets a length range of 10 to 16.
            BarcodeInfo.Barcode.CPC25.CPC25_Min = 10;
            BarcodeInfo.Barcode.CPC25.CPC25_Max = 16;
            
            BarcodeInfo.Preamble = "";
            BarcodeInfo.Postamble = "";
		}

		/// <summary>
		/// One LBL line of a macro: its name and the 1-based position of the command that follows
		/// it once LBL lines are removed.
		/// </summary>
		private struct _LabelInfo  //Mac, LBL, Position
		{
			public string Mac;
			public string Lbl;
			public int Position;
		}

		public struct _BarcodeInfo  //Barcode, Preamble, Postamble
		{
			public _BarcodeSetting Barcode;
			public string Preamble;
			public string Postamble;
		}

		public struct _BarcodeSetting  //EAN, UPC, UE, CODE39, CODABAR, ITF25, CODE93, CODE128, CPC25
		{
			public _EAN EAN;
			public _UPC UPC;
			public _UE UE;
			public _CODE39 CODE39;
			public _CODABAR CODABAR;
			public _ITF25 ITF25;
			public _CODE93 CODE93;
			public _CODE128 CODE128;
			public _CPC25 CPC25;
		}
		
		public struct _EAN
		{
			public bool EAN13_Enable;  
			public bool EAN8_Enable; 
			public bool AddOn2; 
			public bool AddOn5; 
			public bool EAN13_CKD;  
			public bool EAN8_CKD;
		}
		
		public struct _UPC
		{
			public bool UPCA_Enable; 
			public bool UPCE_Enable;  
			public bool AddOn2; 
			public bool AddOn5; 
			public bool UPCA_LeadingZero; 
			public bool UPCA_CKD; 
			public bool UPCE_LeadingZero;
			public bool UPCE_CKD;
		}
		
		public struct _UE
		{
			public bool UPCE2A_Enable; 
			public bool UPCA2E13_Enable; 
			public bool ISBN_ISSNConversion; 
			public bool IATACodeEnable;
		}
		
		public struct _CODE39
		{
			public bool Code39_Enable; 
			public bool SendStartStopChar; 
			public bool CKD; 
			public bool CDV; 
			public bool FullCode39_Enable; 
			public bool ITPR_TransmitAChar;
			public bool ITPRConversion; 
			public bool ConcatenationEnable;
		}
		
		public struct _CODABAR
		{
			public bool Codabar_Enable; 
			public bool SendStartStopChar; 
			public bool CKD; 
			public bool CDV; 
			public byte STSP; 
		}
		
		public struct _ITF25
		{
			public bool ITF25_Enable; 
			public bool CKD; 
			public bool CDV; 
			public byte ITF25_Max; 
			public byte ITF25_Min;
		}
		
		public struct _CODE93
		{
			public bool Code93_Enable; 
			public bool SendStartStopChar; 
			public bool CKD; 
			public bool CDV; 
			public bool FullCode93_Enable;
		}
		
		public struct _CODE128
		{
			public bool Code128_Enable; 
			public bool FNC2_Enable; 
			public bool CKD; 
			public bool CDV;
		}
		
		public struct _CPC25
		{
			public bool CPC25_Enable; 
			public bool CKD; 
			public bool CDV; 
			public byte CPC25_Max; 
			public byte CPC25_Min;
		}
		
		/// <summary>
		/// Initialize creates lblInfo only when it is null, so existing entries are kept.
		/// </summary>
		private struct _LabelInfomation
		{
			public string Name;
			public List<_LabelPosition> lblInfo;
			
			public void Initialize()
            {
                if (this.lblInfo == null)
                {
                    this.lblInfo = new List<_LabelPosition>();
                }
            }
		}
		
		private struct _LabelPosition
		{
			public string LBL;
			public int Position;
		}
		
		/// <summary>
		/// Operand and Symbol are null on a default struct. Call Initialize before use, or any index
		/// into them throws.
		/// </summary>
		private struct _TslCommand
		{
			/// <summary>
			/// Cmd is the command name that MakeTslSymbols switches on, such as "JMP" or "MAC";
			/// CmdType is "P", "F" or "M".
			/// </summary>
			public string Cmd;
			public string CmdType;

			//Command에 대한 각 파라메타들(여기에서는 2개의 파라메타만 가짐
			public string[] Operand; 

			//각 Command를 ASCII CODE로 Convert 하기 위해서 필요한 파라메타들의 Symbol이 들어감
			public string[] Symbol;	 

			/// <summary>
			/// 1-based position within the procedure or macro the command came from, not within the
			/// whole TSL list.
			/// </summary>
			public int idx;
			
			/// <summary>
			/// Arrays are allocated only when null, but every slot is always reset to empty. Copies
			/// of this struct share the same arrays, so calling Initialize on one copy also clears
			/// the operands and symbols seen through the others.
			/// </summary>
			public void Initialize()
            {
                if (this.Operand == null) { this.Operand = new string[2]; }
				if (this.Symbol == null) { this.Symbol = new string[5]; }
				for (int i = 0; i < 5; i++) 
				{	
					this.Symbol[i] = "";
					if (i < 2) this.Operand[i] = "";
				}
            }
		}

		public struct _Variable
		{
			public string Name;
			public _VariableType Type;
			public int Length;
			public int Decimal;
			public string InitValue;

			/// <summary>
			/// Sets all five fields from the arguments in one step.
			/// </summary>
			public _Variable(string name, _VariableType type, int len, int dec, string init)
			{
				this.Name = name;
				this.Type = type;
				this.Length = len;
				this.Decimal = dec;
				this.InitValue = init;
			}
		}

		public struct _Form
		{
			public string Name;
			public _FormType Type;
			public int MaxRecords;
			public List<_Field> Fields;
			public List<string> Table;
			public int Looping;

			/// <summary>
			/// Creates the lists only when null, but Looping is reset to -1 on every call.
			/// </summary>
			public void Initialize()
			{
				if (this.Fields == null) { this.Fields = new List<_Field>(); }
				if (this.Table == null) { this.Table = new List<string>(); }
				this.Looping = -1;
			}
		}

		public enum _FormType : int	{ Data, Fixed, Text, Variable2 }

		public struct _Field
		{
			public string Name;
			public _InputMode InputMode;
			public int Min;
			public int Max;
			public string Prompt;
			public string DataCheckEditing;
			public bool Store;
		}

		public enum _InputMode : int { Keyboard, Scanner, Both } // Key Board, Scanner, Both

		public struct _ProceInfo
		{
			public string Name;
			public byte UDF;
			public _ProcedureType Type; //P:Procedure, F:Function
			public string Prompting;
			public List<_ProceTaskInfo> Info;

			public void Initialize()
			{
				if (this.Info == null) { this.Info = new List<_ProceTaskInfo>(); }
			}
		}

		public struct _FreeTask
		{
            public int SerNo;
			public string Name;
			public List<_FreeTaskInfo> Info;
			public DateTime AccessTime;
			public int Looping;

			/// <summary>
			/// Creates Info only when it is null; Looping is set to -1 on every call.
			/// </summary>
			public void Initialize()
			{
				if (this.Info == null) { this.Info = new List<_FreeTaskInfo>(); }
				this.Looping = -1;
			}

			/// <summary>
			/// Calling Initialize first means a default struct can be cleared without a null Info.
			/// It also resets Looping to -1.
			/// </summary>
			public void Clear()
			{
				this.Initialize();
				this.Info.Clear();
			}

			/// <summary>
			/// An idx outside Info's range throws; Initialize runs first, so Looping is reset to -1
			/// as well.
			/// </summary>
			public void RemoveAt(int idx)
			{
				this.Initialize();
				this.Info.RemoveAt(idx);
			}
		}

        public struct _FreeTaskInfo
        {
            public string Name;
            public byte InputMode;
            public int Min;
            public int Max;
            public string Prompt;
            public string DataCheckEditing;
            public bool Store;
        }

		public struct _ProcTask
		{
            public int SerNo;
			public string Name;
			public List<_Variable> Variable;
			public List<_Form> Form;
			public List<_ProceInfo> Procedure;
			public List<_Macro> Macro;
			public _BarcodeInfo Barcode;
			public DateTime AccessTime;

            /// <summary>
            /// Creates only the lists that are null. Barcode, Name, SerNo and AccessTime are not
            /// touched.
            /// </summary>
            public void Initialize()
            {
                if (this.Variable == null) { this.Variable = new List<_Variable>(); }
                if (this.Form == null) { this.Form = new List<_Form>(); }
                if (this.Procedure == null) { this.Procedure = new List<_ProceInfo>(); }
                if (this.Macro == null) { this.Macro = new List<_Macro>(); }
            }
            /// <summary>
            /// Empties the four lists but keeps Name, SerNo, Barcode and AccessTime. The lists are
            /// shared between copies of the struct, so clearing one copy empties them for the
            /// others too.
            /// </summary>
            public void Clear()
            {
                this.Initialize();
                this.Variable.Clear();
                this.Form.Clear();
                this.Procedure.Clear();
                this.Macro.Clear();
            }
		}

		public struct _Macro
		{
			public string Name;
			public List<_MacroInfo> Info;

			/// <summary>
			/// Info is created only when null, so calling this again renames the macro and keeps
			/// its existing lines.
			/// </summary>
			public void Initialize(string name)
			{
				if (this.Info == null) { this.Info = new List<_MacroInfo>(); }
				this.Name = name;
			}

			/// <summary>
			/// Uses Info directly, so Initialize must run first or this throws. Lines are kept in
			/// the order they are added, and that order gives the line numbers numeric JMP targets
			/// refer to.
			/// </summary>
			public void Add(string Command, string Operand1, string Operand2)
			{
				_MacroInfo st = new _MacroInfo();
				st.Command = Command;
				st.Operand1 = Operand1;
				st.Operand2 = Operand2;
				this.Info.Add(st);
			}
		}

		public enum _VariableType : int { Character, Numeric }

		public enum _ProcedureType : int { Procedure2, Function }

		public struct _ProceTaskInfo
		{
			public string Command;
			public string Parameter;
		}

		public struct _MacroInfo
		{
			/// <summary>
			/// When Command is "LBL", Operand1 is the label name; when it is "JMP", Operand2 is the
			/// target.
			/// </summary>
			public string Command;
			public string Operand1;
			public string Operand2;
		}
	}
}
