/*
 * Declares the main window of a Windows Forms program and the state behind it: task-file and
 * language paths, a Controller object with device, Bluetooth and barcode info structures, lists
 * and indices for free-form tasks and procedure tasks, language lookup state, and the controls of
 * its tabs and panels. Field initializers run before the constructor body, so every path, list and
 * info structure already exists when InitializeComponent is called. The language list and match
 * string are static and shared by every frmMain instance, and the predicate built from findList
 * can reach only its argument and static members. Four delegate types set the signatures for
 * passing image bytes, data strings, a completion result and progress values.
 */
namespace WinTaskGen_Advenced_v5
{
    using System;

    using System.Collections.Generic;

    using System.ComponentModel;
    using System.Windows.Forms;

    using System.IO.Ports;
    using TaskGenNet;
    using static Language;
    using static TaskDBS;

    public partial class frmMain : Form
    {
        /// <summary>
        /// The constructor does nothing beyond calling InitializeComponent; all other fields are
        /// already set by their initializers.
        /// </summary>
        public frmMain()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Application.StartupPath is the folder of the running executable and has no trailing
        /// separator, so the literal begins with a backslash; for a startup folder X the result is
        /// X\task\task.tasks.
        /// </summary>
        private string m_DevFile = Application.StartupPath + "\\task\\task.tasks";
        /// <summary>
        /// Unlike m_DevFile this names a folder, X\language, not a file.
        /// </summary>
        private string m_lang = Application.StartupPath + "\\language";
        /// <summary>
        /// One Controller instance per form, created before the constructor body runs, so it is
        /// never null when InitializeComponent starts.
        /// </summary>
        private Controller m_TaskGen = new Controller();
        /// <summary>
        /// Starts true, while ChangeImage below starts false, so the two flags begin in opposite
        /// states.
        /// </summary>
        private bool IsChangeValue = true;
        /// <summary>
        /// The device, Bluetooth and barcode structures are nested types of Controller, each
        /// created once here and held for the life of the form.
        /// </summary>
        private Controller._DeviceInfo m_device = new Controller._DeviceInfo();
        private Controller._BTInfo m_bt = new Controller._BTInfo();
        private bool ChangeImage = false;
        private Controller._BarcodeInfo BarcodeInfo = new Controller._BarcodeInfo();
        /// <summary>
        /// The explicit 0 on both fields is the same value an int field would get by default.
        /// </summary>
        private int m_RmtResult = 0;
        private int m_RmtMethod = 0;

        /// <summary>
        /// Both lists are created empty at construction, so code can add to them or read Count
        /// without a null check.
        /// </summary>
        private List<int> m_Record = new List<int>();
        private List<int> m_Field = new List<int>();

        /// <summary>
        /// _FreeTask is reached through the static import of TaskDBS, which brings its nested types
        /// into scope without a prefix.
        /// </summary>
        private _FreeTask m_FreeTask = new _FreeTask();
        /// <summary>
        /// Both start at -1, a value below any zero-based position, so 0 remains a distinct first
        /// position.
        /// </summary>
        private int m_FreeIndex = -1;
        private int m_FreeTaskIndex = -1;


        /// <summary>
        /// _ProcTask also comes from the TaskDBS import; it is created here so it exists before any
        /// control is built.
        /// </summary>
        private _ProcTask m_ProcTask = new _ProcTask();
        /// <summary>
        /// Like the free-task indices, both start at -1, below any zero-based position.
        /// </summary>
        private int m_ProcIndex = -1;
        private int m_Proc = -1;

        /// <summary>
        /// Both start at 0.
        /// </summary>
        private int FormIndexOffset = 0;
        private int langSet = 0;

        /// <summary>
        /// A field initializer cannot refer to the instance, so findList must be static; a
        /// Predicate receives only the _LangInfo being tested, leaving findList with that argument
        /// plus static members such as matchStr to decide a match.
        /// </summary>
        private Predicate<_LangInfo> predicate = new Predicate<_LangInfo>(findList);
        /// <summary>
        /// Static, so one list object is shared by every frmMain instance; _LangInfo here and in
        /// the predicate above is the same nested type, once written with the Language prefix and
        /// once through the static import.
        /// </summary>
        private static List<Language._LangInfo> lang = new List<Language._LangInfo>();
        /// <summary>
        /// A static string with no initializer starts null and stays null until assigned; it is
        /// shared across all instances like the list above.
        /// </summary>
        private static string matchStr;

