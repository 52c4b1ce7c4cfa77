namespace MaintenanceTool
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_csv = new System.Windows.Forms.Button();
            this.label_total = new System.Windows.Forms.Label();
            this.dataGridView_list = new System.Windows.Forms.DataGridView();
            this.col_Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ModelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Stream = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Multicast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ONVIF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_FocusAdjust = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_FocusAdjustStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Copy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_CopyStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Enc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_EncStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_changesize = new System.Windows.Forms.Button();
            this.panel_CameraSettings = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_IPaddress = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_HTTPPort = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.checkBox_Hide = new System.Windows.Forms.CheckBox();
            this.checkBox_Multicast = new System.Windows.Forms.CheckBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.button_Disconnect = new System.Windows.Forms.Button();
            this.axSV12viewer = new AxCasinoLib.AxSV12viewer();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabControl_menu = new System.Windows.Forms.TabControl();
            this.tabPage_CameraSettings = new System.Windows.Forms.TabPage();
            this.button_User_Import = new System.Windows.Forms.Button();
            this.button_User_Export = new System.Windows.Forms.Button();
            this.button_User_Set = new System.Windows.Forms.Button();
            this.button_User_Reset = new System.Windows.Forms.Button();
            this.button_Copy = new System.Windows.Forms.Button();
            this.checkBox_Copy_ALL = new System.Windows.Forms.CheckBox();
            this.groupBox_Brightness = new System.Windows.Forms.GroupBox();
            this.trackBar_brightness = new System.Windows.Forms.TrackBar();
            this.numericUpDown_brightness = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ColorLevel = new System.Windows.Forms.GroupBox();
            this.trackBar_ColorLevel = new System.Windows.Forms.TrackBar();
            this.numericUpDown_ColorLevel = new System.Windows.Forms.NumericUpDown();
            this.groupBox_BlackLevel = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_BlackLevel = new System.Windows.Forms.ComboBox();
            this.groupBox_Gamma = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.radioButton_Gamma_on = new System.Windows.Forms.RadioButton();
            this.radioButton_Gamma_off = new System.Windows.Forms.RadioButton();
            this.groupBox_EnhanceLevel = new System.Windows.Forms.GroupBox();
            this.trackBar_EnhanceLevel = new System.Windows.Forms.TrackBar();
            this.numericUpDown_EnhanceLevel = new System.Windows.Forms.NumericUpDown();
            this.groupBox_3DDNR = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_3DDNR = new System.Windows.Forms.ComboBox();
            this.groupBox_WhiteBalance = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_WhiteBalance = new System.Windows.Forms.ComboBox();
            this.button_OnePushAWC = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.trackBar_AWC_R = new System.Windows.Forms.TrackBar();
            this.numericUpDown_AWC_R = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.trackBar_AWC_B = new System.Windows.Forms.TrackBar();
            this.numericUpDown_AWC_B = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ALC = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_AGC = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_SenseUp = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButton_Priority_c = new System.Windows.Forms.RadioButton();
            this.radioButton_Priority_m = new System.Windows.Forms.RadioButton();
            this.radioButton_Priority_q = new System.Windows.Forms.RadioButton();
            this.groupBox_ShutterSpeed = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_ShutterSpeed = new System.Windows.Forms.ComboBox();
            this.groupBox_DayNight = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_TrueDayNight = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_Color = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_BW = new System.Windows.Forms.ComboBox();
            this.groupBox_EasyDayNight = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_EasyDayNight = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_AveragePeak = new System.Windows.Forms.ComboBox();
            this.groupBox_BackLightCompensation = new System.Windows.Forms.GroupBox();
            this.radioButton_BLC_OFF = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radioButton_BLC_Area1 = new System.Windows.Forms.RadioButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.radioButton_BLC_Area2 = new System.Windows.Forms.RadioButton();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.radioButton_BLC_Area3 = new System.Windows.Forms.RadioButton();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.radioButton_BLC_Area4 = new System.Windows.Forms.RadioButton();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.groupBox_CLVI = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.radioButton_CLVI_ON = new System.Windows.Forms.RadioButton();
            this.radioButton_CLVI_OFF = new System.Windows.Forms.RadioButton();
            this.groupBox_Iris = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBox_Iris = new System.Windows.Forms.ComboBox();
            this.groupBox_Gamma_SV14 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox_Gamma_SV14 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_ActiveGammaLevel = new System.Windows.Forms.ComboBox();
            this.groupBox_WhiteBalance_SV14 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox_WhiteBalance_SV14 = new System.Windows.Forms.ComboBox();
            this.button_OnePushAWC_SV14 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.trackBar_AWC_R_SV14 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_AWC_R_SV14 = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.trackBar_AWC_B_SV14 = new System.Windows.Forms.TrackBar();
            this.numericUpDown_AWC_B_SV14 = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ALC_SV14 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox_AGC_SV14 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_SenseUp_SV14 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.radioButton_Priority_c_SV14 = new System.Windows.Forms.RadioButton();
            this.radioButton_Priority_m_SV14 = new System.Windows.Forms.RadioButton();
            this.radioButton_Priority_q_SV14 = new System.Windows.Forms.RadioButton();
            this.groupBox_ShutterSpeed_SV14 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_ShutterSpeed_SV14 = new System.Windows.Forms.ComboBox();
            this.groupBox_DayNight_SV14 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox_TrueDayNight_SV14 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_IRPresetAF_ON = new System.Windows.Forms.RadioButton();
            this.radioButton_IRPresetAF_OFF = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton_Light_Normal = new System.Windows.Forms.RadioButton();
            this.radioButton_Light_IR = new System.Windows.Forms.RadioButton();
            this.tabPage_FocusAdjust = new System.Windows.Forms.TabPage();
            this.button_FocusAdjust = new System.Windows.Forms.Button();
            this.checkBox_FocusAdjust_All = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPage_EncodeSettings = new System.Windows.Forms.TabPage();
            this.groupBox_CurrentEncodeSettings = new System.Windows.Forms.GroupBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label_EncType1 = new System.Windows.Forms.Label();
            this.label_EncType2 = new System.Windows.Forms.Label();
            this.label_EncType3 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label_Framesize1 = new System.Windows.Forms.Label();
            this.label_Framesize2 = new System.Windows.Forms.Label();
            this.label_Framesize3 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label_Framerate1 = new System.Windows.Forms.Label();
            this.label_Framerate2 = new System.Windows.Forms.Label();
            this.label_Framerate3 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label_Quality1 = new System.Windows.Forms.Label();
            this.label_Quality2 = new System.Windows.Forms.Label();
            this.label_Quality3 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label_Bitrate1 = new System.Windows.Forms.Label();
            this.label_Bitrate2 = new System.Windows.Forms.Label();
            this.label_Bitrate3 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label_IFrame1 = new System.Windows.Forms.Label();
            this.label_IFrame2 = new System.Windows.Forms.Label();
            this.label_IFrame3 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.button_Load = new System.Windows.Forms.Button();
            this.button_Encode_Import = new System.Windows.Forms.Button();
            this.button_Encode_Export = new System.Windows.Forms.Button();
            this.groupBox_EncodeSettings = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBox_EncType1 = new System.Windows.Forms.ComboBox();
            this.comboBox_EncType2 = new System.Windows.Forms.ComboBox();
            this.comboBox_EncType3 = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.comboBox_Framesize1 = new System.Windows.Forms.ComboBox();
            this.comboBox_Framesize2 = new System.Windows.Forms.ComboBox();
            this.comboBox_Framesize3 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.comboBox_Framerate1 = new System.Windows.Forms.ComboBox();
            this.comboBox_Framerate2 = new System.Windows.Forms.ComboBox();
            this.comboBox_Framerate3 = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.comboBox_Qmode1 = new System.Windows.Forms.ComboBox();
            this.comboBox_Qmode2 = new System.Windows.Forms.ComboBox();
            this.comboBox_Qmode3 = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.comboBox_Qvalue1 = new System.Windows.Forms.ComboBox();
            this.comboBox_Qvalue2 = new System.Windows.Forms.ComboBox();
            this.comboBox_Qvalue3 = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.comboBox_BitrateMode1 = new System.Windows.Forms.ComboBox();
            this.comboBox_BitrateMode2 = new System.Windows.Forms.ComboBox();
            this.comboBox_BitrateMode3 = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.comboBox_BitrateValue1 = new System.Windows.Forms.ComboBox();
            this.comboBox_BitrateValue2 = new System.Windows.Forms.ComboBox();
            this.comboBox_BitrateValue3 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.comboBox_IFrame1 = new System.Windows.Forms.ComboBox();
            this.comboBox_IFrame2 = new System.Windows.Forms.ComboBox();
            this.comboBox_IFrame3 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.button_Execute = new System.Windows.Forms.Button();
            this.checkBox_Enc_All = new System.Windows.Forms.CheckBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.tabPage_SettingCopy = new System.Windows.Forms.TabPage();
            this.panel_SettingCopy = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox_CameraSettingFile = new System.Windows.Forms.TextBox();
            this.button_Browse_CameraSettingFile = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_EncodeSettingFile = new System.Windows.Forms.TextBox();
            this.button_Browse_EncodeSettingFile = new System.Windows.Forms.Button();
            this.button_Copy_SettingCopy = new System.Windows.Forms.Button();
            this.checkBox_SettingCopy = new System.Windows.Forms.CheckBox();
            this.button_IPSettingTool = new System.Windows.Forms.Button();
            this.button_UpdateTool = new System.Windows.Forms.Button();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_list)).BeginInit();
            this.panel_CameraSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axSV12viewer)).BeginInit();
            this.tabControl_menu.SuspendLayout();
            this.tabPage_CameraSettings.SuspendLayout();
            this.groupBox_Brightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_brightness)).BeginInit();
            this.groupBox_ColorLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ColorLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ColorLevel)).BeginInit();
            this.groupBox_BlackLevel.SuspendLayout();
            this.groupBox_Gamma.SuspendLayout();
            this.groupBox_EnhanceLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_EnhanceLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnhanceLevel)).BeginInit();
            this.groupBox_3DDNR.SuspendLayout();
            this.groupBox_WhiteBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AWC_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AWC_R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AWC_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AWC_B)).BeginInit();
            this.groupBox_ALC.SuspendLayout();
            this.groupBox_ShutterSpeed.SuspendLayout();
            this.groupBox_DayNight.SuspendLayout();
            this.groupBox_EasyDayNight.SuspendLayout();
            this.groupBox_BackLightCompensation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox_CLVI.SuspendLayout();
            this.groupBox_Iris.SuspendLayout();
            this.groupBox_Gamma_SV14.SuspendLayout();
            this.groupBox_WhiteBalance_SV14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AWC_R_SV14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AWC_R_SV14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AWC_B_SV14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AWC_B_SV14)).BeginInit();
            this.groupBox_ALC_SV14.SuspendLayout();
            this.groupBox_ShutterSpeed_SV14.SuspendLayout();
            this.groupBox_DayNight_SV14.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage_FocusAdjust.SuspendLayout();
            this.tabPage_EncodeSettings.SuspendLayout();
            this.groupBox_CurrentEncodeSettings.SuspendLayout();
            this.groupBox_EncodeSettings.SuspendLayout();
            this.tabPage_SettingCopy.SuspendLayout();
            this.panel_SettingCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(12, 12);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 23);
            this.button_Search.TabIndex = 0;
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Enabled = false;
            this.button_Stop.Location = new System.Drawing.Point(93, 12);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(75, 23);
            this.button_Stop.TabIndex = 1;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // button_csv
            // 
            this.button_csv.Location = new System.Drawing.Point(174, 12);
            this.button_csv.Name = "button_csv";
            this.button_csv.Size = new System.Drawing.Size(75, 23);
            this.button_csv.TabIndex = 2;
            this.button_csv.Text = "List Save";
            this.toolTip1.SetToolTip(this.button_csv, "Save the camera list to a CSV file");
            this.button_csv.UseVisualStyleBackColor = true;
            this.button_csv.Click += new System.EventHandler(this.button_csv_Click);
            // 
            // label_total
            // 
            this.label_total.AutoSize = true;
            this.label_total.Location = new System.Drawing.Point(260, 17);
            this.label_total.Name = "label_total";
            this.label_total.Size = new System.Drawing.Size(43, 13);
            this.label_total.TabIndex = 3;
            this.label_total.Text = "Total: 0";
            // 
            // dataGridView_list
            // 
            this.dataGridView_list.AllowUserToAddRows = false;
            this.dataGridView_list.AllowUserToDeleteRows = false;
            this.dataGridView_list.AllowUserToResizeRows = false;
            this.dataGridView_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_list.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Status,
            this.col_IP,
            this.col_ModelName,
            this.col_Description,
            this.col_Stream,
            this.col_Multicast,
            this.col_ONVIF,
            this.col_Version,
            this.col_FocusAdjust,
            this.col_FocusAdjustStatus,
            this.col_Copy,
            this.col_CopyStatus,
            this.col_Enc,
            this.col_EncStatus});
            this.dataGridView_list.Location = new System.Drawing.Point(12, 41);
            this.dataGridView_list.MultiSelect = false;
            this.dataGridView_list.Name = "dataGridView_list";
            this.dataGridView_list.RowHeadersVisible = false;
            this.dataGridView_list.RowTemplate.Height = 21;
            this.dataGridView_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_list.Size = new System.Drawing.Size(1266, 210);
            this.dataGridView_list.TabIndex = 4;
            this.dataGridView_list.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_list_CellDoubleClick);
            this.dataGridView_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_list_KeyDown);
            this.dataGridView_list.SelectionChanged += new System.EventHandler(this.dataGridView_list_SelectionChanged);
            // 
            // col_Status
            // 
            this.col_Status.HeaderText = "Status";
            this.col_Status.Name = "col_Status";
            this.col_Status.ReadOnly = true;
            this.col_Status.Width = 80;
            // 
            // col_IP
            // 
            this.col_IP.HeaderText = "IP Address";
            this.col_IP.Name = "col_IP";
            this.col_IP.ReadOnly = true;
            this.col_IP.Width = 100;
            // 
            // col_ModelName
            // 
            this.col_ModelName.HeaderText = "Model Name";
            this.col_ModelName.Name = "col_ModelName";
            this.col_ModelName.ReadOnly = true;
            this.col_ModelName.Width = 110;
            // 
            // col_Description
            // 
            this.col_Description.HeaderText = "Description";
            this.col_Description.Name = "col_Description";
            this.col_Description.ReadOnly = true;
            this.col_Description.Width = 160;
            // 
            // col_Stream
            // 
            this.col_Stream.HeaderText = "Stream";
            this.col_Stream.Name = "col_Stream";
            this.col_Stream.ReadOnly = true;
            this.col_Stream.Width = 270;
            // 
            // col_Multicast
            // 
            this.col_Multicast.HeaderText = "Multicast";
            this.col_Multicast.Name = "col_Multicast";
            this.col_Multicast.ReadOnly = true;
            this.col_Multicast.Width = 150;
            // 
            // col_ONVIF
            // 
            this.col_ONVIF.HeaderText = "ONVIF";
            this.col_ONVIF.Name = "col_ONVIF";
            this.col_ONVIF.ReadOnly = true;
            this.col_ONVIF.Width = 60;
            // 
            // col_Version
            // 
            this.col_Version.HeaderText = "Version";
            this.col_Version.Name = "col_Version";
            this.col_Version.ReadOnly = true;
            this.col_Version.Width = 80;
            // 
            // col_FocusAdjust
            // 
            this.col_FocusAdjust.HeaderText = "Focus Adjust";
            this.col_FocusAdjust.Name = "col_FocusAdjust";
            this.col_FocusAdjust.Visible = false;
            this.col_FocusAdjust.Width = 80;
            // 
            // col_FocusAdjustStatus
            // 
            this.col_FocusAdjustStatus.HeaderText = "Focus Adjust Status";
            this.col_FocusAdjustStatus.Name = "col_FocusAdjustStatus";
            this.col_FocusAdjustStatus.ReadOnly = true;
            this.col_FocusAdjustStatus.Visible = false;
            this.col_FocusAdjustStatus.Width = 120;
            // 
            // col_Copy
            // 
            this.col_Copy.HeaderText = "Copy";
            this.col_Copy.Name = "col_Copy";
            this.col_Copy.Visible = false;
            this.col_Copy.Width = 80;
            // 
            // col_CopyStatus
            // 
            this.col_CopyStatus.HeaderText = "Copy Status";
            this.col_CopyStatus.Name = "col_CopyStatus";
            this.col_CopyStatus.ReadOnly = true;
            this.col_CopyStatus.Visible = false;
            this.col_CopyStatus.Width = 120;
            // 
            // col_Enc
            // 
            this.col_Enc.HeaderText = "Encode";
            this.col_Enc.Name = "col_Enc";
            this.col_Enc.Width = 80;
            // 
            // col_EncStatus
            // 
            this.col_EncStatus.HeaderText = "Encode Status";
            this.col_EncStatus.Name = "col_EncStatus";
            this.col_EncStatus.ReadOnly = true;
            this.col_EncStatus.Width = 120;
            // 
            // button_changesize
            // 
            this.button_changesize.Location = new System.Drawing.Point(12, 250);
            this.button_changesize.Name = "button_changesize";
            this.button_changesize.Size = new System.Drawing.Size(60, 23);
            this.button_changesize.TabIndex = 5;
            this.button_changesize.Text = "Size";
            this.toolTip1.SetToolTip(this.button_changesize, "Enlarge or restore the camera list");
            this.button_changesize.UseVisualStyleBackColor = true;
            this.button_changesize.Click += new System.EventHandler(this.button_changesize_Click);
            // 
            // panel_CameraSettings
            // 
            this.panel_CameraSettings.Controls.Add(this.label20);
            this.panel_CameraSettings.Controls.Add(this.textBox_IPaddress);
            this.panel_CameraSettings.Controls.Add(this.label14);
            this.panel_CameraSettings.Controls.Add(this.textBox_HTTPPort);
            this.panel_CameraSettings.Controls.Add(this.label1);
            this.panel_CameraSettings.Controls.Add(this.textBox_password);
            this.panel_CameraSettings.Controls.Add(this.checkBox_Hide);
            this.panel_CameraSettings.Controls.Add(this.checkBox_Multicast);
            this.panel_CameraSettings.Controls.Add(this.button_Connect);
            this.panel_CameraSettings.Controls.Add(this.button_Disconnect);
            this.panel_CameraSettings.Location = new System.Drawing.Point(12, 279);
            this.panel_CameraSettings.Name = "panel_CameraSettings";
            this.panel_CameraSettings.Size = new System.Drawing.Size(1266, 31);
            this.panel_CameraSettings.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "IP Address";
            // 
            // textBox_IPaddress
            // 
            this.textBox_IPaddress.Location = new System.Drawing.Point(70, 5);
            this.textBox_IPaddress.MaxLength = 15;
            this.textBox_IPaddress.Name = "textBox_IPaddress";
            this.textBox_IPaddress.Size = new System.Drawing.Size(110, 20);
            this.textBox_IPaddress.TabIndex = 1;
            this.textBox_IPaddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPaddress_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(192, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "HTTP Port";
            // 
            // textBox_HTTPPort
            // 
            this.textBox_HTTPPort.Location = new System.Drawing.Point(252, 5);
            this.textBox_HTTPPort.MaxLength = 5;
            this.textBox_HTTPPort.Name = "textBox_HTTPPort";
            this.textBox_HTTPPort.Size = new System.Drawing.Size(50, 20);
            this.textBox_HTTPPort.TabIndex = 3;
            this.textBox_HTTPPort.Text = "80";
            this.textBox_HTTPPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_HTTPPort_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(314, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Password";
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(372, 5);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.PasswordChar = '*';
            this.textBox_password.Size = new System.Drawing.Size(110, 20);
            this.textBox_password.TabIndex = 5;
            // 
            // checkBox_Hide
            // 
            this.checkBox_Hide.AutoSize = true;
            this.checkBox_Hide.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Hide.Checked = true;
            this.checkBox_Hide.Location = new System.Drawing.Point(490, 7);
            this.checkBox_Hide.Name = "checkBox_Hide";
            this.checkBox_Hide.Size = new System.Drawing.Size(43, 16);
            this.checkBox_Hide.TabIndex = 6;
            this.checkBox_Hide.Text = "Hide";
            this.toolTip1.SetToolTip(this.checkBox_Hide, "Hide the password while typing");
            this.checkBox_Hide.UseVisualStyleBackColor = true;
            this.checkBox_Hide.CheckedChanged += new System.EventHandler(this.checkBox_Hide_CheckedChanged);
            // 
            // checkBox_Multicast
            // 
            this.checkBox_Multicast.AutoSize = true;
            this.checkBox_Multicast.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Multicast.Checked = true;
            this.checkBox_Multicast.Location = new System.Drawing.Point(548, 7);
            this.checkBox_Multicast.Name = "checkBox_Multicast";
            this.checkBox_Multicast.Size = new System.Drawing.Size(68, 16);
            this.checkBox_Multicast.TabIndex = 7;
            this.checkBox_Multicast.Text = "Multicast";
            this.checkBox_Multicast.UseVisualStyleBackColor = true;
            this.checkBox_Multicast.CheckedChanged += new System.EventHandler(this.checkBox_Multicast_CheckedChanged);
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(630, 4);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(80, 23);
            this.button_Connect.TabIndex = 8;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // button_Disconnect
            // 
            this.button_Disconnect.Location = new System.Drawing.Point(716, 4);
            this.button_Disconnect.Name = "button_Disconnect";
            this.button_Disconnect.Size = new System.Drawing.Size(80, 23);
            this.button_Disconnect.TabIndex = 9;
            this.button_Disconnect.Text = "Disconnect";
            this.button_Disconnect.UseVisualStyleBackColor = true;
            this.button_Disconnect.Click += new System.EventHandler(this.button_Disconnect_Click);
            // 
            // axSV12viewer
            // 
            this.axSV12viewer.Enabled = true;
            this.axSV12viewer.Location = new System.Drawing.Point(12, 316);
            this.axSV12viewer.Name = "axSV12viewer";
            this.axSV12viewer.Size = new System.Drawing.Size(640, 480);
            this.axSV12viewer.TabIndex = 7;
            this.axSV12viewer.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.axSV12viewer_PreviewKeyDown);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.Black;
            this.richTextBox1.Location = new System.Drawing.Point(12, 316);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(640, 480);
            this.richTextBox1.TabIndex = 8;
            this.richTextBox1.TabStop = false;
            this.richTextBox1.Text = "";
            // 
            // tabControl_menu
            // 
            this.tabControl_menu.Controls.Add(this.tabPage_CameraSettings);
            this.tabControl_menu.Controls.Add(this.tabPage_FocusAdjust);
            this.tabControl_menu.Controls.Add(this.tabPage_EncodeSettings);
            this.tabControl_menu.Controls.Add(this.tabPage_SettingCopy);
            this.tabControl_menu.Location = new System.Drawing.Point(658, 316);
            this.tabControl_menu.Name = "tabControl_menu";
            this.tabControl_menu.Size = new System.Drawing.Size(620, 574);
            this.tabControl_menu.TabIndex = 9;
            this.tabControl_menu.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_menu_Selecting);
            // 
            // tabPage_CameraSettings
            // 
            this.tabPage_CameraSettings.Controls.Add(this.button_User_Import);
            this.tabPage_CameraSettings.Controls.Add(this.button_User_Export);
            this.tabPage_CameraSettings.Controls.Add(this.button_User_Set);
            this.tabPage_CameraSettings.Controls.Add(this.button_User_Reset);
            this.tabPage_CameraSettings.Controls.Add(this.button_Copy);
            this.tabPage_CameraSettings.Controls.Add(this.checkBox_Copy_ALL);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_Brightness);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_ColorLevel);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_BlackLevel);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_Gamma);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_EnhanceLevel);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_3DDNR);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_WhiteBalance);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_ALC);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_ShutterSpeed);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_DayNight);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_EasyDayNight);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_BackLightCompensation);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_CLVI);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_Iris);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_Gamma_SV14);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_WhiteBalance_SV14);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_ALC_SV14);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_ShutterSpeed_SV14);
            this.tabPage_CameraSettings.Controls.Add(this.groupBox_DayNight_SV14);
            this.tabPage_CameraSettings.AutoScroll = true;
            this.tabPage_CameraSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CameraSettings.Name = "tabPage_CameraSettings";
            this.tabPage_CameraSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_CameraSettings.Size = new System.Drawing.Size(612, 548);
            this.tabPage_CameraSettings.TabIndex = 0;
            this.tabPage_CameraSettings.Text = "Camera Settings";
            this.tabPage_CameraSettings.UseVisualStyleBackColor = true;
            // 
            // button_User_Import
            // 
            this.button_User_Import.Location = new System.Drawing.Point(3, 3);
            this.button_User_Import.Name = "button_User_Import";
            this.button_User_Import.Size = new System.Drawing.Size(75, 23);
            this.button_User_Import.TabIndex = 0;
            this.button_User_Import.Text = "Import";
            this.button_User_Import.UseVisualStyleBackColor = true;
            this.button_User_Import.Click += new System.EventHandler(this.button_User_Import_Click);
            // 
            // button_User_Export
            // 
            this.button_User_Export.Location = new System.Drawing.Point(84, 3);
            this.button_User_Export.Name = "button_User_Export";
            this.button_User_Export.Size = new System.Drawing.Size(75, 23);
            this.button_User_Export.TabIndex = 1;
            this.button_User_Export.Text = "Export";
            this.button_User_Export.UseVisualStyleBackColor = true;
            this.button_User_Export.Click += new System.EventHandler(this.button_User_Export_Click);
            // 
            // button_User_Set
            // 
            this.button_User_Set.Location = new System.Drawing.Point(165, 3);
            this.button_User_Set.Name = "button_User_Set";
            this.button_User_Set.Size = new System.Drawing.Size(75, 23);
            this.button_User_Set.TabIndex = 2;
            this.button_User_Set.Text = "Set";
            this.button_User_Set.UseVisualStyleBackColor = true;
            this.button_User_Set.Click += new System.EventHandler(this.button_User_Set_Click);
            // 
            // button_User_Reset
            // 
            this.button_User_Reset.Location = new System.Drawing.Point(246, 3);
            this.button_User_Reset.Name = "button_User_Reset";
            this.button_User_Reset.Size = new System.Drawing.Size(75, 23);
            this.button_User_Reset.TabIndex = 3;
            this.button_User_Reset.Text = "Reset";
            this.button_User_Reset.UseVisualStyleBackColor = true;
            this.button_User_Reset.Click += new System.EventHandler(this.button_User_Reset_Click);
            // 
            // button_Copy
            // 
            this.button_Copy.Location = new System.Drawing.Point(400, 3);
            this.button_Copy.Name = "button_Copy";
            this.button_Copy.Size = new System.Drawing.Size(75, 23);
            this.button_Copy.TabIndex = 4;
            this.button_Copy.Text = "Copy";
            this.button_Copy.UseVisualStyleBackColor = true;
            this.button_Copy.Click += new System.EventHandler(this.button_Copy_Click);
            // 
            // checkBox_Copy_ALL
            // 
            this.checkBox_Copy_ALL.AutoSize = true;
            this.checkBox_Copy_ALL.Location = new System.Drawing.Point(481, 7);
            this.checkBox_Copy_ALL.Name = "checkBox_Copy_ALL";
            this.checkBox_Copy_ALL.Size = new System.Drawing.Size(34, 16);
            this.checkBox_Copy_ALL.TabIndex = 5;
            this.checkBox_Copy_ALL.Text = "All";
            this.checkBox_Copy_ALL.UseVisualStyleBackColor = true;
            this.checkBox_Copy_ALL.CheckedChanged += new System.EventHandler(this.checkBox_Copy_ALL_CheckedChanged);
            // 
            // groupBox_Brightness
            // 
            this.groupBox_Brightness.Controls.Add(this.trackBar_brightness);
            this.groupBox_Brightness.Controls.Add(this.numericUpDown_brightness);
            this.groupBox_Brightness.Location = new System.Drawing.Point(3, 32);
            this.groupBox_Brightness.Name = "groupBox_Brightness";
            this.groupBox_Brightness.Size = new System.Drawing.Size(540, 70);
            this.groupBox_Brightness.TabIndex = 6;
            this.groupBox_Brightness.TabStop = false;
            this.groupBox_Brightness.Text = "Brightness";
            // 
            // trackBar_brightness
            // 
            this.trackBar_brightness.Location = new System.Drawing.Point(6, 19);
            this.trackBar_brightness.Maximum = 5;
            this.trackBar_brightness.Minimum = -5;
            this.trackBar_brightness.Name = "trackBar_brightness";
            this.trackBar_brightness.Size = new System.Drawing.Size(440, 45);
            this.trackBar_brightness.TabIndex = 0;
            this.trackBar_brightness.TickFrequency = 1;
            this.trackBar_brightness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_brightness_KeyUp);
            this.trackBar_brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_brightness_MouseUp);
            this.trackBar_brightness.Scroll += new System.EventHandler(this.trackBar_brightness_Scroll);
            // 
            // numericUpDown_brightness
            // 
            this.numericUpDown_brightness.Location = new System.Drawing.Point(460, 24);
            this.numericUpDown_brightness.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_brightness.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numericUpDown_brightness.Name = "numericUpDown_brightness";
            this.numericUpDown_brightness.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_brightness.TabIndex = 1;
            this.numericUpDown_brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_brightness_MouseUp);
            this.numericUpDown_brightness.ValueChanged += new System.EventHandler(this.numericUpDown_brightness_ValueChanged);
            // 
            // groupBox_ColorLevel
            // 
            this.groupBox_ColorLevel.Controls.Add(this.trackBar_ColorLevel);
            this.groupBox_ColorLevel.Controls.Add(this.numericUpDown_ColorLevel);
            this.groupBox_ColorLevel.Location = new System.Drawing.Point(3, 108);
            this.groupBox_ColorLevel.Name = "groupBox_ColorLevel";
            this.groupBox_ColorLevel.Size = new System.Drawing.Size(540, 70);
            this.groupBox_ColorLevel.TabIndex = 7;
            this.groupBox_ColorLevel.TabStop = false;
            this.groupBox_ColorLevel.Text = "Color Level";
            // 
            // trackBar_ColorLevel
            // 
            this.trackBar_ColorLevel.Location = new System.Drawing.Point(6, 19);
            this.trackBar_ColorLevel.Maximum = 5;
            this.trackBar_ColorLevel.Minimum = -5;
            this.trackBar_ColorLevel.Name = "trackBar_ColorLevel";
            this.trackBar_ColorLevel.Size = new System.Drawing.Size(440, 45);
            this.trackBar_ColorLevel.TabIndex = 0;
            this.trackBar_ColorLevel.TickFrequency = 1;
            this.trackBar_ColorLevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_ColorLevel_KeyUp);
            this.trackBar_ColorLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_ColorLevel_MouseUp);
            this.trackBar_ColorLevel.Scroll += new System.EventHandler(this.trackBar_ColorLevel_Scroll);
            // 
            // numericUpDown_ColorLevel
            // 
            this.numericUpDown_ColorLevel.Location = new System.Drawing.Point(460, 24);
            this.numericUpDown_ColorLevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_ColorLevel.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numericUpDown_ColorLevel.Name = "numericUpDown_ColorLevel";
            this.numericUpDown_ColorLevel.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_ColorLevel.TabIndex = 1;
            this.numericUpDown_ColorLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_ColorLevel_MouseUp);
            this.numericUpDown_ColorLevel.ValueChanged += new System.EventHandler(this.numericUpDown_ColorLevel_ValueChanged);
            // 
            // groupBox_BlackLevel
            // 
            this.groupBox_BlackLevel.Controls.Add(this.label9);
            this.groupBox_BlackLevel.Controls.Add(this.comboBox_BlackLevel);
            this.groupBox_BlackLevel.Location = new System.Drawing.Point(3, 184);
            this.groupBox_BlackLevel.Name = "groupBox_BlackLevel";
            this.groupBox_BlackLevel.Size = new System.Drawing.Size(540, 48);
            this.groupBox_BlackLevel.TabIndex = 8;
            this.groupBox_BlackLevel.TabStop = false;
            this.groupBox_BlackLevel.Text = "Black Level";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Level";
            // 
            // comboBox_BlackLevel
            // 
            this.comboBox_BlackLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BlackLevel.FormattingEnabled = true;
            this.comboBox_BlackLevel.Items.AddRange(new object[] {
            "low",
            "high"});
            this.comboBox_BlackLevel.Location = new System.Drawing.Point(140, 17);
            this.comboBox_BlackLevel.Name = "comboBox_BlackLevel";
            this.comboBox_BlackLevel.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BlackLevel.TabIndex = 1;
            this.comboBox_BlackLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_BlackLevel_SelectedIndexChanged);
            // 
            // groupBox_Gamma
            // 
            this.groupBox_Gamma.Controls.Add(this.label8);
            this.groupBox_Gamma.Controls.Add(this.radioButton_Gamma_on);
            this.groupBox_Gamma.Controls.Add(this.radioButton_Gamma_off);
            this.groupBox_Gamma.Location = new System.Drawing.Point(3, 238);
            this.groupBox_Gamma.Name = "groupBox_Gamma";
            this.groupBox_Gamma.Size = new System.Drawing.Size(540, 48);
            this.groupBox_Gamma.TabIndex = 9;
            this.groupBox_Gamma.TabStop = false;
            this.groupBox_Gamma.Text = "Gamma";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Gamma Correction";
            // 
            // radioButton_Gamma_on
            // 
            this.radioButton_Gamma_on.AutoSize = true;
            this.radioButton_Gamma_on.Location = new System.Drawing.Point(140, 19);
            this.radioButton_Gamma_on.Name = "radioButton_Gamma_on";
            this.radioButton_Gamma_on.Size = new System.Drawing.Size(35, 16);
            this.radioButton_Gamma_on.TabIndex = 1;
            this.radioButton_Gamma_on.TabStop = true;
            this.radioButton_Gamma_on.Text = "ON";
            this.radioButton_Gamma_on.UseVisualStyleBackColor = true;
            this.radioButton_Gamma_on.CheckedChanged += new System.EventHandler(this.radioButton_Gamma_on_CheckedChanged);
            // 
            // radioButton_Gamma_off
            // 
            this.radioButton_Gamma_off.AutoSize = true;
            this.radioButton_Gamma_off.Location = new System.Drawing.Point(200, 19);
            this.radioButton_Gamma_off.Name = "radioButton_Gamma_off";
            this.radioButton_Gamma_off.Size = new System.Drawing.Size(42, 16);
            this.radioButton_Gamma_off.TabIndex = 2;
            this.radioButton_Gamma_off.TabStop = true;
            this.radioButton_Gamma_off.Text = "OFF";
            this.radioButton_Gamma_off.UseVisualStyleBackColor = true;
            this.radioButton_Gamma_off.CheckedChanged += new System.EventHandler(this.radioButton_Gamma_off_CheckedChanged);
            // 
            // groupBox_EnhanceLevel
            // 
            this.groupBox_EnhanceLevel.Controls.Add(this.trackBar_EnhanceLevel);
            this.groupBox_EnhanceLevel.Controls.Add(this.numericUpDown_EnhanceLevel);
            this.groupBox_EnhanceLevel.Location = new System.Drawing.Point(3, 292);
            this.groupBox_EnhanceLevel.Name = "groupBox_EnhanceLevel";
            this.groupBox_EnhanceLevel.Size = new System.Drawing.Size(540, 70);
            this.groupBox_EnhanceLevel.TabIndex = 10;
            this.groupBox_EnhanceLevel.TabStop = false;
            this.groupBox_EnhanceLevel.Text = "Enhance Level";
            // 
            // trackBar_EnhanceLevel
            // 
            this.trackBar_EnhanceLevel.Location = new System.Drawing.Point(6, 19);
            this.trackBar_EnhanceLevel.Maximum = 8;
            this.trackBar_EnhanceLevel.Minimum = -5;
            this.trackBar_EnhanceLevel.Name = "trackBar_EnhanceLevel";
            this.trackBar_EnhanceLevel.Size = new System.Drawing.Size(440, 45);
            this.trackBar_EnhanceLevel.TabIndex = 0;
            this.trackBar_EnhanceLevel.TickFrequency = 1;
            this.trackBar_EnhanceLevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_EnhanceLevel_KeyUp);
            this.trackBar_EnhanceLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_EnhanceLevel_MouseUp);
            this.trackBar_EnhanceLevel.Scroll += new System.EventHandler(this.trackBar_EnhanceLevel_Scroll);
            // 
            // numericUpDown_EnhanceLevel
            // 
            this.numericUpDown_EnhanceLevel.Location = new System.Drawing.Point(460, 24);
            this.numericUpDown_EnhanceLevel.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDown_EnhanceLevel.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            -2147483648});
            this.numericUpDown_EnhanceLevel.Name = "numericUpDown_EnhanceLevel";
            this.numericUpDown_EnhanceLevel.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_EnhanceLevel.TabIndex = 1;
            this.numericUpDown_EnhanceLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_EnhanceLevel_MouseUp);
            this.numericUpDown_EnhanceLevel.ValueChanged += new System.EventHandler(this.numericUpDown_EnhanceLevel_ValueChanged);
            // 
            // groupBox_3DDNR
            // 
            this.groupBox_3DDNR.Controls.Add(this.label10);
            this.groupBox_3DDNR.Controls.Add(this.comboBox_3DDNR);
            this.groupBox_3DDNR.Location = new System.Drawing.Point(3, 368);
            this.groupBox_3DDNR.Name = "groupBox_3DDNR";
            this.groupBox_3DDNR.Size = new System.Drawing.Size(540, 48);
            this.groupBox_3DDNR.TabIndex = 11;
            this.groupBox_3DDNR.TabStop = false;
            this.groupBox_3DDNR.Text = "3D-DNR";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Noise Reduction";
            // 
            // comboBox_3DDNR
            // 
            this.comboBox_3DDNR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_3DDNR.FormattingEnabled = true;
            this.comboBox_3DDNR.Items.AddRange(new object[] {
            "off",
            "low",
            "mid",
            "high"});
            this.comboBox_3DDNR.Location = new System.Drawing.Point(140, 17);
            this.comboBox_3DDNR.Name = "comboBox_3DDNR";
            this.comboBox_3DDNR.Size = new System.Drawing.Size(140, 21);
            this.comboBox_3DDNR.TabIndex = 1;
            this.comboBox_3DDNR.SelectedIndexChanged += new System.EventHandler(this.comboBox_3DDNR_SelectedIndexChanged);
            // 
            // groupBox_WhiteBalance
            // 
            this.groupBox_WhiteBalance.Controls.Add(this.label11);
            this.groupBox_WhiteBalance.Controls.Add(this.comboBox_WhiteBalance);
            this.groupBox_WhiteBalance.Controls.Add(this.button_OnePushAWC);
            this.groupBox_WhiteBalance.Controls.Add(this.label15);
            this.groupBox_WhiteBalance.Controls.Add(this.trackBar_AWC_R);
            this.groupBox_WhiteBalance.Controls.Add(this.numericUpDown_AWC_R);
            this.groupBox_WhiteBalance.Controls.Add(this.label16);
            this.groupBox_WhiteBalance.Controls.Add(this.trackBar_AWC_B);
            this.groupBox_WhiteBalance.Controls.Add(this.numericUpDown_AWC_B);
            this.groupBox_WhiteBalance.Location = new System.Drawing.Point(3, 422);
            this.groupBox_WhiteBalance.Name = "groupBox_WhiteBalance";
            this.groupBox_WhiteBalance.Size = new System.Drawing.Size(540, 145);
            this.groupBox_WhiteBalance.TabIndex = 12;
            this.groupBox_WhiteBalance.TabStop = false;
            this.groupBox_WhiteBalance.Text = "White Balance";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Mode";
            // 
            // comboBox_WhiteBalance
            // 
            this.comboBox_WhiteBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WhiteBalance.FormattingEnabled = true;
            this.comboBox_WhiteBalance.Items.AddRange(new object[] {
            "auto wide",
            "auto normal",
            "manual"});
            this.comboBox_WhiteBalance.Location = new System.Drawing.Point(140, 17);
            this.comboBox_WhiteBalance.Name = "comboBox_WhiteBalance";
            this.comboBox_WhiteBalance.Size = new System.Drawing.Size(140, 21);
            this.comboBox_WhiteBalance.TabIndex = 1;
            this.comboBox_WhiteBalance.SelectedIndexChanged += new System.EventHandler(this.comboBox_WhiteBalance_SelectedIndexChanged);
            // 
            // button_OnePushAWC
            // 
            this.button_OnePushAWC.Location = new System.Drawing.Point(300, 16);
            this.button_OnePushAWC.Name = "button_OnePushAWC";
            this.button_OnePushAWC.Size = new System.Drawing.Size(110, 23);
            this.button_OnePushAWC.TabIndex = 2;
            this.button_OnePushAWC.Text = "One Push AWC";
            this.button_OnePushAWC.UseVisualStyleBackColor = true;
            this.button_OnePushAWC.Click += new System.EventHandler(this.button_OnePushAWC_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 62);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "R Gain";
            // 
            // trackBar_AWC_R
            // 
            this.trackBar_AWC_R.Location = new System.Drawing.Point(140, 48);
            this.trackBar_AWC_R.Maximum = 255;
            this.trackBar_AWC_R.Minimum = 0;
            this.trackBar_AWC_R.Name = "trackBar_AWC_R";
            this.trackBar_AWC_R.Size = new System.Drawing.Size(310, 45);
            this.trackBar_AWC_R.TabIndex = 4;
            this.trackBar_AWC_R.TickFrequency = 16;
            this.trackBar_AWC_R.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_AWC_R_KeyUp);
            this.trackBar_AWC_R.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_AWC_R_MouseUp);
            this.trackBar_AWC_R.Scroll += new System.EventHandler(this.trackBar_AWC_R_Scroll);
            // 
            // numericUpDown_AWC_R
            // 
            this.numericUpDown_AWC_R.Location = new System.Drawing.Point(460, 53);
            this.numericUpDown_AWC_R.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_AWC_R.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_AWC_R.Name = "numericUpDown_AWC_R";
            this.numericUpDown_AWC_R.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_AWC_R.TabIndex = 5;
            this.numericUpDown_AWC_R.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_AWC_R_MouseUp);
            this.numericUpDown_AWC_R.ValueChanged += new System.EventHandler(this.numericUpDown_AWC_R_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "B Gain";
            // 
            // trackBar_AWC_B
            // 
            this.trackBar_AWC_B.Location = new System.Drawing.Point(140, 92);
            this.trackBar_AWC_B.Maximum = 255;
            this.trackBar_AWC_B.Minimum = 0;
            this.trackBar_AWC_B.Name = "trackBar_AWC_B";
            this.trackBar_AWC_B.Size = new System.Drawing.Size(310, 45);
            this.trackBar_AWC_B.TabIndex = 7;
            this.trackBar_AWC_B.TickFrequency = 16;
            this.trackBar_AWC_B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_AWC_B_KeyUp);
            this.trackBar_AWC_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_AWC_B_MouseUp);
            this.trackBar_AWC_B.Scroll += new System.EventHandler(this.trackBar_AWC_B_Scroll);
            // 
            // numericUpDown_AWC_B
            // 
            this.numericUpDown_AWC_B.Location = new System.Drawing.Point(460, 97);
            this.numericUpDown_AWC_B.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_AWC_B.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_AWC_B.Name = "numericUpDown_AWC_B";
            this.numericUpDown_AWC_B.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_AWC_B.TabIndex = 8;
            this.numericUpDown_AWC_B.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_AWC_B_MouseUp);
            this.numericUpDown_AWC_B.ValueChanged += new System.EventHandler(this.numericUpDown_AWC_B_ValueChanged);
            // 
            // groupBox_ALC
            // 
            this.groupBox_ALC.Controls.Add(this.label2);
            this.groupBox_ALC.Controls.Add(this.comboBox_AGC);
            this.groupBox_ALC.Controls.Add(this.label3);
            this.groupBox_ALC.Controls.Add(this.comboBox_SenseUp);
            this.groupBox_ALC.Controls.Add(this.label4);
            this.groupBox_ALC.Controls.Add(this.radioButton_Priority_c);
            this.groupBox_ALC.Controls.Add(this.radioButton_Priority_m);
            this.groupBox_ALC.Controls.Add(this.radioButton_Priority_q);
            this.groupBox_ALC.Location = new System.Drawing.Point(3, 573);
            this.groupBox_ALC.Name = "groupBox_ALC";
            this.groupBox_ALC.Size = new System.Drawing.Size(540, 100);
            this.groupBox_ALC.TabIndex = 13;
            this.groupBox_ALC.TabStop = false;
            this.groupBox_ALC.Text = "ALC";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "AGC";
            // 
            // comboBox_AGC
            // 
            this.comboBox_AGC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AGC.FormattingEnabled = true;
            this.comboBox_AGC.Items.AddRange(new object[] {
            "manual",
            "auto mid",
            "auto high"});
            this.comboBox_AGC.Location = new System.Drawing.Point(140, 17);
            this.comboBox_AGC.Name = "comboBox_AGC";
            this.comboBox_AGC.Size = new System.Drawing.Size(140, 21);
            this.comboBox_AGC.TabIndex = 1;
            this.comboBox_AGC.SelectedIndexChanged += new System.EventHandler(this.comboBox_AGC_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sense Up";
            // 
            // comboBox_SenseUp
            // 
            this.comboBox_SenseUp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SenseUp.FormattingEnabled = true;
            this.comboBox_SenseUp.Items.AddRange(new object[] {
            "off",
            "x2",
            "x4",
            "x8",
            "x16",
            "x32",
            "x60"});
            this.comboBox_SenseUp.Location = new System.Drawing.Point(140, 44);
            this.comboBox_SenseUp.Name = "comboBox_SenseUp";
            this.comboBox_SenseUp.Size = new System.Drawing.Size(140, 21);
            this.comboBox_SenseUp.TabIndex = 3;
            this.comboBox_SenseUp.SelectedIndexChanged += new System.EventHandler(this.comboBox_SenseUp_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Priority";
            // 
            // radioButton_Priority_c
            // 
            this.radioButton_Priority_c.AutoSize = true;
            this.radioButton_Priority_c.Location = new System.Drawing.Point(140, 73);
            this.radioButton_Priority_c.Name = "radioButton_Priority_c";
            this.radioButton_Priority_c.Size = new System.Drawing.Size(55, 16);
            this.radioButton_Priority_c.TabIndex = 5;
            this.radioButton_Priority_c.TabStop = true;
            this.radioButton_Priority_c.Text = "Combo";
            this.radioButton_Priority_c.UseVisualStyleBackColor = true;
            this.radioButton_Priority_c.CheckedChanged += new System.EventHandler(this.radioButton_Priority_c_CheckedChanged);
            // 
            // radioButton_Priority_m
            // 
            this.radioButton_Priority_m.AutoSize = true;
            this.radioButton_Priority_m.Location = new System.Drawing.Point(220, 73);
            this.radioButton_Priority_m.Name = "radioButton_Priority_m";
            this.radioButton_Priority_m.Size = new System.Drawing.Size(55, 16);
            this.radioButton_Priority_m.TabIndex = 6;
            this.radioButton_Priority_m.TabStop = true;
            this.radioButton_Priority_m.Text = "Motion";
            this.radioButton_Priority_m.UseVisualStyleBackColor = true;
            this.radioButton_Priority_m.CheckedChanged += new System.EventHandler(this.radioButton_Priority_m_CheckedChanged);
            // 
            // radioButton_Priority_q
            // 
            this.radioButton_Priority_q.AutoSize = true;
            this.radioButton_Priority_q.Location = new System.Drawing.Point(300, 73);
            this.radioButton_Priority_q.Name = "radioButton_Priority_q";
            this.radioButton_Priority_q.Size = new System.Drawing.Size(56, 16);
            this.radioButton_Priority_q.TabIndex = 7;
            this.radioButton_Priority_q.TabStop = true;
            this.radioButton_Priority_q.Text = "Quality";
            this.radioButton_Priority_q.UseVisualStyleBackColor = true;
            this.radioButton_Priority_q.CheckedChanged += new System.EventHandler(this.radioButton_Priority_q_CheckedChanged);
            // 
            // groupBox_ShutterSpeed
            // 
            this.groupBox_ShutterSpeed.Controls.Add(this.label12);
            this.groupBox_ShutterSpeed.Controls.Add(this.comboBox_ShutterSpeed);
            this.groupBox_ShutterSpeed.Location = new System.Drawing.Point(3, 679);
            this.groupBox_ShutterSpeed.Name = "groupBox_ShutterSpeed";
            this.groupBox_ShutterSpeed.Size = new System.Drawing.Size(540, 48);
            this.groupBox_ShutterSpeed.TabIndex = 14;
            this.groupBox_ShutterSpeed.TabStop = false;
            this.groupBox_ShutterSpeed.Text = "Shutter Speed";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Shutter";
            // 
            // comboBox_ShutterSpeed
            // 
            this.comboBox_ShutterSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ShutterSpeed.FormattingEnabled = true;
            this.comboBox_ShutterSpeed.Items.AddRange(new object[] {
            "1/30",
            "1/50",
            "1/60",
            "1/100",
            "1/250",
            "1/500",
            "1/1000",
            "1/2000",
            "1/4000",
            "1/10000",
            "auto 1/100",
            "auto 1/1000",
            "auto",
            "flickerless"});
            this.comboBox_ShutterSpeed.Location = new System.Drawing.Point(140, 17);
            this.comboBox_ShutterSpeed.Name = "comboBox_ShutterSpeed";
            this.comboBox_ShutterSpeed.Size = new System.Drawing.Size(140, 21);
            this.comboBox_ShutterSpeed.TabIndex = 1;
            this.comboBox_ShutterSpeed.SelectedIndexChanged += new System.EventHandler(this.comboBox_ShutterSpeed_SelectedIndexChanged);
            // 
            // groupBox_DayNight
            // 
            this.groupBox_DayNight.Controls.Add(this.label7);
            this.groupBox_DayNight.Controls.Add(this.comboBox_TrueDayNight);
            this.groupBox_DayNight.Controls.Add(this.label6);
            this.groupBox_DayNight.Controls.Add(this.comboBox_Color);
            this.groupBox_DayNight.Controls.Add(this.label5);
            this.groupBox_DayNight.Controls.Add(this.comboBox_BW);
            this.groupBox_DayNight.Location = new System.Drawing.Point(3, 733);
            this.groupBox_DayNight.Name = "groupBox_DayNight";
            this.groupBox_DayNight.Size = new System.Drawing.Size(540, 100);
            this.groupBox_DayNight.TabIndex = 15;
            this.groupBox_DayNight.TabStop = false;
            this.groupBox_DayNight.Text = "Day/Night";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "True Day/Night";
            // 
            // comboBox_TrueDayNight
            // 
            this.comboBox_TrueDayNight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TrueDayNight.FormattingEnabled = true;
            this.comboBox_TrueDayNight.Items.AddRange(new object[] {
            "color",
            "b/w",
            "auto low",
            "auto mid",
            "auto high"});
            this.comboBox_TrueDayNight.Location = new System.Drawing.Point(140, 17);
            this.comboBox_TrueDayNight.Name = "comboBox_TrueDayNight";
            this.comboBox_TrueDayNight.Size = new System.Drawing.Size(140, 21);
            this.comboBox_TrueDayNight.TabIndex = 1;
            this.comboBox_TrueDayNight.SelectedIndexChanged += new System.EventHandler(this.comboBox_TrueDayNight_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Color Average Peak";
            // 
            // comboBox_Color
            // 
            this.comboBox_Color.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Color.FormattingEnabled = true;
            this.comboBox_Color.Items.AddRange(new object[] {
            "10",
            "9",
            "8",
            "7",
            "6",
            "5"});
            this.comboBox_Color.Location = new System.Drawing.Point(140, 44);
            this.comboBox_Color.Name = "comboBox_Color";
            this.comboBox_Color.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Color.TabIndex = 3;
            this.comboBox_Color.SelectedIndexChanged += new System.EventHandler(this.comboBox_Color_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "B/W Average Peak";
            // 
            // comboBox_BW
            // 
            this.comboBox_BW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BW.FormattingEnabled = true;
            this.comboBox_BW.Items.AddRange(new object[] {
            "10",
            "9",
            "8",
            "7",
            "6",
            "5"});
            this.comboBox_BW.Location = new System.Drawing.Point(140, 71);
            this.comboBox_BW.Name = "comboBox_BW";
            this.comboBox_BW.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BW.TabIndex = 5;
            this.comboBox_BW.SelectedIndexChanged += new System.EventHandler(this.comboBox_BW_SelectedIndexChanged);
            // 
            // groupBox_EasyDayNight
            // 
            this.groupBox_EasyDayNight.Controls.Add(this.label17);
            this.groupBox_EasyDayNight.Controls.Add(this.comboBox_EasyDayNight);
            this.groupBox_EasyDayNight.Controls.Add(this.label19);
            this.groupBox_EasyDayNight.Controls.Add(this.comboBox_AveragePeak);
            this.groupBox_EasyDayNight.Location = new System.Drawing.Point(3, 839);
            this.groupBox_EasyDayNight.Name = "groupBox_EasyDayNight";
            this.groupBox_EasyDayNight.Size = new System.Drawing.Size(540, 75);
            this.groupBox_EasyDayNight.TabIndex = 16;
            this.groupBox_EasyDayNight.TabStop = false;
            this.groupBox_EasyDayNight.Text = "Easy Day/Night";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Easy Day/Night";
            // 
            // comboBox_EasyDayNight
            // 
            this.comboBox_EasyDayNight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EasyDayNight.FormattingEnabled = true;
            this.comboBox_EasyDayNight.Items.AddRange(new object[] {
            "color",
            "b/w",
            "auto"});
            this.comboBox_EasyDayNight.Location = new System.Drawing.Point(140, 17);
            this.comboBox_EasyDayNight.Name = "comboBox_EasyDayNight";
            this.comboBox_EasyDayNight.Size = new System.Drawing.Size(140, 21);
            this.comboBox_EasyDayNight.TabIndex = 1;
            this.comboBox_EasyDayNight.SelectedIndexChanged += new System.EventHandler(this.comboBox_EasyDayNight_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 48);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(73, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Average Peak";
            // 
            // comboBox_AveragePeak
            // 
            this.comboBox_AveragePeak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AveragePeak.FormattingEnabled = true;
            this.comboBox_AveragePeak.Items.AddRange(new object[] {
            "10",
            "9",
            "8",
            "7",
            "6",
            "5"});
            this.comboBox_AveragePeak.Location = new System.Drawing.Point(140, 44);
            this.comboBox_AveragePeak.Name = "comboBox_AveragePeak";
            this.comboBox_AveragePeak.Size = new System.Drawing.Size(140, 21);
            this.comboBox_AveragePeak.TabIndex = 3;
            this.comboBox_AveragePeak.SelectedIndexChanged += new System.EventHandler(this.comboBox_AveragePeak_SelectedIndexChanged);
            // 
            // groupBox_BackLightCompensation
            // 
            this.groupBox_BackLightCompensation.Controls.Add(this.radioButton_BLC_OFF);
            this.groupBox_BackLightCompensation.Controls.Add(this.pictureBox1);
            this.groupBox_BackLightCompensation.Controls.Add(this.radioButton_BLC_Area1);
            this.groupBox_BackLightCompensation.Controls.Add(this.pictureBox2);
            this.groupBox_BackLightCompensation.Controls.Add(this.radioButton_BLC_Area2);
            this.groupBox_BackLightCompensation.Controls.Add(this.pictureBox3);
            this.groupBox_BackLightCompensation.Controls.Add(this.radioButton_BLC_Area3);
            this.groupBox_BackLightCompensation.Controls.Add(this.pictureBox4);
            this.groupBox_BackLightCompensation.Controls.Add(this.radioButton_BLC_Area4);
            this.groupBox_BackLightCompensation.Controls.Add(this.pictureBox5);
            this.groupBox_BackLightCompensation.Location = new System.Drawing.Point(3, 920);
            this.groupBox_BackLightCompensation.Name = "groupBox_BackLightCompensation";
            this.groupBox_BackLightCompensation.Size = new System.Drawing.Size(540, 96);
            this.groupBox_BackLightCompensation.TabIndex = 17;
            this.groupBox_BackLightCompensation.TabStop = false;
            this.groupBox_BackLightCompensation.Text = "Back Light Compensation";
            // 
            // radioButton_BLC_OFF
            // 
            this.radioButton_BLC_OFF.AutoSize = true;
            this.radioButton_BLC_OFF.Location = new System.Drawing.Point(10, 19);
            this.radioButton_BLC_OFF.Name = "radioButton_BLC_OFF";
            this.radioButton_BLC_OFF.Size = new System.Drawing.Size(42, 16);
            this.radioButton_BLC_OFF.TabIndex = 0;
            this.radioButton_BLC_OFF.TabStop = true;
            this.radioButton_BLC_OFF.Text = "OFF";
            this.radioButton_BLC_OFF.UseVisualStyleBackColor = true;
            this.radioButton_BLC_OFF.CheckedChanged += new System.EventHandler(this.radioButton_BLC_OFF_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(10, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 45);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // radioButton_BLC_Area1
            // 
            this.radioButton_BLC_Area1.AutoSize = true;
            this.radioButton_BLC_Area1.Location = new System.Drawing.Point(110, 19);
            this.radioButton_BLC_Area1.Name = "radioButton_BLC_Area1";
            this.radioButton_BLC_Area1.Size = new System.Drawing.Size(51, 16);
            this.radioButton_BLC_Area1.TabIndex = 2;
            this.radioButton_BLC_Area1.TabStop = true;
            this.radioButton_BLC_Area1.Text = "Area1";
            this.radioButton_BLC_Area1.UseVisualStyleBackColor = true;
            this.radioButton_BLC_Area1.CheckedChanged += new System.EventHandler(this.radioButton_BLC_Area1_CheckedChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(110, 41);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 45);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // radioButton_BLC_Area2
            // 
            this.radioButton_BLC_Area2.AutoSize = true;
            this.radioButton_BLC_Area2.Location = new System.Drawing.Point(210, 19);
            this.radioButton_BLC_Area2.Name = "radioButton_BLC_Area2";
            this.radioButton_BLC_Area2.Size = new System.Drawing.Size(51, 16);
            this.radioButton_BLC_Area2.TabIndex = 4;
            this.radioButton_BLC_Area2.TabStop = true;
            this.radioButton_BLC_Area2.Text = "Area2";
            this.radioButton_BLC_Area2.UseVisualStyleBackColor = true;
            this.radioButton_BLC_Area2.CheckedChanged += new System.EventHandler(this.radioButton_BLC_Area2_CheckedChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Location = new System.Drawing.Point(210, 41);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(80, 45);
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // radioButton_BLC_Area3
            // 
            this.radioButton_BLC_Area3.AutoSize = true;
            this.radioButton_BLC_Area3.Location = new System.Drawing.Point(310, 19);
            this.radioButton_BLC_Area3.Name = "radioButton_BLC_Area3";
            this.radioButton_BLC_Area3.Size = new System.Drawing.Size(51, 16);
            this.radioButton_BLC_Area3.TabIndex = 6;
            this.radioButton_BLC_Area3.TabStop = true;
            this.radioButton_BLC_Area3.Text = "Area3";
            this.radioButton_BLC_Area3.UseVisualStyleBackColor = true;
            this.radioButton_BLC_Area3.CheckedChanged += new System.EventHandler(this.radioButton_BLC_Area3_CheckedChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox4.Location = new System.Drawing.Point(310, 41);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(80, 45);
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            // 
            // radioButton_BLC_Area4
            // 
            this.radioButton_BLC_Area4.AutoSize = true;
            this.radioButton_BLC_Area4.Location = new System.Drawing.Point(410, 19);
            this.radioButton_BLC_Area4.Name = "radioButton_BLC_Area4";
            this.radioButton_BLC_Area4.Size = new System.Drawing.Size(51, 16);
            this.radioButton_BLC_Area4.TabIndex = 8;
            this.radioButton_BLC_Area4.TabStop = true;
            this.radioButton_BLC_Area4.Text = "Area4";
            this.radioButton_BLC_Area4.UseVisualStyleBackColor = true;
            this.radioButton_BLC_Area4.CheckedChanged += new System.EventHandler(this.radioButton_BLC_Area4_CheckedChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(410, 41);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(80, 45);
            this.pictureBox5.TabIndex = 9;
            this.pictureBox5.TabStop = false;
            // 
            // groupBox_CLVI
            // 
            this.groupBox_CLVI.Controls.Add(this.label13);
            this.groupBox_CLVI.Controls.Add(this.radioButton_CLVI_ON);
            this.groupBox_CLVI.Controls.Add(this.radioButton_CLVI_OFF);
            this.groupBox_CLVI.Location = new System.Drawing.Point(3, 1022);
            this.groupBox_CLVI.Name = "groupBox_CLVI";
            this.groupBox_CLVI.Size = new System.Drawing.Size(540, 48);
            this.groupBox_CLVI.TabIndex = 18;
            this.groupBox_CLVI.TabStop = false;
            this.groupBox_CLVI.Text = "CLVI";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "CLVI";
            // 
            // radioButton_CLVI_ON
            // 
            this.radioButton_CLVI_ON.AutoSize = true;
            this.radioButton_CLVI_ON.Location = new System.Drawing.Point(140, 19);
            this.radioButton_CLVI_ON.Name = "radioButton_CLVI_ON";
            this.radioButton_CLVI_ON.Size = new System.Drawing.Size(35, 16);
            this.radioButton_CLVI_ON.TabIndex = 1;
            this.radioButton_CLVI_ON.TabStop = true;
            this.radioButton_CLVI_ON.Text = "ON";
            this.radioButton_CLVI_ON.UseVisualStyleBackColor = true;
            this.radioButton_CLVI_ON.CheckedChanged += new System.EventHandler(this.radioButton_CLVI_ON_CheckedChanged);
            // 
            // radioButton_CLVI_OFF
            // 
            this.radioButton_CLVI_OFF.AutoSize = true;
            this.radioButton_CLVI_OFF.Location = new System.Drawing.Point(200, 19);
            this.radioButton_CLVI_OFF.Name = "radioButton_CLVI_OFF";
            this.radioButton_CLVI_OFF.Size = new System.Drawing.Size(42, 16);
            this.radioButton_CLVI_OFF.TabIndex = 2;
            this.radioButton_CLVI_OFF.TabStop = true;
            this.radioButton_CLVI_OFF.Text = "OFF";
            this.radioButton_CLVI_OFF.UseVisualStyleBackColor = true;
            this.radioButton_CLVI_OFF.CheckedChanged += new System.EventHandler(this.radioButton_CLVI_OFF_CheckedChanged);
            // 
            // groupBox_Iris
            // 
            this.groupBox_Iris.Controls.Add(this.label33);
            this.groupBox_Iris.Controls.Add(this.comboBox_Iris);
            this.groupBox_Iris.Location = new System.Drawing.Point(3, 1076);
            this.groupBox_Iris.Name = "groupBox_Iris";
            this.groupBox_Iris.Size = new System.Drawing.Size(540, 48);
            this.groupBox_Iris.TabIndex = 19;
            this.groupBox_Iris.TabStop = false;
            this.groupBox_Iris.Text = "Iris";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(50, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Iris Mode";
            // 
            // comboBox_Iris
            // 
            this.comboBox_Iris.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Iris.FormattingEnabled = true;
            this.comboBox_Iris.Items.AddRange(new object[] {
            "auto high",
            "auto mid",
            "auto low"});
            this.comboBox_Iris.Location = new System.Drawing.Point(140, 17);
            this.comboBox_Iris.Name = "comboBox_Iris";
            this.comboBox_Iris.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Iris.TabIndex = 1;
            this.comboBox_Iris.SelectedIndexChanged += new System.EventHandler(this.comboBox_Iris_SelectedIndexChanged);
            // 
            // groupBox_Gamma_SV14
            // 
            this.groupBox_Gamma_SV14.Controls.Add(this.label21);
            this.groupBox_Gamma_SV14.Controls.Add(this.comboBox_Gamma_SV14);
            this.groupBox_Gamma_SV14.Controls.Add(this.label18);
            this.groupBox_Gamma_SV14.Controls.Add(this.comboBox_ActiveGammaLevel);
            this.groupBox_Gamma_SV14.Location = new System.Drawing.Point(3, 1130);
            this.groupBox_Gamma_SV14.Name = "groupBox_Gamma_SV14";
            this.groupBox_Gamma_SV14.Size = new System.Drawing.Size(540, 75);
            this.groupBox_Gamma_SV14.TabIndex = 20;
            this.groupBox_Gamma_SV14.TabStop = false;
            this.groupBox_Gamma_SV14.Text = "Gamma";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Gamma";
            // 
            // comboBox_Gamma_SV14
            // 
            this.comboBox_Gamma_SV14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Gamma_SV14.FormattingEnabled = true;
            this.comboBox_Gamma_SV14.Items.AddRange(new object[] {
            "1",
            "0.55",
            "0.45",
            "active"});
            this.comboBox_Gamma_SV14.Location = new System.Drawing.Point(140, 17);
            this.comboBox_Gamma_SV14.Name = "comboBox_Gamma_SV14";
            this.comboBox_Gamma_SV14.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Gamma_SV14.TabIndex = 1;
            this.comboBox_Gamma_SV14.SelectedIndexChanged += new System.EventHandler(this.comboBox_Gamma_SV14_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Active Gamma Level";
            // 
            // comboBox_ActiveGammaLevel
            // 
            this.comboBox_ActiveGammaLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ActiveGammaLevel.FormattingEnabled = true;
            this.comboBox_ActiveGammaLevel.Items.AddRange(new object[] {
            "33",
            "67",
            "100"});
            this.comboBox_ActiveGammaLevel.Location = new System.Drawing.Point(140, 44);
            this.comboBox_ActiveGammaLevel.Name = "comboBox_ActiveGammaLevel";
            this.comboBox_ActiveGammaLevel.Size = new System.Drawing.Size(140, 21);
            this.comboBox_ActiveGammaLevel.TabIndex = 3;
            this.comboBox_ActiveGammaLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ActiveGammaLevel_SelectedIndexChanged);
            // 
            // groupBox_WhiteBalance_SV14
            // 
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.label31);
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.comboBox_WhiteBalance_SV14);
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.button_OnePushAWC_SV14);
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.label29);
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.trackBar_AWC_R_SV14);
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.numericUpDown_AWC_R_SV14);
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.label30);
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.trackBar_AWC_B_SV14);
            this.groupBox_WhiteBalance_SV14.Controls.Add(this.numericUpDown_AWC_B_SV14);
            this.groupBox_WhiteBalance_SV14.Location = new System.Drawing.Point(3, 1211);
            this.groupBox_WhiteBalance_SV14.Name = "groupBox_WhiteBalance_SV14";
            this.groupBox_WhiteBalance_SV14.Size = new System.Drawing.Size(540, 145);
            this.groupBox_WhiteBalance_SV14.TabIndex = 21;
            this.groupBox_WhiteBalance_SV14.TabStop = false;
            this.groupBox_WhiteBalance_SV14.Text = "White Balance";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(30, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Mode";
            // 
            // comboBox_WhiteBalance_SV14
            // 
            this.comboBox_WhiteBalance_SV14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WhiteBalance_SV14.FormattingEnabled = true;
            this.comboBox_WhiteBalance_SV14.Items.AddRange(new object[] {
            "auto wide",
            "auto normal",
            "auto full",
            "manual"});
            this.comboBox_WhiteBalance_SV14.Location = new System.Drawing.Point(140, 17);
            this.comboBox_WhiteBalance_SV14.Name = "comboBox_WhiteBalance_SV14";
            this.comboBox_WhiteBalance_SV14.Size = new System.Drawing.Size(140, 21);
            this.comboBox_WhiteBalance_SV14.TabIndex = 1;
            this.comboBox_WhiteBalance_SV14.SelectedIndexChanged += new System.EventHandler(this.comboBox_WhiteBalance_SV14_SelectedIndexChanged);
            // 
            // button_OnePushAWC_SV14
            // 
            this.button_OnePushAWC_SV14.Location = new System.Drawing.Point(300, 16);
            this.button_OnePushAWC_SV14.Name = "button_OnePushAWC_SV14";
            this.button_OnePushAWC_SV14.Size = new System.Drawing.Size(110, 23);
            this.button_OnePushAWC_SV14.TabIndex = 2;
            this.button_OnePushAWC_SV14.Text = "One Push AWC";
            this.button_OnePushAWC_SV14.UseVisualStyleBackColor = true;
            this.button_OnePushAWC_SV14.Click += new System.EventHandler(this.button_OnePushAWC_SV14_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 62);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 13);
            this.label29.TabIndex = 3;
            this.label29.Text = "R Gain";
            // 
            // trackBar_AWC_R_SV14
            // 
            this.trackBar_AWC_R_SV14.Location = new System.Drawing.Point(140, 48);
            this.trackBar_AWC_R_SV14.Maximum = 255;
            this.trackBar_AWC_R_SV14.Minimum = 0;
            this.trackBar_AWC_R_SV14.Name = "trackBar_AWC_R_SV14";
            this.trackBar_AWC_R_SV14.Size = new System.Drawing.Size(310, 45);
            this.trackBar_AWC_R_SV14.TabIndex = 4;
            this.trackBar_AWC_R_SV14.TickFrequency = 16;
            this.trackBar_AWC_R_SV14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_AWC_R_SV14_KeyUp);
            this.trackBar_AWC_R_SV14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_AWC_R_SV14_MouseUp);
            this.trackBar_AWC_R_SV14.Scroll += new System.EventHandler(this.trackBar_AWC_R_SV14_Scroll);
            // 
            // numericUpDown_AWC_R_SV14
            // 
            this.numericUpDown_AWC_R_SV14.Location = new System.Drawing.Point(460, 53);
            this.numericUpDown_AWC_R_SV14.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_AWC_R_SV14.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_AWC_R_SV14.Name = "numericUpDown_AWC_R_SV14";
            this.numericUpDown_AWC_R_SV14.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_AWC_R_SV14.TabIndex = 5;
            this.numericUpDown_AWC_R_SV14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_AWC_R_SV14_MouseUp);
            this.numericUpDown_AWC_R_SV14.ValueChanged += new System.EventHandler(this.numericUpDown_AWC_R_SV14_ValueChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 106);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 13);
            this.label30.TabIndex = 6;
            this.label30.Text = "B Gain";
            // 
            // trackBar_AWC_B_SV14
            // 
            this.trackBar_AWC_B_SV14.Location = new System.Drawing.Point(140, 92);
            this.trackBar_AWC_B_SV14.Maximum = 255;
            this.trackBar_AWC_B_SV14.Minimum = 0;
            this.trackBar_AWC_B_SV14.Name = "trackBar_AWC_B_SV14";
            this.trackBar_AWC_B_SV14.Size = new System.Drawing.Size(310, 45);
            this.trackBar_AWC_B_SV14.TabIndex = 7;
            this.trackBar_AWC_B_SV14.TickFrequency = 16;
            this.trackBar_AWC_B_SV14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBar_AWC_B_SV14_KeyUp);
            this.trackBar_AWC_B_SV14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBar_AWC_B_SV14_MouseUp);
            this.trackBar_AWC_B_SV14.Scroll += new System.EventHandler(this.trackBar_AWC_B_SV14_Scroll);
            // 
            // numericUpDown_AWC_B_SV14
            // 
            this.numericUpDown_AWC_B_SV14.Location = new System.Drawing.Point(460, 97);
            this.numericUpDown_AWC_B_SV14.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_AWC_B_SV14.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_AWC_B_SV14.Name = "numericUpDown_AWC_B_SV14";
            this.numericUpDown_AWC_B_SV14.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_AWC_B_SV14.TabIndex = 8;
            this.numericUpDown_AWC_B_SV14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_AWC_B_SV14_MouseUp);
            this.numericUpDown_AWC_B_SV14.ValueChanged += new System.EventHandler(this.numericUpDown_AWC_B_SV14_ValueChanged);
            // 
            // groupBox_ALC_SV14
            // 
            this.groupBox_ALC_SV14.Controls.Add(this.label26);
            this.groupBox_ALC_SV14.Controls.Add(this.comboBox_AGC_SV14);
            this.groupBox_ALC_SV14.Controls.Add(this.label25);
            this.groupBox_ALC_SV14.Controls.Add(this.comboBox_SenseUp_SV14);
            this.groupBox_ALC_SV14.Controls.Add(this.label24);
            this.groupBox_ALC_SV14.Controls.Add(this.radioButton_Priority_c_SV14);
            this.groupBox_ALC_SV14.Controls.Add(this.radioButton_Priority_m_SV14);
            this.groupBox_ALC_SV14.Controls.Add(this.radioButton_Priority_q_SV14);
            this.groupBox_ALC_SV14.Location = new System.Drawing.Point(3, 1362);
            this.groupBox_ALC_SV14.Name = "groupBox_ALC_SV14";
            this.groupBox_ALC_SV14.Size = new System.Drawing.Size(540, 100);
            this.groupBox_ALC_SV14.TabIndex = 22;
            this.groupBox_ALC_SV14.TabStop = false;
            this.groupBox_ALC_SV14.Text = "ALC";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "AGC";
            // 
            // comboBox_AGC_SV14
            // 
            this.comboBox_AGC_SV14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AGC_SV14.FormattingEnabled = true;
            this.comboBox_AGC_SV14.Items.AddRange(new object[] {
            "manual",
            "auto mid",
            "auto high"});
            this.comboBox_AGC_SV14.Location = new System.Drawing.Point(140, 17);
            this.comboBox_AGC_SV14.Name = "comboBox_AGC_SV14";
            this.comboBox_AGC_SV14.Size = new System.Drawing.Size(140, 21);
            this.comboBox_AGC_SV14.TabIndex = 1;
            this.comboBox_AGC_SV14.SelectedIndexChanged += new System.EventHandler(this.comboBox_AGC_SV14_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 48);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(51, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Sense Up";
            // 
            // comboBox_SenseUp_SV14
            // 
            this.comboBox_SenseUp_SV14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SenseUp_SV14.FormattingEnabled = true;
            this.comboBox_SenseUp_SV14.Items.AddRange(new object[] {
            "off",
            "x2",
            "x4",
            "x8",
            "x16",
            "x32"});
            this.comboBox_SenseUp_SV14.Location = new System.Drawing.Point(140, 44);
            this.comboBox_SenseUp_SV14.Name = "comboBox_SenseUp_SV14";
            this.comboBox_SenseUp_SV14.Size = new System.Drawing.Size(140, 21);
            this.comboBox_SenseUp_SV14.TabIndex = 3;
            this.comboBox_SenseUp_SV14.SelectedIndexChanged += new System.EventHandler(this.comboBox_SenseUp_SV14_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 75);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Priority";
            // 
            // radioButton_Priority_c_SV14
            // 
            this.radioButton_Priority_c_SV14.AutoSize = true;
            this.radioButton_Priority_c_SV14.Location = new System.Drawing.Point(140, 73);
            this.radioButton_Priority_c_SV14.Name = "radioButton_Priority_c_SV14";
            this.radioButton_Priority_c_SV14.Size = new System.Drawing.Size(55, 16);
            this.radioButton_Priority_c_SV14.TabIndex = 5;
            this.radioButton_Priority_c_SV14.TabStop = true;
            this.radioButton_Priority_c_SV14.Text = "Combo";
            this.radioButton_Priority_c_SV14.UseVisualStyleBackColor = true;
            this.radioButton_Priority_c_SV14.CheckedChanged += new System.EventHandler(this.radioButton_Priority_c_SV14_CheckedChanged);
            // 
            // radioButton_Priority_m_SV14
            // 
            this.radioButton_Priority_m_SV14.AutoSize = true;
            this.radioButton_Priority_m_SV14.Location = new System.Drawing.Point(220, 73);
            this.radioButton_Priority_m_SV14.Name = "radioButton_Priority_m_SV14";
            this.radioButton_Priority_m_SV14.Size = new System.Drawing.Size(55, 16);
            this.radioButton_Priority_m_SV14.TabIndex = 6;
            this.radioButton_Priority_m_SV14.TabStop = true;
            this.radioButton_Priority_m_SV14.Text = "Motion";
            this.radioButton_Priority_m_SV14.UseVisualStyleBackColor = true;
            this.radioButton_Priority_m_SV14.CheckedChanged += new System.EventHandler(this.radioButton_Priority_m_SV14_CheckedChanged);
            // 
            // radioButton_Priority_q_SV14
            // 
            this.radioButton_Priority_q_SV14.AutoSize = true;
            this.radioButton_Priority_q_SV14.Location = new System.Drawing.Point(300, 73);
            this.radioButton_Priority_q_SV14.Name = "radioButton_Priority_q_SV14";
            this.radioButton_Priority_q_SV14.Size = new System.Drawing.Size(56, 16);
            this.radioButton_Priority_q_SV14.TabIndex = 7;
            this.radioButton_Priority_q_SV14.TabStop = true;
            this.radioButton_Priority_q_SV14.Text = "Quality";
            this.radioButton_Priority_q_SV14.UseVisualStyleBackColor = true;
            this.radioButton_Priority_q_SV14.CheckedChanged += new System.EventHandler(this.radioButton_Priority_q_SV14_CheckedChanged);
            // 
            // groupBox_ShutterSpeed_SV14
            // 
            this.groupBox_ShutterSpeed_SV14.Controls.Add(this.label32);
            this.groupBox_ShutterSpeed_SV14.Controls.Add(this.comboBox_ShutterSpeed_SV14);
            this.groupBox_ShutterSpeed_SV14.Location = new System.Drawing.Point(3, 1468);
            this.groupBox_ShutterSpeed_SV14.Name = "groupBox_ShutterSpeed_SV14";
            this.groupBox_ShutterSpeed_SV14.Size = new System.Drawing.Size(540, 48);
            this.groupBox_ShutterSpeed_SV14.TabIndex = 23;
            this.groupBox_ShutterSpeed_SV14.TabStop = false;
            this.groupBox_ShutterSpeed_SV14.Text = "Shutter Speed";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(40, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Shutter";
            // 
            // comboBox_ShutterSpeed_SV14
            // 
            this.comboBox_ShutterSpeed_SV14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ShutterSpeed_SV14.FormattingEnabled = true;
            this.comboBox_ShutterSpeed_SV14.Items.AddRange(new object[] {
            "1/30",
            "1/50",
            "1/60",
            "1/100",
            "1/250",
            "1/500",
            "1/1000",
            "1/2000",
            "1/4000",
            "1/10000",
            "auto 1/100",
            "auto 1/1000",
            "auto",
            "flickerless"});
            this.comboBox_ShutterSpeed_SV14.Location = new System.Drawing.Point(140, 17);
            this.comboBox_ShutterSpeed_SV14.Name = "comboBox_ShutterSpeed_SV14";
            this.comboBox_ShutterSpeed_SV14.Size = new System.Drawing.Size(140, 21);
            this.comboBox_ShutterSpeed_SV14.TabIndex = 1;
            this.comboBox_ShutterSpeed_SV14.SelectedIndexChanged += new System.EventHandler(this.comboBox_ShutterSpeed_SV14_SelectedIndexChanged);
            // 
            // groupBox_DayNight_SV14
            // 
            this.groupBox_DayNight_SV14.Controls.Add(this.label34);
            this.groupBox_DayNight_SV14.Controls.Add(this.comboBox_TrueDayNight_SV14);
            this.groupBox_DayNight_SV14.Controls.Add(this.label35);
            this.groupBox_DayNight_SV14.Controls.Add(this.panel1);
            this.groupBox_DayNight_SV14.Controls.Add(this.label36);
            this.groupBox_DayNight_SV14.Controls.Add(this.panel2);
            this.groupBox_DayNight_SV14.Location = new System.Drawing.Point(3, 1522);
            this.groupBox_DayNight_SV14.Name = "groupBox_DayNight_SV14";
            this.groupBox_DayNight_SV14.Size = new System.Drawing.Size(540, 100);
            this.groupBox_DayNight_SV14.TabIndex = 24;
            this.groupBox_DayNight_SV14.TabStop = false;
            this.groupBox_DayNight_SV14.Text = "Day/Night";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 21);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(79, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "True Day/Night";
            // 
            // comboBox_TrueDayNight_SV14
            // 
            this.comboBox_TrueDayNight_SV14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TrueDayNight_SV14.FormattingEnabled = true;
            this.comboBox_TrueDayNight_SV14.Items.AddRange(new object[] {
            "color",
            "b/w",
            "auto low",
            "auto mid",
            "auto high"});
            this.comboBox_TrueDayNight_SV14.Location = new System.Drawing.Point(140, 17);
            this.comboBox_TrueDayNight_SV14.Name = "comboBox_TrueDayNight_SV14";
            this.comboBox_TrueDayNight_SV14.Size = new System.Drawing.Size(140, 21);
            this.comboBox_TrueDayNight_SV14.TabIndex = 1;
            this.comboBox_TrueDayNight_SV14.SelectedIndexChanged += new System.EventHandler(this.comboBox_TrueDayNight_SV14_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(68, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "IR Preset AF";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_IRPresetAF_ON);
            this.panel1.Controls.Add(this.radioButton_IRPresetAF_OFF);
            this.panel1.Location = new System.Drawing.Point(140, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 24);
            this.panel1.TabIndex = 3;
            // 
            // radioButton_IRPresetAF_ON
            // 
            this.radioButton_IRPresetAF_ON.AutoSize = true;
            this.radioButton_IRPresetAF_ON.Location = new System.Drawing.Point(0, 4);
            this.radioButton_IRPresetAF_ON.Name = "radioButton_IRPresetAF_ON";
            this.radioButton_IRPresetAF_ON.Size = new System.Drawing.Size(35, 16);
            this.radioButton_IRPresetAF_ON.TabIndex = 0;
            this.radioButton_IRPresetAF_ON.TabStop = true;
            this.radioButton_IRPresetAF_ON.Text = "ON";
            this.radioButton_IRPresetAF_ON.UseVisualStyleBackColor = true;
            this.radioButton_IRPresetAF_ON.CheckedChanged += new System.EventHandler(this.radioButton_IRPresetAF_ON_CheckedChanged);
            // 
            // radioButton_IRPresetAF_OFF
            // 
            this.radioButton_IRPresetAF_OFF.AutoSize = true;
            this.radioButton_IRPresetAF_OFF.Location = new System.Drawing.Point(60, 4);
            this.radioButton_IRPresetAF_OFF.Name = "radioButton_IRPresetAF_OFF";
            this.radioButton_IRPresetAF_OFF.Size = new System.Drawing.Size(42, 16);
            this.radioButton_IRPresetAF_OFF.TabIndex = 1;
            this.radioButton_IRPresetAF_OFF.TabStop = true;
            this.radioButton_IRPresetAF_OFF.Text = "OFF";
            this.radioButton_IRPresetAF_OFF.UseVisualStyleBackColor = true;
            this.radioButton_IRPresetAF_OFF.CheckedChanged += new System.EventHandler(this.radioButton_IRPresetAF_OFF_CheckedChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 75);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(29, 13);
            this.label36.TabIndex = 4;
            this.label36.Text = "Light";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_Light_Normal);
            this.panel2.Controls.Add(this.radioButton_Light_IR);
            this.panel2.Location = new System.Drawing.Point(140, 69);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 24);
            this.panel2.TabIndex = 5;
            // 
            // radioButton_Light_Normal
            // 
            this.radioButton_Light_Normal.AutoSize = true;
            this.radioButton_Light_Normal.Location = new System.Drawing.Point(0, 4);
            this.radioButton_Light_Normal.Name = "radioButton_Light_Normal";
            this.radioButton_Light_Normal.Size = new System.Drawing.Size(56, 16);
            this.radioButton_Light_Normal.TabIndex = 0;
            this.radioButton_Light_Normal.TabStop = true;
            this.radioButton_Light_Normal.Text = "Normal";
            this.radioButton_Light_Normal.UseVisualStyleBackColor = true;
            this.radioButton_Light_Normal.CheckedChanged += new System.EventHandler(this.radioButton_Light_Normal_CheckedChanged);
            // 
            // radioButton_Light_IR
            // 
            this.radioButton_Light_IR.AutoSize = true;
            this.radioButton_Light_IR.Location = new System.Drawing.Point(80, 4);
            this.radioButton_Light_IR.Name = "radioButton_Light_IR";
            this.radioButton_Light_IR.Size = new System.Drawing.Size(31, 16);
            this.radioButton_Light_IR.TabIndex = 1;
            this.radioButton_Light_IR.TabStop = true;
            this.radioButton_Light_IR.Text = "IR";
            this.radioButton_Light_IR.UseVisualStyleBackColor = true;
            this.radioButton_Light_IR.CheckedChanged += new System.EventHandler(this.radioButton_Light_IR_CheckedChanged);
            // 
            // tabPage_FocusAdjust
            // 
            this.tabPage_FocusAdjust.Controls.Add(this.button_FocusAdjust);
            this.tabPage_FocusAdjust.Controls.Add(this.checkBox_FocusAdjust_All);
            this.tabPage_FocusAdjust.Controls.Add(this.label22);
            this.tabPage_FocusAdjust.Location = new System.Drawing.Point(4, 22);
            this.tabPage_FocusAdjust.Name = "tabPage_FocusAdjust";
            this.tabPage_FocusAdjust.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_FocusAdjust.Size = new System.Drawing.Size(612, 548);
            this.tabPage_FocusAdjust.TabIndex = 1;
            this.tabPage_FocusAdjust.Text = "Focus";
            this.tabPage_FocusAdjust.UseVisualStyleBackColor = true;
            // 
            // button_FocusAdjust
            // 
            this.button_FocusAdjust.Location = new System.Drawing.Point(6, 6);
            this.button_FocusAdjust.Name = "button_FocusAdjust";
            this.button_FocusAdjust.Size = new System.Drawing.Size(100, 23);
            this.button_FocusAdjust.TabIndex = 0;
            this.button_FocusAdjust.Text = "Focus Adjust";
            this.button_FocusAdjust.UseVisualStyleBackColor = true;
            this.button_FocusAdjust.Click += new System.EventHandler(this.button_FocusAdjust_Click);
            // 
            // checkBox_FocusAdjust_All
            // 
            this.checkBox_FocusAdjust_All.AutoSize = true;
            this.checkBox_FocusAdjust_All.Location = new System.Drawing.Point(112, 10);
            this.checkBox_FocusAdjust_All.Name = "checkBox_FocusAdjust_All";
            this.checkBox_FocusAdjust_All.Size = new System.Drawing.Size(34, 16);
            this.checkBox_FocusAdjust_All.TabIndex = 1;
            this.checkBox_FocusAdjust_All.Text = "All";
            this.checkBox_FocusAdjust_All.UseVisualStyleBackColor = true;
            this.checkBox_FocusAdjust_All.CheckedChanged += new System.EventHandler(this.checkBox_FocusAdjust_All_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 40);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(475, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "Check the cameras in the Focus Adjust column of the list (or All), then press Focus Adjust.";
            // 
            // tabPage_EncodeSettings
            // 
            this.tabPage_EncodeSettings.Controls.Add(this.groupBox_CurrentEncodeSettings);
            this.tabPage_EncodeSettings.Controls.Add(this.button_Load);
            this.tabPage_EncodeSettings.Controls.Add(this.button_Encode_Import);
            this.tabPage_EncodeSettings.Controls.Add(this.button_Encode_Export);
            this.tabPage_EncodeSettings.Controls.Add(this.groupBox_EncodeSettings);
            this.tabPage_EncodeSettings.Controls.Add(this.button_Execute);
            this.tabPage_EncodeSettings.Controls.Add(this.checkBox_Enc_All);
            this.tabPage_EncodeSettings.Controls.Add(this.richTextBox2);
            this.tabPage_EncodeSettings.AutoScroll = true;
            this.tabPage_EncodeSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPage_EncodeSettings.Name = "tabPage_EncodeSettings";
            this.tabPage_EncodeSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_EncodeSettings.Size = new System.Drawing.Size(612, 548);
            this.tabPage_EncodeSettings.TabIndex = 2;
            this.tabPage_EncodeSettings.Text = "Video Encoding";
            this.tabPage_EncodeSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox_CurrentEncodeSettings
            // 
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label67);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label41);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label42);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label49);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label23);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_EncType1);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_EncType2);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_EncType3);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label27);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Framesize1);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Framesize2);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Framesize3);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label28);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Framerate1);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Framerate2);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Framerate3);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label47);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Quality1);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Quality2);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Quality3);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label37);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Bitrate1);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Bitrate2);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_Bitrate3);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label38);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_IFrame1);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_IFrame2);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label_IFrame3);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label68);
            this.groupBox_CurrentEncodeSettings.Controls.Add(this.label69);
            this.groupBox_CurrentEncodeSettings.Location = new System.Drawing.Point(6, 6);
            this.groupBox_CurrentEncodeSettings.Name = "groupBox_CurrentEncodeSettings";
            this.groupBox_CurrentEncodeSettings.Size = new System.Drawing.Size(600, 184);
            this.groupBox_CurrentEncodeSettings.TabIndex = 0;
            this.groupBox_CurrentEncodeSettings.TabStop = false;
            this.groupBox_CurrentEncodeSettings.Text = "Current Encode Settings";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 18);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(25, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "Item";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(130, 18);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(50, 13);
            this.label41.TabIndex = 1;
            this.label41.Text = "Stream 1";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(280, 18);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(50, 13);
            this.label42.TabIndex = 2;
            this.label42.Text = "Stream 2";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(430, 18);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(50, 13);
            this.label49.TabIndex = 3;
            this.label49.Text = "Stream 3";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = "Type";
            // 
            // label_EncType1
            // 
            this.label_EncType1.AutoSize = true;
            this.label_EncType1.Location = new System.Drawing.Point(130, 36);
            this.label_EncType1.Name = "label_EncType1";
            this.label_EncType1.Size = new System.Drawing.Size(15, 13);
            this.label_EncType1.TabIndex = 5;
            this.label_EncType1.Text = "---";
            // 
            // label_EncType2
            // 
            this.label_EncType2.AutoSize = true;
            this.label_EncType2.Location = new System.Drawing.Point(280, 36);
            this.label_EncType2.Name = "label_EncType2";
            this.label_EncType2.Size = new System.Drawing.Size(15, 13);
            this.label_EncType2.TabIndex = 6;
            this.label_EncType2.Text = "---";
            // 
            // label_EncType3
            // 
            this.label_EncType3.AutoSize = true;
            this.label_EncType3.Location = new System.Drawing.Point(430, 36);
            this.label_EncType3.Name = "label_EncType3";
            this.label_EncType3.Size = new System.Drawing.Size(15, 13);
            this.label_EncType3.TabIndex = 7;
            this.label_EncType3.Text = "---";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 13);
            this.label27.TabIndex = 8;
            this.label27.Text = "Frame Size";
            // 
            // label_Framesize1
            // 
            this.label_Framesize1.AutoSize = true;
            this.label_Framesize1.Location = new System.Drawing.Point(130, 54);
            this.label_Framesize1.Name = "label_Framesize1";
            this.label_Framesize1.Size = new System.Drawing.Size(15, 13);
            this.label_Framesize1.TabIndex = 9;
            this.label_Framesize1.Text = "---";
            // 
            // label_Framesize2
            // 
            this.label_Framesize2.AutoSize = true;
            this.label_Framesize2.Location = new System.Drawing.Point(280, 54);
            this.label_Framesize2.Name = "label_Framesize2";
            this.label_Framesize2.Size = new System.Drawing.Size(15, 13);
            this.label_Framesize2.TabIndex = 10;
            this.label_Framesize2.Text = "---";
            // 
            // label_Framesize3
            // 
            this.label_Framesize3.AutoSize = true;
            this.label_Framesize3.Location = new System.Drawing.Point(430, 54);
            this.label_Framesize3.Name = "label_Framesize3";
            this.label_Framesize3.Size = new System.Drawing.Size(15, 13);
            this.label_Framesize3.TabIndex = 11;
            this.label_Framesize3.Text = "---";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 72);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(62, 13);
            this.label28.TabIndex = 12;
            this.label28.Text = "Frame Rate";
            // 
            // label_Framerate1
            // 
            this.label_Framerate1.AutoSize = true;
            this.label_Framerate1.Location = new System.Drawing.Point(130, 72);
            this.label_Framerate1.Name = "label_Framerate1";
            this.label_Framerate1.Size = new System.Drawing.Size(15, 13);
            this.label_Framerate1.TabIndex = 13;
            this.label_Framerate1.Text = "---";
            // 
            // label_Framerate2
            // 
            this.label_Framerate2.AutoSize = true;
            this.label_Framerate2.Location = new System.Drawing.Point(280, 72);
            this.label_Framerate2.Name = "label_Framerate2";
            this.label_Framerate2.Size = new System.Drawing.Size(15, 13);
            this.label_Framerate2.TabIndex = 14;
            this.label_Framerate2.Text = "---";
            // 
            // label_Framerate3
            // 
            this.label_Framerate3.AutoSize = true;
            this.label_Framerate3.Location = new System.Drawing.Point(430, 72);
            this.label_Framerate3.Name = "label_Framerate3";
            this.label_Framerate3.Size = new System.Drawing.Size(15, 13);
            this.label_Framerate3.TabIndex = 15;
            this.label_Framerate3.Text = "---";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 90);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(38, 13);
            this.label47.TabIndex = 16;
            this.label47.Text = "Quality";
            // 
            // label_Quality1
            // 
            this.label_Quality1.AutoSize = true;
            this.label_Quality1.Location = new System.Drawing.Point(130, 90);
            this.label_Quality1.Name = "label_Quality1";
            this.label_Quality1.Size = new System.Drawing.Size(15, 13);
            this.label_Quality1.TabIndex = 17;
            this.label_Quality1.Text = "---";
            // 
            // label_Quality2
            // 
            this.label_Quality2.AutoSize = true;
            this.label_Quality2.Location = new System.Drawing.Point(280, 90);
            this.label_Quality2.Name = "label_Quality2";
            this.label_Quality2.Size = new System.Drawing.Size(15, 13);
            this.label_Quality2.TabIndex = 18;
            this.label_Quality2.Text = "---";
            // 
            // label_Quality3
            // 
            this.label_Quality3.AutoSize = true;
            this.label_Quality3.Location = new System.Drawing.Point(430, 90);
            this.label_Quality3.Name = "label_Quality3";
            this.label_Quality3.Size = new System.Drawing.Size(15, 13);
            this.label_Quality3.TabIndex = 19;
            this.label_Quality3.Text = "---";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 108);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(37, 13);
            this.label37.TabIndex = 20;
            this.label37.Text = "Bitrate";
            // 
            // label_Bitrate1
            // 
            this.label_Bitrate1.AutoSize = true;
            this.label_Bitrate1.Location = new System.Drawing.Point(130, 108);
            this.label_Bitrate1.Name = "label_Bitrate1";
            this.label_Bitrate1.Size = new System.Drawing.Size(15, 13);
            this.label_Bitrate1.TabIndex = 21;
            this.label_Bitrate1.Text = "---";
            // 
            // label_Bitrate2
            // 
            this.label_Bitrate2.AutoSize = true;
            this.label_Bitrate2.Location = new System.Drawing.Point(280, 108);
            this.label_Bitrate2.Name = "label_Bitrate2";
            this.label_Bitrate2.Size = new System.Drawing.Size(15, 13);
            this.label_Bitrate2.TabIndex = 22;
            this.label_Bitrate2.Text = "---";
            // 
            // label_Bitrate3
            // 
            this.label_Bitrate3.AutoSize = true;
            this.label_Bitrate3.Location = new System.Drawing.Point(430, 108);
            this.label_Bitrate3.Name = "label_Bitrate3";
            this.label_Bitrate3.Size = new System.Drawing.Size(15, 13);
            this.label_Bitrate3.TabIndex = 23;
            this.label_Bitrate3.Text = "---";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 126);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(84, 13);
            this.label38.TabIndex = 24;
            this.label38.Text = "I-Frame Interval";
            // 
            // label_IFrame1
            // 
            this.label_IFrame1.AutoSize = true;
            this.label_IFrame1.Location = new System.Drawing.Point(130, 126);
            this.label_IFrame1.Name = "label_IFrame1";
            this.label_IFrame1.Size = new System.Drawing.Size(15, 13);
            this.label_IFrame1.TabIndex = 25;
            this.label_IFrame1.Text = "---";
            // 
            // label_IFrame2
            // 
            this.label_IFrame2.AutoSize = true;
            this.label_IFrame2.Location = new System.Drawing.Point(280, 126);
            this.label_IFrame2.Name = "label_IFrame2";
            this.label_IFrame2.Size = new System.Drawing.Size(15, 13);
            this.label_IFrame2.TabIndex = 26;
            this.label_IFrame2.Text = "---";
            // 
            // label_IFrame3
            // 
            this.label_IFrame3.AutoSize = true;
            this.label_IFrame3.Location = new System.Drawing.Point(430, 126);
            this.label_IFrame3.Name = "label_IFrame3";
            this.label_IFrame3.Size = new System.Drawing.Size(15, 13);
            this.label_IFrame3.TabIndex = 27;
            this.label_IFrame3.Text = "---";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 148);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(492, 13);
            this.label68.TabIndex = 28;
            this.label68.Text = "These are the values read from the connected camera. Load copies them into Encode Settings.";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 164);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(315, 13);
            this.label69.TabIndex = 29;
            this.label69.Text = "\"---\" means the stream is off or the value could not be read.";
            // 
            // button_Load
            // 
            this.button_Load.Location = new System.Drawing.Point(6, 196);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(75, 23);
            this.button_Load.TabIndex = 1;
            this.button_Load.Text = "Load";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // button_Encode_Import
            // 
            this.button_Encode_Import.Location = new System.Drawing.Point(87, 196);
            this.button_Encode_Import.Name = "button_Encode_Import";
            this.button_Encode_Import.Size = new System.Drawing.Size(75, 23);
            this.button_Encode_Import.TabIndex = 2;
            this.button_Encode_Import.Text = "Import";
            this.button_Encode_Import.UseVisualStyleBackColor = true;
            this.button_Encode_Import.Click += new System.EventHandler(this.button_Encode_Import_Click);
            // 
            // button_Encode_Export
            // 
            this.button_Encode_Export.Location = new System.Drawing.Point(168, 196);
            this.button_Encode_Export.Name = "button_Encode_Export";
            this.button_Encode_Export.Size = new System.Drawing.Size(75, 23);
            this.button_Encode_Export.TabIndex = 3;
            this.button_Encode_Export.Text = "Export";
            this.button_Encode_Export.UseVisualStyleBackColor = true;
            this.button_Encode_Export.Click += new System.EventHandler(this.button_Encode_Export_Click);
            // 
            // groupBox_EncodeSettings
            // 
            this.groupBox_EncodeSettings.Controls.Add(this.label39);
            this.groupBox_EncodeSettings.Controls.Add(this.label40);
            this.groupBox_EncodeSettings.Controls.Add(this.label64);
            this.groupBox_EncodeSettings.Controls.Add(this.label66);
            this.groupBox_EncodeSettings.Controls.Add(this.label55);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_EncType1);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_EncType2);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_EncType3);
            this.groupBox_EncodeSettings.Controls.Add(this.label56);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Framesize1);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Framesize2);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Framesize3);
            this.groupBox_EncodeSettings.Controls.Add(this.label57);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Framerate1);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Framerate2);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Framerate3);
            this.groupBox_EncodeSettings.Controls.Add(this.label58);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Qmode1);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Qmode2);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Qmode3);
            this.groupBox_EncodeSettings.Controls.Add(this.label59);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Qvalue1);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Qvalue2);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_Qvalue3);
            this.groupBox_EncodeSettings.Controls.Add(this.label60);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_BitrateMode1);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_BitrateMode2);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_BitrateMode3);
            this.groupBox_EncodeSettings.Controls.Add(this.label61);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_BitrateValue1);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_BitrateValue2);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_BitrateValue3);
            this.groupBox_EncodeSettings.Controls.Add(this.label62);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_IFrame1);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_IFrame2);
            this.groupBox_EncodeSettings.Controls.Add(this.comboBox_IFrame3);
            this.groupBox_EncodeSettings.Controls.Add(this.label63);
            this.groupBox_EncodeSettings.Controls.Add(this.label65);
            this.groupBox_EncodeSettings.Location = new System.Drawing.Point(6, 225);
            this.groupBox_EncodeSettings.Name = "groupBox_EncodeSettings";
            this.groupBox_EncodeSettings.Size = new System.Drawing.Size(600, 265);
            this.groupBox_EncodeSettings.TabIndex = 4;
            this.groupBox_EncodeSettings.TabStop = false;
            this.groupBox_EncodeSettings.Text = "Encode Settings";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(25, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "Item";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(130, 18);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(50, 13);
            this.label40.TabIndex = 1;
            this.label40.Text = "Stream 1";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(280, 18);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(50, 13);
            this.label64.TabIndex = 2;
            this.label64.Text = "Stream 2";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(430, 18);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(50, 13);
            this.label66.TabIndex = 3;
            this.label66.Text = "Stream 3";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 40);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(28, 13);
            this.label55.TabIndex = 4;
            this.label55.Text = "Type";
            // 
            // comboBox_EncType1
            // 
            this.comboBox_EncType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EncType1.FormattingEnabled = true;
            this.comboBox_EncType1.Items.AddRange(new object[] {
            "jpeg",
            "h264"});
            this.comboBox_EncType1.Location = new System.Drawing.Point(130, 36);
            this.comboBox_EncType1.Name = "comboBox_EncType1";
            this.comboBox_EncType1.Size = new System.Drawing.Size(140, 21);
            this.comboBox_EncType1.TabIndex = 5;
            this.comboBox_EncType1.SelectedIndexChanged += new System.EventHandler(this.comboBox_EncType1_SelectedIndexChanged);
            // 
            // comboBox_EncType2
            // 
            this.comboBox_EncType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EncType2.FormattingEnabled = true;
            this.comboBox_EncType2.Items.AddRange(new object[] {
            "off",
            "jpeg",
            "h264"});
            this.comboBox_EncType2.Location = new System.Drawing.Point(280, 36);
            this.comboBox_EncType2.Name = "comboBox_EncType2";
            this.comboBox_EncType2.Size = new System.Drawing.Size(140, 21);
            this.comboBox_EncType2.TabIndex = 6;
            this.comboBox_EncType2.SelectedIndexChanged += new System.EventHandler(this.comboBox_EncType2_SelectedIndexChanged);
            // 
            // comboBox_EncType3
            // 
            this.comboBox_EncType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EncType3.FormattingEnabled = true;
            this.comboBox_EncType3.Items.AddRange(new object[] {
            "off",
            "jpeg",
            "h264"});
            this.comboBox_EncType3.Location = new System.Drawing.Point(430, 36);
            this.comboBox_EncType3.Name = "comboBox_EncType3";
            this.comboBox_EncType3.Size = new System.Drawing.Size(140, 21);
            this.comboBox_EncType3.TabIndex = 7;
            this.comboBox_EncType3.SelectedIndexChanged += new System.EventHandler(this.comboBox_EncType3_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 64);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(61, 13);
            this.label56.TabIndex = 8;
            this.label56.Text = "Frame Size";
            // 
            // comboBox_Framesize1
            // 
            this.comboBox_Framesize1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Framesize1.FormattingEnabled = true;
            this.comboBox_Framesize1.Items.AddRange(new object[] {
            "1920x1080",
            "1280x720",
            "640x360",
            "1280x960",
            "640x480",
            "320x240"});
            this.comboBox_Framesize1.Location = new System.Drawing.Point(130, 60);
            this.comboBox_Framesize1.Name = "comboBox_Framesize1";
            this.comboBox_Framesize1.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Framesize1.TabIndex = 9;
            // 
            // comboBox_Framesize2
            // 
            this.comboBox_Framesize2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Framesize2.FormattingEnabled = true;
            this.comboBox_Framesize2.Items.AddRange(new object[] {
            "1920x1080",
            "1280x720",
            "640x360",
            "1280x960",
            "640x480",
            "320x240"});
            this.comboBox_Framesize2.Location = new System.Drawing.Point(280, 60);
            this.comboBox_Framesize2.Name = "comboBox_Framesize2";
            this.comboBox_Framesize2.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Framesize2.TabIndex = 10;
            // 
            // comboBox_Framesize3
            // 
            this.comboBox_Framesize3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Framesize3.FormattingEnabled = true;
            this.comboBox_Framesize3.Items.AddRange(new object[] {
            "1920x1080",
            "1280x720",
            "640x360",
            "1280x960",
            "640x480",
            "320x240"});
            this.comboBox_Framesize3.Location = new System.Drawing.Point(430, 60);
            this.comboBox_Framesize3.Name = "comboBox_Framesize3";
            this.comboBox_Framesize3.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Framesize3.TabIndex = 11;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 88);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(90, 13);
            this.label57.TabIndex = 12;
            this.label57.Text = "Frame Rate (fps)";
            // 
            // comboBox_Framerate1
            // 
            this.comboBox_Framerate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Framerate1.FormattingEnabled = true;
            this.comboBox_Framerate1.Items.AddRange(new object[] {
            "30",
            "25",
            "20",
            "15",
            "12",
            "10",
            "8",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.comboBox_Framerate1.Location = new System.Drawing.Point(130, 84);
            this.comboBox_Framerate1.Name = "comboBox_Framerate1";
            this.comboBox_Framerate1.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Framerate1.TabIndex = 13;
            // 
            // comboBox_Framerate2
            // 
            this.comboBox_Framerate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Framerate2.FormattingEnabled = true;
            this.comboBox_Framerate2.Items.AddRange(new object[] {
            "30",
            "25",
            "20",
            "15",
            "12",
            "10",
            "8",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.comboBox_Framerate2.Location = new System.Drawing.Point(280, 84);
            this.comboBox_Framerate2.Name = "comboBox_Framerate2";
            this.comboBox_Framerate2.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Framerate2.TabIndex = 14;
            // 
            // comboBox_Framerate3
            // 
            this.comboBox_Framerate3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Framerate3.FormattingEnabled = true;
            this.comboBox_Framerate3.Items.AddRange(new object[] {
            "30",
            "25",
            "20",
            "15",
            "12",
            "10",
            "8",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.comboBox_Framerate3.Location = new System.Drawing.Point(430, 84);
            this.comboBox_Framerate3.Name = "comboBox_Framerate3";
            this.comboBox_Framerate3.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Framerate3.TabIndex = 15;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 112);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(69, 13);
            this.label58.TabIndex = 16;
            this.label58.Text = "Quality Mode";
            // 
            // comboBox_Qmode1
            // 
            this.comboBox_Qmode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Qmode1.FormattingEnabled = true;
            this.comboBox_Qmode1.Items.AddRange(new object[] {
            "Fixed",
            "Variable"});
            this.comboBox_Qmode1.Location = new System.Drawing.Point(130, 108);
            this.comboBox_Qmode1.Name = "comboBox_Qmode1";
            this.comboBox_Qmode1.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Qmode1.TabIndex = 17;
            // 
            // comboBox_Qmode2
            // 
            this.comboBox_Qmode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Qmode2.FormattingEnabled = true;
            this.comboBox_Qmode2.Items.AddRange(new object[] {
            "Fixed",
            "Variable"});
            this.comboBox_Qmode2.Location = new System.Drawing.Point(280, 108);
            this.comboBox_Qmode2.Name = "comboBox_Qmode2";
            this.comboBox_Qmode2.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Qmode2.TabIndex = 18;
            // 
            // comboBox_Qmode3
            // 
            this.comboBox_Qmode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Qmode3.FormattingEnabled = true;
            this.comboBox_Qmode3.Items.AddRange(new object[] {
            "Fixed",
            "Variable"});
            this.comboBox_Qmode3.Location = new System.Drawing.Point(430, 108);
            this.comboBox_Qmode3.Name = "comboBox_Qmode3";
            this.comboBox_Qmode3.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Qmode3.TabIndex = 19;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 136);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(38, 13);
            this.label59.TabIndex = 20;
            this.label59.Text = "Quality";
            // 
            // comboBox_Qvalue1
            // 
            this.comboBox_Qvalue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Qvalue1.FormattingEnabled = true;
            this.comboBox_Qvalue1.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.comboBox_Qvalue1.Location = new System.Drawing.Point(130, 132);
            this.comboBox_Qvalue1.Name = "comboBox_Qvalue1";
            this.comboBox_Qvalue1.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Qvalue1.TabIndex = 21;
            // 
            // comboBox_Qvalue2
            // 
            this.comboBox_Qvalue2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Qvalue2.FormattingEnabled = true;
            this.comboBox_Qvalue2.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.comboBox_Qvalue2.Location = new System.Drawing.Point(280, 132);
            this.comboBox_Qvalue2.Name = "comboBox_Qvalue2";
            this.comboBox_Qvalue2.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Qvalue2.TabIndex = 22;
            // 
            // comboBox_Qvalue3
            // 
            this.comboBox_Qvalue3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Qvalue3.FormattingEnabled = true;
            this.comboBox_Qvalue3.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.comboBox_Qvalue3.Location = new System.Drawing.Point(430, 132);
            this.comboBox_Qvalue3.Name = "comboBox_Qvalue3";
            this.comboBox_Qvalue3.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Qvalue3.TabIndex = 23;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 160);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 13);
            this.label60.TabIndex = 24;
            this.label60.Text = "Bitrate Mode";
            // 
            // comboBox_BitrateMode1
            // 
            this.comboBox_BitrateMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BitrateMode1.FormattingEnabled = true;
            this.comboBox_BitrateMode1.Items.AddRange(new object[] {
            "CBR",
            "VBR"});
            this.comboBox_BitrateMode1.Location = new System.Drawing.Point(130, 156);
            this.comboBox_BitrateMode1.Name = "comboBox_BitrateMode1";
            this.comboBox_BitrateMode1.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BitrateMode1.TabIndex = 25;
            // 
            // comboBox_BitrateMode2
            // 
            this.comboBox_BitrateMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BitrateMode2.FormattingEnabled = true;
            this.comboBox_BitrateMode2.Items.AddRange(new object[] {
            "CBR",
            "VBR"});
            this.comboBox_BitrateMode2.Location = new System.Drawing.Point(280, 156);
            this.comboBox_BitrateMode2.Name = "comboBox_BitrateMode2";
            this.comboBox_BitrateMode2.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BitrateMode2.TabIndex = 26;
            // 
            // comboBox_BitrateMode3
            // 
            this.comboBox_BitrateMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BitrateMode3.FormattingEnabled = true;
            this.comboBox_BitrateMode3.Items.AddRange(new object[] {
            "CBR",
            "VBR"});
            this.comboBox_BitrateMode3.Location = new System.Drawing.Point(430, 156);
            this.comboBox_BitrateMode3.Name = "comboBox_BitrateMode3";
            this.comboBox_BitrateMode3.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BitrateMode3.TabIndex = 27;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 184);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(73, 13);
            this.label61.TabIndex = 28;
            this.label61.Text = "Bitrate (kbps)";
            // 
            // comboBox_BitrateValue1
            // 
            this.comboBox_BitrateValue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BitrateValue1.FormattingEnabled = true;
            this.comboBox_BitrateValue1.Items.AddRange(new object[] {
            "64",
            "128",
            "256",
            "384",
            "512",
            "768",
            "1024",
            "1536",
            "2048",
            "3072",
            "4096",
            "6144",
            "8192"});
            this.comboBox_BitrateValue1.Location = new System.Drawing.Point(130, 180);
            this.comboBox_BitrateValue1.Name = "comboBox_BitrateValue1";
            this.comboBox_BitrateValue1.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BitrateValue1.TabIndex = 29;
            // 
            // comboBox_BitrateValue2
            // 
            this.comboBox_BitrateValue2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BitrateValue2.FormattingEnabled = true;
            this.comboBox_BitrateValue2.Items.AddRange(new object[] {
            "64",
            "128",
            "256",
            "384",
            "512",
            "768",
            "1024",
            "1536",
            "2048",
            "3072",
            "4096",
            "6144",
            "8192"});
            this.comboBox_BitrateValue2.Location = new System.Drawing.Point(280, 180);
            this.comboBox_BitrateValue2.Name = "comboBox_BitrateValue2";
            this.comboBox_BitrateValue2.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BitrateValue2.TabIndex = 30;
            // 
            // comboBox_BitrateValue3
            // 
            this.comboBox_BitrateValue3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BitrateValue3.FormattingEnabled = true;
            this.comboBox_BitrateValue3.Items.AddRange(new object[] {
            "64",
            "128",
            "256",
            "384",
            "512",
            "768",
            "1024",
            "1536",
            "2048",
            "3072",
            "4096",
            "6144",
            "8192"});
            this.comboBox_BitrateValue3.Location = new System.Drawing.Point(430, 180);
            this.comboBox_BitrateValue3.Name = "comboBox_BitrateValue3";
            this.comboBox_BitrateValue3.Size = new System.Drawing.Size(140, 21);
            this.comboBox_BitrateValue3.TabIndex = 31;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 208);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(84, 13);
            this.label62.TabIndex = 32;
            this.label62.Text = "I-Frame Interval";
            // 
            // comboBox_IFrame1
            // 
            this.comboBox_IFrame1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IFrame1.FormattingEnabled = true;
            this.comboBox_IFrame1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_IFrame1.Location = new System.Drawing.Point(130, 204);
            this.comboBox_IFrame1.Name = "comboBox_IFrame1";
            this.comboBox_IFrame1.Size = new System.Drawing.Size(140, 21);
            this.comboBox_IFrame1.TabIndex = 33;
            // 
            // comboBox_IFrame2
            // 
            this.comboBox_IFrame2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IFrame2.FormattingEnabled = true;
            this.comboBox_IFrame2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_IFrame2.Location = new System.Drawing.Point(280, 204);
            this.comboBox_IFrame2.Name = "comboBox_IFrame2";
            this.comboBox_IFrame2.Size = new System.Drawing.Size(140, 21);
            this.comboBox_IFrame2.TabIndex = 34;
            // 
            // comboBox_IFrame3
            // 
            this.comboBox_IFrame3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IFrame3.FormattingEnabled = true;
            this.comboBox_IFrame3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_IFrame3.Location = new System.Drawing.Point(430, 204);
            this.comboBox_IFrame3.Name = "comboBox_IFrame3";
            this.comboBox_IFrame3.Size = new System.Drawing.Size(140, 21);
            this.comboBox_IFrame3.TabIndex = 35;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 230);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(382, 13);
            this.label63.TabIndex = 36;
            this.label63.Text = "Frame sizes: all streams 16:9 or all 4:3; with three streams, all different.";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 246);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(365, 13);
            this.label65.TabIndex = 37;
            this.label65.Text = "With two or more streams, 10 fps or less per stream is recommended.";
            // 
            // button_Execute
            // 
            this.button_Execute.Location = new System.Drawing.Point(6, 496);
            this.button_Execute.Name = "button_Execute";
            this.button_Execute.Size = new System.Drawing.Size(75, 23);
            this.button_Execute.TabIndex = 5;
            this.button_Execute.Text = "Execute";
            this.button_Execute.UseVisualStyleBackColor = true;
            this.button_Execute.Click += new System.EventHandler(this.button_Execute_Click);
            // 
            // checkBox_Enc_All
            // 
            this.checkBox_Enc_All.AutoSize = true;
            this.checkBox_Enc_All.Location = new System.Drawing.Point(87, 500);
            this.checkBox_Enc_All.Name = "checkBox_Enc_All";
            this.checkBox_Enc_All.Size = new System.Drawing.Size(34, 16);
            this.checkBox_Enc_All.TabIndex = 6;
            this.checkBox_Enc_All.Text = "All";
            this.checkBox_Enc_All.UseVisualStyleBackColor = true;
            this.checkBox_Enc_All.CheckedChanged += new System.EventHandler(this.checkBox_Enc_All_CheckedChanged);
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox2.Location = new System.Drawing.Point(150, 496);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(456, 44);
            this.richTextBox2.TabIndex = 7;
            this.richTextBox2.TabStop = false;
            this.richTextBox2.Text = "Check the cameras in the Encode column of the list (or All), then press Execute to send these encode settings to them.";
            // 
            // tabPage_SettingCopy
            // 
            this.tabPage_SettingCopy.Controls.Add(this.panel_SettingCopy);
            this.tabPage_SettingCopy.Controls.Add(this.button_IPSettingTool);
            this.tabPage_SettingCopy.Controls.Add(this.button_UpdateTool);
            this.tabPage_SettingCopy.Controls.Add(this.richTextBox3);
            this.tabPage_SettingCopy.AutoScroll = true;
            this.tabPage_SettingCopy.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SettingCopy.Name = "tabPage_SettingCopy";
            this.tabPage_SettingCopy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SettingCopy.Size = new System.Drawing.Size(612, 548);
            this.tabPage_SettingCopy.TabIndex = 3;
            this.tabPage_SettingCopy.Text = "Maintenance";
            this.tabPage_SettingCopy.UseVisualStyleBackColor = true;
            // 
            // panel_SettingCopy
            // 
            this.panel_SettingCopy.Controls.Add(this.label44);
            this.panel_SettingCopy.Controls.Add(this.label43);
            this.panel_SettingCopy.Controls.Add(this.textBox_CameraSettingFile);
            this.panel_SettingCopy.Controls.Add(this.button_Browse_CameraSettingFile);
            this.panel_SettingCopy.Controls.Add(this.label45);
            this.panel_SettingCopy.Controls.Add(this.textBox_EncodeSettingFile);
            this.panel_SettingCopy.Controls.Add(this.button_Browse_EncodeSettingFile);
            this.panel_SettingCopy.Controls.Add(this.button_Copy_SettingCopy);
            this.panel_SettingCopy.Controls.Add(this.checkBox_SettingCopy);
            this.panel_SettingCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_SettingCopy.Location = new System.Drawing.Point(6, 6);
            this.panel_SettingCopy.Name = "panel_SettingCopy";
            this.panel_SettingCopy.Size = new System.Drawing.Size(600, 162);
            this.panel_SettingCopy.TabIndex = 0;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 8);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(442, 13);
            this.label44.TabIndex = 0;
            this.label44.Text = "Copy the camera settings and encode settings in these files to the checked cameras.";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 32);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(104, 13);
            this.label43.TabIndex = 1;
            this.label43.Text = "Camera Setting File";
            // 
            // textBox_CameraSettingFile
            // 
            this.textBox_CameraSettingFile.Location = new System.Drawing.Point(6, 48);
            this.textBox_CameraSettingFile.Name = "textBox_CameraSettingFile";
            this.textBox_CameraSettingFile.Size = new System.Drawing.Size(480, 20);
            this.textBox_CameraSettingFile.TabIndex = 2;
            // 
            // button_Browse_CameraSettingFile
            // 
            this.button_Browse_CameraSettingFile.Location = new System.Drawing.Point(492, 46);
            this.button_Browse_CameraSettingFile.Name = "button_Browse_CameraSettingFile";
            this.button_Browse_CameraSettingFile.Size = new System.Drawing.Size(90, 23);
            this.button_Browse_CameraSettingFile.TabIndex = 3;
            this.button_Browse_CameraSettingFile.Text = "Browse...";
            this.button_Browse_CameraSettingFile.UseVisualStyleBackColor = true;
            this.button_Browse_CameraSettingFile.Click += new System.EventHandler(this.button_Browse_CameraSettingFile_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 78);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(103, 13);
            this.label45.TabIndex = 4;
            this.label45.Text = "Encode Setting File";
            // 
            // textBox_EncodeSettingFile
            // 
            this.textBox_EncodeSettingFile.Location = new System.Drawing.Point(6, 94);
            this.textBox_EncodeSettingFile.Name = "textBox_EncodeSettingFile";
            this.textBox_EncodeSettingFile.Size = new System.Drawing.Size(480, 20);
            this.textBox_EncodeSettingFile.TabIndex = 5;
            // 
            // button_Browse_EncodeSettingFile
            // 
            this.button_Browse_EncodeSettingFile.Location = new System.Drawing.Point(492, 92);
            this.button_Browse_EncodeSettingFile.Name = "button_Browse_EncodeSettingFile";
            this.button_Browse_EncodeSettingFile.Size = new System.Drawing.Size(90, 23);
            this.button_Browse_EncodeSettingFile.TabIndex = 6;
            this.button_Browse_EncodeSettingFile.Text = "Browse...";
            this.button_Browse_EncodeSettingFile.UseVisualStyleBackColor = true;
            this.button_Browse_EncodeSettingFile.Click += new System.EventHandler(this.button_Browse_EncodeSettingFile_Click);
            // 
            // button_Copy_SettingCopy
            // 
            this.button_Copy_SettingCopy.Location = new System.Drawing.Point(6, 128);
            this.button_Copy_SettingCopy.Name = "button_Copy_SettingCopy";
            this.button_Copy_SettingCopy.Size = new System.Drawing.Size(75, 23);
            this.button_Copy_SettingCopy.TabIndex = 7;
            this.button_Copy_SettingCopy.Text = "Copy";
            this.button_Copy_SettingCopy.UseVisualStyleBackColor = true;
            this.button_Copy_SettingCopy.Click += new System.EventHandler(this.button_Copy_SettingCopy_Click);
            // 
            // checkBox_SettingCopy
            // 
            this.checkBox_SettingCopy.AutoSize = true;
            this.checkBox_SettingCopy.Location = new System.Drawing.Point(87, 132);
            this.checkBox_SettingCopy.Name = "checkBox_SettingCopy";
            this.checkBox_SettingCopy.Size = new System.Drawing.Size(34, 16);
            this.checkBox_SettingCopy.TabIndex = 8;
            this.checkBox_SettingCopy.Text = "All";
            this.checkBox_SettingCopy.UseVisualStyleBackColor = true;
            this.checkBox_SettingCopy.CheckedChanged += new System.EventHandler(this.checkBox_SettingCopy_CheckedChanged);
            // 
            // button_IPSettingTool
            // 
            this.button_IPSettingTool.Location = new System.Drawing.Point(6, 180);
            this.button_IPSettingTool.Name = "button_IPSettingTool";
            this.button_IPSettingTool.Size = new System.Drawing.Size(120, 23);
            this.button_IPSettingTool.TabIndex = 1;
            this.button_IPSettingTool.Text = "IP Setting Tool";
            this.button_IPSettingTool.UseVisualStyleBackColor = true;
            this.button_IPSettingTool.Click += new System.EventHandler(this.button_IPSettingTool_Click);
            // 
            // button_UpdateTool
            // 
            this.button_UpdateTool.Location = new System.Drawing.Point(132, 180);
            this.button_UpdateTool.Name = "button_UpdateTool";
            this.button_UpdateTool.Size = new System.Drawing.Size(120, 23);
            this.button_UpdateTool.TabIndex = 2;
            this.button_UpdateTool.Text = "Update Tool";
            this.button_UpdateTool.UseVisualStyleBackColor = true;
            this.button_UpdateTool.Click += new System.EventHandler(this.button_UpdateTool_Click);
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox3.Location = new System.Drawing.Point(6, 212);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(600, 60);
            this.richTextBox3.TabIndex = 3;
            this.richTextBox3.TabStop = false;
            this.richTextBox3.Text = "IP Setting Tool and Update Tool start the helper programs installed in the same folder as this tool.";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1290, 900);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.button_csv);
            this.Controls.Add(this.label_total);
            this.Controls.Add(this.dataGridView_list);
            this.Controls.Add(this.button_changesize);
            this.Controls.Add(this.panel_CameraSettings);
            this.Controls.Add(this.axSV12viewer);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.tabControl_menu);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Maintenance Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_list)).EndInit();
            this.panel_CameraSettings.ResumeLayout(false);
            this.panel_CameraSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axSV12viewer)).EndInit();
            this.tabControl_menu.ResumeLayout(false);
            this.tabPage_CameraSettings.ResumeLayout(false);
            this.tabPage_CameraSettings.PerformLayout();
            this.groupBox_Brightness.ResumeLayout(false);
            this.groupBox_Brightness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_brightness)).EndInit();
            this.groupBox_ColorLevel.ResumeLayout(false);
            this.groupBox_ColorLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_ColorLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ColorLevel)).EndInit();
            this.groupBox_BlackLevel.ResumeLayout(false);
            this.groupBox_BlackLevel.PerformLayout();
            this.groupBox_Gamma.ResumeLayout(false);
            this.groupBox_Gamma.PerformLayout();
            this.groupBox_EnhanceLevel.ResumeLayout(false);
            this.groupBox_EnhanceLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_EnhanceLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnhanceLevel)).EndInit();
            this.groupBox_3DDNR.ResumeLayout(false);
            this.groupBox_3DDNR.PerformLayout();
            this.groupBox_WhiteBalance.ResumeLayout(false);
            this.groupBox_WhiteBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AWC_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AWC_R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AWC_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AWC_B)).EndInit();
            this.groupBox_ALC.ResumeLayout(false);
            this.groupBox_ALC.PerformLayout();
            this.groupBox_ShutterSpeed.ResumeLayout(false);
            this.groupBox_ShutterSpeed.PerformLayout();
            this.groupBox_DayNight.ResumeLayout(false);
            this.groupBox_DayNight.PerformLayout();
            this.groupBox_EasyDayNight.ResumeLayout(false);
            this.groupBox_EasyDayNight.PerformLayout();
            this.groupBox_BackLightCompensation.ResumeLayout(false);
            this.groupBox_BackLightCompensation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox_CLVI.ResumeLayout(false);
            this.groupBox_CLVI.PerformLayout();
            this.groupBox_Iris.ResumeLayout(false);
            this.groupBox_Iris.PerformLayout();
            this.groupBox_Gamma_SV14.ResumeLayout(false);
            this.groupBox_Gamma_SV14.PerformLayout();
            this.groupBox_WhiteBalance_SV14.ResumeLayout(false);
            this.groupBox_WhiteBalance_SV14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AWC_R_SV14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AWC_R_SV14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_AWC_B_SV14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AWC_B_SV14)).EndInit();
            this.groupBox_ALC_SV14.ResumeLayout(false);
            this.groupBox_ALC_SV14.PerformLayout();
            this.groupBox_ShutterSpeed_SV14.ResumeLayout(false);
            this.groupBox_ShutterSpeed_SV14.PerformLayout();
            this.groupBox_DayNight_SV14.ResumeLayout(false);
            this.groupBox_DayNight_SV14.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage_FocusAdjust.ResumeLayout(false);
            this.tabPage_FocusAdjust.PerformLayout();
            this.tabPage_EncodeSettings.ResumeLayout(false);
            this.tabPage_EncodeSettings.PerformLayout();
            this.groupBox_CurrentEncodeSettings.ResumeLayout(false);
            this.groupBox_CurrentEncodeSettings.PerformLayout();
            this.groupBox_EncodeSettings.ResumeLayout(false);
            this.groupBox_EncodeSettings.PerformLayout();
            this.tabPage_SettingCopy.ResumeLayout(false);
            this.tabPage_SettingCopy.PerformLayout();
            this.panel_SettingCopy.ResumeLayout(false);
            this.panel_SettingCopy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
