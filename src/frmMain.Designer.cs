namespace WinTaskGen_Advenced_v5
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panTitle = new System.Windows.Forms.Panel();
            this.pcxLogo = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.gbxComport = new System.Windows.Forms.GroupBox();
            this.lblComport = new System.Windows.Forms.Label();
            this.cbxComport = new System.Windows.Forms.ComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.chkLongPara = new System.Windows.Forms.CheckBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cbxParity = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cbxDataBits = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cbxStopBits = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.panMsg = new System.Windows.Forms.Panel();
            this.lblMsgTitle = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tabMain_Remote = new System.Windows.Forms.TabPage();
            this.tabMain_FreeTask = new System.Windows.Forms.TabPage();
            this.tabMain_Procedure = new System.Windows.Forms.TabPage();
            this.sspMain = new System.Windows.Forms.StatusStrip();
            this.tssClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbMain = new System.Windows.Forms.ToolStripProgressBar();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.bgwRemote = new System.ComponentModel.BackgroundWorker();
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.btnDevice = new System.Windows.Forms.Button();
            this.btnGetBT = new System.Windows.Forms.Button();
            this.btnBarcode = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.panDevice = new System.Windows.Forms.Panel();
            this.lblDevice = new System.Windows.Forms.Label();
            this.tvwDevice = new System.Windows.Forms.TreeView();
            this.lblBeep = new System.Windows.Forms.Label();
            this.cbxBeep = new System.Windows.Forms.ComboBox();
            this.lblAutoPowerOff = new System.Windows.Forms.Label();
            this.cbxAutoPowerOff = new System.Windows.Forms.ComboBox();
            this.lblPowerUpScan = new System.Windows.Forms.Label();
            this.cbxPowerUpScan = new System.Windows.Forms.ComboBox();
            this.lblDateFormat = new System.Windows.Forms.Label();
            this.cbxDateFormat = new System.Windows.Forms.ComboBox();
            this.lblBackLight = new System.Windows.Forms.Label();
            this.cbxBackLight = new System.Windows.Forms.ComboBox();
            this.dtpDateTime = new System.Windows.Forms.DateTimePicker();
            this.chkTimeSync = new System.Windows.Forms.CheckBox();
            this.btnGetDeviceTime = new System.Windows.Forms.Button();
            this.btnSetDeviceTime = new System.Windows.Forms.Button();
            this.panBT = new System.Windows.Forms.Panel();
            this.lblBT = new System.Windows.Forms.Label();
            this.panBT_Frame = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBT_Status = new System.Windows.Forms.Label();
            this.lblBT_Linkq = new System.Windows.Forms.Label();
            this.lblBT_DevName = new System.Windows.Forms.Label();
            this.lblBT_DevMac = new System.Windows.Forms.Label();
            this.lblBT_Pin = new System.Windows.Forms.Label();
            this.lblBT_RemoteDevMac = new System.Windows.Forms.Label();
            this.cbxBT_Status = new System.Windows.Forms.ComboBox();
            this.nudBT_Linkq = new System.Windows.Forms.NumericUpDown();
            this.txtBT_DevName = new System.Windows.Forms.TextBox();
            this.txtBT_DevMac = new System.Windows.Forms.TextBox();
            this.txtBT_Pin = new System.Windows.Forms.TextBox();
            this.txtBT_RemoteDevMac = new System.Windows.Forms.TextBox();
            this.btnSetBT = new System.Windows.Forms.Button();
            this.panBarcode = new System.Windows.Forms.Panel();
            this.lblBarcodeSetting = new System.Windows.Forms.Label();
            this.lvwBarcode = new System.Windows.Forms.ListView();
            this.cohBarcode_Index = new System.Windows.Forms.ColumnHeader();
            this.cohBarcode_Item = new System.Windows.Forms.ColumnHeader();
            this.btnRestoreValue = new System.Windows.Forms.Button();
            this.panEAN = new System.Windows.Forms.Panel();
            this.panUPC = new System.Windows.Forms.Panel();
            this.panUE = new System.Windows.Forms.Panel();
            this.panCode39 = new System.Windows.Forms.Panel();
            this.panCodabar = new System.Windows.Forms.Panel();
            this.panITF25 = new System.Windows.Forms.Panel();
            this.panCode93 = new System.Windows.Forms.Panel();
            this.panCode128 = new System.Windows.Forms.Panel();
            this.panCPC25 = new System.Windows.Forms.Panel();
            this.panPrePostamble = new System.Windows.Forms.Panel();
            this.lblPrPostamble = new System.Windows.Forms.Label();
            this.lblPreamble = new System.Windows.Forms.Label();
            this.txtPreamble = new System.Windows.Forms.TextBox();
            this.lblPostamble = new System.Windows.Forms.Label();
            this.txtPostamble = new System.Windows.Forms.TextBox();
            this.btnPrePostamble = new System.Windows.Forms.Button();
            this.lblEAN = new System.Windows.Forms.Label();
            this.chkEAN13_Enable = new System.Windows.Forms.CheckBox();
            this.gbxEAN13 = new System.Windows.Forms.GroupBox();
            this.panEAN_Bar13 = new System.Windows.Forms.Panel();
            this.lblEAN13_1 = new System.Windows.Forms.Label();
            this.lblEAN13_2 = new System.Windows.Forms.Label();
            this.lblEAN13_3 = new System.Windows.Forms.Label();
            this.pcxEAN13_25 = new System.Windows.Forms.PictureBox();
            this.chkEAN13_CKD = new System.Windows.Forms.CheckBox();
            this.chkEAN8_Enable = new System.Windows.Forms.CheckBox();
            this.gbxEAN8 = new System.Windows.Forms.GroupBox();
            this.panEAN_Bar8 = new System.Windows.Forms.Panel();
            this.lblEAN8_1 = new System.Windows.Forms.Label();
            this.lblEAN8_2 = new System.Windows.Forms.Label();
            this.lblEAN8_3 = new System.Windows.Forms.Label();
            this.pcxEAN8_25 = new System.Windows.Forms.PictureBox();
            this.chkEAN8_CKD = new System.Windows.Forms.CheckBox();
            this.lblEAN_AddOn = new System.Windows.Forms.Label();
            this.cbxEAN_AddOn = new System.Windows.Forms.ComboBox();
            this.lblUPC = new System.Windows.Forms.Label();
            this.chkUPCA_Enable = new System.Windows.Forms.CheckBox();
            this.gbxUPCA = new System.Windows.Forms.GroupBox();
            this.panUPCA_Bar = new System.Windows.Forms.Panel();
            this.lblUPCA_13 = new System.Windows.Forms.Label();
            this.lblUPCA_0 = new System.Windows.Forms.Label();
            this.lblUPCA_1 = new System.Windows.Forms.Label();
            this.lblUPCA_2 = new System.Windows.Forms.Label();
            this.lblUPCA_3 = new System.Windows.Forms.Label();
            this.pcxUPCA_25 = new System.Windows.Forms.PictureBox();
            this.chkUPCA_Leading = new System.Windows.Forms.CheckBox();
            this.chkUPCA_CKD = new System.Windows.Forms.CheckBox();
            this.chkUPCE_Enable = new System.Windows.Forms.CheckBox();
            this.gbxUPCE = new System.Windows.Forms.GroupBox();
            this.panUPCE_Bar = new System.Windows.Forms.Panel();
            this.lblUPCE_0 = new System.Windows.Forms.Label();
            this.lblUPCE_1 = new System.Windows.Forms.Label();
            this.lblUPCE_2 = new System.Windows.Forms.Label();
            this.pcxUPCE_25 = new System.Windows.Forms.PictureBox();
            this.chkUPCE_Leading = new System.Windows.Forms.CheckBox();
            this.chkUPCE_CKD = new System.Windows.Forms.CheckBox();
            this.lblUPC_AddOn = new System.Windows.Forms.Label();
            this.cbxUPC_AddOn = new System.Windows.Forms.ComboBox();
            this.lblUE = new System.Windows.Forms.Label();
            this.chkUE_E2AEnable = new System.Windows.Forms.CheckBox();
            this.chkUE_A213Enable = new System.Windows.Forms.CheckBox();
            this.chkUE_ISBN = new System.Windows.Forms.CheckBox();
            this.chkUE_IATA = new System.Windows.Forms.CheckBox();
            this.lblCode39 = new System.Windows.Forms.Label();
            this.chkC39_Enable = new System.Windows.Forms.CheckBox();
            this.gbxC39 = new System.Windows.Forms.GroupBox();
            this.panCode39_Image = new System.Windows.Forms.Panel();
            this.lblC39_1 = new System.Windows.Forms.Label();
            this.lblC39_2 = new System.Windows.Forms.Label();
            this.lblC39_3 = new System.Windows.Forms.Label();
            this.lblC39_4 = new System.Windows.Forms.Label();
            this.chkC39_SendStartStopChar = new System.Windows.Forms.CheckBox();
            this.chkC39_CKD = new System.Windows.Forms.CheckBox();
            this.chkC39_CDV = new System.Windows.Forms.CheckBox();
            this.chkC39_Full = new System.Windows.Forms.CheckBox();
            this.chkC39_ITPRA = new System.Windows.Forms.CheckBox();
            this.chkC39_ITPRC = new System.Windows.Forms.CheckBox();
            this.chkC39_Concatenation = new System.Windows.Forms.CheckBox();
            this.lblCodabar = new System.Windows.Forms.Label();
            this.chkCoda_Enable = new System.Windows.Forms.CheckBox();
            this.gbxCoda = new System.Windows.Forms.GroupBox();
            this.panCoda = new System.Windows.Forms.Panel();
            this.lblCodabar_1 = new System.Windows.Forms.Label();
            this.lblCodabar_2 = new System.Windows.Forms.Label();
            this.lblCodabar_3 = new System.Windows.Forms.Label();
            this.lblCodabar_4 = new System.Windows.Forms.Label();
            this.chkCoda_SendStartStopChar = new System.Windows.Forms.CheckBox();
            this.chkCoda_CKD = new System.Windows.Forms.CheckBox();
            this.chkCoda_CDV = new System.Windows.Forms.CheckBox();
            this.lblCodabar_STSP = new System.Windows.Forms.Label();
            this.cbxCodabar_STSP = new System.Windows.Forms.ComboBox();
            this.lblITF25_Title = new System.Windows.Forms.Label();
            this.chkITF25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxITF25 = new System.Windows.Forms.GroupBox();
            this.panITF25_Image = new System.Windows.Forms.Panel();
            this.lblITF25_1 = new System.Windows.Forms.Label();
            this.lblITF25_2 = new System.Windows.Forms.Label();
            this.chkITF25_CKD = new System.Windows.Forms.CheckBox();
            this.chkITF25_CDV = new System.Windows.Forms.CheckBox();
            this.lblITF25_Min = new System.Windows.Forms.Label();
            this.cbxITF25_Min = new System.Windows.Forms.ComboBox();
            this.lblITF25_Max = new System.Windows.Forms.Label();
            this.cbxITF25_Max = new System.Windows.Forms.ComboBox();
            this.lblCPC25 = new System.Windows.Forms.Label();
            this.chkCPC25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxCPC25 = new System.Windows.Forms.GroupBox();
            this.panCPC25_Img = new System.Windows.Forms.Panel();
            this.lblCPC25_1 = new System.Windows.Forms.Label();
            this.lblCPC25_2 = new System.Windows.Forms.Label();
            this.chkCPC25_CKD = new System.Windows.Forms.CheckBox();
            this.chkCPC25_CDV = new System.Windows.Forms.CheckBox();
            this.lblCPC25_Min = new System.Windows.Forms.Label();
            this.cbxCPC25_Min = new System.Windows.Forms.ComboBox();
            this.lblCPC25_Max = new System.Windows.Forms.Label();
            this.cbxCPC25_Max = new System.Windows.Forms.ComboBox();
            this.lblCode93_Title = new System.Windows.Forms.Label();
            this.chkCode93_Enable = new System.Windows.Forms.CheckBox();
            this.gbxCode93 = new System.Windows.Forms.GroupBox();
            this.panCode93_Img = new System.Windows.Forms.Panel();
            this.lblCode93_1 = new System.Windows.Forms.Label();
            this.lblCode93_2 = new System.Windows.Forms.Label();
            this.lblCode93_3 = new System.Windows.Forms.Label();
            this.lblCode93_4 = new System.Windows.Forms.Label();
            this.chkCode93_SendStartStopChar = new System.Windows.Forms.CheckBox();
            this.chkCode93_CKD = new System.Windows.Forms.CheckBox();
            this.chkCode93_CDV = new System.Windows.Forms.CheckBox();
            this.chkCode93_Full = new System.Windows.Forms.CheckBox();
            this.lblCode128 = new System.Windows.Forms.Label();
            this.chkCode128_Enable = new System.Windows.Forms.CheckBox();
            this.gbxCode128 = new System.Windows.Forms.GroupBox();
            this.panCode128_Img = new System.Windows.Forms.Panel();
            this.lblCode128_1 = new System.Windows.Forms.Label();
            this.lblCode128_2 = new System.Windows.Forms.Label();
            this.chkCode128_CKD = new System.Windows.Forms.CheckBox();
            this.chkCode128_CDV = new System.Windows.Forms.CheckBox();
            this.chkCode128_FNC2 = new System.Windows.Forms.CheckBox();
            this.panUpload = new System.Windows.Forms.Panel();
            this.lblUploadData = new System.Windows.Forms.Label();
            this.panUpload_Info = new System.Windows.Forms.Panel();
            this.lblFormName = new System.Windows.Forms.Label();
            this.cbxFormName = new System.Windows.Forms.ComboBox();
            this.lblUpload_Records = new System.Windows.Forms.Label();
            this.txtUpload_Records = new System.Windows.Forms.TextBox();
            this.txtUpload_Fields = new System.Windows.Forms.TextBox();
            this.lblRecordCount = new System.Windows.Forms.Label();
            this.txtRecvCnt = new System.Windows.Forms.TextBox();
            this.panUpload_Format = new System.Windows.Forms.Panel();
            this.lblDataFormat = new System.Windows.Forms.Label();
            this.lblField_Delimiter = new System.Windows.Forms.Label();
            this.cbxField_Delimiter_1 = new System.Windows.Forms.ComboBox();
            this.cbxField_Delimiter_2 = new System.Windows.Forms.ComboBox();
            this.lblRecord_Delimiter = new System.Windows.Forms.Label();
            this.cbxRecord_Delimiter_1 = new System.Windows.Forms.ComboBox();
            this.cbxRecord_Delimiter_2 = new System.Windows.Forms.ComboBox();
            this.chkFileHeader = new System.Windows.Forms.CheckBox();
            this.lvwUpload = new System.Windows.Forms.ListView();
            this.cohUpload_Index = new System.Windows.Forms.ColumnHeader();
            this.cohUpload_Data = new System.Windows.Forms.ColumnHeader();
            this.btnUploadData = new System.Windows.Forms.Button();
            this.btnStopRecv = new System.Windows.Forms.Button();
            this.btnDeleteData = new System.Windows.Forms.Button();
            this.btnClearList = new System.Windows.Forms.Button();
            this.btnUploadData_Save = new System.Windows.Forms.Button();
            this.lblFreeTask_ProjectName = new System.Windows.Forms.Label();
            this.txtFreeTask_ProjectName = new System.Windows.Forms.TextBox();
            this.lvwFree = new System.Windows.Forms.ListView();
            this.cohFree_Index = new System.Windows.Forms.ColumnHeader();
            this.cohFree_ProjectName = new System.Windows.Forms.ColumnHeader();
            this.cohFree_AccessTime = new System.Windows.Forms.ColumnHeader();
            this.cohFree_SerNo = new System.Windows.Forms.ColumnHeader();
            this.btnFree_New = new System.Windows.Forms.Button();
            this.btnFree_Modify = new System.Windows.Forms.Button();
            this.btnFree_Delete = new System.Windows.Forms.Button();
            this.btnFree_Import = new System.Windows.Forms.Button();
            this.btnFree_Export = new System.Windows.Forms.Button();
            this.btnFree_Download = new System.Windows.Forms.Button();
            this.panFreeTask_Editor = new System.Windows.Forms.Panel();
            this.lblFreeTask_Editor = new System.Windows.Forms.Label();
            this.lblFree_FieldName = new System.Windows.Forms.Label();
            this.txtFree_FieldName = new System.Windows.Forms.TextBox();
            this.lblFree_InputMode = new System.Windows.Forms.Label();
            this.cbxFree_InputMode = new System.Windows.Forms.ComboBox();
            this.lvwFreeTask = new System.Windows.Forms.ListView();
            this.cohFreeTask_Index = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_FieldName = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_InputMode = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_Min = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_Max = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_InputPrompt = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_Store = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_DataCheck = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_InputModeNum = new System.Windows.Forms.ColumnHeader();
            this.cohFreeTask_Format = new System.Windows.Forms.ColumnHeader();
            this.panFree_Common = new System.Windows.Forms.Panel();
            this.lblFree_Min = new System.Windows.Forms.Label();
            this.nudFree_Min = new System.Windows.Forms.NumericUpDown();
            this.lblFree_Max = new System.Windows.Forms.Label();
            this.nudFree_Max = new System.Windows.Forms.NumericUpDown();
            this.lblFree_InputPrompt = new System.Windows.Forms.Label();
            this.txtFree_InputPrompt = new System.Windows.Forms.TextBox();
            this.lblFree_DataCheckEditing = new System.Windows.Forms.Label();
            this.txtFree_DataCheckEditing = new System.Windows.Forms.TextBox();
            this.panStoreIntoField = new System.Windows.Forms.Panel();
            this.chkFree_Store = new System.Windows.Forms.CheckBox();
            this.panFree_FormatTime = new System.Windows.Forms.Panel();
            this.chkFreeDate = new System.Windows.Forms.CheckBox();
            this.cbxFreeDate = new System.Windows.Forms.ComboBox();
            this.panFree_FormatTimeSep = new System.Windows.Forms.Panel();
            this.lblSeperator = new System.Windows.Forms.Label();
            this.cbxSeperator = new System.Windows.Forms.ComboBox();
            this.chkFreeTime = new System.Windows.Forms.CheckBox();
            this.cbxFreeTime = new System.Windows.Forms.ComboBox();
            this.lblFree_DCE = new System.Windows.Forms.Label();
            this.txtFree_DCE = new System.Windows.Forms.TextBox();
            this.lblFree_MLength = new System.Windows.Forms.Label();
            this.txtFree_MLength = new System.Windows.Forms.TextBox();
            this.lblFree_InputPro = new System.Windows.Forms.Label();
            this.txtFree_InputPro = new System.Windows.Forms.TextBox();
            this.btnFree_TaskAppend = new System.Windows.Forms.Button();
            this.btnFree_TaskModify = new System.Windows.Forms.Button();
            this.btnFree_TaskDelete = new System.Windows.Forms.Button();
            this.btnFree_UP = new System.Windows.Forms.Button();
            this.btnFree_Down = new System.Windows.Forms.Button();
            this.lblProcedure_ProjName = new System.Windows.Forms.Label();
            this.txtProc_ProjName = new System.Windows.Forms.TextBox();
            this.lvwProc = new System.Windows.Forms.ListView();
            this.cohProj_Index = new System.Windows.Forms.ColumnHeader();
            this.cohProj_Name = new System.Windows.Forms.ColumnHeader();
            this.cohProj_AccessTime = new System.Windows.Forms.ColumnHeader();
            this.cohProj_SerNo = new System.Windows.Forms.ColumnHeader();
            this.btnProc_Append = new System.Windows.Forms.Button();
            this.btnProc_Modify = new System.Windows.Forms.Button();
            this.btnProc_Delete = new System.Windows.Forms.Button();
            this.btnProc_Import = new System.Windows.Forms.Button();
            this.btnProc_Export = new System.Windows.Forms.Button();
            this.btnProc_MakeTSL = new System.Windows.Forms.Button();
            this.btnProc_Debuger = new System.Windows.Forms.Button();
            this.btnProc_Download = new System.Windows.Forms.Button();
            this.panProcedure = new System.Windows.Forms.Panel();
            this.lblProcedure = new System.Windows.Forms.Label();
            this.tbcTask = new System.Windows.Forms.TabControl();
            this.tabTask_Procedure = new System.Windows.Forms.TabPage();
            this.tabTask_Barcode = new System.Windows.Forms.TabPage();
            this.lblProc_ProcName = new System.Windows.Forms.Label();
            this.txtProc_ProcName = new System.Windows.Forms.TextBox();
            this.lblProcType = new System.Windows.Forms.Label();
            this.cbxProcType = new System.Windows.Forms.ComboBox();
            this.lblProcUDF = new System.Windows.Forms.Label();
            this.cbxProcUDF = new System.Windows.Forms.ComboBox();
            this.lblProc_SelectPrompting = new System.Windows.Forms.Label();
            this.txtProc_SelectPrompting = new System.Windows.Forms.TextBox();
            this.lvwProcedure = new System.Windows.Forms.ListView();
            this.cohProc_Index = new System.Windows.Forms.ColumnHeader();
            this.cohProc_Name = new System.Windows.Forms.ColumnHeader();
            this.cohProc_Type = new System.Windows.Forms.ColumnHeader();
            this.cohProc_UDF = new System.Windows.Forms.ColumnHeader();
            this.cohProc_Prompt = new System.Windows.Forms.ColumnHeader();
            this.btnProc_ProcAppand = new System.Windows.Forms.Button();
            this.btnProc_ProcModify = new System.Windows.Forms.Button();
            this.btnProc_ProcDelete = new System.Windows.Forms.Button();
            this.btnProc_ProcUp = new System.Windows.Forms.Button();
            this.btnProc_ProcDown = new System.Windows.Forms.Button();
            this.btnProc_TaskEdit = new System.Windows.Forms.Button();
            this.tbcBarcode = new System.Windows.Forms.TabControl();
            this.tabBarcode_EAN = new System.Windows.Forms.TabPage();
            this.tabBarcode_UPC = new System.Windows.Forms.TabPage();
            this.tabBarcode_UE = new System.Windows.Forms.TabPage();
            this.tabBarcode_Code39 = new System.Windows.Forms.TabPage();
            this.tabBarcode_Codabar = new System.Windows.Forms.TabPage();
            this.tabBarcode_ITF25 = new System.Windows.Forms.TabPage();
            this.tabBarcode_Code93 = new System.Windows.Forms.TabPage();
            this.tabBarcode_Code128 = new System.Windows.Forms.TabPage();
            this.tabBarcode_CPC25 = new System.Windows.Forms.TabPage();
            this.tabBarcode_PrePostamble = new System.Windows.Forms.TabPage();
            this.chkProc_ENA13_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_ENA13 = new System.Windows.Forms.GroupBox();
            this.panProc_ENA13 = new System.Windows.Forms.Panel();
            this.lblProc_ENA13_1 = new System.Windows.Forms.Label();
            this.lblProc_ENA13_2 = new System.Windows.Forms.Label();
            this.lblProc_ENA13_3 = new System.Windows.Forms.Label();
            this.pcxProc_ENA13 = new System.Windows.Forms.PictureBox();
            this.chkProc_ENA13_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_ENA8_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_ENA8 = new System.Windows.Forms.GroupBox();
            this.panProc_ENA8 = new System.Windows.Forms.Panel();
            this.lblProc_ENA8_1 = new System.Windows.Forms.Label();
            this.lblProc_ENA8_2 = new System.Windows.Forms.Label();
            this.lblProc_ENA8_3 = new System.Windows.Forms.Label();
            this.pcxProc_ENA8 = new System.Windows.Forms.PictureBox();
            this.chkProc_ENA8_SCD = new System.Windows.Forms.CheckBox();
            this.lblProc_ENA_AddOn = new System.Windows.Forms.Label();
            this.cbxProc_ENA_AddOn = new System.Windows.Forms.ComboBox();
            this.chkProc_UPCA_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_UPCA = new System.Windows.Forms.GroupBox();
            this.panProc_UPCA = new System.Windows.Forms.Panel();
            this.lblProc_UPCA_13 = new System.Windows.Forms.Label();
            this.lblProc_UPCA_1 = new System.Windows.Forms.Label();
            this.lblProc_UPCA_2 = new System.Windows.Forms.Label();
            this.lblProc_UPCA_3 = new System.Windows.Forms.Label();
            this.lblProc_UPCA_4 = new System.Windows.Forms.Label();
            this.pcxProc_UPCA = new System.Windows.Forms.PictureBox();
            this.chkProc_UPCA_Leading = new System.Windows.Forms.CheckBox();
            this.chkProc_UPCA_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_UPCE_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_UPCE = new System.Windows.Forms.GroupBox();
            this.panProc_UPCE = new System.Windows.Forms.Panel();
            this.lblProc_UPCE_1 = new System.Windows.Forms.Label();
            this.lblProc_UPCE_2 = new System.Windows.Forms.Label();
            this.lblProc_UPCE_3 = new System.Windows.Forms.Label();
            this.pcxProc_UPCE = new System.Windows.Forms.PictureBox();
            this.chkProc_UPCE_Leading = new System.Windows.Forms.CheckBox();
            this.chkProc_UPCE_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_UPC_AddOn = new System.Windows.Forms.Label();
            this.cbxProc_UPC_AddOn = new System.Windows.Forms.ComboBox();
            this.chkProc_UPCE_A = new System.Windows.Forms.CheckBox();
            this.chkProc_UPCA_E13 = new System.Windows.Forms.CheckBox();
            this.chkProc_ISBN = new System.Windows.Forms.CheckBox();
            this.chkProc_IATA_Enable = new System.Windows.Forms.CheckBox();
            this.chkProc_C39_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_C39 = new System.Windows.Forms.GroupBox();
            this.panProc_C39_Enable = new System.Windows.Forms.Panel();
            this.lblProc_C39_1 = new System.Windows.Forms.Label();
            this.lblProc_C39_2 = new System.Windows.Forms.Label();
            this.lblProc_C39_3 = new System.Windows.Forms.Label();
            this.lblProc_C39_4 = new System.Windows.Forms.Label();
            this.chkProc_C39_STSP = new System.Windows.Forms.CheckBox();
            this.chkProc_C39_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_C39_CDV = new System.Windows.Forms.CheckBox();
            this.chkProc_C39_Full = new System.Windows.Forms.CheckBox();
            this.chkProc_C39_ITPRA = new System.Windows.Forms.CheckBox();
            this.chkProc_C39_ITPRC = new System.Windows.Forms.CheckBox();
            this.chkProc_C39_Concate = new System.Windows.Forms.CheckBox();
            this.chkProc_Coda_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_Coda = new System.Windows.Forms.GroupBox();
            this.panProc_Coda = new System.Windows.Forms.Panel();
            this.lblProc_Coda_1 = new System.Windows.Forms.Label();
            this.lblProc_Coda_2 = new System.Windows.Forms.Label();
            this.lblProc_Coda_3 = new System.Windows.Forms.Label();
            this.lblProc_Coda_4 = new System.Windows.Forms.Label();
            this.chkProc_Coda_STSPC = new System.Windows.Forms.CheckBox();
            this.chkProc_Coda_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_Coda_CDV = new System.Windows.Forms.CheckBox();
            this.chkProc_Coda_STSP = new System.Windows.Forms.Label();
            this.cbxProc_Coda_STSP = new System.Windows.Forms.ComboBox();
            this.chkProc_ITF25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_ITF25 = new System.Windows.Forms.GroupBox();
            this.panProc_ITF25 = new System.Windows.Forms.Panel();
            this.lblProc_ITF25_1 = new System.Windows.Forms.Label();
            this.lblProc_ITF25_2 = new System.Windows.Forms.Label();
            this.chkProc_ITF25_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_ITF25_CDV = new System.Windows.Forms.CheckBox();
            this.lblProc_ITF25_Min = new System.Windows.Forms.Label();
            this.cbxProc_ITF25_Min = new System.Windows.Forms.ComboBox();
            this.lblProc_ITF25_Max = new System.Windows.Forms.Label();
            this.cbxProc_ITF25_Max = new System.Windows.Forms.ComboBox();
            this.chkProc_C25_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_C25 = new System.Windows.Forms.GroupBox();
            this.panProc_C25 = new System.Windows.Forms.Panel();
            this.lblProc_C25_1 = new System.Windows.Forms.Label();
            this.lblProc_C25_2 = new System.Windows.Forms.Label();
            this.chkProc_C25_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_C25_CDV = new System.Windows.Forms.CheckBox();
            this.chkProc_C25_Min = new System.Windows.Forms.Label();
            this.cbxProc_C25_Min = new System.Windows.Forms.ComboBox();
            this.chkProc_C25_Max = new System.Windows.Forms.Label();
            this.cbxProc_C25_Max = new System.Windows.Forms.ComboBox();
            this.chkProc_C93_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_C93 = new System.Windows.Forms.GroupBox();
            this.panProc_C93 = new System.Windows.Forms.Panel();
            this.lblProc_C93_1 = new System.Windows.Forms.Label();
            this.lblProc_C93_2 = new System.Windows.Forms.Label();
            this.lblProc_C93_3 = new System.Windows.Forms.Label();
            this.lblProc_C93_4 = new System.Windows.Forms.Label();
            this.chkProc_C93_STSPC = new System.Windows.Forms.CheckBox();
            this.chkProc_C93_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_C93_CDV = new System.Windows.Forms.CheckBox();
            this.chkProc_C93_Full = new System.Windows.Forms.CheckBox();
            this.chkProc_C128_Enable = new System.Windows.Forms.CheckBox();
            this.gbxProc_C128 = new System.Windows.Forms.GroupBox();
            this.panProc_C128 = new System.Windows.Forms.Panel();
            this.lblProc_C128_1 = new System.Windows.Forms.Label();
            this.lblProc_C128_2 = new System.Windows.Forms.Label();
            this.chkProc_C128_SCD = new System.Windows.Forms.CheckBox();
            this.chkProc_C128_CDV = new System.Windows.Forms.CheckBox();
            this.chkProc_C128_FNC2 = new System.Windows.Forms.CheckBox();
            this.lblProc_Preambe = new System.Windows.Forms.Label();
            this.txtProc_Preambe = new System.Windows.Forms.TextBox();
            this.lblProc_Postambe = new System.Windows.Forms.Label();
            this.txtProc_Postambe = new System.Windows.Forms.TextBox();
            this.btnProc_UpdatePrePostamble = new System.Windows.Forms.Button();
            this.btnProcRestore = new System.Windows.Forms.Button();
            this.panTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).BeginInit();
            this.gbxComport.SuspendLayout();
            this.panMsg.SuspendLayout();
            this.tbcMain.SuspendLayout();
            this.tabMain_Remote.SuspendLayout();
            this.tabMain_FreeTask.SuspendLayout();
            this.tabMain_Procedure.SuspendLayout();
            this.sspMain.SuspendLayout();
            this.panDevice.SuspendLayout();
            this.panBT.SuspendLayout();
            this.panBT_Frame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBT_Linkq)).BeginInit();
            this.panBarcode.SuspendLayout();
            this.panEAN.SuspendLayout();
            this.panUPC.SuspendLayout();
            this.panUE.SuspendLayout();
            this.panCode39.SuspendLayout();
            this.panCodabar.SuspendLayout();
            this.panITF25.SuspendLayout();
            this.panCode93.SuspendLayout();
            this.panCode128.SuspendLayout();
            this.panCPC25.SuspendLayout();
            this.panPrePostamble.SuspendLayout();
            this.gbxEAN13.SuspendLayout();
            this.panEAN_Bar13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxEAN13_25)).BeginInit();
            this.gbxEAN8.SuspendLayout();
            this.panEAN_Bar8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxEAN8_25)).BeginInit();
            this.gbxUPCA.SuspendLayout();
            this.panUPCA_Bar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxUPCA_25)).BeginInit();
            this.gbxUPCE.SuspendLayout();
            this.panUPCE_Bar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxUPCE_25)).BeginInit();
            this.gbxC39.SuspendLayout();
            this.panCode39_Image.SuspendLayout();
            this.gbxCoda.SuspendLayout();
            this.panCoda.SuspendLayout();
            this.gbxITF25.SuspendLayout();
            this.panITF25_Image.SuspendLayout();
            this.gbxCPC25.SuspendLayout();
            this.panCPC25_Img.SuspendLayout();
            this.gbxCode93.SuspendLayout();
            this.panCode93_Img.SuspendLayout();
            this.gbxCode128.SuspendLayout();
            this.panCode128_Img.SuspendLayout();
            this.panUpload.SuspendLayout();
            this.panUpload_Info.SuspendLayout();
            this.panUpload_Format.SuspendLayout();
            this.panFreeTask_Editor.SuspendLayout();
            this.panFree_Common.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFree_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFree_Max)).BeginInit();
            this.panStoreIntoField.SuspendLayout();
            this.panFree_FormatTime.SuspendLayout();
            this.panFree_FormatTimeSep.SuspendLayout();
            this.panProcedure.SuspendLayout();
            this.tbcTask.SuspendLayout();
            this.tabTask_Procedure.SuspendLayout();
            this.tabTask_Barcode.SuspendLayout();
            this.tbcBarcode.SuspendLayout();
            this.tabBarcode_EAN.SuspendLayout();
            this.tabBarcode_UPC.SuspendLayout();
            this.tabBarcode_UE.SuspendLayout();
            this.tabBarcode_Code39.SuspendLayout();
            this.tabBarcode_Codabar.SuspendLayout();
            this.tabBarcode_ITF25.SuspendLayout();
            this.tabBarcode_Code93.SuspendLayout();
            this.tabBarcode_Code128.SuspendLayout();
            this.tabBarcode_CPC25.SuspendLayout();
            this.tabBarcode_PrePostamble.SuspendLayout();
            this.gbxProc_ENA13.SuspendLayout();
            this.panProc_ENA13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_ENA13)).BeginInit();
            this.gbxProc_ENA8.SuspendLayout();
            this.panProc_ENA8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_ENA8)).BeginInit();
            this.gbxProc_UPCA.SuspendLayout();
            this.panProc_UPCA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_UPCA)).BeginInit();
            this.gbxProc_UPCE.SuspendLayout();
            this.panProc_UPCE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_UPCE)).BeginInit();
            this.gbxProc_C39.SuspendLayout();
            this.panProc_C39_Enable.SuspendLayout();
            this.gbxProc_Coda.SuspendLayout();
            this.panProc_Coda.SuspendLayout();
            this.gbxProc_ITF25.SuspendLayout();
            this.panProc_ITF25.SuspendLayout();
            this.gbxProc_C25.SuspendLayout();
            this.panProc_C25.SuspendLayout();
            this.gbxProc_C93.SuspendLayout();
            this.panProc_C93.SuspendLayout();
            this.gbxProc_C128.SuspendLayout();
            this.panProc_C128.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTitle
            // 
            this.panTitle.Controls.Add(this.pcxLogo);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Controls.Add(this.lblCompany);
            this.panTitle.Location = new System.Drawing.Point(0, 0);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(1000, 64);
            this.panTitle.TabIndex = 0;
            this.panTitle.BackColor = System.Drawing.Color.White;
            // 
            // pcxLogo
            // 
            this.pcxLogo.Location = new System.Drawing.Point(8, 8);
            this.pcxLogo.Name = "pcxLogo";
            this.pcxLogo.Size = new System.Drawing.Size(160, 48);
            this.pcxLogo.TabIndex = 0;
            this.pcxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcxLogo.TabStop = false;
            this.pcxLogo.DoubleClick += new System.EventHandler(this.pcxLogo_DoubleClick);
            this.pcxLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pcxLogo_MouseDown);
            this.pcxLogo.MouseLeave += new System.EventHandler(this.pcxLogo_MouseLeave);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(180, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(500, 28);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Task Generator";
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(182, 38);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(500, 18);
            this.lblCompany.TabIndex = 2;
            this.lblCompany.Text = "Data collection tasks for the portable barcode terminal";
            // 
            // gbxComport
            // 
            this.gbxComport.Controls.Add(this.lblComport);
            this.gbxComport.Controls.Add(this.cbxComport);
            this.gbxComport.Controls.Add(this.lblBaudrate);
            this.gbxComport.Controls.Add(this.cbxBaudrate);
            this.gbxComport.Controls.Add(this.chkLongPara);
            this.gbxComport.Controls.Add(this.lblParity);
            this.gbxComport.Controls.Add(this.cbxParity);
            this.gbxComport.Controls.Add(this.lblDataBits);
            this.gbxComport.Controls.Add(this.cbxDataBits);
            this.gbxComport.Controls.Add(this.lblStopBits);
            this.gbxComport.Controls.Add(this.cbxStopBits);
            this.gbxComport.Location = new System.Drawing.Point(8, 68);
            this.gbxComport.Name = "gbxComport";
            this.gbxComport.Size = new System.Drawing.Size(313, 50);
            this.gbxComport.TabIndex = 1;
            this.gbxComport.Text = "Serial port";
            this.gbxComport.TabStop = false;
            // 
            // lblComport
            // 
            this.lblComport.Location = new System.Drawing.Point(8, 19);
            this.lblComport.Name = "lblComport";
            this.lblComport.Size = new System.Drawing.Size(36, 20);
            this.lblComport.TabIndex = 0;
            this.lblComport.Text = "Port";
            this.lblComport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxComport
            // 
            this.cbxComport.Location = new System.Drawing.Point(46, 19);
            this.cbxComport.Name = "cbxComport";
            this.cbxComport.Size = new System.Drawing.Size(84, 21);
            this.cbxComport.TabIndex = 1;
            this.cbxComport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxComport.FormattingEnabled = true;
            this.cbxComport.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            this.cbxComport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxComport_MouseDown);
            // 
            // lblBaudrate
            // 
            this.lblBaudrate.Location = new System.Drawing.Point(136, 19);
            this.lblBaudrate.Name = "lblBaudrate";
            this.lblBaudrate.Size = new System.Drawing.Size(40, 20);
            this.lblBaudrate.TabIndex = 2;
            this.lblBaudrate.Text = "Baud";
            this.lblBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxBaudrate
            // 
            this.cbxBaudrate.Location = new System.Drawing.Point(178, 19);
            this.cbxBaudrate.Name = "cbxBaudrate";
            this.cbxBaudrate.Size = new System.Drawing.Size(90, 21);
            this.cbxBaudrate.TabIndex = 3;
            this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudrate.FormattingEnabled = true;
            this.cbxBaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbxBaudrate.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            // 
            // chkLongPara
            // 
            this.chkLongPara.Location = new System.Drawing.Point(276, 18);
            this.chkLongPara.Name = "chkLongPara";
            this.chkLongPara.Size = new System.Drawing.Size(28, 23);
            this.chkLongPara.TabIndex = 4;
            this.chkLongPara.Text = ">>";
            this.chkLongPara.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLongPara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkLongPara.UseVisualStyleBackColor = true;
            this.chkLongPara.CheckedChanged += new System.EventHandler(this.chkLongPara_CheckedChanged);
            // 
            // lblParity
            // 
            this.lblParity.Location = new System.Drawing.Point(316, 19);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(44, 20);
            this.lblParity.TabIndex = 5;
            this.lblParity.Text = "Parity";
            this.lblParity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxParity
            // 
            this.cbxParity.Location = new System.Drawing.Point(362, 19);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(80, 21);
            this.cbxParity.TabIndex = 6;
            this.cbxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxParity.FormattingEnabled = true;
            this.cbxParity.Items.AddRange(new object[] {
            "Even",
            "Mark",
            "None",
            "Odd",
            "Space"});
            this.cbxParity.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            // 
            // lblDataBits
            // 
            this.lblDataBits.Location = new System.Drawing.Point(450, 19);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(60, 20);
            this.lblDataBits.TabIndex = 7;
            this.lblDataBits.Text = "Data bits";
            this.lblDataBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxDataBits
            // 
            this.cbxDataBits.Location = new System.Drawing.Point(512, 19);
            this.cbxDataBits.Name = "cbxDataBits";
            this.cbxDataBits.Size = new System.Drawing.Size(50, 21);
            this.cbxDataBits.TabIndex = 8;
            this.cbxDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDataBits.FormattingEnabled = true;
            this.cbxDataBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cbxDataBits.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            // 
            // lblStopBits
            // 
            this.lblStopBits.Location = new System.Drawing.Point(570, 19);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(60, 20);
            this.lblStopBits.TabIndex = 9;
            this.lblStopBits.Text = "Stop bits";
            this.lblStopBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxStopBits
            // 
            this.cbxStopBits.Location = new System.Drawing.Point(632, 19);
            this.cbxStopBits.Name = "cbxStopBits";
            this.cbxStopBits.Size = new System.Drawing.Size(126, 21);
            this.cbxStopBits.TabIndex = 10;
            this.cbxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStopBits.FormattingEnabled = true;
            this.cbxStopBits.Items.AddRange(new object[] {
            "None",
            "One",
            "Two",
            "OnePointFive"});
            this.cbxStopBits.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(790, 88);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(70, 20);
            this.lblLanguage.TabIndex = 2;
            this.lblLanguage.Text = "Language";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.Location = new System.Drawing.Point(862, 88);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(130, 21);
            this.cbxLanguage.TabIndex = 3;
            this.cbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguage.FormattingEnabled = true;
            this.cbxLanguage.Items.AddRange(new object[] {
            "Default"});
            this.cbxLanguage.SelectedIndexChanged += new System.EventHandler(this.cbxLanguage_SelectedIndexChanged);
            this.cbxLanguage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cbxLanguage_MouseDown);
            // 
            // panMsg
            // 
            this.panMsg.Controls.Add(this.lblMsgTitle);
            this.panMsg.Controls.Add(this.lblMsg);
            this.panMsg.Location = new System.Drawing.Point(300, 330);
            this.panMsg.Name = "panMsg";
            this.panMsg.Size = new System.Drawing.Size(400, 90);
            this.panMsg.TabIndex = 4;
            this.panMsg.BackColor = System.Drawing.Color.LightYellow;
            this.panMsg.Visible = false;
            this.panMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblMsgTitle
            // 
            this.lblMsgTitle.Location = new System.Drawing.Point(0, 0);
            this.lblMsgTitle.Name = "lblMsgTitle";
            this.lblMsgTitle.Size = new System.Drawing.Size(398, 24);
            this.lblMsgTitle.TabIndex = 0;
            this.lblMsgTitle.Text = "Downloading to the terminal";
            this.lblMsgTitle.BackColor = System.Drawing.Color.SteelBlue;
            this.lblMsgTitle.ForeColor = System.Drawing.Color.White;
            this.lblMsgTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblMsgTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(8, 32);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(382, 48);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tabMain_Remote);
            this.tbcMain.Controls.Add(this.tabMain_FreeTask);
            this.tbcMain.Controls.Add(this.tabMain_Procedure);
            this.tbcMain.Location = new System.Drawing.Point(8, 124);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.Size = new System.Drawing.Size(984, 572);
            this.tbcMain.TabIndex = 5;
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.TabIndexChanged += new System.EventHandler(this.tbcMain_TabIndexChanged);
            // 
            // tabMain_Remote
            // 
            this.tabMain_Remote.Controls.Add(this.btnDevice);
            this.tabMain_Remote.Controls.Add(this.btnGetBT);
            this.tabMain_Remote.Controls.Add(this.btnBarcode);
            this.tabMain_Remote.Controls.Add(this.btnUpload);
            this.tabMain_Remote.Controls.Add(this.panDevice);
            this.tabMain_Remote.Controls.Add(this.panBT);
            this.tabMain_Remote.Controls.Add(this.panBarcode);
            this.tabMain_Remote.Controls.Add(this.panUpload);
            this.tabMain_Remote.Location = new System.Drawing.Point(4, 22);
            this.tabMain_Remote.Name = "tabMain_Remote";
            this.tabMain_Remote.Size = new System.Drawing.Size(976, 546);
            this.tabMain_Remote.Text = "Remote";
            this.tabMain_Remote.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain_Remote.UseVisualStyleBackColor = true;
            // 
            // tabMain_FreeTask
            // 
            this.tabMain_FreeTask.Controls.Add(this.lblFreeTask_ProjectName);
            this.tabMain_FreeTask.Controls.Add(this.txtFreeTask_ProjectName);
            this.tabMain_FreeTask.Controls.Add(this.lvwFree);
            this.tabMain_FreeTask.Controls.Add(this.btnFree_New);
            this.tabMain_FreeTask.Controls.Add(this.btnFree_Modify);
            this.tabMain_FreeTask.Controls.Add(this.btnFree_Delete);
            this.tabMain_FreeTask.Controls.Add(this.btnFree_Import);
            this.tabMain_FreeTask.Controls.Add(this.btnFree_Export);
            this.tabMain_FreeTask.Controls.Add(this.btnFree_Download);
            this.tabMain_FreeTask.Controls.Add(this.panFreeTask_Editor);
            this.tabMain_FreeTask.Location = new System.Drawing.Point(4, 22);
            this.tabMain_FreeTask.Name = "tabMain_FreeTask";
            this.tabMain_FreeTask.Size = new System.Drawing.Size(976, 546);
            this.tabMain_FreeTask.Text = "Free Task";
            this.tabMain_FreeTask.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain_FreeTask.UseVisualStyleBackColor = true;
            // 
            // tabMain_Procedure
            // 
            this.tabMain_Procedure.Controls.Add(this.lblProcedure_ProjName);
            this.tabMain_Procedure.Controls.Add(this.txtProc_ProjName);
            this.tabMain_Procedure.Controls.Add(this.lvwProc);
            this.tabMain_Procedure.Controls.Add(this.btnProc_Append);
            this.tabMain_Procedure.Controls.Add(this.btnProc_Modify);
            this.tabMain_Procedure.Controls.Add(this.btnProc_Delete);
            this.tabMain_Procedure.Controls.Add(this.btnProc_Import);
            this.tabMain_Procedure.Controls.Add(this.btnProc_Export);
            this.tabMain_Procedure.Controls.Add(this.btnProc_MakeTSL);
            this.tabMain_Procedure.Controls.Add(this.btnProc_Debuger);
            this.tabMain_Procedure.Controls.Add(this.btnProc_Download);
            this.tabMain_Procedure.Controls.Add(this.panProcedure);
            this.tabMain_Procedure.Location = new System.Drawing.Point(4, 22);
            this.tabMain_Procedure.Name = "tabMain_Procedure";
            this.tabMain_Procedure.Size = new System.Drawing.Size(976, 546);
            this.tabMain_Procedure.Text = "Procedure Task";
            this.tabMain_Procedure.Padding = new System.Windows.Forms.Padding(3);
            this.tabMain_Procedure.UseVisualStyleBackColor = true;
            // 
            // sspMain
            // 
            this.sspMain.Location = new System.Drawing.Point(0, 698);
            this.sspMain.Name = "sspMain";
            this.sspMain.Size = new System.Drawing.Size(1000, 22);
            this.sspMain.TabIndex = 6;
            this.sspMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssClock,
            this.tsbMain});
            // 
            // tssClock
            // 
            this.tssClock.Name = "tssClock";
            this.tssClock.Size = new System.Drawing.Size(150, 17);
            this.tssClock.Text = "";
            // 
            // tsbMain
            // 
            this.tsbMain.Name = "tsbMain";
            this.tsbMain.Size = new System.Drawing.Size(300, 16);
            // 
            // tmrClock
            // 
            this.tmrClock.Interval = 1000;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // bgwRemote
            // 
            this.bgwRemote.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRemote_DoWork);
            this.bgwRemote.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRemote_RunWorkerCompleted);
            // 
            // imlMain
            // 
            this.imlMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlMain.ImageSize = new System.Drawing.Size(16, 16);
            this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnDevice
            // 
            this.btnDevice.Location = new System.Drawing.Point(8, 8);
            this.btnDevice.Name = "btnDevice";
            this.btnDevice.Size = new System.Drawing.Size(120, 40);
            this.btnDevice.TabIndex = 0;
            this.btnDevice.Text = "Device";
            this.btnDevice.UseVisualStyleBackColor = true;
            this.btnDevice.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // btnGetBT
            // 
            this.btnGetBT.Location = new System.Drawing.Point(8, 56);
            this.btnGetBT.Name = "btnGetBT";
            this.btnGetBT.Size = new System.Drawing.Size(120, 40);
            this.btnGetBT.TabIndex = 1;
            this.btnGetBT.Text = "Bluetooth";
            this.btnGetBT.UseVisualStyleBackColor = true;
            this.btnGetBT.Click += new System.EventHandler(this.btnGetBT_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Location = new System.Drawing.Point(8, 104);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(120, 40);
            this.btnBarcode.TabIndex = 2;
            this.btnBarcode.Text = "Barcode";
            this.btnBarcode.UseVisualStyleBackColor = true;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(8, 152);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(120, 40);
            this.btnUpload.TabIndex = 3;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // panDevice
            // 
            this.panDevice.Controls.Add(this.lblDevice);
            this.panDevice.Controls.Add(this.tvwDevice);
            this.panDevice.Controls.Add(this.lblBeep);
            this.panDevice.Controls.Add(this.cbxBeep);
            this.panDevice.Controls.Add(this.lblAutoPowerOff);
            this.panDevice.Controls.Add(this.cbxAutoPowerOff);
            this.panDevice.Controls.Add(this.lblPowerUpScan);
            this.panDevice.Controls.Add(this.cbxPowerUpScan);
            this.panDevice.Controls.Add(this.lblDateFormat);
            this.panDevice.Controls.Add(this.cbxDateFormat);
            this.panDevice.Controls.Add(this.lblBackLight);
            this.panDevice.Controls.Add(this.cbxBackLight);
            this.panDevice.Controls.Add(this.dtpDateTime);
            this.panDevice.Controls.Add(this.chkTimeSync);
            this.panDevice.Controls.Add(this.btnGetDeviceTime);
            this.panDevice.Controls.Add(this.btnSetDeviceTime);
            this.panDevice.Location = new System.Drawing.Point(136, 8);
            this.panDevice.Name = "panDevice";
            this.panDevice.Size = new System.Drawing.Size(832, 530);
            this.panDevice.TabIndex = 4;
            this.panDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblDevice
            // 
            this.lblDevice.Location = new System.Drawing.Point(0, 0);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(830, 24);
            this.lblDevice.TabIndex = 0;
            this.lblDevice.Text = "Device Information";
            this.lblDevice.BackColor = System.Drawing.Color.SteelBlue;
            this.lblDevice.ForeColor = System.Drawing.Color.White;
            this.lblDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tvwDevice
            // 
            this.tvwDevice.Location = new System.Drawing.Point(8, 32);
            this.tvwDevice.Name = "tvwDevice";
            this.tvwDevice.Size = new System.Drawing.Size(400, 488);
            this.tvwDevice.TabIndex = 1;
            // 
            // lblBeep
            // 
            this.lblBeep.Location = new System.Drawing.Point(424, 40);
            this.lblBeep.Name = "lblBeep";
            this.lblBeep.Size = new System.Drawing.Size(130, 20);
            this.lblBeep.TabIndex = 2;
            this.lblBeep.Text = "Beep volume";
            this.lblBeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxBeep
            // 
            this.cbxBeep.Location = new System.Drawing.Point(560, 40);
            this.cbxBeep.Name = "cbxBeep";
            this.cbxBeep.Size = new System.Drawing.Size(160, 21);
            this.cbxBeep.TabIndex = 3;
            this.cbxBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBeep.FormattingEnabled = true;
            this.cbxBeep.Items.AddRange(new object[] {
            "Off",
            "Low",
            "Middle",
            "High"});
            this.cbxBeep.SelectedIndexChanged += new System.EventHandler(this.Device_SelectedIndexChanged);
            // 
            // lblAutoPowerOff
            // 
            this.lblAutoPowerOff.Location = new System.Drawing.Point(424, 72);
            this.lblAutoPowerOff.Name = "lblAutoPowerOff";
            this.lblAutoPowerOff.Size = new System.Drawing.Size(130, 20);
            this.lblAutoPowerOff.TabIndex = 4;
            this.lblAutoPowerOff.Text = "Auto power off";
            this.lblAutoPowerOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxAutoPowerOff
            // 
            this.cbxAutoPowerOff.Location = new System.Drawing.Point(560, 72);
            this.cbxAutoPowerOff.Name = "cbxAutoPowerOff";
            this.cbxAutoPowerOff.Size = new System.Drawing.Size(160, 21);
            this.cbxAutoPowerOff.TabIndex = 5;
            this.cbxAutoPowerOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAutoPowerOff.FormattingEnabled = true;
            this.cbxAutoPowerOff.SelectedIndexChanged += new System.EventHandler(this.Device_SelectedIndexChanged);
            // 
            // lblPowerUpScan
            // 
            this.lblPowerUpScan.Location = new System.Drawing.Point(424, 104);
            this.lblPowerUpScan.Name = "lblPowerUpScan";
            this.lblPowerUpScan.Size = new System.Drawing.Size(130, 20);
            this.lblPowerUpScan.TabIndex = 6;
            this.lblPowerUpScan.Text = "Power-up scan";
            this.lblPowerUpScan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxPowerUpScan
            // 
            this.cbxPowerUpScan.Location = new System.Drawing.Point(560, 104);
            this.cbxPowerUpScan.Name = "cbxPowerUpScan";
            this.cbxPowerUpScan.Size = new System.Drawing.Size(160, 21);
            this.cbxPowerUpScan.TabIndex = 7;
            this.cbxPowerUpScan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPowerUpScan.FormattingEnabled = true;
            this.cbxPowerUpScan.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbxPowerUpScan.SelectedIndexChanged += new System.EventHandler(this.Device_SelectedIndexChanged);
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.Location = new System.Drawing.Point(424, 136);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Size = new System.Drawing.Size(130, 20);
            this.lblDateFormat.TabIndex = 8;
            this.lblDateFormat.Text = "Date format";
            this.lblDateFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxDateFormat
            // 
            this.cbxDateFormat.Location = new System.Drawing.Point(560, 136);
            this.cbxDateFormat.Name = "cbxDateFormat";
            this.cbxDateFormat.Size = new System.Drawing.Size(160, 21);
            this.cbxDateFormat.TabIndex = 9;
            this.cbxDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDateFormat.FormattingEnabled = true;
            this.cbxDateFormat.Items.AddRange(new object[] {
            "MM/DD/YY",
            "DD/MM/YY",
            "YY/MM/DD"});
            this.cbxDateFormat.SelectedIndexChanged += new System.EventHandler(this.Device_SelectedIndexChanged);
            // 
            // lblBackLight
            // 
            this.lblBackLight.Location = new System.Drawing.Point(424, 168);
            this.lblBackLight.Name = "lblBackLight";
            this.lblBackLight.Size = new System.Drawing.Size(130, 20);
            this.lblBackLight.TabIndex = 10;
            this.lblBackLight.Text = "Backlight";
            this.lblBackLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxBackLight
            // 
            this.cbxBackLight.Location = new System.Drawing.Point(560, 168);
            this.cbxBackLight.Name = "cbxBackLight";
            this.cbxBackLight.Size = new System.Drawing.Size(160, 21);
            this.cbxBackLight.TabIndex = 11;
            this.cbxBackLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBackLight.FormattingEnabled = true;
            this.cbxBackLight.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbxBackLight.SelectedIndexChanged += new System.EventHandler(this.Device_SelectedIndexChanged);
            // 
            // dtpDateTime
            // 
            this.dtpDateTime.Location = new System.Drawing.Point(424, 220);
            this.dtpDateTime.Name = "dtpDateTime";
            this.dtpDateTime.Size = new System.Drawing.Size(180, 20);
            this.dtpDateTime.TabIndex = 12;
            this.dtpDateTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            // 
            // chkTimeSync
            // 
            this.chkTimeSync.Location = new System.Drawing.Point(612, 219);
            this.chkTimeSync.Name = "chkTimeSync";
            this.chkTimeSync.Size = new System.Drawing.Size(200, 22);
            this.chkTimeSync.TabIndex = 13;
            this.chkTimeSync.Text = "Synchronize with PC clock";
            this.chkTimeSync.UseVisualStyleBackColor = true;
            // 
            // btnGetDeviceTime
            // 
            this.btnGetDeviceTime.Location = new System.Drawing.Point(424, 252);
            this.btnGetDeviceTime.Name = "btnGetDeviceTime";
            this.btnGetDeviceTime.Size = new System.Drawing.Size(130, 30);
            this.btnGetDeviceTime.TabIndex = 14;
            this.btnGetDeviceTime.Text = "Get Date/Time";
            this.btnGetDeviceTime.UseVisualStyleBackColor = true;
            this.btnGetDeviceTime.Click += new System.EventHandler(this.btnGetDeviceTime_Click);
            // 
            // btnSetDeviceTime
            // 
            this.btnSetDeviceTime.Location = new System.Drawing.Point(562, 252);
            this.btnSetDeviceTime.Name = "btnSetDeviceTime";
            this.btnSetDeviceTime.Size = new System.Drawing.Size(130, 30);
            this.btnSetDeviceTime.TabIndex = 15;
            this.btnSetDeviceTime.Text = "Set Date/Time";
            this.btnSetDeviceTime.UseVisualStyleBackColor = true;
            this.btnSetDeviceTime.Click += new System.EventHandler(this.btnSetDeviceTime_Click);
            // 
            // panBT
            // 
            this.panBT.Controls.Add(this.lblBT);
            this.panBT.Controls.Add(this.panBT_Frame);
            this.panBT.Location = new System.Drawing.Point(136, 8);
            this.panBT.Name = "panBT";
            this.panBT.Size = new System.Drawing.Size(832, 530);
            this.panBT.TabIndex = 5;
            this.panBT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblBT
            // 
            this.lblBT.Location = new System.Drawing.Point(0, 0);
            this.lblBT.Name = "lblBT";
            this.lblBT.Size = new System.Drawing.Size(830, 24);
            this.lblBT.TabIndex = 0;
            this.lblBT.Text = "Bluetooth";
            this.lblBT.BackColor = System.Drawing.Color.SteelBlue;
            this.lblBT.ForeColor = System.Drawing.Color.White;
            this.lblBT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panBT_Frame
            // 
            this.panBT_Frame.Controls.Add(this.pictureBox1);
            this.panBT_Frame.Controls.Add(this.lblBT_Status);
            this.panBT_Frame.Controls.Add(this.lblBT_Linkq);
            this.panBT_Frame.Controls.Add(this.lblBT_DevName);
            this.panBT_Frame.Controls.Add(this.lblBT_DevMac);
            this.panBT_Frame.Controls.Add(this.lblBT_Pin);
            this.panBT_Frame.Controls.Add(this.lblBT_RemoteDevMac);
            this.panBT_Frame.Controls.Add(this.cbxBT_Status);
            this.panBT_Frame.Controls.Add(this.nudBT_Linkq);
            this.panBT_Frame.Controls.Add(this.txtBT_DevName);
            this.panBT_Frame.Controls.Add(this.txtBT_DevMac);
            this.panBT_Frame.Controls.Add(this.txtBT_Pin);
            this.panBT_Frame.Controls.Add(this.txtBT_RemoteDevMac);
            this.panBT_Frame.Controls.Add(this.btnSetBT);
            this.panBT_Frame.Location = new System.Drawing.Point(8, 32);
            this.panBT_Frame.Name = "panBT_Frame";
            this.panBT_Frame.Size = new System.Drawing.Size(520, 300);
            this.panBT_Frame.TabIndex = 1;
            this.panBT_Frame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.TabStop = false;
            // 
            // lblBT_Status
            // 
            this.lblBT_Status.Location = new System.Drawing.Point(88, 10);
            this.lblBT_Status.Name = "lblBT_Status";
            this.lblBT_Status.Size = new System.Drawing.Size(110, 20);
            this.lblBT_Status.TabIndex = 1;
            this.lblBT_Status.Text = "Status";
            this.lblBT_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBT_Linkq
            // 
            this.lblBT_Linkq.Location = new System.Drawing.Point(88, 42);
            this.lblBT_Linkq.Name = "lblBT_Linkq";
            this.lblBT_Linkq.Size = new System.Drawing.Size(110, 20);
            this.lblBT_Linkq.TabIndex = 2;
            this.lblBT_Linkq.Text = "Link quality";
            this.lblBT_Linkq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBT_DevName
            // 
            this.lblBT_DevName.Location = new System.Drawing.Point(88, 74);
            this.lblBT_DevName.Name = "lblBT_DevName";
            this.lblBT_DevName.Size = new System.Drawing.Size(110, 20);
            this.lblBT_DevName.TabIndex = 3;
            this.lblBT_DevName.Text = "Device name";
            this.lblBT_DevName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBT_DevMac
            // 
            this.lblBT_DevMac.Location = new System.Drawing.Point(88, 106);
            this.lblBT_DevMac.Name = "lblBT_DevMac";
            this.lblBT_DevMac.Size = new System.Drawing.Size(110, 20);
            this.lblBT_DevMac.TabIndex = 4;
            this.lblBT_DevMac.Text = "Device MAC";
            this.lblBT_DevMac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBT_Pin
            // 
            this.lblBT_Pin.Location = new System.Drawing.Point(88, 138);
            this.lblBT_Pin.Name = "lblBT_Pin";
            this.lblBT_Pin.Size = new System.Drawing.Size(110, 20);
            this.lblBT_Pin.TabIndex = 5;
            this.lblBT_Pin.Text = "PIN";
            this.lblBT_Pin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBT_RemoteDevMac
            // 
            this.lblBT_RemoteDevMac.Location = new System.Drawing.Point(88, 170);
            this.lblBT_RemoteDevMac.Name = "lblBT_RemoteDevMac";
            this.lblBT_RemoteDevMac.Size = new System.Drawing.Size(110, 20);
            this.lblBT_RemoteDevMac.TabIndex = 6;
            this.lblBT_RemoteDevMac.Text = "Remote MAC";
            this.lblBT_RemoteDevMac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxBT_Status
            // 
            this.cbxBT_Status.Location = new System.Drawing.Point(204, 10);
            this.cbxBT_Status.Name = "cbxBT_Status";
            this.cbxBT_Status.Size = new System.Drawing.Size(200, 21);
            this.cbxBT_Status.TabIndex = 7;
            this.cbxBT_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBT_Status.FormattingEnabled = true;
            this.cbxBT_Status.Items.AddRange(new object[] {
            "Master (SPP)",
            "Slave (SPP)",
            "HID",
            "Off"});
            this.cbxBT_Status.SelectedIndexChanged += new System.EventHandler(this.cbxBT_Status_SelectedIndexChanged);
            // 
            // nudBT_Linkq
            // 
            this.nudBT_Linkq.Location = new System.Drawing.Point(204, 42);
            this.nudBT_Linkq.Name = "nudBT_Linkq";
            this.nudBT_Linkq.Size = new System.Drawing.Size(80, 20);
            this.nudBT_Linkq.TabIndex = 8;
            this.nudBT_Linkq.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // txtBT_DevName
            // 
            this.txtBT_DevName.Location = new System.Drawing.Point(204, 74);
            this.txtBT_DevName.Name = "txtBT_DevName";
            this.txtBT_DevName.Size = new System.Drawing.Size(200, 20);
            this.txtBT_DevName.TabIndex = 9;
            this.txtBT_DevName.MaxLength = 16;
            this.txtBT_DevName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // txtBT_DevMac
            // 
            this.txtBT_DevMac.Location = new System.Drawing.Point(204, 106);
            this.txtBT_DevMac.Name = "txtBT_DevMac";
            this.txtBT_DevMac.Size = new System.Drawing.Size(200, 20);
            this.txtBT_DevMac.TabIndex = 10;
            this.txtBT_DevMac.MaxLength = 12;
            this.txtBT_DevMac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // txtBT_Pin
            // 
            this.txtBT_Pin.Location = new System.Drawing.Point(204, 138);
            this.txtBT_Pin.Name = "txtBT_Pin";
            this.txtBT_Pin.Size = new System.Drawing.Size(200, 20);
            this.txtBT_Pin.TabIndex = 11;
            this.txtBT_Pin.MaxLength = 16;
            this.txtBT_Pin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // txtBT_RemoteDevMac
            // 
            this.txtBT_RemoteDevMac.Location = new System.Drawing.Point(204, 170);
            this.txtBT_RemoteDevMac.Name = "txtBT_RemoteDevMac";
            this.txtBT_RemoteDevMac.Size = new System.Drawing.Size(200, 20);
            this.txtBT_RemoteDevMac.TabIndex = 12;
            this.txtBT_RemoteDevMac.MaxLength = 12;
            this.txtBT_RemoteDevMac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Hex_KeyPress);
            // 
            // btnSetBT
            // 
            this.btnSetBT.Location = new System.Drawing.Point(204, 220);
            this.btnSetBT.Name = "btnSetBT";
            this.btnSetBT.Size = new System.Drawing.Size(130, 30);
            this.btnSetBT.TabIndex = 13;
            this.btnSetBT.Text = "Set Bluetooth";
            this.btnSetBT.UseVisualStyleBackColor = true;
            this.btnSetBT.Click += new System.EventHandler(this.btnSetBT_Click);
            // 
            // panBarcode
            // 
            this.panBarcode.Controls.Add(this.lblBarcodeSetting);
            this.panBarcode.Controls.Add(this.lvwBarcode);
            this.panBarcode.Controls.Add(this.btnRestoreValue);
            this.panBarcode.Controls.Add(this.panEAN);
            this.panBarcode.Controls.Add(this.panUPC);
            this.panBarcode.Controls.Add(this.panUE);
            this.panBarcode.Controls.Add(this.panCode39);
            this.panBarcode.Controls.Add(this.panCodabar);
            this.panBarcode.Controls.Add(this.panITF25);
            this.panBarcode.Controls.Add(this.panCode93);
            this.panBarcode.Controls.Add(this.panCode128);
            this.panBarcode.Controls.Add(this.panCPC25);
            this.panBarcode.Controls.Add(this.panPrePostamble);
            this.panBarcode.Location = new System.Drawing.Point(136, 8);
            this.panBarcode.Name = "panBarcode";
            this.panBarcode.Size = new System.Drawing.Size(832, 530);
            this.panBarcode.TabIndex = 6;
            this.panBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblBarcodeSetting
            // 
            this.lblBarcodeSetting.Location = new System.Drawing.Point(0, 0);
            this.lblBarcodeSetting.Name = "lblBarcodeSetting";
            this.lblBarcodeSetting.Size = new System.Drawing.Size(830, 24);
            this.lblBarcodeSetting.TabIndex = 0;
            this.lblBarcodeSetting.Text = "Barcode Settings";
            this.lblBarcodeSetting.BackColor = System.Drawing.Color.SteelBlue;
            this.lblBarcodeSetting.ForeColor = System.Drawing.Color.White;
            this.lblBarcodeSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBarcodeSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwBarcode
            // 
            this.lvwBarcode.Location = new System.Drawing.Point(8, 32);
            this.lvwBarcode.Name = "lvwBarcode";
            this.lvwBarcode.Size = new System.Drawing.Size(200, 488);
            this.lvwBarcode.TabIndex = 1;
            this.lvwBarcode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohBarcode_Index,
            this.cohBarcode_Item});
            this.lvwBarcode.FullRowSelect = true;
            this.lvwBarcode.GridLines = true;
            this.lvwBarcode.View = System.Windows.Forms.View.Details;
            this.lvwBarcode.UseCompatibleStateImageBehavior = false;
            this.lvwBarcode.MultiSelect = false;
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1",
            "EAN-8 / EAN-13"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "2",
            "UPC-A / UPC-E"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "3",
            "UPC/EAN Extension"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "4",
            "Code 39"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "5",
            "Codabar"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "6",
            "ITF 2 of 5"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "7",
            "Code 93"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "8",
            "Code 128"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "9",
            "CPC 2 of 5"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "10",
            "Preamble / Postamble"}, -1);
            this.lvwBarcode.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10});
            this.lvwBarcode.HideSelection = false;
            this.lvwBarcode.SelectedIndexChanged += new System.EventHandler(this.lvwBarcode_SelectedIndexChanged);
            // 
            // cohBarcode_Index
            // 
            this.cohBarcode_Index.Name = "cohBarcode_Index";
            this.cohBarcode_Index.Text = "No";
            this.cohBarcode_Index.Width = 34;
            // 
            // cohBarcode_Item
            // 
            this.cohBarcode_Item.Name = "cohBarcode_Item";
            this.cohBarcode_Item.Text = "Symbology";
            this.cohBarcode_Item.Width = 140;
            // 
            // btnRestoreValue
            // 
            this.btnRestoreValue.Location = new System.Drawing.Point(216, 488);
            this.btnRestoreValue.Name = "btnRestoreValue";
            this.btnRestoreValue.Size = new System.Drawing.Size(160, 30);
            this.btnRestoreValue.TabIndex = 2;
            this.btnRestoreValue.Text = "Restore default";
            this.btnRestoreValue.UseVisualStyleBackColor = true;
            this.btnRestoreValue.Click += new System.EventHandler(this.btnRestoreValue_Click);
            // 
            // panEAN
            // 
            this.panEAN.Controls.Add(this.lblEAN);
            this.panEAN.Controls.Add(this.chkEAN13_Enable);
            this.panEAN.Controls.Add(this.gbxEAN13);
            this.panEAN.Controls.Add(this.chkEAN8_Enable);
            this.panEAN.Controls.Add(this.gbxEAN8);
            this.panEAN.Controls.Add(this.lblEAN_AddOn);
            this.panEAN.Controls.Add(this.cbxEAN_AddOn);
            this.panEAN.Location = new System.Drawing.Point(216, 32);
            this.panEAN.Name = "panEAN";
            this.panEAN.Size = new System.Drawing.Size(608, 448);
            this.panEAN.TabIndex = 3;
            this.panEAN.Visible = false;
            // 
            // panUPC
            // 
            this.panUPC.Controls.Add(this.lblUPC);
            this.panUPC.Controls.Add(this.chkUPCA_Enable);
            this.panUPC.Controls.Add(this.gbxUPCA);
            this.panUPC.Controls.Add(this.chkUPCE_Enable);
            this.panUPC.Controls.Add(this.gbxUPCE);
            this.panUPC.Controls.Add(this.lblUPC_AddOn);
            this.panUPC.Controls.Add(this.cbxUPC_AddOn);
            this.panUPC.Location = new System.Drawing.Point(216, 32);
            this.panUPC.Name = "panUPC";
            this.panUPC.Size = new System.Drawing.Size(608, 448);
            this.panUPC.TabIndex = 4;
            this.panUPC.Visible = false;
            // 
            // panUE
            // 
            this.panUE.Controls.Add(this.lblUE);
            this.panUE.Controls.Add(this.chkUE_E2AEnable);
            this.panUE.Controls.Add(this.chkUE_A213Enable);
            this.panUE.Controls.Add(this.chkUE_ISBN);
            this.panUE.Controls.Add(this.chkUE_IATA);
            this.panUE.Location = new System.Drawing.Point(216, 32);
            this.panUE.Name = "panUE";
            this.panUE.Size = new System.Drawing.Size(608, 448);
            this.panUE.TabIndex = 5;
            this.panUE.Visible = false;
            // 
            // panCode39
            // 
            this.panCode39.Controls.Add(this.lblCode39);
            this.panCode39.Controls.Add(this.chkC39_Enable);
            this.panCode39.Controls.Add(this.gbxC39);
            this.panCode39.Location = new System.Drawing.Point(216, 32);
            this.panCode39.Name = "panCode39";
            this.panCode39.Size = new System.Drawing.Size(608, 448);
            this.panCode39.TabIndex = 6;
            this.panCode39.Visible = false;
            // 
            // panCodabar
            // 
            this.panCodabar.Controls.Add(this.lblCodabar);
            this.panCodabar.Controls.Add(this.chkCoda_Enable);
            this.panCodabar.Controls.Add(this.gbxCoda);
            this.panCodabar.Location = new System.Drawing.Point(216, 32);
            this.panCodabar.Name = "panCodabar";
            this.panCodabar.Size = new System.Drawing.Size(608, 448);
            this.panCodabar.TabIndex = 7;
            this.panCodabar.Visible = false;
            // 
            // panITF25
            // 
            this.panITF25.Controls.Add(this.lblITF25_Title);
            this.panITF25.Controls.Add(this.chkITF25_Enable);
            this.panITF25.Controls.Add(this.gbxITF25);
            this.panITF25.Location = new System.Drawing.Point(216, 32);
            this.panITF25.Name = "panITF25";
            this.panITF25.Size = new System.Drawing.Size(608, 448);
            this.panITF25.TabIndex = 8;
            this.panITF25.Visible = false;
            // 
            // panCode93
            // 
            this.panCode93.Controls.Add(this.lblCode93_Title);
            this.panCode93.Controls.Add(this.chkCode93_Enable);
            this.panCode93.Controls.Add(this.gbxCode93);
            this.panCode93.Location = new System.Drawing.Point(216, 32);
            this.panCode93.Name = "panCode93";
            this.panCode93.Size = new System.Drawing.Size(608, 448);
            this.panCode93.TabIndex = 9;
            this.panCode93.Visible = false;
            // 
            // panCode128
            // 
            this.panCode128.Controls.Add(this.lblCode128);
            this.panCode128.Controls.Add(this.chkCode128_Enable);
            this.panCode128.Controls.Add(this.gbxCode128);
            this.panCode128.Location = new System.Drawing.Point(216, 32);
            this.panCode128.Name = "panCode128";
            this.panCode128.Size = new System.Drawing.Size(608, 448);
            this.panCode128.TabIndex = 10;
            this.panCode128.Visible = false;
            // 
            // panCPC25
            // 
            this.panCPC25.Controls.Add(this.lblCPC25);
            this.panCPC25.Controls.Add(this.chkCPC25_Enable);
            this.panCPC25.Controls.Add(this.gbxCPC25);
            this.panCPC25.Location = new System.Drawing.Point(216, 32);
            this.panCPC25.Name = "panCPC25";
            this.panCPC25.Size = new System.Drawing.Size(608, 448);
            this.panCPC25.TabIndex = 11;
            this.panCPC25.Visible = false;
            // 
            // panPrePostamble
            // 
            this.panPrePostamble.Controls.Add(this.lblPrPostamble);
            this.panPrePostamble.Controls.Add(this.lblPreamble);
            this.panPrePostamble.Controls.Add(this.txtPreamble);
            this.panPrePostamble.Controls.Add(this.lblPostamble);
            this.panPrePostamble.Controls.Add(this.txtPostamble);
            this.panPrePostamble.Controls.Add(this.btnPrePostamble);
            this.panPrePostamble.Location = new System.Drawing.Point(216, 32);
            this.panPrePostamble.Name = "panPrePostamble";
            this.panPrePostamble.Size = new System.Drawing.Size(608, 448);
            this.panPrePostamble.TabIndex = 12;
            this.panPrePostamble.Visible = false;
            // 
            // lblPrPostamble
            // 
            this.lblPrPostamble.Location = new System.Drawing.Point(0, 0);
            this.lblPrPostamble.Name = "lblPrPostamble";
            this.lblPrPostamble.Size = new System.Drawing.Size(608, 24);
            this.lblPrPostamble.TabIndex = 0;
            this.lblPrPostamble.Text = "Preamble / Postamble";
            this.lblPrPostamble.BackColor = System.Drawing.Color.SteelBlue;
            this.lblPrPostamble.ForeColor = System.Drawing.Color.White;
            this.lblPrPostamble.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPrPostamble.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPreamble
            // 
            this.lblPreamble.Location = new System.Drawing.Point(8, 40);
            this.lblPreamble.Name = "lblPreamble";
            this.lblPreamble.Size = new System.Drawing.Size(90, 20);
            this.lblPreamble.TabIndex = 1;
            this.lblPreamble.Text = "Preamble";
            this.lblPreamble.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPreamble
            // 
            this.txtPreamble.Location = new System.Drawing.Point(100, 40);
            this.txtPreamble.Name = "txtPreamble";
            this.txtPreamble.Size = new System.Drawing.Size(300, 20);
            this.txtPreamble.TabIndex = 2;
            this.txtPreamble.MaxLength = 20;
            this.txtPreamble.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // lblPostamble
            // 
            this.lblPostamble.Location = new System.Drawing.Point(8, 72);
            this.lblPostamble.Name = "lblPostamble";
            this.lblPostamble.Size = new System.Drawing.Size(90, 20);
            this.lblPostamble.TabIndex = 3;
            this.lblPostamble.Text = "Postamble";
            this.lblPostamble.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPostamble
            // 
            this.txtPostamble.Location = new System.Drawing.Point(100, 72);
            this.txtPostamble.Name = "txtPostamble";
            this.txtPostamble.Size = new System.Drawing.Size(300, 20);
            this.txtPostamble.TabIndex = 4;
            this.txtPostamble.MaxLength = 20;
            this.txtPostamble.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // btnPrePostamble
            // 
            this.btnPrePostamble.Location = new System.Drawing.Point(100, 108);
            this.btnPrePostamble.Name = "btnPrePostamble";
            this.btnPrePostamble.Size = new System.Drawing.Size(130, 30);
            this.btnPrePostamble.TabIndex = 5;
            this.btnPrePostamble.Text = "Set";
            this.btnPrePostamble.UseVisualStyleBackColor = true;
            this.btnPrePostamble.Click += new System.EventHandler(this.btnPrePostamble_Click);
            // 
            // lblEAN
            // 
            this.lblEAN.Location = new System.Drawing.Point(0, 0);
            this.lblEAN.Name = "lblEAN";
            this.lblEAN.Size = new System.Drawing.Size(608, 24);
            this.lblEAN.TabIndex = 0;
            this.lblEAN.Text = "EAN-8 / EAN-13";
            this.lblEAN.BackColor = System.Drawing.Color.SteelBlue;
            this.lblEAN.ForeColor = System.Drawing.Color.White;
            this.lblEAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEAN13_Enable
            // 
            this.chkEAN13_Enable.Location = new System.Drawing.Point(8, 32);
            this.chkEAN13_Enable.Name = "chkEAN13_Enable";
            this.chkEAN13_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkEAN13_Enable.TabIndex = 1;
            this.chkEAN13_Enable.Text = "EAN-13";
            this.chkEAN13_Enable.UseVisualStyleBackColor = true;
            this.chkEAN13_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxEAN13
            // 
            this.gbxEAN13.Controls.Add(this.panEAN_Bar13);
            this.gbxEAN13.Controls.Add(this.chkEAN13_CKD);
            this.gbxEAN13.Location = new System.Drawing.Point(8, 56);
            this.gbxEAN13.Name = "gbxEAN13";
            this.gbxEAN13.Size = new System.Drawing.Size(590, 100);
            this.gbxEAN13.TabIndex = 2;
            this.gbxEAN13.Text = "";
            this.gbxEAN13.TabStop = false;
            // 
            // panEAN_Bar13
            // 
            this.panEAN_Bar13.Controls.Add(this.lblEAN13_1);
            this.panEAN_Bar13.Controls.Add(this.lblEAN13_2);
            this.panEAN_Bar13.Controls.Add(this.lblEAN13_3);
            this.panEAN_Bar13.Controls.Add(this.pcxEAN13_25);
            this.panEAN_Bar13.Location = new System.Drawing.Point(8, 16);
            this.panEAN_Bar13.Name = "panEAN_Bar13";
            this.panEAN_Bar13.Size = new System.Drawing.Size(280, 76);
            this.panEAN_Bar13.TabIndex = 0;
            this.panEAN_Bar13.BackColor = System.Drawing.Color.White;
            // 
            // lblEAN13_1
            // 
            this.lblEAN13_1.Location = new System.Drawing.Point(4, 50);
            this.lblEAN13_1.Name = "lblEAN13_1";
            this.lblEAN13_1.Size = new System.Drawing.Size(20, 20);
            this.lblEAN13_1.TabIndex = 0;
            this.lblEAN13_1.Text = "4";
            this.lblEAN13_1.BackColor = System.Drawing.Color.White;
            this.lblEAN13_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEAN13_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEAN13_2
            // 
            this.lblEAN13_2.Location = new System.Drawing.Point(26, 50);
            this.lblEAN13_2.Name = "lblEAN13_2";
            this.lblEAN13_2.Size = new System.Drawing.Size(150, 20);
            this.lblEAN13_2.TabIndex = 1;
            this.lblEAN13_2.Text = "710001 00001";
            this.lblEAN13_2.BackColor = System.Drawing.Color.White;
            this.lblEAN13_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEAN13_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEAN13_3
            // 
            this.lblEAN13_3.Location = new System.Drawing.Point(178, 50);
            this.lblEAN13_3.Name = "lblEAN13_3";
            this.lblEAN13_3.Size = new System.Drawing.Size(20, 20);
            this.lblEAN13_3.TabIndex = 2;
            this.lblEAN13_3.Text = "7";
            this.lblEAN13_3.BackColor = System.Drawing.Color.White;
            this.lblEAN13_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEAN13_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcxEAN13_25
            // 
            this.pcxEAN13_25.Location = new System.Drawing.Point(204, 4);
            this.pcxEAN13_25.Name = "pcxEAN13_25";
            this.pcxEAN13_25.Size = new System.Drawing.Size(70, 68);
            this.pcxEAN13_25.TabIndex = 3;
            this.pcxEAN13_25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxEAN13_25.BackColor = System.Drawing.Color.White;
            this.pcxEAN13_25.TabStop = false;
            // 
            // chkEAN13_CKD
            // 
            this.chkEAN13_CKD.Location = new System.Drawing.Point(300, 40);
            this.chkEAN13_CKD.Name = "chkEAN13_CKD";
            this.chkEAN13_CKD.Size = new System.Drawing.Size(280, 22);
            this.chkEAN13_CKD.TabIndex = 1;
            this.chkEAN13_CKD.Text = "Transmit check digit";
            this.chkEAN13_CKD.UseVisualStyleBackColor = true;
            this.chkEAN13_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkEAN8_Enable
            // 
            this.chkEAN8_Enable.Location = new System.Drawing.Point(8, 164);
            this.chkEAN8_Enable.Name = "chkEAN8_Enable";
            this.chkEAN8_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkEAN8_Enable.TabIndex = 3;
            this.chkEAN8_Enable.Text = "EAN-8";
            this.chkEAN8_Enable.UseVisualStyleBackColor = true;
            this.chkEAN8_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxEAN8
            // 
            this.gbxEAN8.Controls.Add(this.panEAN_Bar8);
            this.gbxEAN8.Controls.Add(this.chkEAN8_CKD);
            this.gbxEAN8.Location = new System.Drawing.Point(8, 188);
            this.gbxEAN8.Name = "gbxEAN8";
            this.gbxEAN8.Size = new System.Drawing.Size(590, 100);
            this.gbxEAN8.TabIndex = 4;
            this.gbxEAN8.Text = "";
            this.gbxEAN8.TabStop = false;
            // 
            // panEAN_Bar8
            // 
            this.panEAN_Bar8.Controls.Add(this.lblEAN8_1);
            this.panEAN_Bar8.Controls.Add(this.lblEAN8_2);
            this.panEAN_Bar8.Controls.Add(this.lblEAN8_3);
            this.panEAN_Bar8.Controls.Add(this.pcxEAN8_25);
            this.panEAN_Bar8.Location = new System.Drawing.Point(8, 16);
            this.panEAN_Bar8.Name = "panEAN_Bar8";
            this.panEAN_Bar8.Size = new System.Drawing.Size(280, 76);
            this.panEAN_Bar8.TabIndex = 0;
            this.panEAN_Bar8.BackColor = System.Drawing.Color.White;
            // 
            // lblEAN8_1
            // 
            this.lblEAN8_1.Location = new System.Drawing.Point(4, 50);
            this.lblEAN8_1.Name = "lblEAN8_1";
            this.lblEAN8_1.Size = new System.Drawing.Size(20, 20);
            this.lblEAN8_1.TabIndex = 0;
            this.lblEAN8_1.Text = "4";
            this.lblEAN8_1.BackColor = System.Drawing.Color.White;
            this.lblEAN8_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEAN8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEAN8_2
            // 
            this.lblEAN8_2.Location = new System.Drawing.Point(26, 50);
            this.lblEAN8_2.Name = "lblEAN8_2";
            this.lblEAN8_2.Size = new System.Drawing.Size(150, 20);
            this.lblEAN8_2.TabIndex = 1;
            this.lblEAN8_2.Text = "710001";
            this.lblEAN8_2.BackColor = System.Drawing.Color.White;
            this.lblEAN8_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEAN8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEAN8_3
            // 
            this.lblEAN8_3.Location = new System.Drawing.Point(178, 50);
            this.lblEAN8_3.Name = "lblEAN8_3";
            this.lblEAN8_3.Size = new System.Drawing.Size(20, 20);
            this.lblEAN8_3.TabIndex = 2;
            this.lblEAN8_3.Text = "2";
            this.lblEAN8_3.BackColor = System.Drawing.Color.White;
            this.lblEAN8_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEAN8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcxEAN8_25
            // 
            this.pcxEAN8_25.Location = new System.Drawing.Point(204, 4);
            this.pcxEAN8_25.Name = "pcxEAN8_25";
            this.pcxEAN8_25.Size = new System.Drawing.Size(70, 68);
            this.pcxEAN8_25.TabIndex = 3;
            this.pcxEAN8_25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxEAN8_25.BackColor = System.Drawing.Color.White;
            this.pcxEAN8_25.TabStop = false;
            // 
            // chkEAN8_CKD
            // 
            this.chkEAN8_CKD.Location = new System.Drawing.Point(300, 40);
            this.chkEAN8_CKD.Name = "chkEAN8_CKD";
            this.chkEAN8_CKD.Size = new System.Drawing.Size(280, 22);
            this.chkEAN8_CKD.TabIndex = 1;
            this.chkEAN8_CKD.Text = "Transmit check digit";
            this.chkEAN8_CKD.UseVisualStyleBackColor = true;
            this.chkEAN8_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblEAN_AddOn
            // 
            this.lblEAN_AddOn.Location = new System.Drawing.Point(8, 300);
            this.lblEAN_AddOn.Name = "lblEAN_AddOn";
            this.lblEAN_AddOn.Size = new System.Drawing.Size(110, 20);
            this.lblEAN_AddOn.TabIndex = 5;
            this.lblEAN_AddOn.Text = "Add-on code";
            this.lblEAN_AddOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxEAN_AddOn
            // 
            this.cbxEAN_AddOn.Location = new System.Drawing.Point(120, 300);
            this.cbxEAN_AddOn.Name = "cbxEAN_AddOn";
            this.cbxEAN_AddOn.Size = new System.Drawing.Size(160, 21);
            this.cbxEAN_AddOn.TabIndex = 6;
            this.cbxEAN_AddOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEAN_AddOn.FormattingEnabled = true;
            this.cbxEAN_AddOn.Items.AddRange(new object[] {
            "None",
            "2 digits",
            "5 digits",
            "2 or 5 digits"});
            this.cbxEAN_AddOn.SelectedIndexChanged += new System.EventHandler(this.barcodeBox_SelectedIndexChanged);
            // 
            // lblUPC
            // 
            this.lblUPC.Location = new System.Drawing.Point(0, 0);
            this.lblUPC.Name = "lblUPC";
            this.lblUPC.Size = new System.Drawing.Size(608, 24);
            this.lblUPC.TabIndex = 0;
            this.lblUPC.Text = "UPC-A / UPC-E";
            this.lblUPC.BackColor = System.Drawing.Color.SteelBlue;
            this.lblUPC.ForeColor = System.Drawing.Color.White;
            this.lblUPC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUPCA_Enable
            // 
            this.chkUPCA_Enable.Location = new System.Drawing.Point(8, 32);
            this.chkUPCA_Enable.Name = "chkUPCA_Enable";
            this.chkUPCA_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkUPCA_Enable.TabIndex = 1;
            this.chkUPCA_Enable.Text = "UPC-A";
            this.chkUPCA_Enable.UseVisualStyleBackColor = true;
            this.chkUPCA_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxUPCA
            // 
            this.gbxUPCA.Controls.Add(this.panUPCA_Bar);
            this.gbxUPCA.Controls.Add(this.chkUPCA_Leading);
            this.gbxUPCA.Controls.Add(this.chkUPCA_CKD);
            this.gbxUPCA.Location = new System.Drawing.Point(8, 56);
            this.gbxUPCA.Name = "gbxUPCA";
            this.gbxUPCA.Size = new System.Drawing.Size(590, 100);
            this.gbxUPCA.TabIndex = 2;
            this.gbxUPCA.Text = "";
            this.gbxUPCA.TabStop = false;
            // 
            // panUPCA_Bar
            // 
            this.panUPCA_Bar.Controls.Add(this.lblUPCA_13);
            this.panUPCA_Bar.Controls.Add(this.lblUPCA_0);
            this.panUPCA_Bar.Controls.Add(this.lblUPCA_1);
            this.panUPCA_Bar.Controls.Add(this.lblUPCA_2);
            this.panUPCA_Bar.Controls.Add(this.lblUPCA_3);
            this.panUPCA_Bar.Controls.Add(this.pcxUPCA_25);
            this.panUPCA_Bar.Location = new System.Drawing.Point(8, 16);
            this.panUPCA_Bar.Name = "panUPCA_Bar";
            this.panUPCA_Bar.Size = new System.Drawing.Size(280, 76);
            this.panUPCA_Bar.TabIndex = 0;
            this.panUPCA_Bar.BackColor = System.Drawing.Color.White;
            // 
            // lblUPCA_13
            // 
            this.lblUPCA_13.Location = new System.Drawing.Point(4, 4);
            this.lblUPCA_13.Name = "lblUPCA_13";
            this.lblUPCA_13.Size = new System.Drawing.Size(20, 20);
            this.lblUPCA_13.TabIndex = 0;
            this.lblUPCA_13.Text = "0";
            this.lblUPCA_13.BackColor = System.Drawing.Color.White;
            this.lblUPCA_13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPCA_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUPCA_0
            // 
            this.lblUPCA_0.Location = new System.Drawing.Point(4, 50);
            this.lblUPCA_0.Name = "lblUPCA_0";
            this.lblUPCA_0.Size = new System.Drawing.Size(20, 20);
            this.lblUPCA_0.TabIndex = 1;
            this.lblUPCA_0.Text = "0";
            this.lblUPCA_0.BackColor = System.Drawing.Color.White;
            this.lblUPCA_0.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPCA_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUPCA_1
            // 
            this.lblUPCA_1.Location = new System.Drawing.Point(26, 50);
            this.lblUPCA_1.Name = "lblUPCA_1";
            this.lblUPCA_1.Size = new System.Drawing.Size(20, 20);
            this.lblUPCA_1.TabIndex = 2;
            this.lblUPCA_1.Text = "1";
            this.lblUPCA_1.BackColor = System.Drawing.Color.White;
            this.lblUPCA_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPCA_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUPCA_2
            // 
            this.lblUPCA_2.Location = new System.Drawing.Point(48, 50);
            this.lblUPCA_2.Name = "lblUPCA_2";
            this.lblUPCA_2.Size = new System.Drawing.Size(128, 20);
            this.lblUPCA_2.TabIndex = 3;
            this.lblUPCA_2.Text = "23456 78901";
            this.lblUPCA_2.BackColor = System.Drawing.Color.White;
            this.lblUPCA_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPCA_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUPCA_3
            // 
            this.lblUPCA_3.Location = new System.Drawing.Point(178, 50);
            this.lblUPCA_3.Name = "lblUPCA_3";
            this.lblUPCA_3.Size = new System.Drawing.Size(20, 20);
            this.lblUPCA_3.TabIndex = 4;
            this.lblUPCA_3.Text = "2";
            this.lblUPCA_3.BackColor = System.Drawing.Color.White;
            this.lblUPCA_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPCA_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcxUPCA_25
            // 
            this.pcxUPCA_25.Location = new System.Drawing.Point(204, 4);
            this.pcxUPCA_25.Name = "pcxUPCA_25";
            this.pcxUPCA_25.Size = new System.Drawing.Size(70, 68);
            this.pcxUPCA_25.TabIndex = 5;
            this.pcxUPCA_25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxUPCA_25.BackColor = System.Drawing.Color.White;
            this.pcxUPCA_25.TabStop = false;
            // 
            // chkUPCA_Leading
            // 
            this.chkUPCA_Leading.Location = new System.Drawing.Point(300, 24);
            this.chkUPCA_Leading.Name = "chkUPCA_Leading";
            this.chkUPCA_Leading.Size = new System.Drawing.Size(280, 22);
            this.chkUPCA_Leading.TabIndex = 1;
            this.chkUPCA_Leading.Text = "Transmit leading zero";
            this.chkUPCA_Leading.UseVisualStyleBackColor = true;
            this.chkUPCA_Leading.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkUPCA_CKD
            // 
            this.chkUPCA_CKD.Location = new System.Drawing.Point(300, 52);
            this.chkUPCA_CKD.Name = "chkUPCA_CKD";
            this.chkUPCA_CKD.Size = new System.Drawing.Size(280, 22);
            this.chkUPCA_CKD.TabIndex = 2;
            this.chkUPCA_CKD.Text = "Transmit check digit";
            this.chkUPCA_CKD.UseVisualStyleBackColor = true;
            this.chkUPCA_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkUPCE_Enable
            // 
            this.chkUPCE_Enable.Location = new System.Drawing.Point(8, 164);
            this.chkUPCE_Enable.Name = "chkUPCE_Enable";
            this.chkUPCE_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkUPCE_Enable.TabIndex = 3;
            this.chkUPCE_Enable.Text = "UPC-E";
            this.chkUPCE_Enable.UseVisualStyleBackColor = true;
            this.chkUPCE_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxUPCE
            // 
            this.gbxUPCE.Controls.Add(this.panUPCE_Bar);
            this.gbxUPCE.Controls.Add(this.chkUPCE_Leading);
            this.gbxUPCE.Controls.Add(this.chkUPCE_CKD);
            this.gbxUPCE.Location = new System.Drawing.Point(8, 188);
            this.gbxUPCE.Name = "gbxUPCE";
            this.gbxUPCE.Size = new System.Drawing.Size(590, 100);
            this.gbxUPCE.TabIndex = 4;
            this.gbxUPCE.Text = "";
            this.gbxUPCE.TabStop = false;
            // 
            // panUPCE_Bar
            // 
            this.panUPCE_Bar.Controls.Add(this.lblUPCE_0);
            this.panUPCE_Bar.Controls.Add(this.lblUPCE_1);
            this.panUPCE_Bar.Controls.Add(this.lblUPCE_2);
            this.panUPCE_Bar.Controls.Add(this.pcxUPCE_25);
            this.panUPCE_Bar.Location = new System.Drawing.Point(8, 16);
            this.panUPCE_Bar.Name = "panUPCE_Bar";
            this.panUPCE_Bar.Size = new System.Drawing.Size(280, 76);
            this.panUPCE_Bar.TabIndex = 0;
            this.panUPCE_Bar.BackColor = System.Drawing.Color.White;
            // 
            // lblUPCE_0
            // 
            this.lblUPCE_0.Location = new System.Drawing.Point(4, 50);
            this.lblUPCE_0.Name = "lblUPCE_0";
            this.lblUPCE_0.Size = new System.Drawing.Size(20, 20);
            this.lblUPCE_0.TabIndex = 0;
            this.lblUPCE_0.Text = "0";
            this.lblUPCE_0.BackColor = System.Drawing.Color.White;
            this.lblUPCE_0.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPCE_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUPCE_1
            // 
            this.lblUPCE_1.Location = new System.Drawing.Point(26, 50);
            this.lblUPCE_1.Name = "lblUPCE_1";
            this.lblUPCE_1.Size = new System.Drawing.Size(150, 20);
            this.lblUPCE_1.TabIndex = 1;
            this.lblUPCE_1.Text = "123456";
            this.lblUPCE_1.BackColor = System.Drawing.Color.White;
            this.lblUPCE_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPCE_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUPCE_2
            // 
            this.lblUPCE_2.Location = new System.Drawing.Point(178, 50);
            this.lblUPCE_2.Name = "lblUPCE_2";
            this.lblUPCE_2.Size = new System.Drawing.Size(20, 20);
            this.lblUPCE_2.TabIndex = 2;
            this.lblUPCE_2.Text = "5";
            this.lblUPCE_2.BackColor = System.Drawing.Color.White;
            this.lblUPCE_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUPCE_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcxUPCE_25
            // 
            this.pcxUPCE_25.Location = new System.Drawing.Point(204, 4);
            this.pcxUPCE_25.Name = "pcxUPCE_25";
            this.pcxUPCE_25.Size = new System.Drawing.Size(70, 68);
            this.pcxUPCE_25.TabIndex = 3;
            this.pcxUPCE_25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxUPCE_25.BackColor = System.Drawing.Color.White;
            this.pcxUPCE_25.TabStop = false;
            // 
            // chkUPCE_Leading
            // 
            this.chkUPCE_Leading.Location = new System.Drawing.Point(300, 24);
            this.chkUPCE_Leading.Name = "chkUPCE_Leading";
            this.chkUPCE_Leading.Size = new System.Drawing.Size(280, 22);
            this.chkUPCE_Leading.TabIndex = 1;
            this.chkUPCE_Leading.Text = "Transmit leading zero";
            this.chkUPCE_Leading.UseVisualStyleBackColor = true;
            this.chkUPCE_Leading.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkUPCE_CKD
            // 
            this.chkUPCE_CKD.Location = new System.Drawing.Point(300, 52);
            this.chkUPCE_CKD.Name = "chkUPCE_CKD";
            this.chkUPCE_CKD.Size = new System.Drawing.Size(280, 22);
            this.chkUPCE_CKD.TabIndex = 2;
            this.chkUPCE_CKD.Text = "Transmit check digit";
            this.chkUPCE_CKD.UseVisualStyleBackColor = true;
            this.chkUPCE_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblUPC_AddOn
            // 
            this.lblUPC_AddOn.Location = new System.Drawing.Point(8, 300);
            this.lblUPC_AddOn.Name = "lblUPC_AddOn";
            this.lblUPC_AddOn.Size = new System.Drawing.Size(110, 20);
            this.lblUPC_AddOn.TabIndex = 5;
            this.lblUPC_AddOn.Text = "Add-on code";
            this.lblUPC_AddOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxUPC_AddOn
            // 
            this.cbxUPC_AddOn.Location = new System.Drawing.Point(120, 300);
            this.cbxUPC_AddOn.Name = "cbxUPC_AddOn";
            this.cbxUPC_AddOn.Size = new System.Drawing.Size(160, 21);
            this.cbxUPC_AddOn.TabIndex = 6;
            this.cbxUPC_AddOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUPC_AddOn.FormattingEnabled = true;
            this.cbxUPC_AddOn.Items.AddRange(new object[] {
            "None",
            "2 digits",
            "5 digits",
            "2 or 5 digits"});
            this.cbxUPC_AddOn.SelectedIndexChanged += new System.EventHandler(this.barcodeBox_SelectedIndexChanged);
            // 
            // lblUE
            // 
            this.lblUE.Location = new System.Drawing.Point(0, 0);
            this.lblUE.Name = "lblUE";
            this.lblUE.Size = new System.Drawing.Size(608, 24);
            this.lblUE.TabIndex = 0;
            this.lblUE.Text = "UPC/EAN Extension";
            this.lblUE.BackColor = System.Drawing.Color.SteelBlue;
            this.lblUE.ForeColor = System.Drawing.Color.White;
            this.lblUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUE_E2AEnable
            // 
            this.chkUE_E2AEnable.Location = new System.Drawing.Point(8, 32);
            this.chkUE_E2AEnable.Name = "chkUE_E2AEnable";
            this.chkUE_E2AEnable.Size = new System.Drawing.Size(300, 22);
            this.chkUE_E2AEnable.TabIndex = 1;
            this.chkUE_E2AEnable.Text = "Convert UPC-E to UPC-A";
            this.chkUE_E2AEnable.UseVisualStyleBackColor = true;
            this.chkUE_E2AEnable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkUE_A213Enable
            // 
            this.chkUE_A213Enable.Location = new System.Drawing.Point(8, 60);
            this.chkUE_A213Enable.Name = "chkUE_A213Enable";
            this.chkUE_A213Enable.Size = new System.Drawing.Size(300, 22);
            this.chkUE_A213Enable.TabIndex = 2;
            this.chkUE_A213Enable.Text = "Convert UPC-A to EAN-13";
            this.chkUE_A213Enable.UseVisualStyleBackColor = true;
            this.chkUE_A213Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkUE_ISBN
            // 
            this.chkUE_ISBN.Location = new System.Drawing.Point(8, 88);
            this.chkUE_ISBN.Name = "chkUE_ISBN";
            this.chkUE_ISBN.Size = new System.Drawing.Size(300, 22);
            this.chkUE_ISBN.TabIndex = 3;
            this.chkUE_ISBN.Text = "ISBN/ISSN conversion";
            this.chkUE_ISBN.UseVisualStyleBackColor = true;
            this.chkUE_ISBN.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkUE_IATA
            // 
            this.chkUE_IATA.Location = new System.Drawing.Point(8, 116);
            this.chkUE_IATA.Name = "chkUE_IATA";
            this.chkUE_IATA.Size = new System.Drawing.Size(300, 22);
            this.chkUE_IATA.TabIndex = 4;
            this.chkUE_IATA.Text = "IATA code";
            this.chkUE_IATA.UseVisualStyleBackColor = true;
            this.chkUE_IATA.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblCode39
            // 
            this.lblCode39.Location = new System.Drawing.Point(0, 0);
            this.lblCode39.Name = "lblCode39";
            this.lblCode39.Size = new System.Drawing.Size(608, 24);
            this.lblCode39.TabIndex = 0;
            this.lblCode39.Text = "Code 39";
            this.lblCode39.BackColor = System.Drawing.Color.SteelBlue;
            this.lblCode39.ForeColor = System.Drawing.Color.White;
            this.lblCode39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkC39_Enable
            // 
            this.chkC39_Enable.Location = new System.Drawing.Point(8, 32);
            this.chkC39_Enable.Name = "chkC39_Enable";
            this.chkC39_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkC39_Enable.TabIndex = 1;
            this.chkC39_Enable.Text = "Code 39";
            this.chkC39_Enable.UseVisualStyleBackColor = true;
            this.chkC39_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxC39
            // 
            this.gbxC39.Controls.Add(this.panCode39_Image);
            this.gbxC39.Controls.Add(this.chkC39_SendStartStopChar);
            this.gbxC39.Controls.Add(this.chkC39_CKD);
            this.gbxC39.Controls.Add(this.chkC39_CDV);
            this.gbxC39.Controls.Add(this.chkC39_Full);
            this.gbxC39.Controls.Add(this.chkC39_ITPRA);
            this.gbxC39.Controls.Add(this.chkC39_ITPRC);
            this.gbxC39.Controls.Add(this.chkC39_Concatenation);
            this.gbxC39.Location = new System.Drawing.Point(8, 56);
            this.gbxC39.Name = "gbxC39";
            this.gbxC39.Size = new System.Drawing.Size(590, 300);
            this.gbxC39.TabIndex = 2;
            this.gbxC39.Text = "";
            this.gbxC39.TabStop = false;
            // 
            // panCode39_Image
            // 
            this.panCode39_Image.Controls.Add(this.lblC39_1);
            this.panCode39_Image.Controls.Add(this.lblC39_2);
            this.panCode39_Image.Controls.Add(this.lblC39_3);
            this.panCode39_Image.Controls.Add(this.lblC39_4);
            this.panCode39_Image.Location = new System.Drawing.Point(8, 16);
            this.panCode39_Image.Name = "panCode39_Image";
            this.panCode39_Image.Size = new System.Drawing.Size(280, 76);
            this.panCode39_Image.TabIndex = 0;
            this.panCode39_Image.BackColor = System.Drawing.Color.White;
            // 
            // lblC39_1
            // 
            this.lblC39_1.Location = new System.Drawing.Point(4, 50);
            this.lblC39_1.Name = "lblC39_1";
            this.lblC39_1.Size = new System.Drawing.Size(20, 20);
            this.lblC39_1.TabIndex = 0;
            this.lblC39_1.Text = "*";
            this.lblC39_1.BackColor = System.Drawing.Color.White;
            this.lblC39_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblC39_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblC39_2
            // 
            this.lblC39_2.Location = new System.Drawing.Point(26, 50);
            this.lblC39_2.Name = "lblC39_2";
            this.lblC39_2.Size = new System.Drawing.Size(150, 20);
            this.lblC39_2.TabIndex = 1;
            this.lblC39_2.Text = "CODE39";
            this.lblC39_2.BackColor = System.Drawing.Color.White;
            this.lblC39_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblC39_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblC39_3
            // 
            this.lblC39_3.Location = new System.Drawing.Point(178, 50);
            this.lblC39_3.Name = "lblC39_3";
            this.lblC39_3.Size = new System.Drawing.Size(20, 20);
            this.lblC39_3.TabIndex = 2;
            this.lblC39_3.Text = "X";
            this.lblC39_3.BackColor = System.Drawing.Color.White;
            this.lblC39_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblC39_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblC39_4
            // 
            this.lblC39_4.Location = new System.Drawing.Point(200, 50);
            this.lblC39_4.Name = "lblC39_4";
            this.lblC39_4.Size = new System.Drawing.Size(20, 20);
            this.lblC39_4.TabIndex = 3;
            this.lblC39_4.Text = "*";
            this.lblC39_4.BackColor = System.Drawing.Color.White;
            this.lblC39_4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblC39_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkC39_SendStartStopChar
            // 
            this.chkC39_SendStartStopChar.Location = new System.Drawing.Point(300, 16);
            this.chkC39_SendStartStopChar.Name = "chkC39_SendStartStopChar";
            this.chkC39_SendStartStopChar.Size = new System.Drawing.Size(284, 22);
            this.chkC39_SendStartStopChar.TabIndex = 1;
            this.chkC39_SendStartStopChar.Text = "Transmit start/stop characters";
            this.chkC39_SendStartStopChar.UseVisualStyleBackColor = true;
            this.chkC39_SendStartStopChar.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkC39_CKD
            // 
            this.chkC39_CKD.Location = new System.Drawing.Point(300, 44);
            this.chkC39_CKD.Name = "chkC39_CKD";
            this.chkC39_CKD.Size = new System.Drawing.Size(284, 22);
            this.chkC39_CKD.TabIndex = 2;
            this.chkC39_CKD.Text = "Transmit check digit";
            this.chkC39_CKD.UseVisualStyleBackColor = true;
            this.chkC39_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkC39_CDV
            // 
            this.chkC39_CDV.Location = new System.Drawing.Point(300, 72);
            this.chkC39_CDV.Name = "chkC39_CDV";
            this.chkC39_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkC39_CDV.TabIndex = 3;
            this.chkC39_CDV.Text = "Check digit verification";
            this.chkC39_CDV.UseVisualStyleBackColor = true;
            this.chkC39_CDV.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkC39_Full
            // 
            this.chkC39_Full.Location = new System.Drawing.Point(300, 100);
            this.chkC39_Full.Name = "chkC39_Full";
            this.chkC39_Full.Size = new System.Drawing.Size(284, 22);
            this.chkC39_Full.TabIndex = 4;
            this.chkC39_Full.Text = "Standard Code 39 (no full ASCII)";
            this.chkC39_Full.UseVisualStyleBackColor = true;
            this.chkC39_Full.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkC39_ITPRA
            // 
            this.chkC39_ITPRA.Location = new System.Drawing.Point(300, 128);
            this.chkC39_ITPRA.Name = "chkC39_ITPRA";
            this.chkC39_ITPRA.Size = new System.Drawing.Size(284, 22);
            this.chkC39_ITPRA.TabIndex = 5;
            this.chkC39_ITPRA.Text = "Italian pharmacy: transmit \"A\"";
            this.chkC39_ITPRA.UseVisualStyleBackColor = true;
            this.chkC39_ITPRA.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkC39_ITPRC
            // 
            this.chkC39_ITPRC.Location = new System.Drawing.Point(300, 156);
            this.chkC39_ITPRC.Name = "chkC39_ITPRC";
            this.chkC39_ITPRC.Size = new System.Drawing.Size(284, 22);
            this.chkC39_ITPRC.TabIndex = 6;
            this.chkC39_ITPRC.Text = "Italian pharmacy conversion";
            this.chkC39_ITPRC.UseVisualStyleBackColor = true;
            this.chkC39_ITPRC.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkC39_Concatenation
            // 
            this.chkC39_Concatenation.Location = new System.Drawing.Point(300, 184);
            this.chkC39_Concatenation.Name = "chkC39_Concatenation";
            this.chkC39_Concatenation.Size = new System.Drawing.Size(284, 22);
            this.chkC39_Concatenation.TabIndex = 7;
            this.chkC39_Concatenation.Text = "Concatenation";
            this.chkC39_Concatenation.UseVisualStyleBackColor = true;
            this.chkC39_Concatenation.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblCodabar
            // 
            this.lblCodabar.Location = new System.Drawing.Point(0, 0);
            this.lblCodabar.Name = "lblCodabar";
            this.lblCodabar.Size = new System.Drawing.Size(608, 24);
            this.lblCodabar.TabIndex = 0;
            this.lblCodabar.Text = "Codabar";
            this.lblCodabar.BackColor = System.Drawing.Color.SteelBlue;
            this.lblCodabar.ForeColor = System.Drawing.Color.White;
            this.lblCodabar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodabar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCoda_Enable
            // 
            this.chkCoda_Enable.Location = new System.Drawing.Point(8, 32);
            this.chkCoda_Enable.Name = "chkCoda_Enable";
            this.chkCoda_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkCoda_Enable.TabIndex = 1;
            this.chkCoda_Enable.Text = "Codabar";
            this.chkCoda_Enable.UseVisualStyleBackColor = true;
            this.chkCoda_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxCoda
            // 
            this.gbxCoda.Controls.Add(this.panCoda);
            this.gbxCoda.Controls.Add(this.chkCoda_SendStartStopChar);
            this.gbxCoda.Controls.Add(this.chkCoda_CKD);
            this.gbxCoda.Controls.Add(this.chkCoda_CDV);
            this.gbxCoda.Controls.Add(this.lblCodabar_STSP);
            this.gbxCoda.Controls.Add(this.cbxCodabar_STSP);
            this.gbxCoda.Location = new System.Drawing.Point(8, 56);
            this.gbxCoda.Name = "gbxCoda";
            this.gbxCoda.Size = new System.Drawing.Size(590, 160);
            this.gbxCoda.TabIndex = 2;
            this.gbxCoda.Text = "";
            this.gbxCoda.TabStop = false;
            // 
            // panCoda
            // 
            this.panCoda.Controls.Add(this.lblCodabar_1);
            this.panCoda.Controls.Add(this.lblCodabar_2);
            this.panCoda.Controls.Add(this.lblCodabar_3);
            this.panCoda.Controls.Add(this.lblCodabar_4);
            this.panCoda.Location = new System.Drawing.Point(8, 16);
            this.panCoda.Name = "panCoda";
            this.panCoda.Size = new System.Drawing.Size(280, 76);
            this.panCoda.TabIndex = 0;
            this.panCoda.BackColor = System.Drawing.Color.White;
            // 
            // lblCodabar_1
            // 
            this.lblCodabar_1.Location = new System.Drawing.Point(4, 50);
            this.lblCodabar_1.Name = "lblCodabar_1";
            this.lblCodabar_1.Size = new System.Drawing.Size(20, 20);
            this.lblCodabar_1.TabIndex = 0;
            this.lblCodabar_1.Text = "A";
            this.lblCodabar_1.BackColor = System.Drawing.Color.White;
            this.lblCodabar_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodabar_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCodabar_2
            // 
            this.lblCodabar_2.Location = new System.Drawing.Point(26, 50);
            this.lblCodabar_2.Name = "lblCodabar_2";
            this.lblCodabar_2.Size = new System.Drawing.Size(150, 20);
            this.lblCodabar_2.TabIndex = 1;
            this.lblCodabar_2.Text = "123456";
            this.lblCodabar_2.BackColor = System.Drawing.Color.White;
            this.lblCodabar_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodabar_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCodabar_3
            // 
            this.lblCodabar_3.Location = new System.Drawing.Point(178, 50);
            this.lblCodabar_3.Name = "lblCodabar_3";
            this.lblCodabar_3.Size = new System.Drawing.Size(20, 20);
            this.lblCodabar_3.TabIndex = 2;
            this.lblCodabar_3.Text = "7";
            this.lblCodabar_3.BackColor = System.Drawing.Color.White;
            this.lblCodabar_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodabar_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCodabar_4
            // 
            this.lblCodabar_4.Location = new System.Drawing.Point(200, 50);
            this.lblCodabar_4.Name = "lblCodabar_4";
            this.lblCodabar_4.Size = new System.Drawing.Size(20, 20);
            this.lblCodabar_4.TabIndex = 3;
            this.lblCodabar_4.Text = "B";
            this.lblCodabar_4.BackColor = System.Drawing.Color.White;
            this.lblCodabar_4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCodabar_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCoda_SendStartStopChar
            // 
            this.chkCoda_SendStartStopChar.Location = new System.Drawing.Point(300, 16);
            this.chkCoda_SendStartStopChar.Name = "chkCoda_SendStartStopChar";
            this.chkCoda_SendStartStopChar.Size = new System.Drawing.Size(284, 22);
            this.chkCoda_SendStartStopChar.TabIndex = 1;
            this.chkCoda_SendStartStopChar.Text = "Transmit start/stop characters";
            this.chkCoda_SendStartStopChar.UseVisualStyleBackColor = true;
            this.chkCoda_SendStartStopChar.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCoda_CKD
            // 
            this.chkCoda_CKD.Location = new System.Drawing.Point(300, 44);
            this.chkCoda_CKD.Name = "chkCoda_CKD";
            this.chkCoda_CKD.Size = new System.Drawing.Size(284, 22);
            this.chkCoda_CKD.TabIndex = 2;
            this.chkCoda_CKD.Text = "Transmit check digit";
            this.chkCoda_CKD.UseVisualStyleBackColor = true;
            this.chkCoda_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCoda_CDV
            // 
            this.chkCoda_CDV.Location = new System.Drawing.Point(300, 72);
            this.chkCoda_CDV.Name = "chkCoda_CDV";
            this.chkCoda_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkCoda_CDV.TabIndex = 3;
            this.chkCoda_CDV.Text = "Check digit verification";
            this.chkCoda_CDV.UseVisualStyleBackColor = true;
            this.chkCoda_CDV.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblCodabar_STSP
            // 
            this.lblCodabar_STSP.Location = new System.Drawing.Point(8, 124);
            this.lblCodabar_STSP.Name = "lblCodabar_STSP";
            this.lblCodabar_STSP.Size = new System.Drawing.Size(110, 20);
            this.lblCodabar_STSP.TabIndex = 4;
            this.lblCodabar_STSP.Text = "Start/Stop";
            this.lblCodabar_STSP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCodabar_STSP
            // 
            this.cbxCodabar_STSP.Location = new System.Drawing.Point(120, 124);
            this.cbxCodabar_STSP.Name = "cbxCodabar_STSP";
            this.cbxCodabar_STSP.Size = new System.Drawing.Size(160, 21);
            this.cbxCodabar_STSP.TabIndex = 5;
            this.cbxCodabar_STSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCodabar_STSP.FormattingEnabled = true;
            this.cbxCodabar_STSP.Items.AddRange(new object[] {
            "ABCD / ABCD",
            "abcd / abcd",
            "ABCD / TN*E",
            "abcd / tn*e",
            "DC1-DC4 / DC1-DC4"});
            this.cbxCodabar_STSP.SelectedIndexChanged += new System.EventHandler(this.barcodeBox_SelectedIndexChanged);
            // 
            // lblITF25_Title
            // 
            this.lblITF25_Title.Location = new System.Drawing.Point(0, 0);
            this.lblITF25_Title.Name = "lblITF25_Title";
            this.lblITF25_Title.Size = new System.Drawing.Size(608, 24);
            this.lblITF25_Title.TabIndex = 0;
            this.lblITF25_Title.Text = "ITF 2 of 5";
            this.lblITF25_Title.BackColor = System.Drawing.Color.SteelBlue;
            this.lblITF25_Title.ForeColor = System.Drawing.Color.White;
            this.lblITF25_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblITF25_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkITF25_Enable
            // 
            this.chkITF25_Enable.Location = new System.Drawing.Point(8, 32);
            this.chkITF25_Enable.Name = "chkITF25_Enable";
            this.chkITF25_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkITF25_Enable.TabIndex = 1;
            this.chkITF25_Enable.Text = "ITF 2 of 5";
            this.chkITF25_Enable.UseVisualStyleBackColor = true;
            this.chkITF25_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxITF25
            // 
            this.gbxITF25.Controls.Add(this.panITF25_Image);
            this.gbxITF25.Controls.Add(this.chkITF25_CKD);
            this.gbxITF25.Controls.Add(this.chkITF25_CDV);
            this.gbxITF25.Controls.Add(this.lblITF25_Min);
            this.gbxITF25.Controls.Add(this.cbxITF25_Min);
            this.gbxITF25.Controls.Add(this.lblITF25_Max);
            this.gbxITF25.Controls.Add(this.cbxITF25_Max);
            this.gbxITF25.Location = new System.Drawing.Point(8, 56);
            this.gbxITF25.Name = "gbxITF25";
            this.gbxITF25.Size = new System.Drawing.Size(590, 160);
            this.gbxITF25.TabIndex = 2;
            this.gbxITF25.Text = "";
            this.gbxITF25.TabStop = false;
            // 
            // panITF25_Image
            // 
            this.panITF25_Image.Controls.Add(this.lblITF25_1);
            this.panITF25_Image.Controls.Add(this.lblITF25_2);
            this.panITF25_Image.Location = new System.Drawing.Point(8, 16);
            this.panITF25_Image.Name = "panITF25_Image";
            this.panITF25_Image.Size = new System.Drawing.Size(280, 76);
            this.panITF25_Image.TabIndex = 0;
            this.panITF25_Image.BackColor = System.Drawing.Color.White;
            // 
            // lblITF25_1
            // 
            this.lblITF25_1.Location = new System.Drawing.Point(4, 50);
            this.lblITF25_1.Name = "lblITF25_1";
            this.lblITF25_1.Size = new System.Drawing.Size(172, 20);
            this.lblITF25_1.TabIndex = 0;
            this.lblITF25_1.Text = "1234567";
            this.lblITF25_1.BackColor = System.Drawing.Color.White;
            this.lblITF25_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblITF25_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblITF25_2
            // 
            this.lblITF25_2.Location = new System.Drawing.Point(178, 50);
            this.lblITF25_2.Name = "lblITF25_2";
            this.lblITF25_2.Size = new System.Drawing.Size(20, 20);
            this.lblITF25_2.TabIndex = 1;
            this.lblITF25_2.Text = "0";
            this.lblITF25_2.BackColor = System.Drawing.Color.White;
            this.lblITF25_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblITF25_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkITF25_CKD
            // 
            this.chkITF25_CKD.Location = new System.Drawing.Point(300, 16);
            this.chkITF25_CKD.Name = "chkITF25_CKD";
            this.chkITF25_CKD.Size = new System.Drawing.Size(284, 22);
            this.chkITF25_CKD.TabIndex = 1;
            this.chkITF25_CKD.Text = "Transmit check digit";
            this.chkITF25_CKD.UseVisualStyleBackColor = true;
            this.chkITF25_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkITF25_CDV
            // 
            this.chkITF25_CDV.Location = new System.Drawing.Point(300, 44);
            this.chkITF25_CDV.Name = "chkITF25_CDV";
            this.chkITF25_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkITF25_CDV.TabIndex = 2;
            this.chkITF25_CDV.Text = "Check digit verification";
            this.chkITF25_CDV.UseVisualStyleBackColor = true;
            this.chkITF25_CDV.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblITF25_Min
            // 
            this.lblITF25_Min.Location = new System.Drawing.Point(8, 104);
            this.lblITF25_Min.Name = "lblITF25_Min";
            this.lblITF25_Min.Size = new System.Drawing.Size(110, 20);
            this.lblITF25_Min.TabIndex = 3;
            this.lblITF25_Min.Text = "Minimum length";
            this.lblITF25_Min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxITF25_Min
            // 
            this.cbxITF25_Min.Location = new System.Drawing.Point(120, 104);
            this.cbxITF25_Min.Name = "cbxITF25_Min";
            this.cbxITF25_Min.Size = new System.Drawing.Size(80, 21);
            this.cbxITF25_Min.TabIndex = 4;
            this.cbxITF25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxITF25_Min.FormattingEnabled = true;
            this.cbxITF25_Min.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64"});
            this.cbxITF25_Min.SelectedIndexChanged += new System.EventHandler(this.barcodeBox_SelectedIndexChanged);
            // 
            // lblITF25_Max
            // 
            this.lblITF25_Max.Location = new System.Drawing.Point(8, 132);
            this.lblITF25_Max.Name = "lblITF25_Max";
            this.lblITF25_Max.Size = new System.Drawing.Size(110, 20);
            this.lblITF25_Max.TabIndex = 5;
            this.lblITF25_Max.Text = "Maximum length";
            this.lblITF25_Max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxITF25_Max
            // 
            this.cbxITF25_Max.Location = new System.Drawing.Point(120, 132);
            this.cbxITF25_Max.Name = "cbxITF25_Max";
            this.cbxITF25_Max.Size = new System.Drawing.Size(80, 21);
            this.cbxITF25_Max.TabIndex = 6;
            this.cbxITF25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxITF25_Max.FormattingEnabled = true;
            this.cbxITF25_Max.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64"});
            this.cbxITF25_Max.SelectedIndexChanged += new System.EventHandler(this.barcodeBox_SelectedIndexChanged);
            // 
            // lblCPC25
            // 
            this.lblCPC25.Location = new System.Drawing.Point(0, 0);
            this.lblCPC25.Name = "lblCPC25";
            this.lblCPC25.Size = new System.Drawing.Size(608, 24);
            this.lblCPC25.TabIndex = 0;
            this.lblCPC25.Text = "CPC 2 of 5";
            this.lblCPC25.BackColor = System.Drawing.Color.SteelBlue;
            this.lblCPC25.ForeColor = System.Drawing.Color.White;
            this.lblCPC25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCPC25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCPC25_Enable
            // 
            this.chkCPC25_Enable.Location = new System.Drawing.Point(8, 32);
            this.chkCPC25_Enable.Name = "chkCPC25_Enable";
            this.chkCPC25_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkCPC25_Enable.TabIndex = 1;
            this.chkCPC25_Enable.Text = "CPC 2 of 5";
            this.chkCPC25_Enable.UseVisualStyleBackColor = true;
            this.chkCPC25_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxCPC25
            // 
            this.gbxCPC25.Controls.Add(this.panCPC25_Img);
            this.gbxCPC25.Controls.Add(this.chkCPC25_CKD);
            this.gbxCPC25.Controls.Add(this.chkCPC25_CDV);
            this.gbxCPC25.Controls.Add(this.lblCPC25_Min);
            this.gbxCPC25.Controls.Add(this.cbxCPC25_Min);
            this.gbxCPC25.Controls.Add(this.lblCPC25_Max);
            this.gbxCPC25.Controls.Add(this.cbxCPC25_Max);
            this.gbxCPC25.Location = new System.Drawing.Point(8, 56);
            this.gbxCPC25.Name = "gbxCPC25";
            this.gbxCPC25.Size = new System.Drawing.Size(590, 160);
            this.gbxCPC25.TabIndex = 2;
            this.gbxCPC25.Text = "";
            this.gbxCPC25.TabStop = false;
            // 
            // panCPC25_Img
            // 
            this.panCPC25_Img.Controls.Add(this.lblCPC25_1);
            this.panCPC25_Img.Controls.Add(this.lblCPC25_2);
            this.panCPC25_Img.Location = new System.Drawing.Point(8, 16);
            this.panCPC25_Img.Name = "panCPC25_Img";
            this.panCPC25_Img.Size = new System.Drawing.Size(280, 76);
            this.panCPC25_Img.TabIndex = 0;
            this.panCPC25_Img.BackColor = System.Drawing.Color.White;
            // 
            // lblCPC25_1
            // 
            this.lblCPC25_1.Location = new System.Drawing.Point(4, 50);
            this.lblCPC25_1.Name = "lblCPC25_1";
            this.lblCPC25_1.Size = new System.Drawing.Size(172, 20);
            this.lblCPC25_1.TabIndex = 0;
            this.lblCPC25_1.Text = "123456789";
            this.lblCPC25_1.BackColor = System.Drawing.Color.White;
            this.lblCPC25_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCPC25_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCPC25_2
            // 
            this.lblCPC25_2.Location = new System.Drawing.Point(178, 50);
            this.lblCPC25_2.Name = "lblCPC25_2";
            this.lblCPC25_2.Size = new System.Drawing.Size(20, 20);
            this.lblCPC25_2.TabIndex = 1;
            this.lblCPC25_2.Text = "0";
            this.lblCPC25_2.BackColor = System.Drawing.Color.White;
            this.lblCPC25_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCPC25_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCPC25_CKD
            // 
            this.chkCPC25_CKD.Location = new System.Drawing.Point(300, 16);
            this.chkCPC25_CKD.Name = "chkCPC25_CKD";
            this.chkCPC25_CKD.Size = new System.Drawing.Size(284, 22);
            this.chkCPC25_CKD.TabIndex = 1;
            this.chkCPC25_CKD.Text = "Transmit check digit";
            this.chkCPC25_CKD.UseVisualStyleBackColor = true;
            this.chkCPC25_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCPC25_CDV
            // 
            this.chkCPC25_CDV.Location = new System.Drawing.Point(300, 44);
            this.chkCPC25_CDV.Name = "chkCPC25_CDV";
            this.chkCPC25_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkCPC25_CDV.TabIndex = 2;
            this.chkCPC25_CDV.Text = "Check digit verification";
            this.chkCPC25_CDV.UseVisualStyleBackColor = true;
            this.chkCPC25_CDV.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblCPC25_Min
            // 
            this.lblCPC25_Min.Location = new System.Drawing.Point(8, 104);
            this.lblCPC25_Min.Name = "lblCPC25_Min";
            this.lblCPC25_Min.Size = new System.Drawing.Size(110, 20);
            this.lblCPC25_Min.TabIndex = 3;
            this.lblCPC25_Min.Text = "Minimum length";
            this.lblCPC25_Min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCPC25_Min
            // 
            this.cbxCPC25_Min.Location = new System.Drawing.Point(120, 104);
            this.cbxCPC25_Min.Name = "cbxCPC25_Min";
            this.cbxCPC25_Min.Size = new System.Drawing.Size(80, 21);
            this.cbxCPC25_Min.TabIndex = 4;
            this.cbxCPC25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCPC25_Min.FormattingEnabled = true;
            this.cbxCPC25_Min.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64"});
            this.cbxCPC25_Min.SelectedIndexChanged += new System.EventHandler(this.barcodeBox_SelectedIndexChanged);
            // 
            // lblCPC25_Max
            // 
            this.lblCPC25_Max.Location = new System.Drawing.Point(8, 132);
            this.lblCPC25_Max.Name = "lblCPC25_Max";
            this.lblCPC25_Max.Size = new System.Drawing.Size(110, 20);
            this.lblCPC25_Max.TabIndex = 5;
            this.lblCPC25_Max.Text = "Maximum length";
            this.lblCPC25_Max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCPC25_Max
            // 
            this.cbxCPC25_Max.Location = new System.Drawing.Point(120, 132);
            this.cbxCPC25_Max.Name = "cbxCPC25_Max";
            this.cbxCPC25_Max.Size = new System.Drawing.Size(80, 21);
            this.cbxCPC25_Max.TabIndex = 6;
            this.cbxCPC25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCPC25_Max.FormattingEnabled = true;
            this.cbxCPC25_Max.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64"});
            this.cbxCPC25_Max.SelectedIndexChanged += new System.EventHandler(this.barcodeBox_SelectedIndexChanged);
            // 
            // lblCode93_Title
            // 
            this.lblCode93_Title.Location = new System.Drawing.Point(0, 0);
            this.lblCode93_Title.Name = "lblCode93_Title";
            this.lblCode93_Title.Size = new System.Drawing.Size(608, 24);
            this.lblCode93_Title.TabIndex = 0;
            this.lblCode93_Title.Text = "Code 93";
            this.lblCode93_Title.BackColor = System.Drawing.Color.SteelBlue;
            this.lblCode93_Title.ForeColor = System.Drawing.Color.White;
            this.lblCode93_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode93_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCode93_Enable
            // 
            this.chkCode93_Enable.Location = new System.Drawing.Point(8, 32);
            this.chkCode93_Enable.Name = "chkCode93_Enable";
            this.chkCode93_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkCode93_Enable.TabIndex = 1;
            this.chkCode93_Enable.Text = "Code 93";
            this.chkCode93_Enable.UseVisualStyleBackColor = true;
            this.chkCode93_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxCode93
            // 
            this.gbxCode93.Controls.Add(this.panCode93_Img);
            this.gbxCode93.Controls.Add(this.chkCode93_SendStartStopChar);
            this.gbxCode93.Controls.Add(this.chkCode93_CKD);
            this.gbxCode93.Controls.Add(this.chkCode93_CDV);
            this.gbxCode93.Controls.Add(this.chkCode93_Full);
            this.gbxCode93.Location = new System.Drawing.Point(8, 56);
            this.gbxCode93.Name = "gbxCode93";
            this.gbxCode93.Size = new System.Drawing.Size(590, 160);
            this.gbxCode93.TabIndex = 2;
            this.gbxCode93.Text = "";
            this.gbxCode93.TabStop = false;
            // 
            // panCode93_Img
            // 
            this.panCode93_Img.Controls.Add(this.lblCode93_1);
            this.panCode93_Img.Controls.Add(this.lblCode93_2);
            this.panCode93_Img.Controls.Add(this.lblCode93_3);
            this.panCode93_Img.Controls.Add(this.lblCode93_4);
            this.panCode93_Img.Location = new System.Drawing.Point(8, 16);
            this.panCode93_Img.Name = "panCode93_Img";
            this.panCode93_Img.Size = new System.Drawing.Size(280, 76);
            this.panCode93_Img.TabIndex = 0;
            this.panCode93_Img.BackColor = System.Drawing.Color.White;
            // 
            // lblCode93_1
            // 
            this.lblCode93_1.Location = new System.Drawing.Point(4, 50);
            this.lblCode93_1.Name = "lblCode93_1";
            this.lblCode93_1.Size = new System.Drawing.Size(20, 20);
            this.lblCode93_1.TabIndex = 0;
            this.lblCode93_1.Text = "*";
            this.lblCode93_1.BackColor = System.Drawing.Color.White;
            this.lblCode93_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode93_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCode93_2
            // 
            this.lblCode93_2.Location = new System.Drawing.Point(26, 50);
            this.lblCode93_2.Name = "lblCode93_2";
            this.lblCode93_2.Size = new System.Drawing.Size(150, 20);
            this.lblCode93_2.TabIndex = 1;
            this.lblCode93_2.Text = "CODE93";
            this.lblCode93_2.BackColor = System.Drawing.Color.White;
            this.lblCode93_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode93_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCode93_3
            // 
            this.lblCode93_3.Location = new System.Drawing.Point(178, 50);
            this.lblCode93_3.Name = "lblCode93_3";
            this.lblCode93_3.Size = new System.Drawing.Size(20, 20);
            this.lblCode93_3.TabIndex = 2;
            this.lblCode93_3.Text = "XY";
            this.lblCode93_3.BackColor = System.Drawing.Color.White;
            this.lblCode93_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode93_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCode93_4
            // 
            this.lblCode93_4.Location = new System.Drawing.Point(200, 50);
            this.lblCode93_4.Name = "lblCode93_4";
            this.lblCode93_4.Size = new System.Drawing.Size(20, 20);
            this.lblCode93_4.TabIndex = 3;
            this.lblCode93_4.Text = "*";
            this.lblCode93_4.BackColor = System.Drawing.Color.White;
            this.lblCode93_4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode93_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCode93_SendStartStopChar
            // 
            this.chkCode93_SendStartStopChar.Location = new System.Drawing.Point(300, 16);
            this.chkCode93_SendStartStopChar.Name = "chkCode93_SendStartStopChar";
            this.chkCode93_SendStartStopChar.Size = new System.Drawing.Size(284, 22);
            this.chkCode93_SendStartStopChar.TabIndex = 1;
            this.chkCode93_SendStartStopChar.Text = "Transmit start/stop characters";
            this.chkCode93_SendStartStopChar.UseVisualStyleBackColor = true;
            this.chkCode93_SendStartStopChar.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCode93_CKD
            // 
            this.chkCode93_CKD.Location = new System.Drawing.Point(300, 44);
            this.chkCode93_CKD.Name = "chkCode93_CKD";
            this.chkCode93_CKD.Size = new System.Drawing.Size(284, 22);
            this.chkCode93_CKD.TabIndex = 2;
            this.chkCode93_CKD.Text = "Transmit check digit";
            this.chkCode93_CKD.UseVisualStyleBackColor = true;
            this.chkCode93_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCode93_CDV
            // 
            this.chkCode93_CDV.Location = new System.Drawing.Point(300, 72);
            this.chkCode93_CDV.Name = "chkCode93_CDV";
            this.chkCode93_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkCode93_CDV.TabIndex = 3;
            this.chkCode93_CDV.Text = "Check digit verification";
            this.chkCode93_CDV.UseVisualStyleBackColor = true;
            this.chkCode93_CDV.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCode93_Full
            // 
            this.chkCode93_Full.Location = new System.Drawing.Point(300, 100);
            this.chkCode93_Full.Name = "chkCode93_Full";
            this.chkCode93_Full.Size = new System.Drawing.Size(284, 22);
            this.chkCode93_Full.TabIndex = 4;
            this.chkCode93_Full.Text = "Standard Code 93 (no full ASCII)";
            this.chkCode93_Full.UseVisualStyleBackColor = true;
            this.chkCode93_Full.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // lblCode128
            // 
            this.lblCode128.Location = new System.Drawing.Point(0, 0);
            this.lblCode128.Name = "lblCode128";
            this.lblCode128.Size = new System.Drawing.Size(608, 24);
            this.lblCode128.TabIndex = 0;
            this.lblCode128.Text = "Code 128";
            this.lblCode128.BackColor = System.Drawing.Color.SteelBlue;
            this.lblCode128.ForeColor = System.Drawing.Color.White;
            this.lblCode128.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCode128_Enable
            // 
            this.chkCode128_Enable.Location = new System.Drawing.Point(8, 32);
            this.chkCode128_Enable.Name = "chkCode128_Enable";
            this.chkCode128_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkCode128_Enable.TabIndex = 1;
            this.chkCode128_Enable.Text = "Code 128";
            this.chkCode128_Enable.UseVisualStyleBackColor = true;
            this.chkCode128_Enable.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // gbxCode128
            // 
            this.gbxCode128.Controls.Add(this.panCode128_Img);
            this.gbxCode128.Controls.Add(this.chkCode128_CKD);
            this.gbxCode128.Controls.Add(this.chkCode128_CDV);
            this.gbxCode128.Controls.Add(this.chkCode128_FNC2);
            this.gbxCode128.Location = new System.Drawing.Point(8, 56);
            this.gbxCode128.Name = "gbxCode128";
            this.gbxCode128.Size = new System.Drawing.Size(590, 160);
            this.gbxCode128.TabIndex = 2;
            this.gbxCode128.Text = "";
            this.gbxCode128.TabStop = false;
            // 
            // panCode128_Img
            // 
            this.panCode128_Img.Controls.Add(this.lblCode128_1);
            this.panCode128_Img.Controls.Add(this.lblCode128_2);
            this.panCode128_Img.Location = new System.Drawing.Point(8, 16);
            this.panCode128_Img.Name = "panCode128_Img";
            this.panCode128_Img.Size = new System.Drawing.Size(280, 76);
            this.panCode128_Img.TabIndex = 0;
            this.panCode128_Img.BackColor = System.Drawing.Color.White;
            // 
            // lblCode128_1
            // 
            this.lblCode128_1.Location = new System.Drawing.Point(4, 50);
            this.lblCode128_1.Name = "lblCode128_1";
            this.lblCode128_1.Size = new System.Drawing.Size(172, 20);
            this.lblCode128_1.TabIndex = 0;
            this.lblCode128_1.Text = "Code-128";
            this.lblCode128_1.BackColor = System.Drawing.Color.White;
            this.lblCode128_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode128_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCode128_2
            // 
            this.lblCode128_2.Location = new System.Drawing.Point(178, 50);
            this.lblCode128_2.Name = "lblCode128_2";
            this.lblCode128_2.Size = new System.Drawing.Size(20, 20);
            this.lblCode128_2.TabIndex = 1;
            this.lblCode128_2.Text = "X";
            this.lblCode128_2.BackColor = System.Drawing.Color.White;
            this.lblCode128_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCode128_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCode128_CKD
            // 
            this.chkCode128_CKD.Location = new System.Drawing.Point(300, 16);
            this.chkCode128_CKD.Name = "chkCode128_CKD";
            this.chkCode128_CKD.Size = new System.Drawing.Size(284, 22);
            this.chkCode128_CKD.TabIndex = 1;
            this.chkCode128_CKD.Text = "Transmit check digit";
            this.chkCode128_CKD.UseVisualStyleBackColor = true;
            this.chkCode128_CKD.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCode128_CDV
            // 
            this.chkCode128_CDV.Location = new System.Drawing.Point(300, 44);
            this.chkCode128_CDV.Name = "chkCode128_CDV";
            this.chkCode128_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkCode128_CDV.TabIndex = 2;
            this.chkCode128_CDV.Text = "Check digit verification";
            this.chkCode128_CDV.UseVisualStyleBackColor = true;
            this.chkCode128_CDV.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // chkCode128_FNC2
            // 
            this.chkCode128_FNC2.Location = new System.Drawing.Point(300, 72);
            this.chkCode128_FNC2.Name = "chkCode128_FNC2";
            this.chkCode128_FNC2.Size = new System.Drawing.Size(284, 22);
            this.chkCode128_FNC2.TabIndex = 3;
            this.chkCode128_FNC2.Text = "FNC2 concatenation";
            this.chkCode128_FNC2.UseVisualStyleBackColor = true;
            this.chkCode128_FNC2.CheckedChanged += new System.EventHandler(this.barcode_CheckedChanged);
            // 
            // panUpload
            // 
            this.panUpload.Controls.Add(this.lblUploadData);
            this.panUpload.Controls.Add(this.panUpload_Info);
            this.panUpload.Controls.Add(this.panUpload_Format);
            this.panUpload.Controls.Add(this.lvwUpload);
            this.panUpload.Controls.Add(this.btnUploadData);
            this.panUpload.Controls.Add(this.btnDeleteData);
            this.panUpload.Controls.Add(this.btnClearList);
            this.panUpload.Controls.Add(this.btnUploadData_Save);
            this.panUpload.Location = new System.Drawing.Point(136, 8);
            this.panUpload.Name = "panUpload";
            this.panUpload.Size = new System.Drawing.Size(832, 530);
            this.panUpload.TabIndex = 7;
            this.panUpload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblUploadData
            // 
            this.lblUploadData.Location = new System.Drawing.Point(0, 0);
            this.lblUploadData.Name = "lblUploadData";
            this.lblUploadData.Size = new System.Drawing.Size(830, 24);
            this.lblUploadData.TabIndex = 0;
            this.lblUploadData.Text = "Upload Data";
            this.lblUploadData.BackColor = System.Drawing.Color.SteelBlue;
            this.lblUploadData.ForeColor = System.Drawing.Color.White;
            this.lblUploadData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUploadData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panUpload_Info
            // 
            this.panUpload_Info.Controls.Add(this.lblFormName);
            this.panUpload_Info.Controls.Add(this.cbxFormName);
            this.panUpload_Info.Controls.Add(this.lblUpload_Records);
            this.panUpload_Info.Controls.Add(this.txtUpload_Records);
            this.panUpload_Info.Controls.Add(this.txtUpload_Fields);
            this.panUpload_Info.Controls.Add(this.lblRecordCount);
            this.panUpload_Info.Controls.Add(this.txtRecvCnt);
            this.panUpload_Info.Location = new System.Drawing.Point(8, 32);
            this.panUpload_Info.Name = "panUpload_Info";
            this.panUpload_Info.Size = new System.Drawing.Size(400, 130);
            this.panUpload_Info.TabIndex = 1;
            this.panUpload_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblFormName
            // 
            this.lblFormName.Location = new System.Drawing.Point(8, 10);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(110, 20);
            this.lblFormName.TabIndex = 0;
            this.lblFormName.Text = "Form name";
            this.lblFormName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxFormName
            // 
            this.cbxFormName.Location = new System.Drawing.Point(120, 10);
            this.cbxFormName.Name = "cbxFormName";
            this.cbxFormName.Size = new System.Drawing.Size(200, 21);
            this.cbxFormName.TabIndex = 1;
            this.cbxFormName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFormName.FormattingEnabled = true;
            this.cbxFormName.SelectedIndexChanged += new System.EventHandler(this.cbxFormName_SelectedIndexChanged);
            // 
            // lblUpload_Records
            // 
            this.lblUpload_Records.Location = new System.Drawing.Point(8, 42);
            this.lblUpload_Records.Name = "lblUpload_Records";
            this.lblUpload_Records.Size = new System.Drawing.Size(110, 20);
            this.lblUpload_Records.TabIndex = 2;
            this.lblUpload_Records.Text = "Records / Fields";
            this.lblUpload_Records.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUpload_Records
            // 
            this.txtUpload_Records.Location = new System.Drawing.Point(120, 42);
            this.txtUpload_Records.Name = "txtUpload_Records";
            this.txtUpload_Records.Size = new System.Drawing.Size(80, 20);
            this.txtUpload_Records.TabIndex = 3;
            this.txtUpload_Records.ReadOnly = true;
            // 
            // txtUpload_Fields
            // 
            this.txtUpload_Fields.Location = new System.Drawing.Point(208, 42);
            this.txtUpload_Fields.Name = "txtUpload_Fields";
            this.txtUpload_Fields.Size = new System.Drawing.Size(80, 20);
            this.txtUpload_Fields.TabIndex = 4;
            this.txtUpload_Fields.ReadOnly = true;
            // 
            // lblRecordCount
            // 
            this.lblRecordCount.Location = new System.Drawing.Point(8, 74);
            this.lblRecordCount.Name = "lblRecordCount";
            this.lblRecordCount.Size = new System.Drawing.Size(110, 20);
            this.lblRecordCount.TabIndex = 5;
            this.lblRecordCount.Text = "Received";
            this.lblRecordCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRecvCnt
            // 
            this.txtRecvCnt.Location = new System.Drawing.Point(120, 74);
            this.txtRecvCnt.Name = "txtRecvCnt";
            this.txtRecvCnt.Size = new System.Drawing.Size(80, 20);
            this.txtRecvCnt.TabIndex = 6;
            this.txtRecvCnt.ReadOnly = true;
            // 
            // panUpload_Format
            // 
            this.panUpload_Format.Controls.Add(this.lblDataFormat);
            this.panUpload_Format.Controls.Add(this.lblField_Delimiter);
            this.panUpload_Format.Controls.Add(this.cbxField_Delimiter_1);
            this.panUpload_Format.Controls.Add(this.cbxField_Delimiter_2);
            this.panUpload_Format.Controls.Add(this.lblRecord_Delimiter);
            this.panUpload_Format.Controls.Add(this.cbxRecord_Delimiter_1);
            this.panUpload_Format.Controls.Add(this.cbxRecord_Delimiter_2);
            this.panUpload_Format.Controls.Add(this.chkFileHeader);
            this.panUpload_Format.Location = new System.Drawing.Point(416, 32);
            this.panUpload_Format.Name = "panUpload_Format";
            this.panUpload_Format.Size = new System.Drawing.Size(408, 130);
            this.panUpload_Format.TabIndex = 2;
            this.panUpload_Format.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblDataFormat
            // 
            this.lblDataFormat.Location = new System.Drawing.Point(8, 6);
            this.lblDataFormat.Name = "lblDataFormat";
            this.lblDataFormat.Size = new System.Drawing.Size(390, 18);
            this.lblDataFormat.TabIndex = 0;
            this.lblDataFormat.Text = "Delimiters when saved as TXT";
            this.lblDataFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblField_Delimiter
            // 
            this.lblField_Delimiter.Location = new System.Drawing.Point(8, 30);
            this.lblField_Delimiter.Name = "lblField_Delimiter";
            this.lblField_Delimiter.Size = new System.Drawing.Size(110, 20);
            this.lblField_Delimiter.TabIndex = 1;
            this.lblField_Delimiter.Text = "Field";
            this.lblField_Delimiter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxField_Delimiter_1
            // 
            this.cbxField_Delimiter_1.Location = new System.Drawing.Point(120, 30);
            this.cbxField_Delimiter_1.Name = "cbxField_Delimiter_1";
            this.cbxField_Delimiter_1.Size = new System.Drawing.Size(130, 21);
            this.cbxField_Delimiter_1.TabIndex = 2;
            this.cbxField_Delimiter_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxField_Delimiter_1.FormattingEnabled = true;
            this.cbxField_Delimiter_1.Items.AddRange(new object[] {
            "(None)",
            "000 NUL",
            "001 SOH",
            "002 STX",
            "003 ETX",
            "004 EOT",
            "005 ENQ",
            "006 ACK",
            "007 BEL",
            "008 BS",
            "009 HT",
            "010 LF",
            "011 VT",
            "012 FF",
            "013 CR",
            "014 SO",
            "015 SI",
            "016 DLE",
            "017 DC1",
            "018 DC2",
            "019 DC3",
            "020 DC4",
            "021 NAK",
            "022 SYN",
            "023 ETB",
            "024 CAN",
            "025 EM",
            "026 SUB",
            "027 ESC",
            "028 FS",
            "029 GS",
            "030 RS",
            "031 US",
            "032 SP",
            "033 !",
            "034 \"",
            "035 #",
            "036 $",
            "037 %",
            "038 &",
            "039 '",
            "040 (",
            "041 )",
            "042 *",
            "043 +",
            "044 ,",
            "045 -",
            "046 .",
            "047 /",
            "048 0",
            "049 1",
            "050 2",
            "051 3",
            "052 4",
            "053 5",
            "054 6",
            "055 7",
            "056 8",
            "057 9",
            "058 :",
            "059 ;",
            "060 <",
            "061 =",
            "062 >",
            "063 ?",
            "064 @",
            "065 A",
            "066 B",
            "067 C",
            "068 D",
            "069 E",
            "070 F",
            "071 G",
            "072 H",
            "073 I",
            "074 J",
            "075 K",
            "076 L",
            "077 M",
            "078 N",
            "079 O",
            "080 P",
            "081 Q",
            "082 R",
            "083 S",
            "084 T",
            "085 U",
            "086 V",
            "087 W",
            "088 X",
            "089 Y",
            "090 Z",
            "091 [",
            "092 \\",
            "093 ]",
            "094 ^",
            "095 _",
            "096 `",
            "097 a",
            "098 b",
            "099 c",
            "100 d",
            "101 e",
            "102 f",
            "103 g",
            "104 h",
            "105 i",
            "106 j",
            "107 k",
            "108 l",
            "109 m",
            "110 n",
            "111 o",
            "112 p",
            "113 q",
            "114 r",
            "115 s",
            "116 t",
            "117 u",
            "118 v",
            "119 w",
            "120 x",
            "121 y",
            "122 z",
            "123 {",
            "124 |",
            "125 }",
            "126 ~",
            "127 DEL"});
            this.cbxField_Delimiter_1.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            // 
            // cbxField_Delimiter_2
            // 
            this.cbxField_Delimiter_2.Location = new System.Drawing.Point(258, 30);
            this.cbxField_Delimiter_2.Name = "cbxField_Delimiter_2";
            this.cbxField_Delimiter_2.Size = new System.Drawing.Size(130, 21);
            this.cbxField_Delimiter_2.TabIndex = 3;
            this.cbxField_Delimiter_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxField_Delimiter_2.FormattingEnabled = true;
            this.cbxField_Delimiter_2.Items.AddRange(new object[] {
            "(None)",
            "000 NUL",
            "001 SOH",
            "002 STX",
            "003 ETX",
            "004 EOT",
            "005 ENQ",
            "006 ACK",
            "007 BEL",
            "008 BS",
            "009 HT",
            "010 LF",
            "011 VT",
            "012 FF",
            "013 CR",
            "014 SO",
            "015 SI",
            "016 DLE",
            "017 DC1",
            "018 DC2",
            "019 DC3",
            "020 DC4",
            "021 NAK",
            "022 SYN",
            "023 ETB",
            "024 CAN",
            "025 EM",
            "026 SUB",
            "027 ESC",
            "028 FS",
            "029 GS",
            "030 RS",
            "031 US",
            "032 SP",
            "033 !",
            "034 \"",
            "035 #",
            "036 $",
            "037 %",
            "038 &",
            "039 '",
            "040 (",
            "041 )",
            "042 *",
            "043 +",
            "044 ,",
            "045 -",
            "046 .",
            "047 /",
            "048 0",
            "049 1",
            "050 2",
            "051 3",
            "052 4",
            "053 5",
            "054 6",
            "055 7",
            "056 8",
            "057 9",
            "058 :",
            "059 ;",
            "060 <",
            "061 =",
            "062 >",
            "063 ?",
            "064 @",
            "065 A",
            "066 B",
            "067 C",
            "068 D",
            "069 E",
            "070 F",
            "071 G",
            "072 H",
            "073 I",
            "074 J",
            "075 K",
            "076 L",
            "077 M",
            "078 N",
            "079 O",
            "080 P",
            "081 Q",
            "082 R",
            "083 S",
            "084 T",
            "085 U",
            "086 V",
            "087 W",
            "088 X",
            "089 Y",
            "090 Z",
            "091 [",
            "092 \\",
            "093 ]",
            "094 ^",
            "095 _",
            "096 `",
            "097 a",
            "098 b",
            "099 c",
            "100 d",
            "101 e",
            "102 f",
            "103 g",
            "104 h",
            "105 i",
            "106 j",
            "107 k",
            "108 l",
            "109 m",
            "110 n",
            "111 o",
            "112 p",
            "113 q",
            "114 r",
            "115 s",
            "116 t",
            "117 u",
            "118 v",
            "119 w",
            "120 x",
            "121 y",
            "122 z",
            "123 {",
            "124 |",
            "125 }",
            "126 ~",
            "127 DEL"});
            this.cbxField_Delimiter_2.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            // 
            // lblRecord_Delimiter
            // 
            this.lblRecord_Delimiter.Location = new System.Drawing.Point(8, 62);
            this.lblRecord_Delimiter.Name = "lblRecord_Delimiter";
            this.lblRecord_Delimiter.Size = new System.Drawing.Size(110, 20);
            this.lblRecord_Delimiter.TabIndex = 4;
            this.lblRecord_Delimiter.Text = "Record";
            this.lblRecord_Delimiter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxRecord_Delimiter_1
            // 
            this.cbxRecord_Delimiter_1.Location = new System.Drawing.Point(120, 62);
            this.cbxRecord_Delimiter_1.Name = "cbxRecord_Delimiter_1";
            this.cbxRecord_Delimiter_1.Size = new System.Drawing.Size(130, 21);
            this.cbxRecord_Delimiter_1.TabIndex = 5;
            this.cbxRecord_Delimiter_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecord_Delimiter_1.FormattingEnabled = true;
            this.cbxRecord_Delimiter_1.Items.AddRange(new object[] {
            "(None)",
            "000 NUL",
            "001 SOH",
            "002 STX",
            "003 ETX",
            "004 EOT",
            "005 ENQ",
            "006 ACK",
            "007 BEL",
            "008 BS",
            "009 HT",
            "010 LF",
            "011 VT",
            "012 FF",
            "013 CR",
            "014 SO",
            "015 SI",
            "016 DLE",
            "017 DC1",
            "018 DC2",
            "019 DC3",
            "020 DC4",
            "021 NAK",
            "022 SYN",
            "023 ETB",
            "024 CAN",
            "025 EM",
            "026 SUB",
            "027 ESC",
            "028 FS",
            "029 GS",
            "030 RS",
            "031 US",
            "032 SP",
            "033 !",
            "034 \"",
            "035 #",
            "036 $",
            "037 %",
            "038 &",
            "039 '",
            "040 (",
            "041 )",
            "042 *",
            "043 +",
            "044 ,",
            "045 -",
            "046 .",
            "047 /",
            "048 0",
            "049 1",
            "050 2",
            "051 3",
            "052 4",
            "053 5",
            "054 6",
            "055 7",
            "056 8",
            "057 9",
            "058 :",
            "059 ;",
            "060 <",
            "061 =",
            "062 >",
            "063 ?",
            "064 @",
            "065 A",
            "066 B",
            "067 C",
            "068 D",
            "069 E",
            "070 F",
            "071 G",
            "072 H",
            "073 I",
            "074 J",
            "075 K",
            "076 L",
            "077 M",
            "078 N",
            "079 O",
            "080 P",
            "081 Q",
            "082 R",
            "083 S",
            "084 T",
            "085 U",
            "086 V",
            "087 W",
            "088 X",
            "089 Y",
            "090 Z",
            "091 [",
            "092 \\",
            "093 ]",
            "094 ^",
            "095 _",
            "096 `",
            "097 a",
            "098 b",
            "099 c",
            "100 d",
            "101 e",
            "102 f",
            "103 g",
            "104 h",
            "105 i",
            "106 j",
            "107 k",
            "108 l",
            "109 m",
            "110 n",
            "111 o",
            "112 p",
            "113 q",
            "114 r",
            "115 s",
            "116 t",
            "117 u",
            "118 v",
            "119 w",
            "120 x",
            "121 y",
            "122 z",
            "123 {",
            "124 |",
            "125 }",
            "126 ~",
            "127 DEL"});
            this.cbxRecord_Delimiter_1.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            // 
            // cbxRecord_Delimiter_2
            // 
            this.cbxRecord_Delimiter_2.Location = new System.Drawing.Point(258, 62);
            this.cbxRecord_Delimiter_2.Name = "cbxRecord_Delimiter_2";
            this.cbxRecord_Delimiter_2.Size = new System.Drawing.Size(130, 21);
            this.cbxRecord_Delimiter_2.TabIndex = 6;
            this.cbxRecord_Delimiter_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecord_Delimiter_2.FormattingEnabled = true;
            this.cbxRecord_Delimiter_2.Items.AddRange(new object[] {
            "(None)",
            "000 NUL",
            "001 SOH",
            "002 STX",
            "003 ETX",
            "004 EOT",
            "005 ENQ",
            "006 ACK",
            "007 BEL",
            "008 BS",
            "009 HT",
            "010 LF",
            "011 VT",
            "012 FF",
            "013 CR",
            "014 SO",
            "015 SI",
            "016 DLE",
            "017 DC1",
            "018 DC2",
            "019 DC3",
            "020 DC4",
            "021 NAK",
            "022 SYN",
            "023 ETB",
            "024 CAN",
            "025 EM",
            "026 SUB",
            "027 ESC",
            "028 FS",
            "029 GS",
            "030 RS",
            "031 US",
            "032 SP",
            "033 !",
            "034 \"",
            "035 #",
            "036 $",
            "037 %",
            "038 &",
            "039 '",
            "040 (",
            "041 )",
            "042 *",
            "043 +",
            "044 ,",
            "045 -",
            "046 .",
            "047 /",
            "048 0",
            "049 1",
            "050 2",
            "051 3",
            "052 4",
            "053 5",
            "054 6",
            "055 7",
            "056 8",
            "057 9",
            "058 :",
            "059 ;",
            "060 <",
            "061 =",
            "062 >",
            "063 ?",
            "064 @",
            "065 A",
            "066 B",
            "067 C",
            "068 D",
            "069 E",
            "070 F",
            "071 G",
            "072 H",
            "073 I",
            "074 J",
            "075 K",
            "076 L",
            "077 M",
            "078 N",
            "079 O",
            "080 P",
            "081 Q",
            "082 R",
            "083 S",
            "084 T",
            "085 U",
            "086 V",
            "087 W",
            "088 X",
            "089 Y",
            "090 Z",
            "091 [",
            "092 \\",
            "093 ]",
            "094 ^",
            "095 _",
            "096 `",
            "097 a",
            "098 b",
            "099 c",
            "100 d",
            "101 e",
            "102 f",
            "103 g",
            "104 h",
            "105 i",
            "106 j",
            "107 k",
            "108 l",
            "109 m",
            "110 n",
            "111 o",
            "112 p",
            "113 q",
            "114 r",
            "115 s",
            "116 t",
            "117 u",
            "118 v",
            "119 w",
            "120 x",
            "121 y",
            "122 z",
            "123 {",
            "124 |",
            "125 }",
            "126 ~",
            "127 DEL"});
            this.cbxRecord_Delimiter_2.SelectedIndexChanged += new System.EventHandler(this.ComportPara_SelectedIndexChanged);
            // 
            // chkFileHeader
            // 
            this.chkFileHeader.Location = new System.Drawing.Point(120, 96);
            this.chkFileHeader.Name = "chkFileHeader";
            this.chkFileHeader.Size = new System.Drawing.Size(260, 22);
            this.chkFileHeader.TabIndex = 7;
            this.chkFileHeader.Text = "Write the form name as header";
            this.chkFileHeader.UseVisualStyleBackColor = true;
            // 
            // lvwUpload
            // 
            this.lvwUpload.Location = new System.Drawing.Point(8, 170);
            this.lvwUpload.Name = "lvwUpload";
            this.lvwUpload.Size = new System.Drawing.Size(816, 306);
            this.lvwUpload.TabIndex = 3;
            this.lvwUpload.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohUpload_Index,
            this.cohUpload_Data});
            this.lvwUpload.FullRowSelect = true;
            this.lvwUpload.GridLines = true;
            this.lvwUpload.View = System.Windows.Forms.View.Details;
            this.lvwUpload.UseCompatibleStateImageBehavior = false;
            this.lvwUpload.HideSelection = false;
            // 
            // cohUpload_Index
            // 
            this.cohUpload_Index.Name = "cohUpload_Index";
            this.cohUpload_Index.Text = "Index";
            this.cohUpload_Index.Width = 60;
            // 
            // cohUpload_Data
            // 
            this.cohUpload_Data.Name = "cohUpload_Data";
            this.cohUpload_Data.Text = "Data";
            this.cohUpload_Data.Width = 600;
            // 
            // btnUploadData
            // 
            this.btnUploadData.Location = new System.Drawing.Point(8, 488);
            this.btnUploadData.Name = "btnUploadData";
            this.btnUploadData.Size = new System.Drawing.Size(130, 30);
            this.btnUploadData.TabIndex = 4;
            this.btnUploadData.Text = "Receive data";
            this.btnUploadData.UseVisualStyleBackColor = true;
            this.btnUploadData.Click += new System.EventHandler(this.btnUploadData_Click);
            // 
            // btnStopRecv
            // 
            this.btnStopRecv.Location = new System.Drawing.Point(157, 643);
            this.btnStopRecv.Name = "btnStopRecv";
            this.btnStopRecv.Size = new System.Drawing.Size(130, 30);
            this.btnStopRecv.TabIndex = 7;
            this.btnStopRecv.Text = "Stop";
            this.btnStopRecv.Visible = false;
            this.btnStopRecv.UseVisualStyleBackColor = true;
            this.btnStopRecv.Click += new System.EventHandler(this.btnStopRecv_Click);
            // 
            // btnDeleteData
            // 
            this.btnDeleteData.Location = new System.Drawing.Point(146, 488);
            this.btnDeleteData.Name = "btnDeleteData";
            this.btnDeleteData.Size = new System.Drawing.Size(130, 30);
            this.btnDeleteData.TabIndex = 5;
            this.btnDeleteData.Text = "Delete data";
            this.btnDeleteData.UseVisualStyleBackColor = true;
            this.btnDeleteData.Click += new System.EventHandler(this.btnDeleteData_Click);
            // 
            // btnClearList
            // 
            this.btnClearList.Location = new System.Drawing.Point(284, 488);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(130, 30);
            this.btnClearList.TabIndex = 6;
            this.btnClearList.Text = "Clear list";
            this.btnClearList.UseVisualStyleBackColor = true;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // btnUploadData_Save
            // 
            this.btnUploadData_Save.Location = new System.Drawing.Point(422, 488);
            this.btnUploadData_Save.Name = "btnUploadData_Save";
            this.btnUploadData_Save.Size = new System.Drawing.Size(130, 30);
            this.btnUploadData_Save.TabIndex = 7;
            this.btnUploadData_Save.Text = "Save to file";
            this.btnUploadData_Save.UseVisualStyleBackColor = true;
            this.btnUploadData_Save.Click += new System.EventHandler(this.btnUploadData_Save_Click);
            // 
            // lblFreeTask_ProjectName
            // 
            this.lblFreeTask_ProjectName.Location = new System.Drawing.Point(8, 10);
            this.lblFreeTask_ProjectName.Name = "lblFreeTask_ProjectName";
            this.lblFreeTask_ProjectName.Size = new System.Drawing.Size(90, 20);
            this.lblFreeTask_ProjectName.TabIndex = 0;
            this.lblFreeTask_ProjectName.Text = "Project name";
            this.lblFreeTask_ProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFreeTask_ProjectName
            // 
            this.txtFreeTask_ProjectName.Location = new System.Drawing.Point(100, 10);
            this.txtFreeTask_ProjectName.Name = "txtFreeTask_ProjectName";
            this.txtFreeTask_ProjectName.Size = new System.Drawing.Size(120, 20);
            this.txtFreeTask_ProjectName.TabIndex = 1;
            this.txtFreeTask_ProjectName.MaxLength = 8;
            this.txtFreeTask_ProjectName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // lvwFree
            // 
            this.lvwFree.Location = new System.Drawing.Point(8, 38);
            this.lvwFree.Name = "lvwFree";
            this.lvwFree.Size = new System.Drawing.Size(330, 424);
            this.lvwFree.TabIndex = 2;
            this.lvwFree.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohFree_Index,
            this.cohFree_ProjectName,
            this.cohFree_AccessTime,
            this.cohFree_SerNo});
            this.lvwFree.FullRowSelect = true;
            this.lvwFree.GridLines = true;
            this.lvwFree.View = System.Windows.Forms.View.Details;
            this.lvwFree.UseCompatibleStateImageBehavior = false;
            this.lvwFree.AllowDrop = true;
            this.lvwFree.SelectedIndexChanged += new System.EventHandler(this.lvwFree_SelectedIndexChanged);
            this.lvwFree.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwFree_DragEnter);
            this.lvwFree.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwFree_DragDrop);
            // 
            // cohFree_Index
            // 
            this.cohFree_Index.Name = "cohFree_Index";
            this.cohFree_Index.Text = "No";
            this.cohFree_Index.Width = 36;
            // 
            // cohFree_ProjectName
            // 
            this.cohFree_ProjectName.Name = "cohFree_ProjectName";
            this.cohFree_ProjectName.Text = "Project name";
            this.cohFree_ProjectName.Width = 100;
            // 
            // cohFree_AccessTime
            // 
            this.cohFree_AccessTime.Name = "cohFree_AccessTime";
            this.cohFree_AccessTime.Text = "Access time";
            this.cohFree_AccessTime.Width = 130;
            // 
            // cohFree_SerNo
            // 
            this.cohFree_SerNo.Name = "cohFree_SerNo";
            this.cohFree_SerNo.Text = "SerNo";
            this.cohFree_SerNo.Width = 50;
            // 
            // btnFree_New
            // 
            this.btnFree_New.Location = new System.Drawing.Point(8, 470);
            this.btnFree_New.Name = "btnFree_New";
            this.btnFree_New.Size = new System.Drawing.Size(106, 30);
            this.btnFree_New.TabIndex = 3;
            this.btnFree_New.Text = "New";
            this.btnFree_New.UseVisualStyleBackColor = true;
            this.btnFree_New.Click += new System.EventHandler(this.btnFree_New_Click);
            // 
            // btnFree_Modify
            // 
            this.btnFree_Modify.Location = new System.Drawing.Point(120, 470);
            this.btnFree_Modify.Name = "btnFree_Modify";
            this.btnFree_Modify.Size = new System.Drawing.Size(106, 30);
            this.btnFree_Modify.TabIndex = 4;
            this.btnFree_Modify.Text = "Rename";
            this.btnFree_Modify.UseVisualStyleBackColor = true;
            this.btnFree_Modify.Click += new System.EventHandler(this.btnFree_Modify_Click);
            // 
            // btnFree_Delete
            // 
            this.btnFree_Delete.Location = new System.Drawing.Point(232, 470);
            this.btnFree_Delete.Name = "btnFree_Delete";
            this.btnFree_Delete.Size = new System.Drawing.Size(106, 30);
            this.btnFree_Delete.TabIndex = 5;
            this.btnFree_Delete.Text = "Delete";
            this.btnFree_Delete.UseVisualStyleBackColor = true;
            this.btnFree_Delete.Click += new System.EventHandler(this.btnFree_Delete_Click);
            // 
            // btnFree_Import
            // 
            this.btnFree_Import.Location = new System.Drawing.Point(8, 506);
            this.btnFree_Import.Name = "btnFree_Import";
            this.btnFree_Import.Size = new System.Drawing.Size(106, 30);
            this.btnFree_Import.TabIndex = 6;
            this.btnFree_Import.Text = "Import";
            this.btnFree_Import.UseVisualStyleBackColor = true;
            this.btnFree_Import.Click += new System.EventHandler(this.btnFree_Import_Click);
            // 
            // btnFree_Export
            // 
            this.btnFree_Export.Location = new System.Drawing.Point(120, 506);
            this.btnFree_Export.Name = "btnFree_Export";
            this.btnFree_Export.Size = new System.Drawing.Size(106, 30);
            this.btnFree_Export.TabIndex = 7;
            this.btnFree_Export.Text = "Export";
            this.btnFree_Export.UseVisualStyleBackColor = true;
            this.btnFree_Export.Click += new System.EventHandler(this.btnFree_Export_Click);
            // 
            // btnFree_Download
            // 
            this.btnFree_Download.Location = new System.Drawing.Point(232, 506);
            this.btnFree_Download.Name = "btnFree_Download";
            this.btnFree_Download.Size = new System.Drawing.Size(106, 30);
            this.btnFree_Download.TabIndex = 8;
            this.btnFree_Download.Text = "Download";
            this.btnFree_Download.UseVisualStyleBackColor = true;
            this.btnFree_Download.Click += new System.EventHandler(this.btnFree_Download_Click);
            // 
            // panFreeTask_Editor
            // 
            this.panFreeTask_Editor.Controls.Add(this.lblFreeTask_Editor);
            this.panFreeTask_Editor.Controls.Add(this.lblFree_FieldName);
            this.panFreeTask_Editor.Controls.Add(this.txtFree_FieldName);
            this.panFreeTask_Editor.Controls.Add(this.lblFree_InputMode);
            this.panFreeTask_Editor.Controls.Add(this.cbxFree_InputMode);
            this.panFreeTask_Editor.Controls.Add(this.lvwFreeTask);
            this.panFreeTask_Editor.Controls.Add(this.panFree_Common);
            this.panFreeTask_Editor.Controls.Add(this.panFree_FormatTime);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_TaskAppend);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_TaskModify);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_TaskDelete);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_UP);
            this.panFreeTask_Editor.Controls.Add(this.btnFree_Down);
            this.panFreeTask_Editor.Location = new System.Drawing.Point(346, 8);
            this.panFreeTask_Editor.Name = "panFreeTask_Editor";
            this.panFreeTask_Editor.Size = new System.Drawing.Size(622, 530);
            this.panFreeTask_Editor.TabIndex = 9;
            this.panFreeTask_Editor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblFreeTask_Editor
            // 
            this.lblFreeTask_Editor.Location = new System.Drawing.Point(0, 0);
            this.lblFreeTask_Editor.Name = "lblFreeTask_Editor";
            this.lblFreeTask_Editor.Size = new System.Drawing.Size(620, 24);
            this.lblFreeTask_Editor.TabIndex = 0;
            this.lblFreeTask_Editor.Text = "Free Task Editor";
            this.lblFreeTask_Editor.BackColor = System.Drawing.Color.SteelBlue;
            this.lblFreeTask_Editor.ForeColor = System.Drawing.Color.White;
            this.lblFreeTask_Editor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFreeTask_Editor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFree_FieldName
            // 
            this.lblFree_FieldName.Location = new System.Drawing.Point(8, 32);
            this.lblFree_FieldName.Name = "lblFree_FieldName";
            this.lblFree_FieldName.Size = new System.Drawing.Size(90, 20);
            this.lblFree_FieldName.TabIndex = 1;
            this.lblFree_FieldName.Text = "Field name";
            this.lblFree_FieldName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFree_FieldName
            // 
            this.txtFree_FieldName.Location = new System.Drawing.Point(100, 32);
            this.txtFree_FieldName.Name = "txtFree_FieldName";
            this.txtFree_FieldName.Size = new System.Drawing.Size(110, 20);
            this.txtFree_FieldName.TabIndex = 2;
            this.txtFree_FieldName.MaxLength = 8;
            this.txtFree_FieldName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // lblFree_InputMode
            // 
            this.lblFree_InputMode.Location = new System.Drawing.Point(226, 32);
            this.lblFree_InputMode.Name = "lblFree_InputMode";
            this.lblFree_InputMode.Size = new System.Drawing.Size(80, 20);
            this.lblFree_InputMode.TabIndex = 3;
            this.lblFree_InputMode.Text = "Input mode";
            this.lblFree_InputMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxFree_InputMode
            // 
            this.cbxFree_InputMode.Location = new System.Drawing.Point(308, 32);
            this.cbxFree_InputMode.Name = "cbxFree_InputMode";
            this.cbxFree_InputMode.Size = new System.Drawing.Size(150, 21);
            this.cbxFree_InputMode.TabIndex = 4;
            this.cbxFree_InputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFree_InputMode.FormattingEnabled = true;
            this.cbxFree_InputMode.SelectedIndexChanged += new System.EventHandler(this.cbxFree_InputMode_SelectedIndexChanged);
            // 
            // lvwFreeTask
            // 
            this.lvwFreeTask.Location = new System.Drawing.Point(8, 60);
            this.lvwFreeTask.Name = "lvwFreeTask";
            this.lvwFreeTask.Size = new System.Drawing.Size(604, 236);
            this.lvwFreeTask.TabIndex = 5;
            this.lvwFreeTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohFreeTask_Index,
            this.cohFreeTask_FieldName,
            this.cohFreeTask_InputMode,
            this.cohFreeTask_Min,
            this.cohFreeTask_Max,
            this.cohFreeTask_InputPrompt,
            this.cohFreeTask_Store,
            this.cohFreeTask_DataCheck,
            this.cohFreeTask_InputModeNum,
            this.cohFreeTask_Format});
            this.lvwFreeTask.FullRowSelect = true;
            this.lvwFreeTask.GridLines = true;
            this.lvwFreeTask.View = System.Windows.Forms.View.Details;
            this.lvwFreeTask.UseCompatibleStateImageBehavior = false;
            this.lvwFreeTask.CheckBoxes = true;
            this.lvwFreeTask.MultiSelect = false;
            this.lvwFreeTask.SelectedIndexChanged += new System.EventHandler(this.lvwFreeTask_SelectedIndexChanged);
            this.lvwFreeTask.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwFreeTask_ItemChecked);
            // 
            // cohFreeTask_Index
            // 
            this.cohFreeTask_Index.Name = "cohFreeTask_Index";
            this.cohFreeTask_Index.Text = "No";
            this.cohFreeTask_Index.Width = 36;
            // 
            // cohFreeTask_FieldName
            // 
            this.cohFreeTask_FieldName.Name = "cohFreeTask_FieldName";
            this.cohFreeTask_FieldName.Text = "Field name";
            this.cohFreeTask_FieldName.Width = 80;
            // 
            // cohFreeTask_InputMode
            // 
            this.cohFreeTask_InputMode.Name = "cohFreeTask_InputMode";
            this.cohFreeTask_InputMode.Text = "Input mode";
            this.cohFreeTask_InputMode.Width = 90;
            // 
            // cohFreeTask_Min
            // 
            this.cohFreeTask_Min.Name = "cohFreeTask_Min";
            this.cohFreeTask_Min.Text = "Min";
            this.cohFreeTask_Min.Width = 40;
            // 
            // cohFreeTask_Max
            // 
            this.cohFreeTask_Max.Name = "cohFreeTask_Max";
            this.cohFreeTask_Max.Text = "Max";
            this.cohFreeTask_Max.Width = 40;
            // 
            // cohFreeTask_InputPrompt
            // 
            this.cohFreeTask_InputPrompt.Name = "cohFreeTask_InputPrompt";
            this.cohFreeTask_InputPrompt.Text = "Prompt";
            this.cohFreeTask_InputPrompt.Width = 110;
            // 
            // cohFreeTask_Store
            // 
            this.cohFreeTask_Store.Name = "cohFreeTask_Store";
            this.cohFreeTask_Store.Text = "Store";
            this.cohFreeTask_Store.Width = 50;
            // 
            // cohFreeTask_DataCheck
            // 
            this.cohFreeTask_DataCheck.Name = "cohFreeTask_DataCheck";
            this.cohFreeTask_DataCheck.Text = "Check/Edit";
            this.cohFreeTask_DataCheck.Width = 130;
            // 
            // cohFreeTask_InputModeNum
            // 
            this.cohFreeTask_InputModeNum.Name = "cohFreeTask_InputModeNum";
            this.cohFreeTask_InputModeNum.Text = "Mode";
            this.cohFreeTask_InputModeNum.Width = 0;
            // 
            // cohFreeTask_Format
            // 
            this.cohFreeTask_Format.Name = "cohFreeTask_Format";
            this.cohFreeTask_Format.Text = "Format";
            this.cohFreeTask_Format.Width = 0;
            // 
            // panFree_Common
            // 
            this.panFree_Common.Controls.Add(this.lblFree_Min);
            this.panFree_Common.Controls.Add(this.nudFree_Min);
            this.panFree_Common.Controls.Add(this.lblFree_Max);
            this.panFree_Common.Controls.Add(this.nudFree_Max);
            this.panFree_Common.Controls.Add(this.lblFree_InputPrompt);
            this.panFree_Common.Controls.Add(this.txtFree_InputPrompt);
            this.panFree_Common.Controls.Add(this.lblFree_DataCheckEditing);
            this.panFree_Common.Controls.Add(this.txtFree_DataCheckEditing);
            this.panFree_Common.Controls.Add(this.panStoreIntoField);
            this.panFree_Common.Location = new System.Drawing.Point(8, 302);
            this.panFree_Common.Name = "panFree_Common";
            this.panFree_Common.Size = new System.Drawing.Size(604, 150);
            this.panFree_Common.TabIndex = 6;
            // 
            // lblFree_Min
            // 
            this.lblFree_Min.Location = new System.Drawing.Point(0, 6);
            this.lblFree_Min.Name = "lblFree_Min";
            this.lblFree_Min.Size = new System.Drawing.Size(90, 20);
            this.lblFree_Min.TabIndex = 0;
            this.lblFree_Min.Text = "Min length";
            this.lblFree_Min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFree_Min
            // 
            this.nudFree_Min.Location = new System.Drawing.Point(92, 6);
            this.nudFree_Min.Name = "nudFree_Min";
            this.nudFree_Min.Size = new System.Drawing.Size(60, 20);
            this.nudFree_Min.TabIndex = 1;
            this.nudFree_Min.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            // 
            // lblFree_Max
            // 
            this.lblFree_Max.Location = new System.Drawing.Point(170, 6);
            this.lblFree_Max.Name = "lblFree_Max";
            this.lblFree_Max.Size = new System.Drawing.Size(80, 20);
            this.lblFree_Max.TabIndex = 2;
            this.lblFree_Max.Text = "Max length";
            this.lblFree_Max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudFree_Max
            // 
            this.nudFree_Max.Location = new System.Drawing.Point(252, 6);
            this.nudFree_Max.Name = "nudFree_Max";
            this.nudFree_Max.Size = new System.Drawing.Size(60, 20);
            this.nudFree_Max.TabIndex = 3;
            this.nudFree_Max.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            // 
            // lblFree_InputPrompt
            // 
            this.lblFree_InputPrompt.Location = new System.Drawing.Point(0, 38);
            this.lblFree_InputPrompt.Name = "lblFree_InputPrompt";
            this.lblFree_InputPrompt.Size = new System.Drawing.Size(90, 20);
            this.lblFree_InputPrompt.TabIndex = 4;
            this.lblFree_InputPrompt.Text = "Input prompt";
            this.lblFree_InputPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFree_InputPrompt
            // 
            this.txtFree_InputPrompt.Location = new System.Drawing.Point(92, 38);
            this.txtFree_InputPrompt.Name = "txtFree_InputPrompt";
            this.txtFree_InputPrompt.Size = new System.Drawing.Size(220, 20);
            this.txtFree_InputPrompt.TabIndex = 5;
            this.txtFree_InputPrompt.MaxLength = 16;
            this.txtFree_InputPrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // lblFree_DataCheckEditing
            // 
            this.lblFree_DataCheckEditing.Location = new System.Drawing.Point(0, 70);
            this.lblFree_DataCheckEditing.Name = "lblFree_DataCheckEditing";
            this.lblFree_DataCheckEditing.Size = new System.Drawing.Size(90, 20);
            this.lblFree_DataCheckEditing.TabIndex = 6;
            this.lblFree_DataCheckEditing.Text = "Check/Edit";
            this.lblFree_DataCheckEditing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFree_DataCheckEditing
            // 
            this.txtFree_DataCheckEditing.Location = new System.Drawing.Point(92, 70);
            this.txtFree_DataCheckEditing.Name = "txtFree_DataCheckEditing";
            this.txtFree_DataCheckEditing.Size = new System.Drawing.Size(300, 20);
            this.txtFree_DataCheckEditing.TabIndex = 7;
            this.txtFree_DataCheckEditing.MaxLength = 32;
            this.txtFree_DataCheckEditing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // panStoreIntoField
            // 
            this.panStoreIntoField.Controls.Add(this.chkFree_Store);
            this.panStoreIntoField.Location = new System.Drawing.Point(88, 100);
            this.panStoreIntoField.Name = "panStoreIntoField";
            this.panStoreIntoField.Size = new System.Drawing.Size(300, 30);
            this.panStoreIntoField.TabIndex = 8;
            // 
            // chkFree_Store
            // 
            this.chkFree_Store.Location = new System.Drawing.Point(4, 4);
            this.chkFree_Store.Name = "chkFree_Store";
            this.chkFree_Store.Size = new System.Drawing.Size(280, 22);
            this.chkFree_Store.TabIndex = 0;
            this.chkFree_Store.Text = "Store into field";
            this.chkFree_Store.UseVisualStyleBackColor = true;
            // 
            // panFree_FormatTime
            // 
            this.panFree_FormatTime.Controls.Add(this.chkFreeDate);
            this.panFree_FormatTime.Controls.Add(this.cbxFreeDate);
            this.panFree_FormatTime.Controls.Add(this.panFree_FormatTimeSep);
            this.panFree_FormatTime.Controls.Add(this.chkFreeTime);
            this.panFree_FormatTime.Controls.Add(this.cbxFreeTime);
            this.panFree_FormatTime.Controls.Add(this.lblFree_DCE);
            this.panFree_FormatTime.Controls.Add(this.txtFree_DCE);
            this.panFree_FormatTime.Controls.Add(this.lblFree_MLength);
            this.panFree_FormatTime.Controls.Add(this.txtFree_MLength);
            this.panFree_FormatTime.Controls.Add(this.lblFree_InputPro);
            this.panFree_FormatTime.Controls.Add(this.txtFree_InputPro);
            this.panFree_FormatTime.Location = new System.Drawing.Point(8, 302);
            this.panFree_FormatTime.Name = "panFree_FormatTime";
            this.panFree_FormatTime.Size = new System.Drawing.Size(604, 150);
            this.panFree_FormatTime.TabIndex = 7;
            this.panFree_FormatTime.Visible = false;
            // 
            // chkFreeDate
            // 
            this.chkFreeDate.Location = new System.Drawing.Point(0, 6);
            this.chkFreeDate.Name = "chkFreeDate";
            this.chkFreeDate.Size = new System.Drawing.Size(80, 22);
            this.chkFreeDate.TabIndex = 0;
            this.chkFreeDate.Text = "Date";
            this.chkFreeDate.Checked = true;
            this.chkFreeDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFreeDate.UseVisualStyleBackColor = true;
            this.chkFreeDate.CheckedChanged += new System.EventHandler(this.chkFreeDate_CheckedChanged);
            // 
            // cbxFreeDate
            // 
            this.cbxFreeDate.Location = new System.Drawing.Point(92, 6);
            this.cbxFreeDate.Name = "cbxFreeDate";
            this.cbxFreeDate.Size = new System.Drawing.Size(120, 21);
            this.cbxFreeDate.TabIndex = 1;
            this.cbxFreeDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbxFreeDate.FormattingEnabled = true;
            this.cbxFreeDate.Items.AddRange(new object[] {
            "MM/DD/YY",
            "DD/MM/YY",
            "YY/MM/DD",
            "MM/DD/YYYY",
            "DD/MM/YYYY",
            "YYYY/MM/DD"});
            this.cbxFreeDate.TextChanged += new System.EventHandler(this.FreeDataCheckEditing_TextChanged);
            this.cbxFreeDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxFreeDT_KeyPress);
            // 
            // panFree_FormatTimeSep
            // 
            this.panFree_FormatTimeSep.Controls.Add(this.lblSeperator);
            this.panFree_FormatTimeSep.Controls.Add(this.cbxSeperator);
            this.panFree_FormatTimeSep.Location = new System.Drawing.Point(220, 2);
            this.panFree_FormatTimeSep.Name = "panFree_FormatTimeSep";
            this.panFree_FormatTimeSep.Size = new System.Drawing.Size(200, 28);
            this.panFree_FormatTimeSep.TabIndex = 2;
            // 
            // lblSeperator
            // 
            this.lblSeperator.Location = new System.Drawing.Point(0, 4);
            this.lblSeperator.Name = "lblSeperator";
            this.lblSeperator.Size = new System.Drawing.Size(70, 20);
            this.lblSeperator.TabIndex = 0;
            this.lblSeperator.Text = "Separator";
            this.lblSeperator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxSeperator
            // 
            this.cbxSeperator.Location = new System.Drawing.Point(72, 4);
            this.cbxSeperator.Name = "cbxSeperator";
            this.cbxSeperator.Size = new System.Drawing.Size(110, 21);
            this.cbxSeperator.TabIndex = 1;
            this.cbxSeperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbxSeperator.FormattingEnabled = true;
            this.cbxSeperator.Items.AddRange(new object[] {
            "(Space)",
            "(None)",
            "/",
            "-",
            ":"});
            this.cbxSeperator.TextChanged += new System.EventHandler(this.FreeDataCheckEditing_TextChanged);
            this.cbxSeperator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxFreeDT_KeyPress);
            // 
            // chkFreeTime
            // 
            this.chkFreeTime.Location = new System.Drawing.Point(430, 6);
            this.chkFreeTime.Name = "chkFreeTime";
            this.chkFreeTime.Size = new System.Drawing.Size(60, 22);
            this.chkFreeTime.TabIndex = 3;
            this.chkFreeTime.Text = "Time";
            this.chkFreeTime.Checked = true;
            this.chkFreeTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFreeTime.UseVisualStyleBackColor = true;
            this.chkFreeTime.CheckedChanged += new System.EventHandler(this.chkFreeTime_CheckedChanged);
            // 
            // cbxFreeTime
            // 
            this.cbxFreeTime.Location = new System.Drawing.Point(492, 6);
            this.cbxFreeTime.Name = "cbxFreeTime";
            this.cbxFreeTime.Size = new System.Drawing.Size(100, 21);
            this.cbxFreeTime.TabIndex = 4;
            this.cbxFreeTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbxFreeTime.FormattingEnabled = true;
            this.cbxFreeTime.Items.AddRange(new object[] {
            "hh:mm:ss",
            "hh:mm",
            "hhmmss",
            "hhmm"});
            this.cbxFreeTime.TextChanged += new System.EventHandler(this.FreeDataCheckEditing_TextChanged);
            this.cbxFreeTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxFreeDT_KeyPress);
            // 
            // lblFree_DCE
            // 
            this.lblFree_DCE.Location = new System.Drawing.Point(0, 38);
            this.lblFree_DCE.Name = "lblFree_DCE";
            this.lblFree_DCE.Size = new System.Drawing.Size(90, 20);
            this.lblFree_DCE.TabIndex = 5;
            this.lblFree_DCE.Text = "Format";
            this.lblFree_DCE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFree_DCE
            // 
            this.txtFree_DCE.Location = new System.Drawing.Point(92, 38);
            this.txtFree_DCE.Name = "txtFree_DCE";
            this.txtFree_DCE.Size = new System.Drawing.Size(300, 20);
            this.txtFree_DCE.TabIndex = 6;
            this.txtFree_DCE.ReadOnly = true;
            // 
            // lblFree_MLength
            // 
            this.lblFree_MLength.Location = new System.Drawing.Point(0, 70);
            this.lblFree_MLength.Name = "lblFree_MLength";
            this.lblFree_MLength.Size = new System.Drawing.Size(90, 20);
            this.lblFree_MLength.TabIndex = 7;
            this.lblFree_MLength.Text = "Length";
            this.lblFree_MLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFree_MLength
            // 
            this.txtFree_MLength.Location = new System.Drawing.Point(92, 70);
            this.txtFree_MLength.Name = "txtFree_MLength";
            this.txtFree_MLength.Size = new System.Drawing.Size(60, 20);
            this.txtFree_MLength.TabIndex = 8;
            this.txtFree_MLength.MaxLength = 2;
            this.txtFree_MLength.Text = "17";
            this.txtFree_MLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_KeyPress);
            // 
            // lblFree_InputPro
            // 
            this.lblFree_InputPro.Location = new System.Drawing.Point(0, 102);
            this.lblFree_InputPro.Name = "lblFree_InputPro";
            this.lblFree_InputPro.Size = new System.Drawing.Size(90, 20);
            this.lblFree_InputPro.TabIndex = 9;
            this.lblFree_InputPro.Text = "Input prompt";
            this.lblFree_InputPro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFree_InputPro
            // 
            this.txtFree_InputPro.Location = new System.Drawing.Point(92, 102);
            this.txtFree_InputPro.Name = "txtFree_InputPro";
            this.txtFree_InputPro.Size = new System.Drawing.Size(220, 20);
            this.txtFree_InputPro.TabIndex = 10;
            this.txtFree_InputPro.MaxLength = 16;
            this.txtFree_InputPro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // btnFree_TaskAppend
            // 
            this.btnFree_TaskAppend.Location = new System.Drawing.Point(8, 460);
            this.btnFree_TaskAppend.Name = "btnFree_TaskAppend";
            this.btnFree_TaskAppend.Size = new System.Drawing.Size(100, 30);
            this.btnFree_TaskAppend.TabIndex = 8;
            this.btnFree_TaskAppend.Text = "Append";
            this.btnFree_TaskAppend.UseVisualStyleBackColor = true;
            this.btnFree_TaskAppend.Click += new System.EventHandler(this.btnFree_TaskAppend_Click);
            // 
            // btnFree_TaskModify
            // 
            this.btnFree_TaskModify.Location = new System.Drawing.Point(116, 460);
            this.btnFree_TaskModify.Name = "btnFree_TaskModify";
            this.btnFree_TaskModify.Size = new System.Drawing.Size(100, 30);
            this.btnFree_TaskModify.TabIndex = 9;
            this.btnFree_TaskModify.Text = "Modify";
            this.btnFree_TaskModify.UseVisualStyleBackColor = true;
            this.btnFree_TaskModify.Click += new System.EventHandler(this.btnFree_TaskModify_Click);
            // 
            // btnFree_TaskDelete
            // 
            this.btnFree_TaskDelete.Location = new System.Drawing.Point(224, 460);
            this.btnFree_TaskDelete.Name = "btnFree_TaskDelete";
            this.btnFree_TaskDelete.Size = new System.Drawing.Size(100, 30);
            this.btnFree_TaskDelete.TabIndex = 10;
            this.btnFree_TaskDelete.Text = "Delete";
            this.btnFree_TaskDelete.UseVisualStyleBackColor = true;
            this.btnFree_TaskDelete.Click += new System.EventHandler(this.btnFree_TaskDelete_Click);
            // 
            // btnFree_UP
            // 
            this.btnFree_UP.Location = new System.Drawing.Point(332, 460);
            this.btnFree_UP.Name = "btnFree_UP";
            this.btnFree_UP.Size = new System.Drawing.Size(100, 30);
            this.btnFree_UP.TabIndex = 11;
            this.btnFree_UP.Text = "Up";
            this.btnFree_UP.UseVisualStyleBackColor = true;
            this.btnFree_UP.Click += new System.EventHandler(this.btnFree_UP_Click);
            // 
            // btnFree_Down
            // 
            this.btnFree_Down.Location = new System.Drawing.Point(440, 460);
            this.btnFree_Down.Name = "btnFree_Down";
            this.btnFree_Down.Size = new System.Drawing.Size(100, 30);
            this.btnFree_Down.TabIndex = 12;
            this.btnFree_Down.Text = "Down";
            this.btnFree_Down.UseVisualStyleBackColor = true;
            this.btnFree_Down.Click += new System.EventHandler(this.btnFree_Down_Click);
            // 
            // lblProcedure_ProjName
            // 
            this.lblProcedure_ProjName.Location = new System.Drawing.Point(8, 10);
            this.lblProcedure_ProjName.Name = "lblProcedure_ProjName";
            this.lblProcedure_ProjName.Size = new System.Drawing.Size(90, 20);
            this.lblProcedure_ProjName.TabIndex = 0;
            this.lblProcedure_ProjName.Text = "Project name";
            this.lblProcedure_ProjName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProc_ProjName
            // 
            this.txtProc_ProjName.Location = new System.Drawing.Point(100, 10);
            this.txtProc_ProjName.Name = "txtProc_ProjName";
            this.txtProc_ProjName.Size = new System.Drawing.Size(120, 20);
            this.txtProc_ProjName.TabIndex = 1;
            this.txtProc_ProjName.MaxLength = 8;
            this.txtProc_ProjName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // lvwProc
            // 
            this.lvwProc.Location = new System.Drawing.Point(8, 38);
            this.lvwProc.Name = "lvwProc";
            this.lvwProc.Size = new System.Drawing.Size(330, 424);
            this.lvwProc.TabIndex = 2;
            this.lvwProc.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohProj_Index,
            this.cohProj_Name,
            this.cohProj_AccessTime,
            this.cohProj_SerNo});
            this.lvwProc.FullRowSelect = true;
            this.lvwProc.GridLines = true;
            this.lvwProc.View = System.Windows.Forms.View.Details;
            this.lvwProc.UseCompatibleStateImageBehavior = false;
            this.lvwProc.AllowDrop = true;
            this.lvwProc.SelectedIndexChanged += new System.EventHandler(this.lvwProc_SelectedIndexChanged);
            this.lvwProc.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwProc_DragEnter);
            this.lvwProc.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwProc_DragDrop);
            // 
            // cohProj_Index
            // 
            this.cohProj_Index.Name = "cohProj_Index";
            this.cohProj_Index.Text = "No";
            this.cohProj_Index.Width = 36;
            // 
            // cohProj_Name
            // 
            this.cohProj_Name.Name = "cohProj_Name";
            this.cohProj_Name.Text = "Project name";
            this.cohProj_Name.Width = 100;
            // 
            // cohProj_AccessTime
            // 
            this.cohProj_AccessTime.Name = "cohProj_AccessTime";
            this.cohProj_AccessTime.Text = "Access time";
            this.cohProj_AccessTime.Width = 130;
            // 
            // cohProj_SerNo
            // 
            this.cohProj_SerNo.Name = "cohProj_SerNo";
            this.cohProj_SerNo.Text = "SerNo";
            this.cohProj_SerNo.Width = 50;
            // 
            // btnProc_Append
            // 
            this.btnProc_Append.Location = new System.Drawing.Point(8, 470);
            this.btnProc_Append.Name = "btnProc_Append";
            this.btnProc_Append.Size = new System.Drawing.Size(80, 30);
            this.btnProc_Append.TabIndex = 3;
            this.btnProc_Append.Text = "New";
            this.btnProc_Append.UseVisualStyleBackColor = true;
            this.btnProc_Append.Click += new System.EventHandler(this.btnProc_Append_Click);
            // 
            // btnProc_Modify
            // 
            this.btnProc_Modify.Location = new System.Drawing.Point(91, 470);
            this.btnProc_Modify.Name = "btnProc_Modify";
            this.btnProc_Modify.Size = new System.Drawing.Size(80, 30);
            this.btnProc_Modify.TabIndex = 4;
            this.btnProc_Modify.Text = "Rename";
            this.btnProc_Modify.UseVisualStyleBackColor = true;
            this.btnProc_Modify.Click += new System.EventHandler(this.btnProc_Modify_Click);
            // 
            // btnProc_Delete
            // 
            this.btnProc_Delete.Location = new System.Drawing.Point(174, 470);
            this.btnProc_Delete.Name = "btnProc_Delete";
            this.btnProc_Delete.Size = new System.Drawing.Size(80, 30);
            this.btnProc_Delete.TabIndex = 5;
            this.btnProc_Delete.Text = "Delete";
            this.btnProc_Delete.UseVisualStyleBackColor = true;
            this.btnProc_Delete.Click += new System.EventHandler(this.btnProc_Delete_Click);
            // 
            // btnProc_Import
            // 
            this.btnProc_Import.Location = new System.Drawing.Point(257, 470);
            this.btnProc_Import.Name = "btnProc_Import";
            this.btnProc_Import.Size = new System.Drawing.Size(80, 30);
            this.btnProc_Import.TabIndex = 6;
            this.btnProc_Import.Text = "Import";
            this.btnProc_Import.UseVisualStyleBackColor = true;
            this.btnProc_Import.Click += new System.EventHandler(this.btnProc_Import_Click);
            // 
            // btnProc_Export
            // 
            this.btnProc_Export.Location = new System.Drawing.Point(8, 506);
            this.btnProc_Export.Name = "btnProc_Export";
            this.btnProc_Export.Size = new System.Drawing.Size(80, 30);
            this.btnProc_Export.TabIndex = 7;
            this.btnProc_Export.Text = "Export";
            this.btnProc_Export.UseVisualStyleBackColor = true;
            this.btnProc_Export.Click += new System.EventHandler(this.btnProc_Export_Click);
            // 
            // btnProc_MakeTSL
            // 
            this.btnProc_MakeTSL.Location = new System.Drawing.Point(91, 506);
            this.btnProc_MakeTSL.Name = "btnProc_MakeTSL";
            this.btnProc_MakeTSL.Size = new System.Drawing.Size(80, 30);
            this.btnProc_MakeTSL.TabIndex = 8;
            this.btnProc_MakeTSL.Text = "Make TSL";
            this.btnProc_MakeTSL.UseVisualStyleBackColor = true;
            this.btnProc_MakeTSL.Click += new System.EventHandler(this.btnProc_MakeTSL_Click);
            // 
            // btnProc_Debuger
            // 
            this.btnProc_Debuger.Location = new System.Drawing.Point(174, 506);
            this.btnProc_Debuger.Name = "btnProc_Debuger";
            this.btnProc_Debuger.Size = new System.Drawing.Size(80, 30);
            this.btnProc_Debuger.TabIndex = 9;
            this.btnProc_Debuger.Text = "Syntax check";
            this.btnProc_Debuger.UseVisualStyleBackColor = true;
            this.btnProc_Debuger.Click += new System.EventHandler(this.btnProc_Debuger_Click);
            // 
            // btnProc_Download
            // 
            this.btnProc_Download.Location = new System.Drawing.Point(257, 506);
            this.btnProc_Download.Name = "btnProc_Download";
            this.btnProc_Download.Size = new System.Drawing.Size(80, 30);
            this.btnProc_Download.TabIndex = 10;
            this.btnProc_Download.Text = "Download";
            this.btnProc_Download.UseVisualStyleBackColor = true;
            this.btnProc_Download.Click += new System.EventHandler(this.btnProc_Download_Click);
            // 
            // panProcedure
            // 
            this.panProcedure.Controls.Add(this.lblProcedure);
            this.panProcedure.Controls.Add(this.tbcTask);
            this.panProcedure.Location = new System.Drawing.Point(346, 8);
            this.panProcedure.Name = "panProcedure";
            this.panProcedure.Size = new System.Drawing.Size(622, 530);
            this.panProcedure.TabIndex = 11;
            this.panProcedure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblProcedure
            // 
            this.lblProcedure.Location = new System.Drawing.Point(0, 0);
            this.lblProcedure.Name = "lblProcedure";
            this.lblProcedure.Size = new System.Drawing.Size(620, 24);
            this.lblProcedure.TabIndex = 0;
            this.lblProcedure.Text = "Procedure Task Editor";
            this.lblProcedure.BackColor = System.Drawing.Color.SteelBlue;
            this.lblProcedure.ForeColor = System.Drawing.Color.White;
            this.lblProcedure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProcedure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbcTask
            // 
            this.tbcTask.Controls.Add(this.tabTask_Procedure);
            this.tbcTask.Controls.Add(this.tabTask_Barcode);
            this.tbcTask.Location = new System.Drawing.Point(4, 28);
            this.tbcTask.Name = "tbcTask";
            this.tbcTask.Size = new System.Drawing.Size(612, 496);
            this.tbcTask.TabIndex = 1;
            this.tbcTask.SelectedIndex = 0;
            // 
            // tabTask_Procedure
            // 
            this.tabTask_Procedure.Controls.Add(this.lblProc_ProcName);
            this.tabTask_Procedure.Controls.Add(this.txtProc_ProcName);
            this.tabTask_Procedure.Controls.Add(this.lblProcType);
            this.tabTask_Procedure.Controls.Add(this.cbxProcType);
            this.tabTask_Procedure.Controls.Add(this.lblProcUDF);
            this.tabTask_Procedure.Controls.Add(this.cbxProcUDF);
            this.tabTask_Procedure.Controls.Add(this.lblProc_SelectPrompting);
            this.tabTask_Procedure.Controls.Add(this.txtProc_SelectPrompting);
            this.tabTask_Procedure.Controls.Add(this.lvwProcedure);
            this.tabTask_Procedure.Controls.Add(this.btnProc_ProcAppand);
            this.tabTask_Procedure.Controls.Add(this.btnProc_ProcModify);
            this.tabTask_Procedure.Controls.Add(this.btnProc_ProcDelete);
            this.tabTask_Procedure.Controls.Add(this.btnProc_ProcUp);
            this.tabTask_Procedure.Controls.Add(this.btnProc_ProcDown);
            this.tabTask_Procedure.Controls.Add(this.btnProc_TaskEdit);
            this.tabTask_Procedure.Location = new System.Drawing.Point(4, 22);
            this.tabTask_Procedure.Name = "tabTask_Procedure";
            this.tabTask_Procedure.Size = new System.Drawing.Size(604, 470);
            this.tabTask_Procedure.Text = "Procedures";
            this.tabTask_Procedure.Padding = new System.Windows.Forms.Padding(3);
            this.tabTask_Procedure.UseVisualStyleBackColor = true;
            // 
            // tabTask_Barcode
            // 
            this.tabTask_Barcode.Controls.Add(this.tbcBarcode);
            this.tabTask_Barcode.Controls.Add(this.btnProcRestore);
            this.tabTask_Barcode.Location = new System.Drawing.Point(4, 22);
            this.tabTask_Barcode.Name = "tabTask_Barcode";
            this.tabTask_Barcode.Size = new System.Drawing.Size(604, 470);
            this.tabTask_Barcode.Text = "Barcode";
            this.tabTask_Barcode.Padding = new System.Windows.Forms.Padding(3);
            this.tabTask_Barcode.UseVisualStyleBackColor = true;
            // 
            // lblProc_ProcName
            // 
            this.lblProc_ProcName.Location = new System.Drawing.Point(8, 10);
            this.lblProc_ProcName.Name = "lblProc_ProcName";
            this.lblProc_ProcName.Size = new System.Drawing.Size(100, 20);
            this.lblProc_ProcName.TabIndex = 0;
            this.lblProc_ProcName.Text = "Procedure name";
            this.lblProc_ProcName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProc_ProcName
            // 
            this.txtProc_ProcName.Location = new System.Drawing.Point(110, 10);
            this.txtProc_ProcName.Name = "txtProc_ProcName";
            this.txtProc_ProcName.Size = new System.Drawing.Size(110, 20);
            this.txtProc_ProcName.TabIndex = 1;
            this.txtProc_ProcName.MaxLength = 8;
            this.txtProc_ProcName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Name_KeyPress);
            // 
            // lblProcType
            // 
            this.lblProcType.Location = new System.Drawing.Point(236, 10);
            this.lblProcType.Name = "lblProcType";
            this.lblProcType.Size = new System.Drawing.Size(40, 20);
            this.lblProcType.TabIndex = 2;
            this.lblProcType.Text = "Type";
            this.lblProcType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProcType
            // 
            this.cbxProcType.Location = new System.Drawing.Point(278, 10);
            this.cbxProcType.Name = "cbxProcType";
            this.cbxProcType.Size = new System.Drawing.Size(100, 21);
            this.cbxProcType.TabIndex = 3;
            this.cbxProcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProcType.FormattingEnabled = true;
            this.cbxProcType.Items.AddRange(new object[] {
            "Procedure",
            "FreeTask"});
            // 
            // lblProcUDF
            // 
            this.lblProcUDF.Location = new System.Drawing.Point(394, 10);
            this.lblProcUDF.Name = "lblProcUDF";
            this.lblProcUDF.Size = new System.Drawing.Size(40, 20);
            this.lblProcUDF.TabIndex = 4;
            this.lblProcUDF.Text = "UDF";
            this.lblProcUDF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProcUDF
            // 
            this.cbxProcUDF.Location = new System.Drawing.Point(436, 10);
            this.cbxProcUDF.Name = "cbxProcUDF";
            this.cbxProcUDF.Size = new System.Drawing.Size(60, 21);
            this.cbxProcUDF.TabIndex = 5;
            this.cbxProcUDF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProcUDF.FormattingEnabled = true;
            this.cbxProcUDF.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            // 
            // lblProc_SelectPrompting
            // 
            this.lblProc_SelectPrompting.Location = new System.Drawing.Point(8, 42);
            this.lblProc_SelectPrompting.Name = "lblProc_SelectPrompting";
            this.lblProc_SelectPrompting.Size = new System.Drawing.Size(100, 20);
            this.lblProc_SelectPrompting.TabIndex = 6;
            this.lblProc_SelectPrompting.Text = "Prompt";
            this.lblProc_SelectPrompting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProc_SelectPrompting
            // 
            this.txtProc_SelectPrompting.Location = new System.Drawing.Point(110, 42);
            this.txtProc_SelectPrompting.Name = "txtProc_SelectPrompting";
            this.txtProc_SelectPrompting.Size = new System.Drawing.Size(220, 20);
            this.txtProc_SelectPrompting.TabIndex = 7;
            this.txtProc_SelectPrompting.MaxLength = 16;
            this.txtProc_SelectPrompting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // lvwProcedure
            // 
            this.lvwProcedure.Location = new System.Drawing.Point(8, 72);
            this.lvwProcedure.Name = "lvwProcedure";
            this.lvwProcedure.Size = new System.Drawing.Size(588, 340);
            this.lvwProcedure.TabIndex = 8;
            this.lvwProcedure.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cohProc_Index,
            this.cohProc_Name,
            this.cohProc_Type,
            this.cohProc_UDF,
            this.cohProc_Prompt});
            this.lvwProcedure.FullRowSelect = true;
            this.lvwProcedure.GridLines = true;
            this.lvwProcedure.View = System.Windows.Forms.View.Details;
            this.lvwProcedure.UseCompatibleStateImageBehavior = false;
            this.lvwProcedure.MultiSelect = false;
            this.lvwProcedure.SelectedIndexChanged += new System.EventHandler(this.lvwProcedure_SelectedIndexChanged);
            this.lvwProcedure.DoubleClick += new System.EventHandler(this.lvwProcedure_DoubleClick);
            // 
            // cohProc_Index
            // 
            this.cohProc_Index.Name = "cohProc_Index";
            this.cohProc_Index.Text = "No";
            this.cohProc_Index.Width = 36;
            // 
            // cohProc_Name
            // 
            this.cohProc_Name.Name = "cohProc_Name";
            this.cohProc_Name.Text = "Name";
            this.cohProc_Name.Width = 110;
            // 
            // cohProc_Type
            // 
            this.cohProc_Type.Name = "cohProc_Type";
            this.cohProc_Type.Text = "Type";
            this.cohProc_Type.Width = 90;
            // 
            // cohProc_UDF
            // 
            this.cohProc_UDF.Name = "cohProc_UDF";
            this.cohProc_UDF.Text = "UDF";
            this.cohProc_UDF.Width = 50;
            // 
            // cohProc_Prompt
            // 
            this.cohProc_Prompt.Name = "cohProc_Prompt";
            this.cohProc_Prompt.Text = "Prompt";
            this.cohProc_Prompt.Width = 200;
            // 
            // btnProc_ProcAppand
            // 
            this.btnProc_ProcAppand.Location = new System.Drawing.Point(8, 424);
            this.btnProc_ProcAppand.Name = "btnProc_ProcAppand";
            this.btnProc_ProcAppand.Size = new System.Drawing.Size(92, 30);
            this.btnProc_ProcAppand.TabIndex = 9;
            this.btnProc_ProcAppand.Text = "Append";
            this.btnProc_ProcAppand.UseVisualStyleBackColor = true;
            this.btnProc_ProcAppand.Click += new System.EventHandler(this.btnProc_ProcAppand_Click);
            // 
            // btnProc_ProcModify
            // 
            this.btnProc_ProcModify.Location = new System.Drawing.Point(106, 424);
            this.btnProc_ProcModify.Name = "btnProc_ProcModify";
            this.btnProc_ProcModify.Size = new System.Drawing.Size(92, 30);
            this.btnProc_ProcModify.TabIndex = 10;
            this.btnProc_ProcModify.Text = "Modify";
            this.btnProc_ProcModify.UseVisualStyleBackColor = true;
            this.btnProc_ProcModify.Click += new System.EventHandler(this.btnProc_ProcModify_Click);
            // 
            // btnProc_ProcDelete
            // 
            this.btnProc_ProcDelete.Location = new System.Drawing.Point(204, 424);
            this.btnProc_ProcDelete.Name = "btnProc_ProcDelete";
            this.btnProc_ProcDelete.Size = new System.Drawing.Size(92, 30);
            this.btnProc_ProcDelete.TabIndex = 11;
            this.btnProc_ProcDelete.Text = "Delete";
            this.btnProc_ProcDelete.UseVisualStyleBackColor = true;
            this.btnProc_ProcDelete.Click += new System.EventHandler(this.btnProc_ProcDelete_Click);
            // 
            // btnProc_ProcUp
            // 
            this.btnProc_ProcUp.Location = new System.Drawing.Point(302, 424);
            this.btnProc_ProcUp.Name = "btnProc_ProcUp";
            this.btnProc_ProcUp.Size = new System.Drawing.Size(92, 30);
            this.btnProc_ProcUp.TabIndex = 12;
            this.btnProc_ProcUp.Text = "Up";
            this.btnProc_ProcUp.UseVisualStyleBackColor = true;
            this.btnProc_ProcUp.Click += new System.EventHandler(this.btnProc_ProcUp_Click);
            // 
            // btnProc_ProcDown
            // 
            this.btnProc_ProcDown.Location = new System.Drawing.Point(400, 424);
            this.btnProc_ProcDown.Name = "btnProc_ProcDown";
            this.btnProc_ProcDown.Size = new System.Drawing.Size(92, 30);
            this.btnProc_ProcDown.TabIndex = 13;
            this.btnProc_ProcDown.Text = "Down";
            this.btnProc_ProcDown.UseVisualStyleBackColor = true;
            this.btnProc_ProcDown.Click += new System.EventHandler(this.btnProc_ProcDown_Click);
            // 
            // btnProc_TaskEdit
            // 
            this.btnProc_TaskEdit.Location = new System.Drawing.Point(498, 424);
            this.btnProc_TaskEdit.Name = "btnProc_TaskEdit";
            this.btnProc_TaskEdit.Size = new System.Drawing.Size(92, 30);
            this.btnProc_TaskEdit.TabIndex = 14;
            this.btnProc_TaskEdit.Text = "Edit";
            this.btnProc_TaskEdit.UseVisualStyleBackColor = true;
            this.btnProc_TaskEdit.Click += new System.EventHandler(this.btnProc_TaskEdit_Click);
            // 
            // tbcBarcode
            // 
            this.tbcBarcode.Controls.Add(this.tabBarcode_EAN);
            this.tbcBarcode.Controls.Add(this.tabBarcode_UPC);
            this.tbcBarcode.Controls.Add(this.tabBarcode_UE);
            this.tbcBarcode.Controls.Add(this.tabBarcode_Code39);
            this.tbcBarcode.Controls.Add(this.tabBarcode_Codabar);
            this.tbcBarcode.Controls.Add(this.tabBarcode_ITF25);
            this.tbcBarcode.Controls.Add(this.tabBarcode_Code93);
            this.tbcBarcode.Controls.Add(this.tabBarcode_Code128);
            this.tbcBarcode.Controls.Add(this.tabBarcode_CPC25);
            this.tbcBarcode.Controls.Add(this.tabBarcode_PrePostamble);
            this.tbcBarcode.Location = new System.Drawing.Point(0, 0);
            this.tbcBarcode.Name = "tbcBarcode";
            this.tbcBarcode.Size = new System.Drawing.Size(604, 428);
            this.tbcBarcode.TabIndex = 0;
            this.tbcBarcode.SelectedIndex = 0;
            this.tbcBarcode.Multiline = true;
            // 
            // tabBarcode_EAN
            // 
            this.tabBarcode_EAN.Controls.Add(this.chkProc_ENA13_Enable);
            this.tabBarcode_EAN.Controls.Add(this.gbxProc_ENA13);
            this.tabBarcode_EAN.Controls.Add(this.chkProc_ENA8_Enable);
            this.tabBarcode_EAN.Controls.Add(this.gbxProc_ENA8);
            this.tabBarcode_EAN.Controls.Add(this.lblProc_ENA_AddOn);
            this.tabBarcode_EAN.Controls.Add(this.cbxProc_ENA_AddOn);
            this.tabBarcode_EAN.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_EAN.Name = "tabBarcode_EAN";
            this.tabBarcode_EAN.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_EAN.Text = "EAN";
            this.tabBarcode_EAN.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_EAN.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_UPC
            // 
            this.tabBarcode_UPC.Controls.Add(this.chkProc_UPCA_Enable);
            this.tabBarcode_UPC.Controls.Add(this.gbxProc_UPCA);
            this.tabBarcode_UPC.Controls.Add(this.chkProc_UPCE_Enable);
            this.tabBarcode_UPC.Controls.Add(this.gbxProc_UPCE);
            this.tabBarcode_UPC.Controls.Add(this.chkProc_UPC_AddOn);
            this.tabBarcode_UPC.Controls.Add(this.cbxProc_UPC_AddOn);
            this.tabBarcode_UPC.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_UPC.Name = "tabBarcode_UPC";
            this.tabBarcode_UPC.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_UPC.Text = "UPC";
            this.tabBarcode_UPC.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_UPC.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_UE
            // 
            this.tabBarcode_UE.Controls.Add(this.chkProc_UPCE_A);
            this.tabBarcode_UE.Controls.Add(this.chkProc_UPCA_E13);
            this.tabBarcode_UE.Controls.Add(this.chkProc_ISBN);
            this.tabBarcode_UE.Controls.Add(this.chkProc_IATA_Enable);
            this.tabBarcode_UE.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_UE.Name = "tabBarcode_UE";
            this.tabBarcode_UE.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_UE.Text = "UPC/EAN ext.";
            this.tabBarcode_UE.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_UE.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_Code39
            // 
            this.tabBarcode_Code39.Controls.Add(this.chkProc_C39_Enable);
            this.tabBarcode_Code39.Controls.Add(this.gbxProc_C39);
            this.tabBarcode_Code39.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_Code39.Name = "tabBarcode_Code39";
            this.tabBarcode_Code39.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_Code39.Text = "Code 39";
            this.tabBarcode_Code39.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_Code39.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_Codabar
            // 
            this.tabBarcode_Codabar.Controls.Add(this.chkProc_Coda_Enable);
            this.tabBarcode_Codabar.Controls.Add(this.gbxProc_Coda);
            this.tabBarcode_Codabar.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_Codabar.Name = "tabBarcode_Codabar";
            this.tabBarcode_Codabar.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_Codabar.Text = "Codabar";
            this.tabBarcode_Codabar.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_Codabar.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_ITF25
            // 
            this.tabBarcode_ITF25.Controls.Add(this.chkProc_ITF25_Enable);
            this.tabBarcode_ITF25.Controls.Add(this.gbxProc_ITF25);
            this.tabBarcode_ITF25.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_ITF25.Name = "tabBarcode_ITF25";
            this.tabBarcode_ITF25.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_ITF25.Text = "ITF 2 of 5";
            this.tabBarcode_ITF25.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_ITF25.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_Code93
            // 
            this.tabBarcode_Code93.Controls.Add(this.chkProc_C93_Enable);
            this.tabBarcode_Code93.Controls.Add(this.gbxProc_C93);
            this.tabBarcode_Code93.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_Code93.Name = "tabBarcode_Code93";
            this.tabBarcode_Code93.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_Code93.Text = "Code 93";
            this.tabBarcode_Code93.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_Code93.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_Code128
            // 
            this.tabBarcode_Code128.Controls.Add(this.chkProc_C128_Enable);
            this.tabBarcode_Code128.Controls.Add(this.gbxProc_C128);
            this.tabBarcode_Code128.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_Code128.Name = "tabBarcode_Code128";
            this.tabBarcode_Code128.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_Code128.Text = "Code 128";
            this.tabBarcode_Code128.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_Code128.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_CPC25
            // 
            this.tabBarcode_CPC25.Controls.Add(this.chkProc_C25_Enable);
            this.tabBarcode_CPC25.Controls.Add(this.gbxProc_C25);
            this.tabBarcode_CPC25.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_CPC25.Name = "tabBarcode_CPC25";
            this.tabBarcode_CPC25.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_CPC25.Text = "CPC 2 of 5";
            this.tabBarcode_CPC25.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_CPC25.UseVisualStyleBackColor = true;
            // 
            // tabBarcode_PrePostamble
            // 
            this.tabBarcode_PrePostamble.Controls.Add(this.lblProc_Preambe);
            this.tabBarcode_PrePostamble.Controls.Add(this.txtProc_Preambe);
            this.tabBarcode_PrePostamble.Controls.Add(this.lblProc_Postambe);
            this.tabBarcode_PrePostamble.Controls.Add(this.txtProc_Postambe);
            this.tabBarcode_PrePostamble.Controls.Add(this.btnProc_UpdatePrePostamble);
            this.tabBarcode_PrePostamble.Location = new System.Drawing.Point(4, 40);
            this.tabBarcode_PrePostamble.Name = "tabBarcode_PrePostamble";
            this.tabBarcode_PrePostamble.Size = new System.Drawing.Size(596, 384);
            this.tabBarcode_PrePostamble.Text = "Pre/Postamble";
            this.tabBarcode_PrePostamble.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarcode_PrePostamble.UseVisualStyleBackColor = true;
            // 
            // chkProc_ENA13_Enable
            // 
            this.chkProc_ENA13_Enable.Location = new System.Drawing.Point(8, 8);
            this.chkProc_ENA13_Enable.Name = "chkProc_ENA13_Enable";
            this.chkProc_ENA13_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_ENA13_Enable.TabIndex = 0;
            this.chkProc_ENA13_Enable.Text = "EAN-13";
            this.chkProc_ENA13_Enable.UseVisualStyleBackColor = true;
            this.chkProc_ENA13_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_ENA13
            // 
            this.gbxProc_ENA13.Controls.Add(this.panProc_ENA13);
            this.gbxProc_ENA13.Controls.Add(this.chkProc_ENA13_SCD);
            this.gbxProc_ENA13.Location = new System.Drawing.Point(8, 32);
            this.gbxProc_ENA13.Name = "gbxProc_ENA13";
            this.gbxProc_ENA13.Size = new System.Drawing.Size(590, 100);
            this.gbxProc_ENA13.TabIndex = 1;
            this.gbxProc_ENA13.Text = "";
            this.gbxProc_ENA13.TabStop = false;
            // 
            // panProc_ENA13
            // 
            this.panProc_ENA13.Controls.Add(this.lblProc_ENA13_1);
            this.panProc_ENA13.Controls.Add(this.lblProc_ENA13_2);
            this.panProc_ENA13.Controls.Add(this.lblProc_ENA13_3);
            this.panProc_ENA13.Controls.Add(this.pcxProc_ENA13);
            this.panProc_ENA13.Location = new System.Drawing.Point(8, 16);
            this.panProc_ENA13.Name = "panProc_ENA13";
            this.panProc_ENA13.Size = new System.Drawing.Size(280, 76);
            this.panProc_ENA13.TabIndex = 0;
            this.panProc_ENA13.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_ENA13_1
            // 
            this.lblProc_ENA13_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_ENA13_1.Name = "lblProc_ENA13_1";
            this.lblProc_ENA13_1.Size = new System.Drawing.Size(20, 20);
            this.lblProc_ENA13_1.TabIndex = 0;
            this.lblProc_ENA13_1.Text = "4";
            this.lblProc_ENA13_1.BackColor = System.Drawing.Color.White;
            this.lblProc_ENA13_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_ENA13_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_ENA13_2
            // 
            this.lblProc_ENA13_2.Location = new System.Drawing.Point(26, 50);
            this.lblProc_ENA13_2.Name = "lblProc_ENA13_2";
            this.lblProc_ENA13_2.Size = new System.Drawing.Size(150, 20);
            this.lblProc_ENA13_2.TabIndex = 1;
            this.lblProc_ENA13_2.Text = "710001 00001";
            this.lblProc_ENA13_2.BackColor = System.Drawing.Color.White;
            this.lblProc_ENA13_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_ENA13_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_ENA13_3
            // 
            this.lblProc_ENA13_3.Location = new System.Drawing.Point(178, 50);
            this.lblProc_ENA13_3.Name = "lblProc_ENA13_3";
            this.lblProc_ENA13_3.Size = new System.Drawing.Size(20, 20);
            this.lblProc_ENA13_3.TabIndex = 2;
            this.lblProc_ENA13_3.Text = "7";
            this.lblProc_ENA13_3.BackColor = System.Drawing.Color.White;
            this.lblProc_ENA13_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_ENA13_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcxProc_ENA13
            // 
            this.pcxProc_ENA13.Location = new System.Drawing.Point(204, 4);
            this.pcxProc_ENA13.Name = "pcxProc_ENA13";
            this.pcxProc_ENA13.Size = new System.Drawing.Size(70, 68);
            this.pcxProc_ENA13.TabIndex = 3;
            this.pcxProc_ENA13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxProc_ENA13.BackColor = System.Drawing.Color.White;
            this.pcxProc_ENA13.TabStop = false;
            // 
            // chkProc_ENA13_SCD
            // 
            this.chkProc_ENA13_SCD.Location = new System.Drawing.Point(300, 40);
            this.chkProc_ENA13_SCD.Name = "chkProc_ENA13_SCD";
            this.chkProc_ENA13_SCD.Size = new System.Drawing.Size(280, 22);
            this.chkProc_ENA13_SCD.TabIndex = 1;
            this.chkProc_ENA13_SCD.Text = "Transmit check digit";
            this.chkProc_ENA13_SCD.UseVisualStyleBackColor = true;
            this.chkProc_ENA13_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_ENA8_Enable
            // 
            this.chkProc_ENA8_Enable.Location = new System.Drawing.Point(8, 140);
            this.chkProc_ENA8_Enable.Name = "chkProc_ENA8_Enable";
            this.chkProc_ENA8_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_ENA8_Enable.TabIndex = 2;
            this.chkProc_ENA8_Enable.Text = "EAN-8";
            this.chkProc_ENA8_Enable.UseVisualStyleBackColor = true;
            this.chkProc_ENA8_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_ENA8
            // 
            this.gbxProc_ENA8.Controls.Add(this.panProc_ENA8);
            this.gbxProc_ENA8.Controls.Add(this.chkProc_ENA8_SCD);
            this.gbxProc_ENA8.Location = new System.Drawing.Point(8, 164);
            this.gbxProc_ENA8.Name = "gbxProc_ENA8";
            this.gbxProc_ENA8.Size = new System.Drawing.Size(590, 100);
            this.gbxProc_ENA8.TabIndex = 3;
            this.gbxProc_ENA8.Text = "";
            this.gbxProc_ENA8.TabStop = false;
            // 
            // panProc_ENA8
            // 
            this.panProc_ENA8.Controls.Add(this.lblProc_ENA8_1);
            this.panProc_ENA8.Controls.Add(this.lblProc_ENA8_2);
            this.panProc_ENA8.Controls.Add(this.lblProc_ENA8_3);
            this.panProc_ENA8.Controls.Add(this.pcxProc_ENA8);
            this.panProc_ENA8.Location = new System.Drawing.Point(8, 16);
            this.panProc_ENA8.Name = "panProc_ENA8";
            this.panProc_ENA8.Size = new System.Drawing.Size(280, 76);
            this.panProc_ENA8.TabIndex = 0;
            this.panProc_ENA8.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_ENA8_1
            // 
            this.lblProc_ENA8_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_ENA8_1.Name = "lblProc_ENA8_1";
            this.lblProc_ENA8_1.Size = new System.Drawing.Size(20, 20);
            this.lblProc_ENA8_1.TabIndex = 0;
            this.lblProc_ENA8_1.Text = "4";
            this.lblProc_ENA8_1.BackColor = System.Drawing.Color.White;
            this.lblProc_ENA8_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_ENA8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_ENA8_2
            // 
            this.lblProc_ENA8_2.Location = new System.Drawing.Point(26, 50);
            this.lblProc_ENA8_2.Name = "lblProc_ENA8_2";
            this.lblProc_ENA8_2.Size = new System.Drawing.Size(150, 20);
            this.lblProc_ENA8_2.TabIndex = 1;
            this.lblProc_ENA8_2.Text = "710001";
            this.lblProc_ENA8_2.BackColor = System.Drawing.Color.White;
            this.lblProc_ENA8_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_ENA8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_ENA8_3
            // 
            this.lblProc_ENA8_3.Location = new System.Drawing.Point(178, 50);
            this.lblProc_ENA8_3.Name = "lblProc_ENA8_3";
            this.lblProc_ENA8_3.Size = new System.Drawing.Size(20, 20);
            this.lblProc_ENA8_3.TabIndex = 2;
            this.lblProc_ENA8_3.Text = "2";
            this.lblProc_ENA8_3.BackColor = System.Drawing.Color.White;
            this.lblProc_ENA8_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_ENA8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcxProc_ENA8
            // 
            this.pcxProc_ENA8.Location = new System.Drawing.Point(204, 4);
            this.pcxProc_ENA8.Name = "pcxProc_ENA8";
            this.pcxProc_ENA8.Size = new System.Drawing.Size(70, 68);
            this.pcxProc_ENA8.TabIndex = 3;
            this.pcxProc_ENA8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxProc_ENA8.BackColor = System.Drawing.Color.White;
            this.pcxProc_ENA8.TabStop = false;
            // 
            // chkProc_ENA8_SCD
            // 
            this.chkProc_ENA8_SCD.Location = new System.Drawing.Point(300, 40);
            this.chkProc_ENA8_SCD.Name = "chkProc_ENA8_SCD";
            this.chkProc_ENA8_SCD.Size = new System.Drawing.Size(280, 22);
            this.chkProc_ENA8_SCD.TabIndex = 1;
            this.chkProc_ENA8_SCD.Text = "Transmit check digit";
            this.chkProc_ENA8_SCD.UseVisualStyleBackColor = true;
            this.chkProc_ENA8_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // lblProc_ENA_AddOn
            // 
            this.lblProc_ENA_AddOn.Location = new System.Drawing.Point(8, 276);
            this.lblProc_ENA_AddOn.Name = "lblProc_ENA_AddOn";
            this.lblProc_ENA_AddOn.Size = new System.Drawing.Size(110, 20);
            this.lblProc_ENA_AddOn.TabIndex = 4;
            this.lblProc_ENA_AddOn.Text = "Add-on code";
            this.lblProc_ENA_AddOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProc_ENA_AddOn
            // 
            this.cbxProc_ENA_AddOn.Location = new System.Drawing.Point(120, 276);
            this.cbxProc_ENA_AddOn.Name = "cbxProc_ENA_AddOn";
            this.cbxProc_ENA_AddOn.Size = new System.Drawing.Size(160, 21);
            this.cbxProc_ENA_AddOn.TabIndex = 5;
            this.cbxProc_ENA_AddOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProc_ENA_AddOn.FormattingEnabled = true;
            this.cbxProc_ENA_AddOn.Items.AddRange(new object[] {
            "None",
            "2 digits",
            "5 digits",
            "2 or 5 digits"});
            this.cbxProc_ENA_AddOn.SelectedIndexChanged += new System.EventHandler(this.ProcBarcode_SelectedIndexChanged);
            // 
            // chkProc_UPCA_Enable
            // 
            this.chkProc_UPCA_Enable.Location = new System.Drawing.Point(8, 8);
            this.chkProc_UPCA_Enable.Name = "chkProc_UPCA_Enable";
            this.chkProc_UPCA_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_UPCA_Enable.TabIndex = 0;
            this.chkProc_UPCA_Enable.Text = "UPC-A";
            this.chkProc_UPCA_Enable.UseVisualStyleBackColor = true;
            this.chkProc_UPCA_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_UPCA
            // 
            this.gbxProc_UPCA.Controls.Add(this.panProc_UPCA);
            this.gbxProc_UPCA.Controls.Add(this.chkProc_UPCA_Leading);
            this.gbxProc_UPCA.Controls.Add(this.chkProc_UPCA_SCD);
            this.gbxProc_UPCA.Location = new System.Drawing.Point(8, 32);
            this.gbxProc_UPCA.Name = "gbxProc_UPCA";
            this.gbxProc_UPCA.Size = new System.Drawing.Size(590, 100);
            this.gbxProc_UPCA.TabIndex = 1;
            this.gbxProc_UPCA.Text = "";
            this.gbxProc_UPCA.TabStop = false;
            // 
            // panProc_UPCA
            // 
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_13);
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_1);
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_2);
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_3);
            this.panProc_UPCA.Controls.Add(this.lblProc_UPCA_4);
            this.panProc_UPCA.Controls.Add(this.pcxProc_UPCA);
            this.panProc_UPCA.Location = new System.Drawing.Point(8, 16);
            this.panProc_UPCA.Name = "panProc_UPCA";
            this.panProc_UPCA.Size = new System.Drawing.Size(280, 76);
            this.panProc_UPCA.TabIndex = 0;
            this.panProc_UPCA.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_UPCA_13
            // 
            this.lblProc_UPCA_13.Location = new System.Drawing.Point(4, 4);
            this.lblProc_UPCA_13.Name = "lblProc_UPCA_13";
            this.lblProc_UPCA_13.Size = new System.Drawing.Size(20, 20);
            this.lblProc_UPCA_13.TabIndex = 0;
            this.lblProc_UPCA_13.Text = "0";
            this.lblProc_UPCA_13.BackColor = System.Drawing.Color.White;
            this.lblProc_UPCA_13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_UPCA_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_UPCA_1
            // 
            this.lblProc_UPCA_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_UPCA_1.Name = "lblProc_UPCA_1";
            this.lblProc_UPCA_1.Size = new System.Drawing.Size(20, 20);
            this.lblProc_UPCA_1.TabIndex = 1;
            this.lblProc_UPCA_1.Text = "0";
            this.lblProc_UPCA_1.BackColor = System.Drawing.Color.White;
            this.lblProc_UPCA_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_UPCA_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_UPCA_2
            // 
            this.lblProc_UPCA_2.Location = new System.Drawing.Point(26, 50);
            this.lblProc_UPCA_2.Name = "lblProc_UPCA_2";
            this.lblProc_UPCA_2.Size = new System.Drawing.Size(20, 20);
            this.lblProc_UPCA_2.TabIndex = 2;
            this.lblProc_UPCA_2.Text = "1";
            this.lblProc_UPCA_2.BackColor = System.Drawing.Color.White;
            this.lblProc_UPCA_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_UPCA_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_UPCA_3
            // 
            this.lblProc_UPCA_3.Location = new System.Drawing.Point(48, 50);
            this.lblProc_UPCA_3.Name = "lblProc_UPCA_3";
            this.lblProc_UPCA_3.Size = new System.Drawing.Size(128, 20);
            this.lblProc_UPCA_3.TabIndex = 3;
            this.lblProc_UPCA_3.Text = "23456 78901";
            this.lblProc_UPCA_3.BackColor = System.Drawing.Color.White;
            this.lblProc_UPCA_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_UPCA_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_UPCA_4
            // 
            this.lblProc_UPCA_4.Location = new System.Drawing.Point(178, 50);
            this.lblProc_UPCA_4.Name = "lblProc_UPCA_4";
            this.lblProc_UPCA_4.Size = new System.Drawing.Size(20, 20);
            this.lblProc_UPCA_4.TabIndex = 4;
            this.lblProc_UPCA_4.Text = "2";
            this.lblProc_UPCA_4.BackColor = System.Drawing.Color.White;
            this.lblProc_UPCA_4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_UPCA_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcxProc_UPCA
            // 
            this.pcxProc_UPCA.Location = new System.Drawing.Point(204, 4);
            this.pcxProc_UPCA.Name = "pcxProc_UPCA";
            this.pcxProc_UPCA.Size = new System.Drawing.Size(70, 68);
            this.pcxProc_UPCA.TabIndex = 5;
            this.pcxProc_UPCA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxProc_UPCA.BackColor = System.Drawing.Color.White;
            this.pcxProc_UPCA.TabStop = false;
            // 
            // chkProc_UPCA_Leading
            // 
            this.chkProc_UPCA_Leading.Location = new System.Drawing.Point(300, 24);
            this.chkProc_UPCA_Leading.Name = "chkProc_UPCA_Leading";
            this.chkProc_UPCA_Leading.Size = new System.Drawing.Size(280, 22);
            this.chkProc_UPCA_Leading.TabIndex = 1;
            this.chkProc_UPCA_Leading.Text = "Transmit leading zero";
            this.chkProc_UPCA_Leading.UseVisualStyleBackColor = true;
            this.chkProc_UPCA_Leading.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_UPCA_SCD
            // 
            this.chkProc_UPCA_SCD.Location = new System.Drawing.Point(300, 52);
            this.chkProc_UPCA_SCD.Name = "chkProc_UPCA_SCD";
            this.chkProc_UPCA_SCD.Size = new System.Drawing.Size(280, 22);
            this.chkProc_UPCA_SCD.TabIndex = 2;
            this.chkProc_UPCA_SCD.Text = "Transmit check digit";
            this.chkProc_UPCA_SCD.UseVisualStyleBackColor = true;
            this.chkProc_UPCA_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_UPCE_Enable
            // 
            this.chkProc_UPCE_Enable.Location = new System.Drawing.Point(8, 140);
            this.chkProc_UPCE_Enable.Name = "chkProc_UPCE_Enable";
            this.chkProc_UPCE_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_UPCE_Enable.TabIndex = 2;
            this.chkProc_UPCE_Enable.Text = "UPC-E";
            this.chkProc_UPCE_Enable.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_UPCE
            // 
            this.gbxProc_UPCE.Controls.Add(this.panProc_UPCE);
            this.gbxProc_UPCE.Controls.Add(this.chkProc_UPCE_Leading);
            this.gbxProc_UPCE.Controls.Add(this.chkProc_UPCE_SCD);
            this.gbxProc_UPCE.Location = new System.Drawing.Point(8, 164);
            this.gbxProc_UPCE.Name = "gbxProc_UPCE";
            this.gbxProc_UPCE.Size = new System.Drawing.Size(590, 100);
            this.gbxProc_UPCE.TabIndex = 3;
            this.gbxProc_UPCE.Text = "";
            this.gbxProc_UPCE.TabStop = false;
            // 
            // panProc_UPCE
            // 
            this.panProc_UPCE.Controls.Add(this.lblProc_UPCE_1);
            this.panProc_UPCE.Controls.Add(this.lblProc_UPCE_2);
            this.panProc_UPCE.Controls.Add(this.lblProc_UPCE_3);
            this.panProc_UPCE.Controls.Add(this.pcxProc_UPCE);
            this.panProc_UPCE.Location = new System.Drawing.Point(8, 16);
            this.panProc_UPCE.Name = "panProc_UPCE";
            this.panProc_UPCE.Size = new System.Drawing.Size(280, 76);
            this.panProc_UPCE.TabIndex = 0;
            this.panProc_UPCE.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_UPCE_1
            // 
            this.lblProc_UPCE_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_UPCE_1.Name = "lblProc_UPCE_1";
            this.lblProc_UPCE_1.Size = new System.Drawing.Size(20, 20);
            this.lblProc_UPCE_1.TabIndex = 0;
            this.lblProc_UPCE_1.Text = "0";
            this.lblProc_UPCE_1.BackColor = System.Drawing.Color.White;
            this.lblProc_UPCE_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_UPCE_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_UPCE_2
            // 
            this.lblProc_UPCE_2.Location = new System.Drawing.Point(26, 50);
            this.lblProc_UPCE_2.Name = "lblProc_UPCE_2";
            this.lblProc_UPCE_2.Size = new System.Drawing.Size(150, 20);
            this.lblProc_UPCE_2.TabIndex = 1;
            this.lblProc_UPCE_2.Text = "123456";
            this.lblProc_UPCE_2.BackColor = System.Drawing.Color.White;
            this.lblProc_UPCE_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_UPCE_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_UPCE_3
            // 
            this.lblProc_UPCE_3.Location = new System.Drawing.Point(178, 50);
            this.lblProc_UPCE_3.Name = "lblProc_UPCE_3";
            this.lblProc_UPCE_3.Size = new System.Drawing.Size(20, 20);
            this.lblProc_UPCE_3.TabIndex = 2;
            this.lblProc_UPCE_3.Text = "5";
            this.lblProc_UPCE_3.BackColor = System.Drawing.Color.White;
            this.lblProc_UPCE_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_UPCE_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcxProc_UPCE
            // 
            this.pcxProc_UPCE.Location = new System.Drawing.Point(204, 4);
            this.pcxProc_UPCE.Name = "pcxProc_UPCE";
            this.pcxProc_UPCE.Size = new System.Drawing.Size(70, 68);
            this.pcxProc_UPCE.TabIndex = 3;
            this.pcxProc_UPCE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcxProc_UPCE.BackColor = System.Drawing.Color.White;
            this.pcxProc_UPCE.TabStop = false;
            // 
            // chkProc_UPCE_Leading
            // 
            this.chkProc_UPCE_Leading.Location = new System.Drawing.Point(300, 24);
            this.chkProc_UPCE_Leading.Name = "chkProc_UPCE_Leading";
            this.chkProc_UPCE_Leading.Size = new System.Drawing.Size(280, 22);
            this.chkProc_UPCE_Leading.TabIndex = 1;
            this.chkProc_UPCE_Leading.Text = "Transmit leading zero";
            this.chkProc_UPCE_Leading.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_Leading.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_UPCE_SCD
            // 
            this.chkProc_UPCE_SCD.Location = new System.Drawing.Point(300, 52);
            this.chkProc_UPCE_SCD.Name = "chkProc_UPCE_SCD";
            this.chkProc_UPCE_SCD.Size = new System.Drawing.Size(280, 22);
            this.chkProc_UPCE_SCD.TabIndex = 2;
            this.chkProc_UPCE_SCD.Text = "Transmit check digit";
            this.chkProc_UPCE_SCD.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_UPC_AddOn
            // 
            this.chkProc_UPC_AddOn.Location = new System.Drawing.Point(8, 276);
            this.chkProc_UPC_AddOn.Name = "chkProc_UPC_AddOn";
            this.chkProc_UPC_AddOn.Size = new System.Drawing.Size(110, 20);
            this.chkProc_UPC_AddOn.TabIndex = 4;
            this.chkProc_UPC_AddOn.Text = "Add-on code";
            this.chkProc_UPC_AddOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProc_UPC_AddOn
            // 
            this.cbxProc_UPC_AddOn.Location = new System.Drawing.Point(120, 276);
            this.cbxProc_UPC_AddOn.Name = "cbxProc_UPC_AddOn";
            this.cbxProc_UPC_AddOn.Size = new System.Drawing.Size(160, 21);
            this.cbxProc_UPC_AddOn.TabIndex = 5;
            this.cbxProc_UPC_AddOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProc_UPC_AddOn.FormattingEnabled = true;
            this.cbxProc_UPC_AddOn.Items.AddRange(new object[] {
            "None",
            "2 digits",
            "5 digits",
            "2 or 5 digits"});
            this.cbxProc_UPC_AddOn.SelectedIndexChanged += new System.EventHandler(this.ProcBarcode_SelectedIndexChanged);
            // 
            // chkProc_UPCE_A
            // 
            this.chkProc_UPCE_A.Location = new System.Drawing.Point(8, 8);
            this.chkProc_UPCE_A.Name = "chkProc_UPCE_A";
            this.chkProc_UPCE_A.Size = new System.Drawing.Size(300, 22);
            this.chkProc_UPCE_A.TabIndex = 0;
            this.chkProc_UPCE_A.Text = "Convert UPC-E to UPC-A";
            this.chkProc_UPCE_A.UseVisualStyleBackColor = true;
            this.chkProc_UPCE_A.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_UPCA_E13
            // 
            this.chkProc_UPCA_E13.Location = new System.Drawing.Point(8, 36);
            this.chkProc_UPCA_E13.Name = "chkProc_UPCA_E13";
            this.chkProc_UPCA_E13.Size = new System.Drawing.Size(300, 22);
            this.chkProc_UPCA_E13.TabIndex = 1;
            this.chkProc_UPCA_E13.Text = "Convert UPC-A to EAN-13";
            this.chkProc_UPCA_E13.UseVisualStyleBackColor = true;
            this.chkProc_UPCA_E13.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_ISBN
            // 
            this.chkProc_ISBN.Location = new System.Drawing.Point(8, 64);
            this.chkProc_ISBN.Name = "chkProc_ISBN";
            this.chkProc_ISBN.Size = new System.Drawing.Size(300, 22);
            this.chkProc_ISBN.TabIndex = 2;
            this.chkProc_ISBN.Text = "ISBN/ISSN conversion";
            this.chkProc_ISBN.UseVisualStyleBackColor = true;
            this.chkProc_ISBN.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_IATA_Enable
            // 
            this.chkProc_IATA_Enable.Location = new System.Drawing.Point(8, 92);
            this.chkProc_IATA_Enable.Name = "chkProc_IATA_Enable";
            this.chkProc_IATA_Enable.Size = new System.Drawing.Size(300, 22);
            this.chkProc_IATA_Enable.TabIndex = 3;
            this.chkProc_IATA_Enable.Text = "IATA code";
            this.chkProc_IATA_Enable.UseVisualStyleBackColor = true;
            this.chkProc_IATA_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C39_Enable
            // 
            this.chkProc_C39_Enable.Location = new System.Drawing.Point(8, 8);
            this.chkProc_C39_Enable.Name = "chkProc_C39_Enable";
            this.chkProc_C39_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_C39_Enable.TabIndex = 0;
            this.chkProc_C39_Enable.Text = "Code 39";
            this.chkProc_C39_Enable.UseVisualStyleBackColor = true;
            this.chkProc_C39_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_C39
            // 
            this.gbxProc_C39.Controls.Add(this.panProc_C39_Enable);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_STSP);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_SCD);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_CDV);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_Full);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_ITPRA);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_ITPRC);
            this.gbxProc_C39.Controls.Add(this.chkProc_C39_Concate);
            this.gbxProc_C39.Location = new System.Drawing.Point(8, 32);
            this.gbxProc_C39.Name = "gbxProc_C39";
            this.gbxProc_C39.Size = new System.Drawing.Size(590, 300);
            this.gbxProc_C39.TabIndex = 1;
            this.gbxProc_C39.Text = "";
            this.gbxProc_C39.TabStop = false;
            // 
            // panProc_C39_Enable
            // 
            this.panProc_C39_Enable.Controls.Add(this.lblProc_C39_1);
            this.panProc_C39_Enable.Controls.Add(this.lblProc_C39_2);
            this.panProc_C39_Enable.Controls.Add(this.lblProc_C39_3);
            this.panProc_C39_Enable.Controls.Add(this.lblProc_C39_4);
            this.panProc_C39_Enable.Location = new System.Drawing.Point(8, 16);
            this.panProc_C39_Enable.Name = "panProc_C39_Enable";
            this.panProc_C39_Enable.Size = new System.Drawing.Size(280, 76);
            this.panProc_C39_Enable.TabIndex = 0;
            this.panProc_C39_Enable.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_C39_1
            // 
            this.lblProc_C39_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_C39_1.Name = "lblProc_C39_1";
            this.lblProc_C39_1.Size = new System.Drawing.Size(20, 20);
            this.lblProc_C39_1.TabIndex = 0;
            this.lblProc_C39_1.Text = "*";
            this.lblProc_C39_1.BackColor = System.Drawing.Color.White;
            this.lblProc_C39_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C39_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_C39_2
            // 
            this.lblProc_C39_2.Location = new System.Drawing.Point(26, 50);
            this.lblProc_C39_2.Name = "lblProc_C39_2";
            this.lblProc_C39_2.Size = new System.Drawing.Size(150, 20);
            this.lblProc_C39_2.TabIndex = 1;
            this.lblProc_C39_2.Text = "CODE39";
            this.lblProc_C39_2.BackColor = System.Drawing.Color.White;
            this.lblProc_C39_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C39_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_C39_3
            // 
            this.lblProc_C39_3.Location = new System.Drawing.Point(178, 50);
            this.lblProc_C39_3.Name = "lblProc_C39_3";
            this.lblProc_C39_3.Size = new System.Drawing.Size(20, 20);
            this.lblProc_C39_3.TabIndex = 2;
            this.lblProc_C39_3.Text = "X";
            this.lblProc_C39_3.BackColor = System.Drawing.Color.White;
            this.lblProc_C39_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C39_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_C39_4
            // 
            this.lblProc_C39_4.Location = new System.Drawing.Point(200, 50);
            this.lblProc_C39_4.Name = "lblProc_C39_4";
            this.lblProc_C39_4.Size = new System.Drawing.Size(20, 20);
            this.lblProc_C39_4.TabIndex = 3;
            this.lblProc_C39_4.Text = "*";
            this.lblProc_C39_4.BackColor = System.Drawing.Color.White;
            this.lblProc_C39_4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C39_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkProc_C39_STSP
            // 
            this.chkProc_C39_STSP.Location = new System.Drawing.Point(300, 16);
            this.chkProc_C39_STSP.Name = "chkProc_C39_STSP";
            this.chkProc_C39_STSP.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C39_STSP.TabIndex = 1;
            this.chkProc_C39_STSP.Text = "Transmit start/stop characters";
            this.chkProc_C39_STSP.UseVisualStyleBackColor = true;
            this.chkProc_C39_STSP.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C39_SCD
            // 
            this.chkProc_C39_SCD.Location = new System.Drawing.Point(300, 44);
            this.chkProc_C39_SCD.Name = "chkProc_C39_SCD";
            this.chkProc_C39_SCD.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C39_SCD.TabIndex = 2;
            this.chkProc_C39_SCD.Text = "Transmit check digit";
            this.chkProc_C39_SCD.UseVisualStyleBackColor = true;
            this.chkProc_C39_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C39_CDV
            // 
            this.chkProc_C39_CDV.Location = new System.Drawing.Point(300, 72);
            this.chkProc_C39_CDV.Name = "chkProc_C39_CDV";
            this.chkProc_C39_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C39_CDV.TabIndex = 3;
            this.chkProc_C39_CDV.Text = "Check digit verification";
            this.chkProc_C39_CDV.UseVisualStyleBackColor = true;
            this.chkProc_C39_CDV.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C39_Full
            // 
            this.chkProc_C39_Full.Location = new System.Drawing.Point(300, 100);
            this.chkProc_C39_Full.Name = "chkProc_C39_Full";
            this.chkProc_C39_Full.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C39_Full.TabIndex = 4;
            this.chkProc_C39_Full.Text = "Standard Code 39 (no full ASCII)";
            this.chkProc_C39_Full.UseVisualStyleBackColor = true;
            this.chkProc_C39_Full.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C39_ITPRA
            // 
            this.chkProc_C39_ITPRA.Location = new System.Drawing.Point(300, 128);
            this.chkProc_C39_ITPRA.Name = "chkProc_C39_ITPRA";
            this.chkProc_C39_ITPRA.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C39_ITPRA.TabIndex = 5;
            this.chkProc_C39_ITPRA.Text = "Italian pharmacy: transmit \"A\"";
            this.chkProc_C39_ITPRA.UseVisualStyleBackColor = true;
            this.chkProc_C39_ITPRA.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C39_ITPRC
            // 
            this.chkProc_C39_ITPRC.Location = new System.Drawing.Point(300, 156);
            this.chkProc_C39_ITPRC.Name = "chkProc_C39_ITPRC";
            this.chkProc_C39_ITPRC.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C39_ITPRC.TabIndex = 6;
            this.chkProc_C39_ITPRC.Text = "Italian pharmacy conversion";
            this.chkProc_C39_ITPRC.UseVisualStyleBackColor = true;
            this.chkProc_C39_ITPRC.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C39_Concate
            // 
            this.chkProc_C39_Concate.Location = new System.Drawing.Point(300, 184);
            this.chkProc_C39_Concate.Name = "chkProc_C39_Concate";
            this.chkProc_C39_Concate.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C39_Concate.TabIndex = 7;
            this.chkProc_C39_Concate.Text = "Concatenation";
            this.chkProc_C39_Concate.UseVisualStyleBackColor = true;
            this.chkProc_C39_Concate.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_Coda_Enable
            // 
            this.chkProc_Coda_Enable.Location = new System.Drawing.Point(8, 8);
            this.chkProc_Coda_Enable.Name = "chkProc_Coda_Enable";
            this.chkProc_Coda_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_Coda_Enable.TabIndex = 0;
            this.chkProc_Coda_Enable.Text = "Codabar";
            this.chkProc_Coda_Enable.UseVisualStyleBackColor = true;
            this.chkProc_Coda_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_Coda
            // 
            this.gbxProc_Coda.Controls.Add(this.panProc_Coda);
            this.gbxProc_Coda.Controls.Add(this.chkProc_Coda_STSPC);
            this.gbxProc_Coda.Controls.Add(this.chkProc_Coda_SCD);
            this.gbxProc_Coda.Controls.Add(this.chkProc_Coda_CDV);
            this.gbxProc_Coda.Controls.Add(this.chkProc_Coda_STSP);
            this.gbxProc_Coda.Controls.Add(this.cbxProc_Coda_STSP);
            this.gbxProc_Coda.Location = new System.Drawing.Point(8, 32);
            this.gbxProc_Coda.Name = "gbxProc_Coda";
            this.gbxProc_Coda.Size = new System.Drawing.Size(590, 160);
            this.gbxProc_Coda.TabIndex = 1;
            this.gbxProc_Coda.Text = "";
            this.gbxProc_Coda.TabStop = false;
            // 
            // panProc_Coda
            // 
            this.panProc_Coda.Controls.Add(this.lblProc_Coda_1);
            this.panProc_Coda.Controls.Add(this.lblProc_Coda_2);
            this.panProc_Coda.Controls.Add(this.lblProc_Coda_3);
            this.panProc_Coda.Controls.Add(this.lblProc_Coda_4);
            this.panProc_Coda.Location = new System.Drawing.Point(8, 16);
            this.panProc_Coda.Name = "panProc_Coda";
            this.panProc_Coda.Size = new System.Drawing.Size(280, 76);
            this.panProc_Coda.TabIndex = 0;
            this.panProc_Coda.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_Coda_1
            // 
            this.lblProc_Coda_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_Coda_1.Name = "lblProc_Coda_1";
            this.lblProc_Coda_1.Size = new System.Drawing.Size(20, 20);
            this.lblProc_Coda_1.TabIndex = 0;
            this.lblProc_Coda_1.Text = "A";
            this.lblProc_Coda_1.BackColor = System.Drawing.Color.White;
            this.lblProc_Coda_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_Coda_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_Coda_2
            // 
            this.lblProc_Coda_2.Location = new System.Drawing.Point(26, 50);
            this.lblProc_Coda_2.Name = "lblProc_Coda_2";
            this.lblProc_Coda_2.Size = new System.Drawing.Size(150, 20);
            this.lblProc_Coda_2.TabIndex = 1;
            this.lblProc_Coda_2.Text = "123456";
            this.lblProc_Coda_2.BackColor = System.Drawing.Color.White;
            this.lblProc_Coda_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_Coda_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_Coda_3
            // 
            this.lblProc_Coda_3.Location = new System.Drawing.Point(178, 50);
            this.lblProc_Coda_3.Name = "lblProc_Coda_3";
            this.lblProc_Coda_3.Size = new System.Drawing.Size(20, 20);
            this.lblProc_Coda_3.TabIndex = 2;
            this.lblProc_Coda_3.Text = "7";
            this.lblProc_Coda_3.BackColor = System.Drawing.Color.White;
            this.lblProc_Coda_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_Coda_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_Coda_4
            // 
            this.lblProc_Coda_4.Location = new System.Drawing.Point(200, 50);
            this.lblProc_Coda_4.Name = "lblProc_Coda_4";
            this.lblProc_Coda_4.Size = new System.Drawing.Size(20, 20);
            this.lblProc_Coda_4.TabIndex = 3;
            this.lblProc_Coda_4.Text = "B";
            this.lblProc_Coda_4.BackColor = System.Drawing.Color.White;
            this.lblProc_Coda_4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_Coda_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkProc_Coda_STSPC
            // 
            this.chkProc_Coda_STSPC.Location = new System.Drawing.Point(300, 16);
            this.chkProc_Coda_STSPC.Name = "chkProc_Coda_STSPC";
            this.chkProc_Coda_STSPC.Size = new System.Drawing.Size(284, 22);
            this.chkProc_Coda_STSPC.TabIndex = 1;
            this.chkProc_Coda_STSPC.Text = "Transmit start/stop characters";
            this.chkProc_Coda_STSPC.UseVisualStyleBackColor = true;
            this.chkProc_Coda_STSPC.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_Coda_SCD
            // 
            this.chkProc_Coda_SCD.Location = new System.Drawing.Point(300, 44);
            this.chkProc_Coda_SCD.Name = "chkProc_Coda_SCD";
            this.chkProc_Coda_SCD.Size = new System.Drawing.Size(284, 22);
            this.chkProc_Coda_SCD.TabIndex = 2;
            this.chkProc_Coda_SCD.Text = "Transmit check digit";
            this.chkProc_Coda_SCD.UseVisualStyleBackColor = true;
            this.chkProc_Coda_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_Coda_CDV
            // 
            this.chkProc_Coda_CDV.Location = new System.Drawing.Point(300, 72);
            this.chkProc_Coda_CDV.Name = "chkProc_Coda_CDV";
            this.chkProc_Coda_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkProc_Coda_CDV.TabIndex = 3;
            this.chkProc_Coda_CDV.Text = "Check digit verification";
            this.chkProc_Coda_CDV.UseVisualStyleBackColor = true;
            this.chkProc_Coda_CDV.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_Coda_STSP
            // 
            this.chkProc_Coda_STSP.Location = new System.Drawing.Point(8, 124);
            this.chkProc_Coda_STSP.Name = "chkProc_Coda_STSP";
            this.chkProc_Coda_STSP.Size = new System.Drawing.Size(110, 20);
            this.chkProc_Coda_STSP.TabIndex = 4;
            this.chkProc_Coda_STSP.Text = "Start/Stop";
            this.chkProc_Coda_STSP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProc_Coda_STSP
            // 
            this.cbxProc_Coda_STSP.Location = new System.Drawing.Point(120, 124);
            this.cbxProc_Coda_STSP.Name = "cbxProc_Coda_STSP";
            this.cbxProc_Coda_STSP.Size = new System.Drawing.Size(160, 21);
            this.cbxProc_Coda_STSP.TabIndex = 5;
            this.cbxProc_Coda_STSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProc_Coda_STSP.FormattingEnabled = true;
            this.cbxProc_Coda_STSP.Items.AddRange(new object[] {
            "ABCD / ABCD",
            "abcd / abcd",
            "ABCD / TN*E",
            "abcd / tn*e",
            "DC1-DC4 / DC1-DC4"});
            this.cbxProc_Coda_STSP.SelectedIndexChanged += new System.EventHandler(this.ProcBarcode_SelectedIndexChanged);
            // 
            // chkProc_ITF25_Enable
            // 
            this.chkProc_ITF25_Enable.Location = new System.Drawing.Point(8, 8);
            this.chkProc_ITF25_Enable.Name = "chkProc_ITF25_Enable";
            this.chkProc_ITF25_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_ITF25_Enable.TabIndex = 0;
            this.chkProc_ITF25_Enable.Text = "ITF 2 of 5";
            this.chkProc_ITF25_Enable.UseVisualStyleBackColor = true;
            this.chkProc_ITF25_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_ITF25
            // 
            this.gbxProc_ITF25.Controls.Add(this.panProc_ITF25);
            this.gbxProc_ITF25.Controls.Add(this.chkProc_ITF25_SCD);
            this.gbxProc_ITF25.Controls.Add(this.chkProc_ITF25_CDV);
            this.gbxProc_ITF25.Controls.Add(this.lblProc_ITF25_Min);
            this.gbxProc_ITF25.Controls.Add(this.cbxProc_ITF25_Min);
            this.gbxProc_ITF25.Controls.Add(this.lblProc_ITF25_Max);
            this.gbxProc_ITF25.Controls.Add(this.cbxProc_ITF25_Max);
            this.gbxProc_ITF25.Location = new System.Drawing.Point(8, 32);
            this.gbxProc_ITF25.Name = "gbxProc_ITF25";
            this.gbxProc_ITF25.Size = new System.Drawing.Size(590, 160);
            this.gbxProc_ITF25.TabIndex = 1;
            this.gbxProc_ITF25.Text = "";
            this.gbxProc_ITF25.TabStop = false;
            // 
            // panProc_ITF25
            // 
            this.panProc_ITF25.Controls.Add(this.lblProc_ITF25_1);
            this.panProc_ITF25.Controls.Add(this.lblProc_ITF25_2);
            this.panProc_ITF25.Location = new System.Drawing.Point(8, 16);
            this.panProc_ITF25.Name = "panProc_ITF25";
            this.panProc_ITF25.Size = new System.Drawing.Size(280, 76);
            this.panProc_ITF25.TabIndex = 0;
            this.panProc_ITF25.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_ITF25_1
            // 
            this.lblProc_ITF25_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_ITF25_1.Name = "lblProc_ITF25_1";
            this.lblProc_ITF25_1.Size = new System.Drawing.Size(172, 20);
            this.lblProc_ITF25_1.TabIndex = 0;
            this.lblProc_ITF25_1.Text = "1234567";
            this.lblProc_ITF25_1.BackColor = System.Drawing.Color.White;
            this.lblProc_ITF25_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_ITF25_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_ITF25_2
            // 
            this.lblProc_ITF25_2.Location = new System.Drawing.Point(178, 50);
            this.lblProc_ITF25_2.Name = "lblProc_ITF25_2";
            this.lblProc_ITF25_2.Size = new System.Drawing.Size(20, 20);
            this.lblProc_ITF25_2.TabIndex = 1;
            this.lblProc_ITF25_2.Text = "0";
            this.lblProc_ITF25_2.BackColor = System.Drawing.Color.White;
            this.lblProc_ITF25_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_ITF25_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkProc_ITF25_SCD
            // 
            this.chkProc_ITF25_SCD.Location = new System.Drawing.Point(300, 16);
            this.chkProc_ITF25_SCD.Name = "chkProc_ITF25_SCD";
            this.chkProc_ITF25_SCD.Size = new System.Drawing.Size(284, 22);
            this.chkProc_ITF25_SCD.TabIndex = 1;
            this.chkProc_ITF25_SCD.Text = "Transmit check digit";
            this.chkProc_ITF25_SCD.UseVisualStyleBackColor = true;
            this.chkProc_ITF25_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_ITF25_CDV
            // 
            this.chkProc_ITF25_CDV.Location = new System.Drawing.Point(300, 44);
            this.chkProc_ITF25_CDV.Name = "chkProc_ITF25_CDV";
            this.chkProc_ITF25_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkProc_ITF25_CDV.TabIndex = 2;
            this.chkProc_ITF25_CDV.Text = "Check digit verification";
            this.chkProc_ITF25_CDV.UseVisualStyleBackColor = true;
            this.chkProc_ITF25_CDV.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // lblProc_ITF25_Min
            // 
            this.lblProc_ITF25_Min.Location = new System.Drawing.Point(8, 104);
            this.lblProc_ITF25_Min.Name = "lblProc_ITF25_Min";
            this.lblProc_ITF25_Min.Size = new System.Drawing.Size(110, 20);
            this.lblProc_ITF25_Min.TabIndex = 3;
            this.lblProc_ITF25_Min.Text = "Minimum length";
            this.lblProc_ITF25_Min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProc_ITF25_Min
            // 
            this.cbxProc_ITF25_Min.Location = new System.Drawing.Point(120, 104);
            this.cbxProc_ITF25_Min.Name = "cbxProc_ITF25_Min";
            this.cbxProc_ITF25_Min.Size = new System.Drawing.Size(80, 21);
            this.cbxProc_ITF25_Min.TabIndex = 4;
            this.cbxProc_ITF25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProc_ITF25_Min.FormattingEnabled = true;
            this.cbxProc_ITF25_Min.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64"});
            this.cbxProc_ITF25_Min.SelectedIndexChanged += new System.EventHandler(this.ProcBarcode_SelectedIndexChanged);
            // 
            // lblProc_ITF25_Max
            // 
            this.lblProc_ITF25_Max.Location = new System.Drawing.Point(8, 132);
            this.lblProc_ITF25_Max.Name = "lblProc_ITF25_Max";
            this.lblProc_ITF25_Max.Size = new System.Drawing.Size(110, 20);
            this.lblProc_ITF25_Max.TabIndex = 5;
            this.lblProc_ITF25_Max.Text = "Maximum length";
            this.lblProc_ITF25_Max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProc_ITF25_Max
            // 
            this.cbxProc_ITF25_Max.Location = new System.Drawing.Point(120, 132);
            this.cbxProc_ITF25_Max.Name = "cbxProc_ITF25_Max";
            this.cbxProc_ITF25_Max.Size = new System.Drawing.Size(80, 21);
            this.cbxProc_ITF25_Max.TabIndex = 6;
            this.cbxProc_ITF25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProc_ITF25_Max.FormattingEnabled = true;
            this.cbxProc_ITF25_Max.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64"});
            this.cbxProc_ITF25_Max.SelectedIndexChanged += new System.EventHandler(this.ProcBarcode_SelectedIndexChanged);
            // 
            // chkProc_C25_Enable
            // 
            this.chkProc_C25_Enable.Location = new System.Drawing.Point(8, 8);
            this.chkProc_C25_Enable.Name = "chkProc_C25_Enable";
            this.chkProc_C25_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_C25_Enable.TabIndex = 0;
            this.chkProc_C25_Enable.Text = "CPC 2 of 5";
            this.chkProc_C25_Enable.UseVisualStyleBackColor = true;
            this.chkProc_C25_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_C25
            // 
            this.gbxProc_C25.Controls.Add(this.panProc_C25);
            this.gbxProc_C25.Controls.Add(this.chkProc_C25_SCD);
            this.gbxProc_C25.Controls.Add(this.chkProc_C25_CDV);
            this.gbxProc_C25.Controls.Add(this.chkProc_C25_Min);
            this.gbxProc_C25.Controls.Add(this.cbxProc_C25_Min);
            this.gbxProc_C25.Controls.Add(this.chkProc_C25_Max);
            this.gbxProc_C25.Controls.Add(this.cbxProc_C25_Max);
            this.gbxProc_C25.Location = new System.Drawing.Point(8, 32);
            this.gbxProc_C25.Name = "gbxProc_C25";
            this.gbxProc_C25.Size = new System.Drawing.Size(590, 160);
            this.gbxProc_C25.TabIndex = 1;
            this.gbxProc_C25.Text = "";
            this.gbxProc_C25.TabStop = false;
            // 
            // panProc_C25
            // 
            this.panProc_C25.Controls.Add(this.lblProc_C25_1);
            this.panProc_C25.Controls.Add(this.lblProc_C25_2);
            this.panProc_C25.Location = new System.Drawing.Point(8, 16);
            this.panProc_C25.Name = "panProc_C25";
            this.panProc_C25.Size = new System.Drawing.Size(280, 76);
            this.panProc_C25.TabIndex = 0;
            this.panProc_C25.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_C25_1
            // 
            this.lblProc_C25_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_C25_1.Name = "lblProc_C25_1";
            this.lblProc_C25_1.Size = new System.Drawing.Size(172, 20);
            this.lblProc_C25_1.TabIndex = 0;
            this.lblProc_C25_1.Text = "123456789";
            this.lblProc_C25_1.BackColor = System.Drawing.Color.White;
            this.lblProc_C25_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C25_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_C25_2
            // 
            this.lblProc_C25_2.Location = new System.Drawing.Point(178, 50);
            this.lblProc_C25_2.Name = "lblProc_C25_2";
            this.lblProc_C25_2.Size = new System.Drawing.Size(20, 20);
            this.lblProc_C25_2.TabIndex = 1;
            this.lblProc_C25_2.Text = "0";
            this.lblProc_C25_2.BackColor = System.Drawing.Color.White;
            this.lblProc_C25_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C25_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkProc_C25_SCD
            // 
            this.chkProc_C25_SCD.Location = new System.Drawing.Point(300, 16);
            this.chkProc_C25_SCD.Name = "chkProc_C25_SCD";
            this.chkProc_C25_SCD.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C25_SCD.TabIndex = 1;
            this.chkProc_C25_SCD.Text = "Transmit check digit";
            this.chkProc_C25_SCD.UseVisualStyleBackColor = true;
            this.chkProc_C25_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C25_CDV
            // 
            this.chkProc_C25_CDV.Location = new System.Drawing.Point(300, 44);
            this.chkProc_C25_CDV.Name = "chkProc_C25_CDV";
            this.chkProc_C25_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C25_CDV.TabIndex = 2;
            this.chkProc_C25_CDV.Text = "Check digit verification";
            this.chkProc_C25_CDV.UseVisualStyleBackColor = true;
            this.chkProc_C25_CDV.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C25_Min
            // 
            this.chkProc_C25_Min.Location = new System.Drawing.Point(8, 104);
            this.chkProc_C25_Min.Name = "chkProc_C25_Min";
            this.chkProc_C25_Min.Size = new System.Drawing.Size(110, 20);
            this.chkProc_C25_Min.TabIndex = 3;
            this.chkProc_C25_Min.Text = "Minimum length";
            this.chkProc_C25_Min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProc_C25_Min
            // 
            this.cbxProc_C25_Min.Location = new System.Drawing.Point(120, 104);
            this.cbxProc_C25_Min.Name = "cbxProc_C25_Min";
            this.cbxProc_C25_Min.Size = new System.Drawing.Size(80, 21);
            this.cbxProc_C25_Min.TabIndex = 4;
            this.cbxProc_C25_Min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProc_C25_Min.FormattingEnabled = true;
            this.cbxProc_C25_Min.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64"});
            this.cbxProc_C25_Min.SelectedIndexChanged += new System.EventHandler(this.ProcBarcode_SelectedIndexChanged);
            // 
            // chkProc_C25_Max
            // 
            this.chkProc_C25_Max.Location = new System.Drawing.Point(8, 132);
            this.chkProc_C25_Max.Name = "chkProc_C25_Max";
            this.chkProc_C25_Max.Size = new System.Drawing.Size(110, 20);
            this.chkProc_C25_Max.TabIndex = 5;
            this.chkProc_C25_Max.Text = "Maximum length";
            this.chkProc_C25_Max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxProc_C25_Max
            // 
            this.cbxProc_C25_Max.Location = new System.Drawing.Point(120, 132);
            this.cbxProc_C25_Max.Name = "cbxProc_C25_Max";
            this.cbxProc_C25_Max.Size = new System.Drawing.Size(80, 21);
            this.cbxProc_C25_Max.TabIndex = 6;
            this.cbxProc_C25_Max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxProc_C25_Max.FormattingEnabled = true;
            this.cbxProc_C25_Max.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64"});
            this.cbxProc_C25_Max.SelectedIndexChanged += new System.EventHandler(this.ProcBarcode_SelectedIndexChanged);
            // 
            // chkProc_C93_Enable
            // 
            this.chkProc_C93_Enable.Location = new System.Drawing.Point(8, 8);
            this.chkProc_C93_Enable.Name = "chkProc_C93_Enable";
            this.chkProc_C93_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_C93_Enable.TabIndex = 0;
            this.chkProc_C93_Enable.Text = "Code 93";
            this.chkProc_C93_Enable.UseVisualStyleBackColor = true;
            this.chkProc_C93_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_C93
            // 
            this.gbxProc_C93.Controls.Add(this.panProc_C93);
            this.gbxProc_C93.Controls.Add(this.chkProc_C93_STSPC);
            this.gbxProc_C93.Controls.Add(this.chkProc_C93_SCD);
            this.gbxProc_C93.Controls.Add(this.chkProc_C93_CDV);
            this.gbxProc_C93.Controls.Add(this.chkProc_C93_Full);
            this.gbxProc_C93.Location = new System.Drawing.Point(8, 32);
            this.gbxProc_C93.Name = "gbxProc_C93";
            this.gbxProc_C93.Size = new System.Drawing.Size(590, 160);
            this.gbxProc_C93.TabIndex = 1;
            this.gbxProc_C93.Text = "";
            this.gbxProc_C93.TabStop = false;
            // 
            // panProc_C93
            // 
            this.panProc_C93.Controls.Add(this.lblProc_C93_1);
            this.panProc_C93.Controls.Add(this.lblProc_C93_2);
            this.panProc_C93.Controls.Add(this.lblProc_C93_3);
            this.panProc_C93.Controls.Add(this.lblProc_C93_4);
            this.panProc_C93.Location = new System.Drawing.Point(8, 16);
            this.panProc_C93.Name = "panProc_C93";
            this.panProc_C93.Size = new System.Drawing.Size(280, 76);
            this.panProc_C93.TabIndex = 0;
            this.panProc_C93.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_C93_1
            // 
            this.lblProc_C93_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_C93_1.Name = "lblProc_C93_1";
            this.lblProc_C93_1.Size = new System.Drawing.Size(20, 20);
            this.lblProc_C93_1.TabIndex = 0;
            this.lblProc_C93_1.Text = "*";
            this.lblProc_C93_1.BackColor = System.Drawing.Color.White;
            this.lblProc_C93_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C93_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_C93_2
            // 
            this.lblProc_C93_2.Location = new System.Drawing.Point(26, 50);
            this.lblProc_C93_2.Name = "lblProc_C93_2";
            this.lblProc_C93_2.Size = new System.Drawing.Size(150, 20);
            this.lblProc_C93_2.TabIndex = 1;
            this.lblProc_C93_2.Text = "CODE93";
            this.lblProc_C93_2.BackColor = System.Drawing.Color.White;
            this.lblProc_C93_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C93_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_C93_3
            // 
            this.lblProc_C93_3.Location = new System.Drawing.Point(178, 50);
            this.lblProc_C93_3.Name = "lblProc_C93_3";
            this.lblProc_C93_3.Size = new System.Drawing.Size(20, 20);
            this.lblProc_C93_3.TabIndex = 2;
            this.lblProc_C93_3.Text = "XY";
            this.lblProc_C93_3.BackColor = System.Drawing.Color.White;
            this.lblProc_C93_3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C93_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_C93_4
            // 
            this.lblProc_C93_4.Location = new System.Drawing.Point(200, 50);
            this.lblProc_C93_4.Name = "lblProc_C93_4";
            this.lblProc_C93_4.Size = new System.Drawing.Size(20, 20);
            this.lblProc_C93_4.TabIndex = 3;
            this.lblProc_C93_4.Text = "*";
            this.lblProc_C93_4.BackColor = System.Drawing.Color.White;
            this.lblProc_C93_4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C93_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkProc_C93_STSPC
            // 
            this.chkProc_C93_STSPC.Location = new System.Drawing.Point(300, 16);
            this.chkProc_C93_STSPC.Name = "chkProc_C93_STSPC";
            this.chkProc_C93_STSPC.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C93_STSPC.TabIndex = 1;
            this.chkProc_C93_STSPC.Text = "Transmit start/stop characters";
            this.chkProc_C93_STSPC.UseVisualStyleBackColor = true;
            this.chkProc_C93_STSPC.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C93_SCD
            // 
            this.chkProc_C93_SCD.Location = new System.Drawing.Point(300, 44);
            this.chkProc_C93_SCD.Name = "chkProc_C93_SCD";
            this.chkProc_C93_SCD.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C93_SCD.TabIndex = 2;
            this.chkProc_C93_SCD.Text = "Transmit check digit";
            this.chkProc_C93_SCD.UseVisualStyleBackColor = true;
            this.chkProc_C93_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C93_CDV
            // 
            this.chkProc_C93_CDV.Location = new System.Drawing.Point(300, 72);
            this.chkProc_C93_CDV.Name = "chkProc_C93_CDV";
            this.chkProc_C93_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C93_CDV.TabIndex = 3;
            this.chkProc_C93_CDV.Text = "Check digit verification";
            this.chkProc_C93_CDV.UseVisualStyleBackColor = true;
            this.chkProc_C93_CDV.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C93_Full
            // 
            this.chkProc_C93_Full.Location = new System.Drawing.Point(300, 100);
            this.chkProc_C93_Full.Name = "chkProc_C93_Full";
            this.chkProc_C93_Full.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C93_Full.TabIndex = 4;
            this.chkProc_C93_Full.Text = "Standard Code 93 (no full ASCII)";
            this.chkProc_C93_Full.UseVisualStyleBackColor = true;
            this.chkProc_C93_Full.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C128_Enable
            // 
            this.chkProc_C128_Enable.Location = new System.Drawing.Point(8, 8);
            this.chkProc_C128_Enable.Name = "chkProc_C128_Enable";
            this.chkProc_C128_Enable.Size = new System.Drawing.Size(200, 22);
            this.chkProc_C128_Enable.TabIndex = 0;
            this.chkProc_C128_Enable.Text = "Code 128";
            this.chkProc_C128_Enable.UseVisualStyleBackColor = true;
            this.chkProc_C128_Enable.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // gbxProc_C128
            // 
            this.gbxProc_C128.Controls.Add(this.panProc_C128);
            this.gbxProc_C128.Controls.Add(this.chkProc_C128_SCD);
            this.gbxProc_C128.Controls.Add(this.chkProc_C128_CDV);
            this.gbxProc_C128.Controls.Add(this.chkProc_C128_FNC2);
            this.gbxProc_C128.Location = new System.Drawing.Point(8, 32);
            this.gbxProc_C128.Name = "gbxProc_C128";
            this.gbxProc_C128.Size = new System.Drawing.Size(590, 160);
            this.gbxProc_C128.TabIndex = 1;
            this.gbxProc_C128.Text = "";
            this.gbxProc_C128.TabStop = false;
            // 
            // panProc_C128
            // 
            this.panProc_C128.Controls.Add(this.lblProc_C128_1);
            this.panProc_C128.Controls.Add(this.lblProc_C128_2);
            this.panProc_C128.Location = new System.Drawing.Point(8, 16);
            this.panProc_C128.Name = "panProc_C128";
            this.panProc_C128.Size = new System.Drawing.Size(280, 76);
            this.panProc_C128.TabIndex = 0;
            this.panProc_C128.BackColor = System.Drawing.Color.White;
            // 
            // lblProc_C128_1
            // 
            this.lblProc_C128_1.Location = new System.Drawing.Point(4, 50);
            this.lblProc_C128_1.Name = "lblProc_C128_1";
            this.lblProc_C128_1.Size = new System.Drawing.Size(172, 20);
            this.lblProc_C128_1.TabIndex = 0;
            this.lblProc_C128_1.Text = "Code-128";
            this.lblProc_C128_1.BackColor = System.Drawing.Color.White;
            this.lblProc_C128_1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C128_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProc_C128_2
            // 
            this.lblProc_C128_2.Location = new System.Drawing.Point(178, 50);
            this.lblProc_C128_2.Name = "lblProc_C128_2";
            this.lblProc_C128_2.Size = new System.Drawing.Size(20, 20);
            this.lblProc_C128_2.TabIndex = 1;
            this.lblProc_C128_2.Text = "X";
            this.lblProc_C128_2.BackColor = System.Drawing.Color.White;
            this.lblProc_C128_2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProc_C128_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkProc_C128_SCD
            // 
            this.chkProc_C128_SCD.Location = new System.Drawing.Point(300, 16);
            this.chkProc_C128_SCD.Name = "chkProc_C128_SCD";
            this.chkProc_C128_SCD.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C128_SCD.TabIndex = 1;
            this.chkProc_C128_SCD.Text = "Transmit check digit";
            this.chkProc_C128_SCD.UseVisualStyleBackColor = true;
            this.chkProc_C128_SCD.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C128_CDV
            // 
            this.chkProc_C128_CDV.Location = new System.Drawing.Point(300, 44);
            this.chkProc_C128_CDV.Name = "chkProc_C128_CDV";
            this.chkProc_C128_CDV.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C128_CDV.TabIndex = 2;
            this.chkProc_C128_CDV.Text = "Check digit verification";
            this.chkProc_C128_CDV.UseVisualStyleBackColor = true;
            this.chkProc_C128_CDV.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // chkProc_C128_FNC2
            // 
            this.chkProc_C128_FNC2.Location = new System.Drawing.Point(300, 72);
            this.chkProc_C128_FNC2.Name = "chkProc_C128_FNC2";
            this.chkProc_C128_FNC2.Size = new System.Drawing.Size(284, 22);
            this.chkProc_C128_FNC2.TabIndex = 3;
            this.chkProc_C128_FNC2.Text = "FNC2 concatenation";
            this.chkProc_C128_FNC2.UseVisualStyleBackColor = true;
            this.chkProc_C128_FNC2.CheckedChanged += new System.EventHandler(this.ProcBarcode_CheckedChanged);
            // 
            // lblProc_Preambe
            // 
            this.lblProc_Preambe.Location = new System.Drawing.Point(8, 16);
            this.lblProc_Preambe.Name = "lblProc_Preambe";
            this.lblProc_Preambe.Size = new System.Drawing.Size(90, 20);
            this.lblProc_Preambe.TabIndex = 0;
            this.lblProc_Preambe.Text = "Preamble";
            this.lblProc_Preambe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProc_Preambe
            // 
            this.txtProc_Preambe.Location = new System.Drawing.Point(100, 16);
            this.txtProc_Preambe.Name = "txtProc_Preambe";
            this.txtProc_Preambe.Size = new System.Drawing.Size(300, 20);
            this.txtProc_Preambe.TabIndex = 1;
            this.txtProc_Preambe.MaxLength = 20;
            this.txtProc_Preambe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // lblProc_Postambe
            // 
            this.lblProc_Postambe.Location = new System.Drawing.Point(8, 48);
            this.lblProc_Postambe.Name = "lblProc_Postambe";
            this.lblProc_Postambe.Size = new System.Drawing.Size(90, 20);
            this.lblProc_Postambe.TabIndex = 2;
            this.lblProc_Postambe.Text = "Postamble";
            this.lblProc_Postambe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProc_Postambe
            // 
            this.txtProc_Postambe.Location = new System.Drawing.Point(100, 48);
            this.txtProc_Postambe.Name = "txtProc_Postambe";
            this.txtProc_Postambe.Size = new System.Drawing.Size(300, 20);
            this.txtProc_Postambe.TabIndex = 3;
            this.txtProc_Postambe.MaxLength = 20;
            this.txtProc_Postambe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllKey_KeyPress);
            // 
            // btnProc_UpdatePrePostamble
            // 
            this.btnProc_UpdatePrePostamble.Location = new System.Drawing.Point(100, 84);
            this.btnProc_UpdatePrePostamble.Name = "btnProc_UpdatePrePostamble";
            this.btnProc_UpdatePrePostamble.Size = new System.Drawing.Size(130, 30);
            this.btnProc_UpdatePrePostamble.TabIndex = 4;
            this.btnProc_UpdatePrePostamble.Text = "Update";
            this.btnProc_UpdatePrePostamble.UseVisualStyleBackColor = true;
            this.btnProc_UpdatePrePostamble.Click += new System.EventHandler(this.btnProc_UpdatePrePostamble_Click);
            // 
            // btnProcRestore
            // 
            this.btnProcRestore.Location = new System.Drawing.Point(8, 434);
            this.btnProcRestore.Name = "btnProcRestore";
            this.btnProcRestore.Size = new System.Drawing.Size(160, 30);
            this.btnProcRestore.TabIndex = 1;
            this.btnProcRestore.Text = "Restore default";
            this.btnProcRestore.UseVisualStyleBackColor = true;
            this.btnProcRestore.Click += new System.EventHandler(this.btnProcRestore_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.panTitle);
            this.Controls.Add(this.gbxComport);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.cbxLanguage);
            this.Controls.Add(this.panMsg);
            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.sspMain);
            this.Controls.Add(this.btnStopRecv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Task Generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panProc_C128.ResumeLayout(false);
            this.panProc_C128.PerformLayout();
            this.gbxProc_C128.ResumeLayout(false);
            this.gbxProc_C128.PerformLayout();
            this.panProc_C93.ResumeLayout(false);
            this.panProc_C93.PerformLayout();
            this.gbxProc_C93.ResumeLayout(false);
            this.gbxProc_C93.PerformLayout();
            this.panProc_C25.ResumeLayout(false);
            this.panProc_C25.PerformLayout();
            this.gbxProc_C25.ResumeLayout(false);
            this.gbxProc_C25.PerformLayout();
            this.panProc_ITF25.ResumeLayout(false);
            this.panProc_ITF25.PerformLayout();
            this.gbxProc_ITF25.ResumeLayout(false);
            this.gbxProc_ITF25.PerformLayout();
            this.panProc_Coda.ResumeLayout(false);
            this.panProc_Coda.PerformLayout();
            this.gbxProc_Coda.ResumeLayout(false);
            this.gbxProc_Coda.PerformLayout();
            this.panProc_C39_Enable.ResumeLayout(false);
            this.panProc_C39_Enable.PerformLayout();
            this.gbxProc_C39.ResumeLayout(false);
            this.gbxProc_C39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_UPCE)).EndInit();
            this.panProc_UPCE.ResumeLayout(false);
            this.panProc_UPCE.PerformLayout();
            this.gbxProc_UPCE.ResumeLayout(false);
            this.gbxProc_UPCE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_UPCA)).EndInit();
            this.panProc_UPCA.ResumeLayout(false);
            this.panProc_UPCA.PerformLayout();
            this.gbxProc_UPCA.ResumeLayout(false);
            this.gbxProc_UPCA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_ENA8)).EndInit();
            this.panProc_ENA8.ResumeLayout(false);
            this.panProc_ENA8.PerformLayout();
            this.gbxProc_ENA8.ResumeLayout(false);
            this.gbxProc_ENA8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxProc_ENA13)).EndInit();
            this.panProc_ENA13.ResumeLayout(false);
            this.panProc_ENA13.PerformLayout();
            this.gbxProc_ENA13.ResumeLayout(false);
            this.gbxProc_ENA13.PerformLayout();
            this.tabBarcode_PrePostamble.ResumeLayout(false);
            this.tabBarcode_PrePostamble.PerformLayout();
            this.tabBarcode_CPC25.ResumeLayout(false);
            this.tabBarcode_CPC25.PerformLayout();
            this.tabBarcode_Code128.ResumeLayout(false);
            this.tabBarcode_Code128.PerformLayout();
            this.tabBarcode_Code93.ResumeLayout(false);
            this.tabBarcode_Code93.PerformLayout();
            this.tabBarcode_ITF25.ResumeLayout(false);
            this.tabBarcode_ITF25.PerformLayout();
            this.tabBarcode_Codabar.ResumeLayout(false);
            this.tabBarcode_Codabar.PerformLayout();
            this.tabBarcode_Code39.ResumeLayout(false);
            this.tabBarcode_Code39.PerformLayout();
            this.tabBarcode_UE.ResumeLayout(false);
            this.tabBarcode_UE.PerformLayout();
            this.tabBarcode_UPC.ResumeLayout(false);
            this.tabBarcode_UPC.PerformLayout();
            this.tabBarcode_EAN.ResumeLayout(false);
            this.tabBarcode_EAN.PerformLayout();
            this.tbcBarcode.ResumeLayout(false);
            this.tabTask_Barcode.ResumeLayout(false);
            this.tabTask_Barcode.PerformLayout();
            this.tabTask_Procedure.ResumeLayout(false);
            this.tabTask_Procedure.PerformLayout();
            this.tbcTask.ResumeLayout(false);
            this.panProcedure.ResumeLayout(false);
            this.panProcedure.PerformLayout();
            this.panFree_FormatTimeSep.ResumeLayout(false);
            this.panFree_FormatTimeSep.PerformLayout();
            this.panFree_FormatTime.ResumeLayout(false);
            this.panFree_FormatTime.PerformLayout();
            this.panStoreIntoField.ResumeLayout(false);
            this.panStoreIntoField.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFree_Max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFree_Min)).EndInit();
            this.panFree_Common.ResumeLayout(false);
            this.panFree_Common.PerformLayout();
            this.panFreeTask_Editor.ResumeLayout(false);
            this.panFreeTask_Editor.PerformLayout();
            this.panUpload_Format.ResumeLayout(false);
            this.panUpload_Format.PerformLayout();
            this.panUpload_Info.ResumeLayout(false);
            this.panUpload_Info.PerformLayout();
            this.panUpload.ResumeLayout(false);
            this.panUpload.PerformLayout();
            this.panCode128_Img.ResumeLayout(false);
            this.panCode128_Img.PerformLayout();
            this.gbxCode128.ResumeLayout(false);
            this.gbxCode128.PerformLayout();
            this.panCode93_Img.ResumeLayout(false);
            this.panCode93_Img.PerformLayout();
            this.gbxCode93.ResumeLayout(false);
            this.gbxCode93.PerformLayout();
            this.panCPC25_Img.ResumeLayout(false);
            this.panCPC25_Img.PerformLayout();
            this.gbxCPC25.ResumeLayout(false);
            this.gbxCPC25.PerformLayout();
            this.panITF25_Image.ResumeLayout(false);
            this.panITF25_Image.PerformLayout();
            this.gbxITF25.ResumeLayout(false);
            this.gbxITF25.PerformLayout();
            this.panCoda.ResumeLayout(false);
            this.panCoda.PerformLayout();
            this.gbxCoda.ResumeLayout(false);
            this.gbxCoda.PerformLayout();
            this.panCode39_Image.ResumeLayout(false);
            this.panCode39_Image.PerformLayout();
            this.gbxC39.ResumeLayout(false);
            this.gbxC39.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxUPCE_25)).EndInit();
            this.panUPCE_Bar.ResumeLayout(false);
            this.panUPCE_Bar.PerformLayout();
            this.gbxUPCE.ResumeLayout(false);
            this.gbxUPCE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxUPCA_25)).EndInit();
            this.panUPCA_Bar.ResumeLayout(false);
            this.panUPCA_Bar.PerformLayout();
            this.gbxUPCA.ResumeLayout(false);
            this.gbxUPCA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxEAN8_25)).EndInit();
            this.panEAN_Bar8.ResumeLayout(false);
            this.panEAN_Bar8.PerformLayout();
            this.gbxEAN8.ResumeLayout(false);
            this.gbxEAN8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxEAN13_25)).EndInit();
            this.panEAN_Bar13.ResumeLayout(false);
            this.panEAN_Bar13.PerformLayout();
            this.gbxEAN13.ResumeLayout(false);
            this.gbxEAN13.PerformLayout();
            this.panPrePostamble.ResumeLayout(false);
            this.panPrePostamble.PerformLayout();
            this.panCPC25.ResumeLayout(false);
            this.panCPC25.PerformLayout();
            this.panCode128.ResumeLayout(false);
            this.panCode128.PerformLayout();
            this.panCode93.ResumeLayout(false);
            this.panCode93.PerformLayout();
            this.panITF25.ResumeLayout(false);
            this.panITF25.PerformLayout();
            this.panCodabar.ResumeLayout(false);
            this.panCodabar.PerformLayout();
            this.panCode39.ResumeLayout(false);
            this.panCode39.PerformLayout();
            this.panUE.ResumeLayout(false);
            this.panUE.PerformLayout();
            this.panUPC.ResumeLayout(false);
            this.panUPC.PerformLayout();
            this.panEAN.ResumeLayout(false);
            this.panEAN.PerformLayout();
            this.panBarcode.ResumeLayout(false);
            this.panBarcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBT_Linkq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panBT_Frame.ResumeLayout(false);
            this.panBT_Frame.PerformLayout();
            this.panBT.ResumeLayout(false);
            this.panBT.PerformLayout();
            this.panDevice.ResumeLayout(false);
            this.panDevice.PerformLayout();
            this.sspMain.ResumeLayout(false);
            this.sspMain.PerformLayout();
            this.tabMain_Procedure.ResumeLayout(false);
            this.tabMain_Procedure.PerformLayout();
            this.tabMain_FreeTask.ResumeLayout(false);
            this.tabMain_FreeTask.PerformLayout();
            this.tabMain_Remote.ResumeLayout(false);
            this.tabMain_Remote.PerformLayout();
            this.tbcMain.ResumeLayout(false);
            this.panMsg.ResumeLayout(false);
            this.panMsg.PerformLayout();
            this.gbxComport.ResumeLayout(false);
            this.gbxComport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcxLogo)).EndInit();
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