        /// <summary>
        /// Takes one byte array; a named delegate type like this can be passed to Control.Invoke
        /// together with a matching argument array.
        /// </summary>
        delegate void InvokeImage(byte[] rawdata);
        /// <summary>
        /// Takes a string plus a flag named Header.
        /// </summary>
        delegate void InvokePDXDataArrived(string PDX, bool Header);
        /// <summary>
        /// Takes a single bool result.
        /// </summary>
        delegate void InvokeDataRecvCompleted(bool Result);
        /// <summary>
        /// Five parameters in this order: two ints named Max and Value, two bools named End and
        /// Result, and a message string.
        /// </summary>
        delegate void InvokeProceTaskProgress(int Max, int Value, bool End, bool Result, string Msg);

        private IContainer components;
        /// <summary>
        /// Fields marked internal, unlike the private ones, can be reached from any code in the
        /// same assembly.
        /// </summary>
        internal Panel panTitle;
        internal Label lblCompany;
        internal PictureBox pcxLogo;
        internal Label lblTitle;
        /// <summary>
        /// Labels and combo boxes named for serial port settings: port, baud rate, parity, data
        /// bits and stop bits, plus a check box.
        /// </summary>
        private GroupBox gbxComport;
        private CheckBox chkLongPara;
        private ComboBox cbxStopBits;
        private Label lblStopBits;
        private ComboBox cbxDataBits;
        private Label lblDataBits;
        private ComboBox cbxParity;
        private Label lblParity;
        private ComboBox cbxBaudrate;
        private Label lblBaudrate;
        private ComboBox cbxComport;
        private Label lblComport;
        /// <summary>
        /// The main tab control has three pages, named for procedure tasks, free tasks and remote
        /// operation.
        /// </summary>
        private TabControl tbcMain;
        private TabPage tabMain_Procedure;
        private TabPage tabMain_FreeTask;
        private TabPage tabMain_Remote;
        private ImageList imlMain;
        internal StatusStrip sspMain;
        internal ToolStripStatusLabel tssClock;
        internal ToolStripProgressBar tsbMain;
        /// <summary>
        /// Written with the full name because it is the Windows Forms timer, whose Tick event is
        /// raised on the UI thread, not a thread-pool timer.
        /// </summary>
        internal System.Windows.Forms.Timer tmrClock;
        /// <summary>
        /// Three buttons named for upload, barcode and device, matching the three panels panUpload,
        /// panBarcode and panDevice declared below.
        /// </summary>
        private Button btnUpload;
        private Button btnBarcode;
        private Button btnDevice;
        /// <summary>
        /// Upload panel: a two-column list view for index and data, record and field count boxes, a
        /// form-name combo box and the delimiter settings.
        /// </summary>
        private Panel panUpload;
        internal Button btnUploadData_Save;
        internal Button btnDeleteData;
        internal Button btnUploadData;
        private ListView lvwUpload;
        private ColumnHeader cohUpload_Index;
        private ColumnHeader cohUpload_Data;
        private Label lblDataFormat;
        private Label lblUploadData;
        private Panel panUpload_Info;
        private TextBox txtRecvCnt;
        private Label lblRecordCount;
        private TextBox txtUpload_Fields;
        private TextBox txtUpload_Records;
        private Label lblUpload_Records;
        private ComboBox cbxFormName;
        private Label lblFormName;
        private Panel panUpload_Format;
        /// <summary>
        /// Record and field delimiters each use two combo boxes, suffixed _1 and _2.
        /// </summary>
        private ComboBox cbxRecord_Delimiter_2;
        private ComboBox cbxRecord_Delimiter_1;
        private Label lblRecord_Delimiter;
        private ComboBox cbxField_Delimiter_2;
        private ComboBox cbxField_Delimiter_1;
        private Label lblField_Delimiter;
        private CheckBox chkFileHeader;
        /// <summary>
        /// Barcode panel: a two-column list view followed by one panel per symbology for ITF25, UE,
        /// UPC, Code128, Code93, pre/postamble, CPC25, EAN, Codabar and Code39; most have an Enable
        /// check box plus a group box of options and labels.
        /// </summary>
        private Panel panBarcode;
        private ListView lvwBarcode;
        private ColumnHeader cohBarcode_Index;
        private ColumnHeader cohBarcode_Item;
        private Label lblBarcodeSetting;
        internal Panel panITF25;
        private CheckBox chkITF25_Enable;
        internal Label lblITF25_Title;
        private GroupBox gbxITF25;
        private ComboBox cbxITF25_Max;
        private CheckBox chkITF25_CKD;
        private Label lblITF25_Max;
        private Panel panITF25_Image;
        private Label lblITF25_2;
        private Label lblITF25_1;
        private ComboBox cbxITF25_Min;
        private CheckBox chkITF25_CDV;
        private Label lblITF25_Min;
        internal Panel panUE;
        private CheckBox chkUE_IATA;
        private CheckBox chkUE_ISBN;
        private CheckBox chkUE_E2AEnable;
        internal Label lblUE;
        internal Panel panUPC;
        private CheckBox chkUPCE_Enable;
        private ComboBox cbxUPC_AddOn;
        private CheckBox chkUPCA_Enable;
        private GroupBox gbxUPCE;
        private Panel panUPCE_Bar;
        private Label lblUPCE_0;
        private Label lblUPCE_2;
        private PictureBox pcxUPCE_25;
        private Label lblUPCE_1;
        private CheckBox chkUPCE_CKD;
        private CheckBox chkUPCE_Leading;
        private Label lblUPC_AddOn;
        internal Label lblUPC;
        private GroupBox gbxUPCA;
        private Panel panUPCA_Bar;
        private Label lblUPCA_0;
        private Label lblUPCA_3;
        private PictureBox pcxUPCA_25;
        private Label lblUPCA_2;
        private Label lblUPCA_1;
        private CheckBox chkUPCA_CKD;
        private CheckBox chkUPCA_Leading;
        internal Panel panCode128;
        private CheckBox chkCode128_Enable;
        internal Label lblCode128;
        private GroupBox gbxCode128;
        private CheckBox chkCode128_CDV;
        private CheckBox chkCode128_CKD;
        private Panel panCode128_Img;
        private Label lblCode128_2;
        private Label lblCode128_1;
        private CheckBox chkCode128_FNC2;
        internal Panel panCode93;
        private CheckBox chkCode93_Enable;
        internal Label lblCode93_Title;
        private GroupBox gbxCode93;
        private CheckBox chkCode93_CKD;
        private Panel panCode93_Img;
        private Label lblCode93_4;
        private Label lblCode93_3;
        private Label lblCode93_2;
        private Label lblCode93_1;
        private CheckBox chkCode93_SendStartStopChar;
        private CheckBox chkCode93_Full;
        private CheckBox chkCode93_CDV;
        internal Panel panPrePostamble;
        /// <summary>
        /// Pre/postamble panel: two text boxes with labels and one button.
        /// </summary>
        private Button btnPrePostamble;
        private TextBox txtPostamble;
        private Label lblPostamble;
        private TextBox txtPreamble;
        private Label lblPreamble;
        internal Label lblPrPostamble;
        internal Panel panCPC25;
        private CheckBox chkCPC25_Enable;
        internal Label lblCPC25;
        private GroupBox gbxCPC25;
        private ComboBox cbxCPC25_Max;
        private CheckBox chkCPC25_CKD;
        private Label lblCPC25_Max;
        private Panel panCPC25_Img;
        private Label lblCPC25_2;
        private Label lblCPC25_1;
        private ComboBox cbxCPC25_Min;
        private CheckBox chkCPC25_CDV;
        private Label lblCPC25_Min;
        internal Panel panEAN;
        private ComboBox cbxEAN_AddOn;
        private CheckBox chkEAN8_Enable;
        private CheckBox chkEAN13_Enable;
        private Label lblEAN_AddOn;
        internal Label lblEAN;
        private GroupBox gbxEAN8;
        private Panel panEAN_Bar8;
        private PictureBox pcxEAN8_25;
        private Label lblEAN8_3;
        private Label lblEAN8_2;
        private Label lblEAN8_1;
        private CheckBox chkEAN8_CKD;
        private GroupBox gbxEAN13;
        private Panel panEAN_Bar13;
        private PictureBox pcxEAN13_25;
        private Label lblEAN13_3;
        private Label lblEAN13_2;
        private Label lblEAN13_1;
        private CheckBox chkEAN13_CKD;
        internal Panel panCodabar;
        private CheckBox chkCoda_Enable;
        internal Label lblCodabar;
        private GroupBox gbxCoda;
        private ComboBox cbxCodabar_STSP;
        private CheckBox chkCoda_CKD;
        private Label lblCodabar_STSP;
        private Panel panCoda;
        private Label lblCodabar_4;
        private Label lblCodabar_3;
        private Label lblCodabar_2;
        private Label lblCodabar_1;
        private CheckBox chkCoda_SendStartStopChar;
        private CheckBox chkCoda_CDV;
        internal Panel panCode39;
        private CheckBox chkC39_Enable;
        internal Label lblCode39;
        private GroupBox gbxC39;
        private CheckBox chkC39_Concatenation;
        private CheckBox chkC39_CKD;
        private Panel panCode39_Image;
        private Label lblC39_4;
        private Label lblC39_3;
        private Label lblC39_2;
        private Label lblC39_1;
        private CheckBox chkC39_ITPRC;
        private CheckBox chkC39_SendStartStopChar;
        private CheckBox chkC39_CDV;
        private CheckBox chkC39_ITPRA;
        private CheckBox chkC39_Full;
        /// <summary>
        /// Device panel: get and set buttons for the device time, a date-time picker, a time-sync
        /// check box, combo boxes for backlight, date format, power-up scan, auto power-off and
        /// beep, and a tree view.
        /// </summary>
        private Panel panDevice;
        private Button btnSetDeviceTime;
        private Button btnGetDeviceTime;
        private DateTimePicker dtpDateTime;
        private CheckBox chkTimeSync;
        private ComboBox cbxBackLight;
        private Label lblBackLight;
        private Label lblDateFormat;
        private ComboBox cbxDateFormat;
        private Label lblPowerUpScan;
        private ComboBox cbxPowerUpScan;
        private Label lblAutoPowerOff;
        private ComboBox cbxAutoPowerOff;
        private Label lblBeep;
        private ComboBox cbxBeep;
        private TreeView tvwDevice;
        private Label lblDevice;
        internal Button btnStopRecv;
        /// <summary>
        /// DoWork of a BackgroundWorker runs on a thread-pool thread, so controls must not be
        /// touched directly there; ProgressChanged and RunWorkerCompleted are raised on the context
        /// that started the worker.
        /// </summary>
        private BackgroundWorker bgwRemote;
        private ComboBox cbxLanguage;
        private Label lblLanguage;
        /// <summary>
        /// Free-task project buttons for import, delete, modify, new, export and download, around a
        /// four-column list of index, project name, access time and serial number.
        /// </summary>
        internal Button btnFree_Import;
        private TextBox txtFreeTask_ProjectName;
        private Label lblFreeTask_ProjectName;
        internal Button btnFree_Delete;
        internal Button btnFree_Modify;
        internal Button btnFree_New;
        private ListView lvwFree;
        private ColumnHeader cohFree_Index;
        private ColumnHeader cohFree_ProjectName;
        private ColumnHeader cohFree_AccessTime;
        private ColumnHeader cohFree_SerNo;
        internal Button btnFree_Export;
        internal Button btnFree_Download;
        /// <summary>
        /// Free-task editor: a ten-column list view of fields, followed by the input controls that
        /// fill those columns.
        /// </summary>
        private Panel panFreeTask_Editor;
        internal Label lblFreeTask_Editor;
        private ComboBox cbxFree_InputMode;
        private Label lblFree_InputMode;
        private TextBox txtFree_FieldName;
        private Label lblFree_FieldName;
        private ListView lvwFreeTask;
        private ColumnHeader cohFreeTask_Index;
        private ColumnHeader cohFreeTask_FieldName;
        private ColumnHeader cohFreeTask_InputMode;
        private ColumnHeader cohFreeTask_Min;
        private ColumnHeader cohFreeTask_Max;
        private ColumnHeader cohFreeTask_InputPrompt;
        private ColumnHeader cohFreeTask_Store;
        private ColumnHeader cohFreeTask_DataCheck;
        private ColumnHeader cohFreeTask_InputModeNum;
        private ColumnHeader cohFreeTask_Format;
        /// <summary>
        /// Common field settings: minimum and maximum numeric boxes, input prompt, the store check
        /// box and data-check editing text.
        /// </summary>
        private Panel panFree_Common;
        private Panel panStoreIntoField;
        private TextBox txtFree_DataCheckEditing;
        private CheckBox chkFree_Store;
        private Label lblFree_DataCheckEditing;
        private TextBox txtFree_InputPrompt;
        private Label lblFree_InputPrompt;
        private NumericUpDown nudFree_Max;
        private Label lblFree_Max;
        private NumericUpDown nudFree_Min;
        private Label lblFree_Min;
        /// <summary>
        /// Date and time format settings: check boxes and combo boxes for date and time, plus a
        /// separator combo box.
        /// </summary>
        private Panel panFree_FormatTime;
        private TextBox txtFree_DCE;
        private Label lblFree_DCE;
        private Panel panFree_FormatTimeSep;
        private ComboBox cbxSeperator;
        private Label lblSeperator;
        private ComboBox cbxFreeTime;
        private CheckBox chkFreeTime;
        private ComboBox cbxFreeDate;
        private CheckBox chkFreeDate;
        private TextBox txtFree_InputPro;
        private TextBox txtFree_MLength;
        private Label lblFree_InputPro;
        private Label lblFree_MLength;
        /// <summary>
        /// Buttons that reorder, delete, modify and append rows in the free-task field list.
        /// </summary>
        internal Button btnFree_Down;
        internal Button btnFree_UP;
        internal Button btnFree_TaskDelete;
        internal Button btnFree_TaskModify;
        internal Button btnFree_TaskAppend;
        /// <summary>
        /// Message panel with a title label and a message label.
        /// </summary>
        internal Panel panMsg;
        private Label lblMsg;
        internal Label lblMsgTitle;
        /// <summary>
        /// Procedure project buttons around a four-column list of index, name, access time and
        /// serial number, laid out like the free-task list.
        /// </summary>
        internal Button btnProc_Import;
        private TextBox txtProc_ProjName;
        private Label lblProcedure_ProjName;
        internal Button btnProc_Delete;
        internal Button btnProc_Modify;
        internal Button btnProc_Append;
        private ListView lvwProc;
        private ColumnHeader cohProj_Index;
        private ColumnHeader cohProj_Name;
        private ColumnHeader cohProj_AccessTime;
        private ColumnHeader cohProj_SerNo;
        internal Button btnProc_Debuger;
        internal Button btnProc_MakeTSL;
        internal Button btnProc_Export;
        internal Button btnProc_Download;
        private Panel panProcedure;
        internal Label lblProcedure;
        /// <summary>
        /// Two inner tab pages, one for procedures and one for barcode settings.
        /// </summary>
        private TabControl tbcTask;
        private TabPage tabTask_Procedure;
        private TabPage tabTask_Barcode;
        private ComboBox cbxProcUDF;
        private Label lblProcUDF;
        private ComboBox cbxProcType;
        private Label lblProcType;
        internal Button btnProc_TaskEdit;
        internal Button btnProc_ProcDown;
        internal Button btnProc_ProcUp;
        internal Button btnProc_ProcDelete;
        internal Button btnProc_ProcModify;
        internal Button btnProc_ProcAppand;
        private TextBox txtProc_SelectPrompting;
        private Label lblProc_SelectPrompting;
        private TextBox txtProc_ProcName;
        private Label lblProc_ProcName;
        /// <summary>
        /// Five columns: index, name, type, UDF and prompt, matching the name, type, UDF and prompt
        /// input controls above.
        /// </summary>
        private ListView lvwProcedure;
        private ColumnHeader cohProc_Index;
        private ColumnHeader cohProc_Name;
        private ColumnHeader cohProc_Type;
        private ColumnHeader cohProc_UDF;
        private ColumnHeader cohProc_Prompt;
        internal Button btnProcRestore;
        /// <summary>
        /// Ten barcode tab pages, named for EAN, UPC, UE, Code39, Codabar, ITF25, Code93, Code128,
        /// CPC25 and pre/postamble, matching the ten symbology panels under panBarcode one for one.
        /// </summary>
        private TabControl tbcBarcode;
        private TabPage tabBarcode_EAN;
        private GroupBox gbxProc_ENA13;
        private Panel panProc_ENA13;
        private PictureBox pcxProc_ENA13;
        private Label lblProc_ENA13_3;
        private Label lblProc_ENA13_2;
        private Label lblProc_ENA13_1;
        private CheckBox chkProc_ENA13_SCD;
        private ComboBox cbxProc_ENA_AddOn;
        private CheckBox chkProc_ENA8_Enable;
        private CheckBox chkProc_ENA13_Enable;
        private Label lblProc_ENA_AddOn;
        private GroupBox gbxProc_ENA8;
        private Panel panProc_ENA8;
        private PictureBox pcxProc_ENA8;
        private Label lblProc_ENA8_3;
        private Label lblProc_ENA8_2;
        private Label lblProc_ENA8_1;
        private CheckBox chkProc_ENA8_SCD;
        private TabPage tabBarcode_UPC;
        private ComboBox cbxProc_UPC_AddOn;
        /// <summary>
        /// Declared as a Label despite the chk prefix, so it shows text only and has no Checked
        /// state.
        /// </summary>
        private Label chkProc_UPC_AddOn;
        private CheckBox chkProc_UPCE_Enable;
        private CheckBox chkProc_UPCA_Enable;
        private GroupBox gbxProc_UPCE;
        private Panel panProc_UPCE;
        private Label lblProc_UPCE_1;
        private Label lblProc_UPCE_3;
        private PictureBox pcxProc_UPCE;
        private Label lblProc_UPCE_2;
        private CheckBox chkProc_UPCE_SCD;
        private CheckBox chkProc_UPCE_Leading;
        private GroupBox gbxProc_UPCA;
        private Panel panProc_UPCA;
        private Label lblProc_UPCA_1;
        private Label lblProc_UPCA_4;
        private PictureBox pcxProc_UPCA;
        private Label lblProc_UPCA_3;
        private Label lblProc_UPCA_2;
        private CheckBox chkProc_UPCA_SCD;
        private CheckBox chkProc_UPCA_Leading;
        private TabPage tabBarcode_UE;
        private CheckBox chkProc_IATA_Enable;
        private CheckBox chkProc_ISBN;
        private CheckBox chkProc_UPCE_A;
        private TabPage tabBarcode_Code39;
        private CheckBox chkProc_C39_Enable;
        private GroupBox gbxProc_C39;
        private CheckBox chkProc_C39_Concate;
        private CheckBox chkProc_C39_SCD;
        private CheckBox chkProc_C39_ITPRC;
        private Panel panProc_C39_Enable;
        private Label lblProc_C39_4;
        private Label lblProc_C39_3;
        private Label lblProc_C39_2;
        private Label lblProc_C39_1;
        private CheckBox chkProc_C39_ITPRA;
        private CheckBox chkProc_C39_STSP;
        private CheckBox chkProc_C39_Full;
        private CheckBox chkProc_C39_CDV;
        private TabPage tabBarcode_Codabar;
        private CheckBox chkProc_Coda_Enable;
        private GroupBox gbxProc_Coda;
        private ComboBox cbxProc_Coda_STSP;
        private CheckBox chkProc_Coda_SCD;
        private Panel panProc_Coda;
        private Label lblProc_Coda_4;
        private Label lblProc_Coda_3;
        private Label lblProc_Coda_2;
        private Label lblProc_Coda_1;
        /// <summary>
        /// A Label despite the chk prefix; the check box for this option is chkProc_Coda_STSPC on
        /// the next line.
        /// </summary>
        private Label chkProc_Coda_STSP;
        private CheckBox chkProc_Coda_STSPC;
        private CheckBox chkProc_Coda_CDV;
        private TabPage tabBarcode_ITF25;
        private CheckBox chkProc_ITF25_Enable;
        private GroupBox gbxProc_ITF25;
        private ComboBox cbxProc_ITF25_Max;
        private CheckBox chkProc_ITF25_SCD;
        private Label lblProc_ITF25_Max;
        private Panel panProc_ITF25;
        private Label lblProc_ITF25_2;
        private Label lblProc_ITF25_1;
        private ComboBox cbxProc_ITF25_Min;
        private CheckBox chkProc_ITF25_CDV;
        private Label lblProc_ITF25_Min;
        private TabPage tabBarcode_Code93;
        private CheckBox chkProc_C93_Enable;
        private GroupBox gbxProc_C93;
        private CheckBox chkProc_C93_SCD;
        private Panel panProc_C93;
        private Label lblProc_C93_4;
        private Label lblProc_C93_3;
        private Label lblProc_C93_2;
        private Label lblProc_C93_1;
        private CheckBox chkProc_C93_Full;
        private CheckBox chkProc_C93_STSPC;
        private CheckBox chkProc_C93_CDV;
        private TabPage tabBarcode_Code128;
        private CheckBox chkProc_C128_Enable;
        private GroupBox gbxProc_C128;
        private CheckBox chkProc_C128_CDV;
        private CheckBox chkProc_C128_SCD;
        private Panel panProc_C128;
        private Label lblProc_C128_2;
        private Label lblProc_C128_1;
        private CheckBox chkProc_C128_FNC2;
        private TabPage tabBarcode_CPC25;
        private CheckBox chkProc_C25_Enable;
        private GroupBox gbxProc_C25;
        private ComboBox cbxProc_C25_Max;
        private CheckBox chkProc_C25_SCD;
        /// <summary>
        /// Both chkProc_C25_Max and chkProc_C25_Min are Labels despite the chk prefix; the values
        /// sit in the cbxProc_C25 combo boxes.
        /// </summary>
        private Label chkProc_C25_Max;
        private Panel panProc_C25;
        private Label lblProc_C25_2;
        private Label lblProc_C25_1;
        private ComboBox cbxProc_C25_Min;
        private CheckBox chkProc_C25_CDV;
        private Label chkProc_C25_Min;
        private TabPage tabBarcode_PrePostamble;
        internal Button btnProc_UpdatePrePostamble;
        private TextBox txtProc_Postambe;
        private Label lblProc_Postambe;
        private TextBox txtProc_Preambe;
        private Label lblProc_Preambe;
        /// <summary>
        /// Two buttons named for restoring values and clearing the list.
        /// </summary>
        internal Button btnRestoreValue;
        internal Button btnClearList;
        /// <summary>
        /// Bluetooth panel: device name, device MAC, PIN and remote MAC text boxes, a numeric
        /// link-quality box, a status combo box, and get and set buttons.
        /// </summary>
        private Panel panBT;
        private Label lblBT;
        private Label lblBT_Status;
        private ComboBox cbxBT_Status;
        private Label lblBT_Linkq;
        private NumericUpDown nudBT_Linkq;
        private TextBox txtBT_RemoteDevMac;
        private Label lblBT_RemoteDevMac;
        private TextBox txtBT_Pin;
        private Label lblBT_Pin;
        private TextBox txtBT_DevMac;
        private Label lblBT_DevMac;
        private TextBox txtBT_DevName;
        private Label lblBT_DevName;
        private PictureBox pictureBox1;
        private Button btnSetBT;
        private Button btnGetBT;
        private Panel panBT_Frame;
        /// <summary>
        /// These four fields come after the Bluetooth group, but by name they belong to the UE
        /// panel, the procedure UE/UPC tabs and the UPC labels.
        /// </summary>
        private CheckBox chkUE_A213Enable;
        private CheckBox chkProc_UPCA_E13;
        private Label lblUPCA_13;
        private Label lblProc_UPCA_13;

    }
}
