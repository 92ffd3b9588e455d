// Stand-in for the terminal maker's serial-line library (TaskGenNet.Controller) and for the
// portable terminal behind it, a device this machine lacks. The simulated terminal keeps its state
// in terminal.ini beside the program: it is read when a Controller is created and written back
// after every change. Only the members that frmMain calls are here.
namespace TaskGenNet
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Ports;
    using System.Reflection;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class Controller
    {
        public struct _FormInfo
        {
            public string FormName;
            public int RecordCount;
            public int FieldCount;
        }

        public struct _DeviceInfo
        {
            public string DeviceName;
            public string DeviceModel;
            public string UnitID;
            public int RamSize;
            public int SizeofFreeRam;
            public byte MainBattery;
            public byte BackBattery;
            public byte BuzzerVolume;
            public byte BackLight;
            public byte PowerUpScan;
            public byte DateModeSetting;
            public byte AutoPowerOff;
            public List<_FormInfo> Forms;
        }

        public struct _BTInfo
        {
            public byte Status;
            public byte Linkq;
            public string DeviceName;
            public string DeviceMac;
            public string Pin;
            public string RemoteMac;
        }

        public struct _EAN { public bool EAN13_Enable, EAN8_Enable, AddOn2, AddOn5, EAN13_CKD, EAN8_CKD; }
        public struct _UPC { public bool UPCA_Enable, UPCE_Enable, AddOn2, AddOn5, UPCA_LeadingZero, UPCA_CKD, UPCE_LeadingZero, UPCE_CKD; }
        public struct _UE { public bool UPCE2A_Enable, UPCA2E13_Enable, ISBN_ISSNConversion, IATACodeEnable; }
        public struct _CODE39 { public bool Code39_Enable, SendStartStopChar, CKD, CDV, FullCode39_Enable, ITPR_TransmitAChar, ITPRConversion, ConcatenationEnable; }
        public struct _CODABAR { public bool Codabar_Enable, SendStartStopChar, CKD, CDV; public byte STSP; }
        public struct _ITF25 { public bool ITF25_Enable, CKD, CDV; public byte ITF25_Max, ITF25_Min; }
        public struct _CODE93 { public bool Code93_Enable, SendStartStopChar, CKD, CDV, FullCode93_Enable; }
        public struct _CODE128 { public bool Code128_Enable, FNC2_Enable, CKD, CDV; }
        public struct _CPC25 { public bool CPC25_Enable, CKD, CDV; public byte CPC25_Max, CPC25_Min; }

        public struct _BarcodeInfo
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

        public delegate void PDXRecvEventHandler(string PDX, bool Header);
        public delegate void PDXRecvCompleted(bool Result);
        public delegate void FreeTaskProgress(int Max, int Value, bool End, int result);
        public delegate void ProceTaskProgress(int Max, int Value, bool End, bool Result, string Msg);

        public event PDXRecvEventHandler PDXEvent;
        public event PDXRecvCompleted PDXCompleted;
        public event FreeTaskProgress FreeTaskEvent;
        public event ProceTaskProgress ProceTaskEvent;

        // The bits of the 17 settings bytes of the barcode record, in the positions that
        // TaskDBS.AnalysisBarcode reads them; null is a bit that carries nothing.
        private static readonly string[][] RecordBits =
        {
            new string[] { "EAN.EAN13_Enable", "EAN.EAN8_Enable", "EAN.AddOn2", "EAN.AddOn5", null, "EAN.EAN13_CKD", null, "EAN.EAN8_CKD" },
            new string[] { "UPC.UPCA_Enable", "UPC.UPCE_Enable", "UPC.AddOn2", "UPC.AddOn5", "UPC.UPCA_LeadingZero", "UPC.UPCA_CKD", "UPC.UPCE_LeadingZero", "UPC.UPCE_CKD" },
            new string[] { "UE.UPCE2A_Enable", "UE.UPCA2E13_Enable", "UE.ISBN_ISSNConversion", null, null, null, "UE.IATACodeEnable", null },
            new string[] { "CODE39.Code39_Enable", "CODE39.SendStartStopChar", "CODE39.CDV", "CODE39.CKD", "CODE39.FullCode39_Enable", "CODE39.ITPR_TransmitAChar", "CODE39.ITPRConversion", "CODE39.ConcatenationEnable" },
            new string[] { "CODABAR.Codabar_Enable", "CODABAR.SendStartStopChar", "CODABAR.CKD", "CODABAR.CDV", null, null, null, null },
            new string[] { "ITF25.ITF25_Enable", null, null, null, null, null, "ITF25.CKD", "ITF25.CDV" },
            new string[] { "CODE93.Code93_Enable", "CODE93.SendStartStopChar", "CODE93.CDV", "CODE93.CKD", "CODE93.FullCode93_Enable", null, null, null },
            null, null, null, null,
            new string[] { "CODE128.Code128_Enable", null, null, null, "CODE128.FNC2_Enable", null, "CODE128.CDV", "CODE128.CKD" },
            new string[] { "CPC25.CPC25_Enable", null, null, null, null, null, "CPC25.CKD", "CPC25.CDV" },
        };

        private string m_File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "terminal.ini");
        private string m_Port = "COM1";
        private string m_Chosen = "";
        private _DeviceInfo m_Device;
        private _BTInfo m_BT;
        private _BarcodeInfo m_Barcode;
        private string m_Preamble = "";
        private string m_Postamble = "";
        private double m_ClockOffset = 0;
        private List<List<string>> m_Records = new List<List<string>>();
        private volatile bool m_Stop = false;

        public Controller()
        {
            m_Device.Forms = new List<_FormInfo>();
            if (File.Exists(m_File)) Load();
        }

        public void Dispose()
        {
            m_Stop = true;
        }

        #region Serial line

        public void GetSerialPortNames(ref List<string> Names)
        {
            Names.Clear();
            Names.AddRange(PortNames());
        }

        public int SerialPortSetting(int portIndex, int baud, Parity parity, int dataBits, StopBits stopBits)
        {
            List<string> names = PortNames();
            m_Chosen = (portIndex >= 0 && portIndex < names.Count) ? names[portIndex] : "";
            return Answers() ? 0 : -1;
        }

        private List<string> PortNames()
        {
            List<string> names = new List<string>(SerialPort.GetPortNames());
            if (!names.Contains(m_Port)) names.Add(m_Port);
            names.Sort();
            return names;
        }

        private bool Answers()
        {
            return m_Chosen == m_Port;
        }

        #endregion

        #region Device

        public int GetDeviceInfo(ref _DeviceInfo DeviceInfo)
        {
            if (!Answers()) return -1;
            DeviceInfo = m_Device;
            DeviceInfo.Forms = new List<_FormInfo>(m_Device.Forms);
            return 0;
        }

        public int GetDeviceDT(ref DateTime DT)
        {
            if (!Answers()) return -1;
            DT = DateTime.Now.AddSeconds(m_ClockOffset);
            return 0;
        }

        public int SetDeviceDT(DateTime DT)
        {
            if (!Answers()) return -1;
            m_ClockOffset = Math.Round((DT - DateTime.Now).TotalSeconds);
            Save();
            return 0;
        }

        public int SetBuzzerVolume(int value) { return SetDigit(ref m_Device.BuzzerVolume, value); }
        public int SetAutoPowerOff(int value) { return SetDigit(ref m_Device.AutoPowerOff, value); }
        public int SetPowerUpScan(int value) { return SetDigit(ref m_Device.PowerUpScan, value); }
        public int SetDateDisplayFormat(int value) { return SetDigit(ref m_Device.DateModeSetting, value); }
        public int SetLCDBackLight(int value) { return SetDigit(ref m_Device.BackLight, value); }

        private int SetDigit(ref byte setting, int value)
        {
            if (!Answers()) return -1;
            setting = (byte)('0' + value);
            Save();
            return 0;
        }

        #endregion

        #region Bluetooth

        public int GetBlueToothInfo(ref _BTInfo BTInfo)
        {
            if (!Answers()) return -1;
            BTInfo = m_BT;
            return 0;
        }

        public int SetBlueToothInfo(_BTInfo BTInfo)
        {
            if (!Answers()) return -1;
            if (BTInfo.Linkq > 100) return -2;
            if (!IsHex(BTInfo.Pin)) return -3;
            if (!IsHex(BTInfo.RemoteMac)) return -4;
            m_BT = BTInfo;
            Save();
            return 0;
        }

        private static bool IsHex(string text)
        {
            foreach (char c in text ?? "")
                if (Uri.IsHexDigit(c) == false) return false;
            return true;
        }

        #endregion

        #region Barcode

        public int GetBarcodeInfo(ref _BarcodeInfo BarcodeInfo)
        {
            if (!Answers()) return -1;
            BarcodeInfo = m_Barcode;
            return 0;
        }

        public int SetBarcodeInfo(_BarcodeInfo BarcodeInfo)
        {
            if (!Answers()) return -1;
            m_Barcode = BarcodeInfo;
            Save();
            return 0;
        }

        /// <summary>
        /// The terminal's factory set, the one btnRestoreValue_Click shows.
        /// </summary>
        public int RestoreBarcodeInfo(ref _BarcodeInfo BarcodeInfo)
        {
            if (!Answers()) return -1;
            BarcodeInfo = new _BarcodeInfo();
            BarcodeInfo.EAN.EAN13_Enable = BarcodeInfo.EAN.EAN8_Enable = BarcodeInfo.EAN.EAN13_CKD = BarcodeInfo.EAN.EAN8_CKD = true;
            BarcodeInfo.UPC.UPCA_Enable = BarcodeInfo.UPC.UPCE_Enable = BarcodeInfo.UPC.UPCA_CKD = BarcodeInfo.UPC.UPCE_CKD = true;
            BarcodeInfo.UPC.UPCA_LeadingZero = BarcodeInfo.UPC.UPCE_LeadingZero = true;
            BarcodeInfo.CODE39.Code39_Enable = true;
            BarcodeInfo.CODE39.FullCode39_Enable = true;
            BarcodeInfo.CODABAR.Codabar_Enable = BarcodeInfo.CODABAR.SendStartStopChar = true;
            BarcodeInfo.CODABAR.STSP = 6;
            BarcodeInfo.ITF25.ITF25_Enable = true;
            BarcodeInfo.ITF25.ITF25_Min = 4;
            BarcodeInfo.ITF25.ITF25_Max = 32;
            BarcodeInfo.CODE93.Code93_Enable = BarcodeInfo.CODE93.CDV = true;
            BarcodeInfo.CODE93.FullCode93_Enable = true;
            BarcodeInfo.CODE128.Code128_Enable = BarcodeInfo.CODE128.CDV = true;
            BarcodeInfo.CPC25.CPC25_Min = 10;
            BarcodeInfo.CPC25.CPC25_Max = 32;
            m_Barcode = BarcodeInfo;
            Save();
            return 0;
        }

        public int GetPrePostamble(ref string Preamble, ref string Postamble)
        {
            if (!Answers()) return -1;
            Preamble = m_Preamble;
            Postamble = m_Postamble;
            return 0;
        }

        public int SetPrePostamble(string Preamble, string Postamble)
        {
            if (!Answers()) return -1;
            m_Preamble = Preamble;
            m_Postamble = Postamble;
            Save();
            return 0;
        }

        /// <summary>
        /// The 36-character settings record: "0", seventeen bytes as two characters each (high
        /// nibble, low nibble, each added to '0'), then "S".
        /// </summary>
        public string CovertToBarcodeString(_BarcodeInfo BarcodeInfo)
        {
            byte[] data = new byte[17];
            for (int i = 0; i < RecordBits.Length; i++)
            {
                if (RecordBits[i] == null) continue;
                for (int bit = 0; bit < 8; bit++)
                    if (RecordBits[i][bit] != null && (bool)GetPath(BarcodeInfo, RecordBits[i][bit])) data[i] |= (byte)(1 << bit);
            }
            data[4] |= (byte)(BarcodeInfo.CODABAR.STSP << 4);
            data[13] = BarcodeInfo.ITF25.ITF25_Max;
            data[14] = BarcodeInfo.ITF25.ITF25_Min;
            data[15] = BarcodeInfo.CPC25.CPC25_Max;
            data[16] = BarcodeInfo.CPC25.CPC25_Min;
            StringBuilder record = new StringBuilder("0");
            foreach (byte b in data)
                record.Append((char)('0' + (b >> 4))).Append((char)('0' + (b & 0x0F)));
            return record.Append("S").ToString();
        }

        #endregion

        #region Upload

        public int GetPDX(int form, int fields)
        {
            if (!Answers() || form < 0 || form >= m_Records.Count) return -1;
            m_Stop = false;
            Thread worker = new Thread(delegate ()
            {
                PDXEvent?.Invoke(m_Device.Forms[form].FormName, true);
                List<string> records = new List<string>(m_Records[form]);
                for (int i = 0; i < records.Count && !m_Stop; i++)
                {
                    Thread.Sleep(200);
                    PDXEvent?.Invoke(records[i].Replace(',', '\x03'), false);
                }
                PDXCompleted?.Invoke(true);
            });
            worker.IsBackground = true;
            worker.Start();
            return 0;
        }

        public void StopReceivePDX()
        {
            m_Stop = true;
        }

        public int ClearDataBuffer(int form)
        {
            if (!Answers() || form < 0 || form >= m_Records.Count) return -1;
            m_Records[form].Clear();
            _FormInfo info = m_Device.Forms[form];
            info.RecordCount = 0;
            m_Device.Forms[form] = info;
            Save();
            return 0;
        }

        #endregion

        #region Download

        /// <summary>
        /// Sends a free task (.tsf): the terminal then holds one form named after the file, with a
        /// field per line. The result comes through FreeTaskEvent.
        /// </summary>
        public int DownloadTSF(string file)
        {
            List<string> lines = new List<string>();
            int result = 0;
            if (!Answers()) result = -1;
            else if (!File.Exists(file)) result = -2;
            else
            {
                foreach (string line in File.ReadAllLines(file, Encoding.Default))
                    if (line.Trim() != "") lines.Add(line);
                if (lines.Count == 0) result = -3;
            }
            Send(lines, delegate (int value, bool end)
            {
                if (end && result == 0) SetForms(new string[] { Path.GetFileNameWithoutExtension(file) }, new int[] { lines.Count });
                FreeTaskEvent?.Invoke(Math.Max(lines.Count, 1), end ? Math.Max(lines.Count, 1) : value, end, result);
            });
            return result;
        }

        /// <summary>
        /// Sends a link file (.tsl): the terminal then holds the forms of its ###FORMFILE headers.
        /// The progress comes through ProceTaskEvent.
        /// </summary>
        public int DownloadTSL(string file, bool overwrite)
        {
            if (!Answers()) return -1;
            if (!File.Exists(file)) return -2;
            List<string> lines = new List<string>(File.ReadAllLines(file, Encoding.Default));
            List<string> names = new List<string>();
            List<int> counts = new List<int>();
            for (int i = 0; i + 1 < lines.Count; i++)
            {
                if (lines[i].Trim() != "###FORMFILE") continue;
                string header = lines[i + 1].PadRight(11);
                names.Add(header.Substring(0, 8).Trim());
                int count;
                int.TryParse(header.Substring(9, 2), out count);
                counts.Add(count);
            }
            Send(lines, delegate (int value, bool end)
            {
                if (end) SetForms(names.ToArray(), counts.ToArray());
                ProceTaskEvent?.Invoke(lines.Count, value, end, true, end ? "Download completed" : "Download line " + value + " of " + lines.Count);
            });
            return 0;
        }

        private void Send(List<string> lines, Action<int, bool> report)
        {
            Thread worker = new Thread(delegate ()
            {
                for (int i = 1; i <= lines.Count; i++)
                {
                    Thread.Sleep(5);
                    report(i, false);
                }
                report(lines.Count, true);
            });
            worker.IsBackground = true;
            worker.Start();
        }

        private void SetForms(string[] names, int[] fields)
        {
            m_Device.Forms.Clear();
            m_Records.Clear();
            for (int i = 0; i < names.Length; i++)
            {
                _FormInfo info = new _FormInfo();
                info.FormName = names[i];
                info.FieldCount = fields[i];
                m_Device.Forms.Add(info);
                m_Records.Add(new List<string>());
            }
            Save();
        }

        #endregion

        #region terminal.ini

        // Each line is "key=value". Device, Bluetooth and barcode keys name the member
        // ("Device.BuzzerVolume", "Barcode.EAN.AddOn2"); digit settings are kept as the digit
        // characters. "Form=name,fields" starts a form and each "Record=a,b,c" after it adds a
        // record to it.
        private void Load()
        {
            object device = m_Device, bt = m_BT, barcode = m_Barcode;
            m_Device.Forms.Clear();
            m_Records.Clear();
            foreach (string line in File.ReadAllLines(m_File, Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith("#")) continue;
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1);
                string member = key.Substring(key.IndexOf('.') + 1);
                if (key == "Port") m_Port = value.Trim();
                else if (key == "ClockOffset") m_ClockOffset = double.Parse(value);
                else if (key == "Preamble") m_Preamble = value;
                else if (key == "Postamble") m_Postamble = value;
                else if (key == "Form")
                {
                    string[] part = value.Split(',');
                    _FormInfo info = new _FormInfo();
                    info.FormName = part[0];
                    info.FieldCount = int.Parse(part[1]);
                    m_Device.Forms.Add(info);
                    m_Records.Add(new List<string>());
                }
                else if (key == "Record") m_Records[m_Records.Count - 1].Add(value);
                else if (key.StartsWith("Device.")) device = SetPath(device, member, value);
                else if (key.StartsWith("BT.")) bt = SetPath(bt, member, value);
                else if (key.StartsWith("Barcode.")) barcode = SetPath(barcode, member, value);
            }
            List<_FormInfo> forms = m_Device.Forms;
            m_Device = (_DeviceInfo)device;
            m_Device.Forms = forms;
            for (int i = 0; i < forms.Count; i++)
            {
                _FormInfo info = forms[i];
                info.RecordCount = m_Records[i].Count;
                forms[i] = info;
            }
            m_BT = (_BTInfo)bt;
            m_Barcode = (_BarcodeInfo)barcode;
        }

        private void Save()
        {
            List<string> lines = new List<string>();
            lines.Add("# Simulated terminal (stand-in): its state, written back after every change.");
            lines.Add("Port=" + m_Port);
            lines.Add("ClockOffset=" + m_ClockOffset.ToString());
            WritePaths(lines, "Device", m_Device);
            WritePaths(lines, "BT", m_BT);
            WritePaths(lines, "Barcode", m_Barcode);
            lines.Add("Preamble=" + m_Preamble);
            lines.Add("Postamble=" + m_Postamble);
            for (int i = 0; i < m_Device.Forms.Count; i++)
            {
                lines.Add("Form=" + m_Device.Forms[i].FormName + "," + m_Device.Forms[i].FieldCount);
                foreach (string record in m_Records[i]) lines.Add("Record=" + record);
            }
            File.WriteAllLines(m_File, lines.ToArray(), Encoding.UTF8);
        }

        private static void WritePaths(List<string> lines, string prefix, object value)
        {
            foreach (FieldInfo field in value.GetType().GetFields())
            {
                object member = field.GetValue(value);
                if (field.FieldType.IsValueType && !field.FieldType.IsPrimitive)
                    WritePaths(lines, prefix + "." + field.Name, member);
                else if (field.FieldType == typeof(byte) && prefix == "Device")
                    lines.Add(prefix + "." + field.Name + "=" + (char)(byte)member);
                else if (field.FieldType == typeof(bool))
                    lines.Add(prefix + "." + field.Name + "=" + ((bool)member ? "1" : "0"));
                else if (!(member is System.Collections.IList))
                    lines.Add(prefix + "." + field.Name + "=" + member);
            }
        }

        private static object GetPath(object value, string path)
        {
            foreach (string name in path.Split('.'))
                value = value.GetType().GetField(name).GetValue(value);
            return value;
        }

        private static object SetPath(object value, string path, string text)
        {
            int dot = path.IndexOf('.');
            FieldInfo field = value.GetType().GetField(dot < 0 ? path : path.Substring(0, dot));
            object member;
            if (dot >= 0) member = SetPath(field.GetValue(value), path.Substring(dot + 1), text);
            else if (field.FieldType == typeof(bool)) member = text.Trim() == "1";
            else if (field.FieldType == typeof(byte) && value is _DeviceInfo) member = (byte)text[0];
            else member = Convert.ChangeType(text, field.FieldType);
            field.SetValue(value, member);
            return value;
        }

        #endregion
    }
}
