/*
 * Holds the main window of a camera maintenance tool, whose code sends parameter requests to a
 * networked camera over TCP and keeps the settings it reads and writes. Dotted key strings name
 * the camera, encoder, network and focus parameters, either as fixed fields or built per encoder
 * by small helpers. The constructor lays out the grid, button and settings panel and picks default
 * encode choices. Form1_Load then fills three preset CameraSettings objects and configures the
 * embedded viewer. All network access goes through APIcall, which retries a request a few times
 * and returns the response text or null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;


namespace MaintenanceTool
{
    public partial class Form1 : Form
    {

        #region param for edition

        #region Camera.scene(0).

        /// <summary>
        /// Each helper builds the key for one field of encoder No by putting the number inside
        /// "encode(...)". For example, FramerateStr(2) gives "encode(2).framerate". EncTypeStr(1)
        /// gives exactly the ENCTYPE field below.
        /// </summary>
        private string EncTypeStr(int No) { return "encode(" + No.ToString() + ").type"; }
        private string FramesizeStr(int No) { return "encode(" + No.ToString() + ").framesize"; }
        private string QualityStr(int No) { return "encode(" + No.ToString() + ").quality"; }
        private string BitrateStr(int No) { return "encode(" + No.ToString() + ").bitrate"; }
        private string FramerateStr(int No) { return "encode(" + No.ToString() + ").framerate"; }
        private string IframeintervalStr(int No) { return "encode(" + No.ToString() + ").iframeinterval"; }
        private string CbrModeStr(int No) { return "encode(" + No.ToString() + ").cbr_mode"; }
        /// <summary>
        /// Unlike the other helpers, this one returns a full key=value pair rather than a bare key.
        /// EncSaveStr(3) gives "encode(3).status=save", which follows the same pattern as the SAVE
        /// field.
        /// </summary>
        private string EncSaveStr(int No) { return "encode(" + No.ToString() + ").status=save"; }




        #endregion
        #endregion



        private string mIPaddr = "0.0.0.0";
        private string mPassword = "";
        private string mModelName = "";
        private string mIpFilter = "*.*.*.*";

        private CameraInfo mCameraInfo = new CameraInfo();
        private int mHTTPport;

        private Thread mSearchThread;
        private bool mSearchCancel = false;

        private Thread mAdjustThread;
        private bool mAdjustCancel = false;
        private bool mIsFirst = true;

        // copy to multicast enable/disable
        private Thread mCopyThread;
        // encode setting
        private Thread mEncodeThread;

        // タブどこれでも問題なく動作するようにsyncObjectを用意しておく
        private object syncObject = new object();

        // use control of scene mode
        private bool mIsFilter = false;
        private bool mApiNotSend = false;

        /// <summary>
        /// This caps the APIcall loop at three attempts per request. Only send or receive failures
        /// use up attempts. A failed connect ends the loop at once.
        /// </summary>
        private int RETRYNUM = 3;

        // use for scene mode
        private bool mIsMulticast = true;
        private bool mIsDayNight = false;

        private bool mIsSV14 = false;   //指定されたカメラがSV14のシリーズモデルかどうかをみる
        
        //set parameter dialog open/close flag
        private bool sizePattern = false;   //ture:"OPEN" flase:"CLOSE"

        //for cancel value
        private int mBackupSenseUp = 0;
        private int mBackupShutterSpeed = 0;

        private int mDrawIndex = 0;
        private string mBitrate;
        private string mIFrame;
        private bool mActiveXFull = false;


        /// <summary>
        /// The key fields below are dotted parameter paths. Every scene-level key sits under
        /// "camera.scene(0).", and the fixed encode keys address encoder 1.
        /// </summary>
        private string PARAM = "/api/param?";
        private string BRIGHTNESS = "camera.scene(0).auto_exposure.reference";
        private string COLORLEVEL = "camera.scene(0).image.color";
        private string BLACKLEVEL = "camera.scene(0).image.pedestal";
        private string GAMMA = "camera.scene(0).image.gamma";
        private string ENHANCE = "camera.scene(0).image.enhance";
        private string DNR = "camera.scene(0).image.3ddnr";
        private string WBC = "camera.scene(0).image.white_balance";
        private string RGAIN = "camera.scene(0).image.white_balance.r";
        private string BGAIN = "camera.scene(0).image.white_balance.b";
        private string AGC = "camera.scene(0).image.brightness";
        private string SENSEUP = "camera.scene(0).image.senseup_limit";
        private string PRIORITY = "camera.scene(0).auto_exposure.priority";
        private string SHUTTER = "camera.scene(0).shutter";
        private string TRUEDAY = "camera.scene(0).image.true_daynight";
        private string TRUECOLOR = "camera.scene(0).auto_exposure.av_pk.color";
        private string TRUEBW = "camera.scene(0).auto_exposure.av_pk.black_white";
        private string EASYDAY = "camera.scene(0).image.brightness.highgain";
        /// <summary>
        /// EASYAV holds the same key text as TRUECOLOR, so both names address one camera parameter.
        /// Writing through either one changes the same value.
        /// </summary>
        private string EASYAV = "camera.scene(0).auto_exposure.av_pk.color";
        private string BACKLIGHT = "camera.scene(0).image.blc";
        private string CLVI = "camera.scene(0).image.clvi";

        private string IRIS = "camera.scene(0).iris";
        private string ACTIVELEVEL = "camera.scene(0).image.gamma.activelevel";
        private string TRUEAF = "camera.scene(0).image.true_daynight.af";
        private string TRUELIGHT = "camera.scene(0).image.true_daynight.light";

        /// <summary>
        /// This is a complete key=value pair, not a bare key like the entries above. It follows the
        /// same shape as the strings EncSaveStr builds.
        /// </summary>
        private string SAVE = "camera.scene(0).status=save";
        /// <summary>
        /// These seven keys match what the encode helpers return for No = 1. For example,
        /// BitrateStr(1) equals BITRATE. A change to one form must be mirrored in the other.
        /// </summary>
        private string ENCTYPE = "encode(1).type";
        private string FRAMESIZE = "encode(1).framesize";
        private string QUALITY = "encode(1).quality";
        private string BITRATE = "encode(1).bitrate";
        private string FRAMERATE = "encode(1).framerate";
        private string IFRAME = "encode(1).iframeinterval";
        private string CBR = "encode(1).cbr_mode";

        // encode(1)のstatusをmulitcast配信設定
        private string MULTISTATUS = "network.destination(1).status";
        // encode(1)のipをmulitcast配信設定
        private string MULTIIP = "network.destination(1).host";
        // encode(1)のportをmulitcast配信設定
        private string MULTIPORT = "network.destination(1).port";

        // ONVIF status
        private string ONVIF = "network.onvif.status";

        // focus adjust,focus adjust status
        private string ADJUSTMODE = "camera.focus.adjust_mode";
        /// <summary>
        /// This key is the common prefix of ADJUSTMODE and ADJUSTSTATUS, which extend it with
        /// ".adjust_mode" and ".status".
        /// </summary>
        private string ADJUST = "camera.focus";
        private string FOCUSASSIST = "camera.focusassist.status";
        private string ADJUSTSTATUS = "camera.focus.status";

        // software revision
        private string VERSION = "system.software.revision";

        
        // カメラ設定
        private CameraSettings mCameraSettings = new CameraSettings();
        /// <summary>
        /// These are preset value sets filled by defineCameraSettings and, for the keys it assigns,
        /// by defineCameraSettingsSV14. Brightness, ColorLevel, Enhance, RGain and BGain are ints.
        /// Every other preset value is a string, including numeric-looking ones such as BlackLevel
        /// "51".
        /// </summary>
        private CameraSettings Pattern1 = new CameraSettings();
        private CameraSettings Pattern2 = new CameraSettings();
        private CameraSettings Pattern6 = new CameraSettings();
        private CameraSettings mTmpCameraSettings = new CameraSettings();

        /// <summary>
        /// Every APIcall attempt goes through this one ApiClass instance to connect, send, receive
        /// and close.
        /// </summary>
        private ApiClass SocketClass = new ApiClass();
        private Search SearchClass = new Search();

        /// <summary>
        /// This is the standard designer container for non-control components such as toolTip1.
        /// </summary>
        private IContainer components;
        private DataGridView dataGridView_list;
        private Button button_Search;
        private Button button_Connect;
        private TextBox textBox_password;
        private Label label1;
        private RichTextBox richTextBox1;
        private Button button_changesize;
        private GroupBox groupBox_BackLightCompensation;
        private RadioButton radioButton_BLC_Area4;
        private RadioButton radioButton_BLC_Area3;
        private RadioButton radioButton_BLC_Area2;
        private RadioButton radioButton_BLC_Area1;
        private RadioButton radioButton_BLC_OFF;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private GroupBox groupBox_DayNight;
        private Label label7;
        private ComboBox comboBox_TrueDayNight;
        private Label label5;
        private ComboBox comboBox_BW;
        private Label label6;
        private ComboBox comboBox_Color;
        private GroupBox groupBox_ALC;
        private RadioButton radioButton_Priority_q;
        private RadioButton radioButton_Priority_m;
        private RadioButton radioButton_Priority_c;
        private Label label4;
        private Label label3;
        private ComboBox comboBox_SenseUp;
        private Label label2;
        private ComboBox comboBox_AGC;
        private GroupBox groupBox_CLVI;
        private Label label13;
        private RadioButton radioButton_CLVI_OFF;
        private RadioButton radioButton_CLVI_ON;
        private GroupBox groupBox_ShutterSpeed;
        private Label label12;
        private ComboBox comboBox_ShutterSpeed;
        private GroupBox groupBox_WhiteBalance;
        private Label label11;
        private ComboBox comboBox_WhiteBalance;
        private GroupBox groupBox_3DDNR;
        private Label label10;
        private ComboBox comboBox_3DDNR;
        private GroupBox groupBox_EnhanceLevel;
        private TrackBar trackBar_EnhanceLevel;
        private NumericUpDown numericUpDown_EnhanceLevel;
        private GroupBox groupBox_Gamma;
        private Label label8;
        private RadioButton radioButton_Gamma_off;
        private RadioButton radioButton_Gamma_on;
        private GroupBox groupBox_BlackLevel;
        private Label label9;
        private ComboBox comboBox_BlackLevel;
        private GroupBox groupBox_ColorLevel;
        private TrackBar trackBar_ColorLevel;
        private NumericUpDown numericUpDown_ColorLevel;
        private GroupBox groupBox_Brightness;
        private TrackBar trackBar_brightness;
        private NumericUpDown numericUpDown_brightness;
        private Button button_User_Reset;
        private Button button_User_Set;
        private Button button_User_Export;
        private Button button_User_Import;
        private TextBox textBox_HTTPPort;
        private Label label14;
        private CheckBox checkBox_Copy_ALL;
        private Button button_Copy;
        private CheckBox checkBox_Hide;
        private TabControl tabControl_menu;
        private TabPage tabPage_CameraSettings;
        private Panel panel_CameraSettings;
        private Label label15;
        private Label label16;
        private Button button_OnePushAWC;
        private TrackBar trackBar_AWC_R;
        private NumericUpDown numericUpDown_AWC_B;
        private TrackBar trackBar_AWC_B;
        private NumericUpDown numericUpDown_AWC_R;
        private GroupBox groupBox_EasyDayNight;
        private Label label17;
        private ComboBox comboBox_EasyDayNight;
        private Label label19;
        private ComboBox comboBox_AveragePeak;
        private ToolTip toolTip1;
        private Label label_total;
        private CheckBox checkBox_Multicast;
        private Button button_Disconnect;
        private CheckBox checkBox_FocusAdjust_All;
        private Label label20;
        private TextBox textBox_IPaddress;
        private Button button_FocusAdjust;
        private Button button_Stop;
        private Label label22;
        private GroupBox groupBox_WhiteBalance_SV14;
        private NumericUpDown numericUpDown_AWC_B_SV14;
        private TrackBar trackBar_AWC_B_SV14;
        private NumericUpDown numericUpDown_AWC_R_SV14;
        private TrackBar trackBar_AWC_R_SV14;
        private Button button_OnePushAWC_SV14;
        private Label label29;
        private Label label30;
        private Label label31;
        private ComboBox comboBox_WhiteBalance_SV14;
        private GroupBox groupBox_Gamma_SV14;
        private Label label18;
        private ComboBox comboBox_ActiveGammaLevel;
        private Label label21;
        private ComboBox comboBox_Gamma_SV14;
        private GroupBox groupBox_ALC_SV14;
        private RadioButton radioButton_Priority_q_SV14;
        private RadioButton radioButton_Priority_m_SV14;
        private RadioButton radioButton_Priority_c_SV14;
        private Label label24;
        private Label label25;
        private ComboBox comboBox_SenseUp_SV14;
        private Label label26;
        private ComboBox comboBox_AGC_SV14;
        private GroupBox groupBox_ShutterSpeed_SV14;
        private Label label32;
        private ComboBox comboBox_ShutterSpeed_SV14;
        private GroupBox groupBox_DayNight_SV14;
        private RadioButton radioButton_Light_IR;
        private RadioButton radioButton_Light_Normal;
        private RadioButton radioButton_IRPresetAF_OFF;
        private RadioButton radioButton_IRPresetAF_ON;
        private Label label34;
        private ComboBox comboBox_TrueDayNight_SV14;
        private Label label35;
        private Label label36;
        private GroupBox groupBox_Iris;
        private Label label33;
        private ComboBox comboBox_Iris;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// This is the ActiveX viewer control hosted on the form. Form1_Load sets its display size,
        /// channel and frame rate.
        /// </summary>
        private AxCasinoLib.AxSV12viewer axSV12viewer;
        private TabPage tabPage_FocusAdjust;
        private TabPage tabPage_EncodeSettings;
        private GroupBox groupBox_EncodeSettings;
        private ComboBox comboBox_IFrame1;
        private Label label40;
        private RichTextBox richTextBox2;
        private Label label39;
        private ComboBox comboBox_BitrateValue1;
        private Button button_Execute;
        private GroupBox groupBox_CurrentEncodeSettings;
        private Label label_IFrame1;
        private Label label_Bitrate1;
        private Label label_Framerate1;
        private Label label_Framesize1;
        private Label label_EncType1;
        private Label label38;
        private Label label37;
        private Label label28;
        private Label label27;
        private Label label23;
        private CheckBox checkBox_Enc_All;
        private DataGridViewTextBoxColumn col_Status;
        private DataGridViewTextBoxColumn col_IP;
        private DataGridViewTextBoxColumn col_ModelName;
        private DataGridViewTextBoxColumn col_Description;
        private DataGridViewTextBoxColumn col_Stream;
        private DataGridViewTextBoxColumn col_Multicast;
        private DataGridViewTextBoxColumn col_ONVIF;
        private DataGridViewTextBoxColumn col_Version;
        private DataGridViewCheckBoxColumn col_FocusAdjust;
        private DataGridViewTextBoxColumn col_FocusAdjustStatus;
        private DataGridViewCheckBoxColumn col_Copy;
        private DataGridViewTextBoxColumn col_CopyStatus;
        private DataGridViewCheckBoxColumn col_Enc;
        private DataGridViewTextBoxColumn col_EncStatus;
        private Button button_csv;
        private Label label44;
        private Label label42;
        private Label label_IFrame2;
        private Label label_Bitrate2;
        private Label label_Framerate2;
        private Label label_Framesize2;
        private Label label_EncType2;
        private Label label41;
        private Label label49;
        private Label label_IFrame3;
        private Label label_Bitrate3;
        private Label label_Framerate3;
        private Label label_Framesize3;
        private Label label_EncType3;
        private ComboBox comboBox_Framesize1;
        private ComboBox comboBox_EncType1;
        private Label label55;
        private Label label56;
        private Label label57;
        private ComboBox comboBox_Framerate1;
        private Label label58;
        private Label label59;
        private Label label60;
        private ComboBox comboBox_Qmode1;
        private Label label61;
        private Label label62;
        private ComboBox comboBox_Qvalue1;
        private ComboBox comboBox_BitrateMode1;
        private ComboBox comboBox_Qmode3;
        private Label label65;
        private ComboBox comboBox_Qvalue3;
        private ComboBox comboBox_BitrateMode3;
        private ComboBox comboBox_Framerate3;
        private ComboBox comboBox_Framesize3;
        private ComboBox comboBox_EncType3;
        private Label label66;
        private ComboBox comboBox_IFrame3;
        private ComboBox comboBox_BitrateValue3;
        private ComboBox comboBox_Qmode2;
        private Label label63;
        private ComboBox comboBox_Qvalue2;
        private ComboBox comboBox_BitrateMode2;
        private ComboBox comboBox_Framerate2;
        private ComboBox comboBox_Framesize2;
        private ComboBox comboBox_EncType2;
        private Label label64;
        private ComboBox comboBox_IFrame2;
        private ComboBox comboBox_BitrateValue2;
        private Label label69;
        private Label label68;
        private Label label67;
        private Label label_Quality3;
        private Label label_Quality2;
        private Label label_Quality1;
        private Label label47;
        private Button button_IPSettingTool;
        private Button button_UpdateTool;
        private RichTextBox richTextBox3;
        private Button button_Encode_Import;
        private Button button_Encode_Export;
        private TabPage tabPage_SettingCopy;
        private Button button_Copy_SettingCopy;
        private CheckBox checkBox_SettingCopy;
        private Label label45;
        private Button button_Browse_EncodeSettingFile;
        private TextBox textBox_EncodeSettingFile;
        private Label label43;
        private Button button_Browse_CameraSettingFile;
        private TextBox textBox_CameraSettingFile;
        private Button button_Load;
        private Panel panel_SettingCopy;
        
        public Form1()
        {
            // InitializeComponent must run first, because it creates every control the following
            // lines resize, move and preselect.
            InitializeComponent();

            // The grid keeps its designer width and gets a fixed height of 210 pixels.
            dataGridView_list.Size = new Size(dataGridView_list.Size.Width, 210);
            // The button is placed one pixel higher than the grid's bottom edge, so the two
            // overlap by a single pixel. For example, a grid at Y = 10 with height 210 puts the
            // button at Y = 219.
            button_changesize.Location = new Point(dataGridView_list.Location.X, dataGridView_list.Location.Y + dataGridView_list.Size.Height -1);
            // The panel goes directly under the button, with the button's bottom margin plus the
            // panel's top margin as the gap. Continuing the example, a 23-pixel button at Y = 219
            // with margins of 3 and 3 puts the panel at Y = 219 + 23 + 3 + 3 = 248.
            panel_CameraSettings.Location = new Point(button_changesize.Location.X, button_changesize.Location.Y + button_changesize.Size.Height + button_changesize.Margin.Bottom + panel_CameraSettings.Margin.Top);
            
            richTextBox1.Visible = true;
            axSV12viewer.Visible = true;

            // The flag is reset together with the short grid height set above. Per its field
            // comment, false stands for the closed state.
            sizePattern = false;

            // 新GUIマルチキャスト設定を初期化(True:Multicast)
            if (checkBox_Multicast.Checked)
            {
                // The checkbox's designer state overrides the field initializer. Both branches
                // amount to mIsMulticast = checkBox_Multicast.Checked.
                mIsMulticast = true;
            }
            else
            {
                mIsMulticast = false;
            }
            

            // encodeタブを有効化（デフォルトはcameraタブで名称が白くなり、ボタンを前面に表示するため。
            tabControl_menu.SelectedIndex = 2;

            // The defaults are picked by position, not by item text, so they depend on the item
            // order in each combo box's designer list. Each box needs more items than the index
            // given here, or setting SelectedIndex throws ArgumentOutOfRangeException. Any
            // SelectedIndexChanged handler wired to these boxes runs now, before Form1_Load.
            comboBox_EncType1.SelectedIndex = 1;
            comboBox_EncType2.SelectedIndex = 2;
            comboBox_EncType3.SelectedIndex = 2;

            // The three streams get frame-size indexes 0, 1 and 2, one step apart in their lists.
            comboBox_Framesize1.SelectedIndex = 0;
            comboBox_Framesize2.SelectedIndex = 1;
            comboBox_Framesize3.SelectedIndex = 2;

            // Frame rate, Q mode, Q value, bitrate mode and I-frame interval share the same index
            // across all three streams.
            comboBox_Framerate1.SelectedIndex = 5;
            comboBox_Framerate2.SelectedIndex = 5;
            comboBox_Framerate3.SelectedIndex = 5;

            comboBox_Qmode1.SelectedIndex = 0;
            comboBox_Qmode2.SelectedIndex = 0;
            comboBox_Qmode3.SelectedIndex = 0;

            comboBox_Qvalue1.SelectedIndex = 5;
            comboBox_Qvalue2.SelectedIndex = 5;
            comboBox_Qvalue3.SelectedIndex = 5;

            comboBox_BitrateMode1.SelectedIndex = 0;
            comboBox_BitrateMode2.SelectedIndex = 0;
            comboBox_BitrateMode3.SelectedIndex = 0;

            // The bitrate defaults step down per stream: index 7 for stream 1, 6 for stream 2 and
            // 5 for stream 3. comboBox_BitrateValue1 therefore needs at least eight items.
            comboBox_BitrateValue1.SelectedIndex = 7;
            comboBox_BitrateValue2.SelectedIndex = 6;
            comboBox_BitrateValue3.SelectedIndex = 5;

            comboBox_IFrame1.SelectedIndex = 3;
            comboBox_IFrame2.SelectedIndex = 3;
            comboBox_IFrame3.SelectedIndex = 3;
           
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Initial keyboard focus goes to the Search button.
            ActiveControl = button_Search;

            // IniRead runs before the presets are defined. Any preset values it might set would be
            // overwritten by defineCameraSettings.
            IniRead();
            defineCameraSettings();
            
            // The viewer is set to a 640 x 480 display and a frame rate of 30. Its receive mode
            // and display flags are set to 0x0, and its channel is given as the string "1".
            axSV12viewer.DispWidth = 640;
            axSV12viewer.DispHeight = 480;
            axSV12viewer.RcvMode = 0x0;
            axSV12viewer.Channel = "1";
            axSV12viewer.DispTitle = 0x0;
            axSV12viewer.DispMotion = 0x0;
            axSV12viewer.DispPosTitle = 0x0;
            axSV12viewer.DispTimeCode = 0x0;
            axSV12viewer.FrameRate = 30.0f;

        }

        /// <summary>
        /// This fills the three presets with fixed values. Pattern1 and Pattern2 differ only in
        /// Brightness (-4 vs -1), RGain/BGain (118/71 vs 113/82), Shutter ("30" vs "auto100") and
        /// CLVI ("on" vs "off"). Pattern6 also changes ColorLevel, WBC, AGC, SenseUp, TrueDay and
        /// BWAvePeak.
        /// </summary>
        private void defineCameraSettings()
        {
            Pattern1.Brightness = -4;
            Pattern1.ColorLevel = 35;
            Pattern1.BlackLevel = "51";
            Pattern1.Gamma = "0.45";
            Pattern1.Enhance = 53;
            Pattern1.DNR = "off";
            Pattern1.WBC = "autoN";
            Pattern1.RGain = 118;
            Pattern1.BGain = 71;
            Pattern1.AGC = "autoM";
            Pattern1.SenseUp = "2";
            Pattern1.Priority = "combo";
            Pattern1.Shutter = "30";
            Pattern1.TrueDay = "color";
            Pattern1.ColorAvePeak = "8";
            Pattern1.BWAvePeak = "8";
            Pattern1.EasyDay = "color";
            Pattern1.AvePeak = "8";
            Pattern1.BackLight = "off";
            Pattern1.CLVI = "on";
            

            Pattern2.Brightness = -1;
            Pattern2.ColorLevel = 35;
            Pattern2.BlackLevel = "51";
            Pattern2.Gamma = "0.45";
            Pattern2.Enhance = 53;
            Pattern2.DNR = "off";
            Pattern2.WBC = "autoN";
            Pattern2.RGain = 113;
            Pattern2.BGain = 82;
            Pattern2.AGC = "autoM";
            Pattern2.SenseUp = "2";
            Pattern2.Priority = "combo";
            Pattern2.Shutter = "auto100";
            Pattern2.TrueDay = "color";
            Pattern2.ColorAvePeak = "8";
            Pattern2.BWAvePeak = "8";
            Pattern2.EasyDay = "color";
            Pattern2.AvePeak = "8";
            Pattern2.BackLight = "off";
            Pattern2.CLVI = "off";


            Pattern6.Brightness = -2;
            Pattern6.ColorLevel = 44;
            Pattern6.BlackLevel = "51";
            Pattern6.Gamma = "0.45";
            Pattern6.Enhance = 53;
            Pattern6.DNR = "off";
            Pattern6.WBC = "autoW";
            Pattern6.RGain = 121;
            Pattern6.BGain = 59;
            Pattern6.AGC = "autoH";
            Pattern6.SenseUp = "4";
            Pattern6.Priority = "combo";
            Pattern6.Shutter = "auto1000";
            Pattern6.TrueDay = "autoM";
            Pattern6.ColorAvePeak = "8";
            Pattern6.BWAvePeak = "7";
            Pattern6.EasyDay = "color";
            Pattern6.AvePeak = "8";
            Pattern6.BackLight = "off";
            Pattern6.CLVI = "off";
            

        }

        /// <summary>
        /// This overwrites the same three presets with SV14 values and also sets Iris,
        /// ActiveGammaLevel, IRPresetAF and Light. It does not touch Brightness, ColorAvePeak,
        /// BWAvePeak, EasyDay, AvePeak or CLVI. After Form1_Load has run defineCameraSettings,
        /// those fields keep their earlier values. For example, Pattern1.Brightness stays -4.
        /// </summary>
        private void defineCameraSettingsSV14()
        {
            Pattern1.Iris = "autoL";
            Pattern1.ColorLevel = 30;
            Pattern1.BlackLevel = "100";
            Pattern1.Gamma = "0.55";
            Pattern1.ActiveGammaLevel = "67";
            Pattern1.Enhance = 50;
            Pattern1.DNR = "low";
            Pattern1.WBC = "autoW";
            Pattern1.RGain = 118;
            Pattern1.BGain = 71;
            Pattern1.AGC = "autoM";
            Pattern1.SenseUp = "2";
            Pattern1.Priority = "combo";
            Pattern1.Shutter = "30";
            Pattern1.TrueDay = "color";
            Pattern1.IRPresetAF = "on";
            Pattern1.Light = "normal";
            Pattern1.BackLight = "off";

            Pattern2.Iris = "autoL";
            Pattern2.ColorLevel = 30;
            Pattern2.BlackLevel = "100";
            Pattern2.Gamma = "0.45";
            Pattern2.ActiveGammaLevel = "67";
            Pattern2.Enhance = 50;
            Pattern2.DNR = "mid";
            Pattern2.WBC = "autoW";
            Pattern2.RGain = 118;
            Pattern2.BGain = 71;
            Pattern2.AGC = "autoM";
            Pattern2.SenseUp = "2";
            Pattern2.Priority = "combo";
            Pattern2.Shutter = "30";
            Pattern2.TrueDay = "color";
            Pattern2.IRPresetAF = "on";
            Pattern2.Light = "normal";
            Pattern2.BackLight = "off";

            Pattern6.Iris = "autoL";
            Pattern6.ColorLevel = 40;
            Pattern6.BlackLevel = "100";
            Pattern6.Gamma = "0.45";
            Pattern6.ActiveGammaLevel = "67";
            Pattern6.Enhance = 50;
            Pattern6.DNR = "mid";
            Pattern6.WBC = "autoFull";
            Pattern6.RGain = 118;
            Pattern6.BGain = 71;
            Pattern6.AGC = "autoH";
            Pattern6.SenseUp = "4";
            Pattern6.Priority = "combo";
            Pattern6.Shutter = "auto1000";
            Pattern6.TrueDay = "autoM";
            Pattern6.IRPresetAF = "on";
            Pattern6.Light = "normal";
            Pattern6.BackLight = "off";
        }


        // 指定のIPアドレス・ポート番号に対してAPI通信
        private string APIcall(string IPaddr, int HTTPPort, string password, string api)
        {
            // APIcall returns the response text, or null on any failure. It returns null when
            // mApiNotSend is set, when the address is null or empty, when a connect fails, or when
            // every attempt fails to send or receive.
            Socket sock;
            bool send_flag;
            // ret starts as null, so a loop that never succeeds returns null.
            string ret = null;
            int retryTimes = 0;

            // secondクリック直後などにcall APIが呼ばれてもリテーンしないように
            if (mApiNotSend)
            {
                return null;
            }

            // This check matches string.IsNullOrEmpty. An address made only of spaces still passes
            // and goes on to ConnectTCP.
            if (IPaddr == "" || IPaddr == null)
            {
                return null;
            }

            // Trace with RETRYNUM = 3: the first send fails, the second receive returns null, and
            // the third receive succeeds, so the data is returned. If the second connect had
            // failed instead, the loop would stop there and return null without a third try.
            while (retryTimes < RETRYNUM)
            {
                sock = SocketClass.ConnectTCP(IPaddr, HTTPPort.ToString());
                // A failed connect is not retried. The break skips the retry counter and ends the
                // call with null.
                if (sock == null)
                {                    
                    ret = null;
                    break;
                }
                
                // The credential string always uses the fixed user name "admin", in user:password
                // form, and is passed through ConvertBase64 before sending. An empty password
                // gives "admin:".
                send_flag = SocketClass.SendAPI(sock, IPaddr, api, SocketClass.ConvertBase64("admin:" + password));
                if (!send_flag)
                {
                    // The socket is closed before the next attempt, so each retry opens a fresh
                    // connection rather than reusing a failed one.
                    SocketClass.CloseTCP(sock);
                    ret = null;
                }
                else
                {
                    ret = SocketClass.RecvData(sock);
                    if (ret == null)
                    {
                        // A null receive is handled like a failed send: close, keep ret null, and
                        // count one attempt.
                        SocketClass.CloseTCP(sock);
                        ret = null;
                    }
                    else
                    {
                        // On success the socket is closed before the break, so no path leaves a
                        // connection open after a successful receive.
                        SocketClass.CloseTCP(sock);
                        break;
                    }
                }

                // This is reached only after a failed send or receive. Success leaves the loop
                // through the break above, before the counter moves.
                retryTimes++;

            }
  
            // At this point ret is non-null only when a receive succeeded. Every failure path
            // resets ret to null, so a failure on the last attempt never returns stale data from
            // an earlier one.
            return ret;            
        }


        // 接続中のカメラのIP/password/HTTPPORTを使って送信する
        private string APIcall(string api)
        {
            // The connection fields are read at call time. Once mIPaddr, mHTTPport or mPassword
            // change, later calls go to the new target without passing any arguments.
            return APIcall(mIPaddr, mHTTPport, mPassword, api);
        }

    }
}
