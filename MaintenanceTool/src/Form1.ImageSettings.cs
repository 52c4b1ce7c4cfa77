/*
 * Moves image settings between a camera and the form. SendCameraSettings pushes a whole
 * CameraSettings set to a camera given by address, port and password. The Set, Get and Send
 * triplets each handle one setting for the camera reached through the one-argument APIcall: Set
 * turns a camera value into control state, Get turns control state back into the camera's value,
 * and Send posts it as a PARAM command. In most of these methods mIsSV14 chooses between two value
 * scales or two sets of controls, and each Set method holds mApiNotSend true while it writes
 * controls. The bulk send saves only after every key it sent comes back accepted.
 */
using System;
using System.Management;
using Microsoft.Win32;
using System.Windows.Forms;

namespace MaintenanceTool
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
        // カメラパラメータの送信
        private bool SendCameraSettings(string IPaddr, int HTTPPort, string password, CameraSettings settings)
        {
            // Returns true only when both setting commands come back with every key they sent
            // followed by "&202 Accepted", and the save after them answers "200 OK". Any null
            // answer or missing acknowledgement returns false at once, and the save is then not
            // sent. The camera is reached by IPaddr, HTTPPort and password, not through the
            // one-argument APIcall that the single-setting senders use.
            string RegisterCommandString, ResponseString, Response2String;
            // Holds the second command. For non-SV14 cameras its day/night fields depend on the
            // model name looked up below.
            string CmdToRecord = "";

            // Every parameter string below is a key constant, "=", and a value. Each branch sends
            // only a subset, so some strings go out on one camera type only: iris, active gamma,
            // IR preset AF and light are sent only when mIsSV14 is true, and brightness, CLVI,
            // TrueColor and TrueBW only when it is false.
            string BrightnessParam = "";
            string ColorLevelParam = "";
            string BlackLevelParam = "";
            string GammaParam = "";
            string EnhanceLevelParam = "";
            string DnrParam = "";
            string WBLParam = "";
            string GainRParam = "";
            string GainBParam = "";
            string AGCParam = "";
            string SenseUpParam = "";
            string PriorityParam = "";
            string ShutterParam = "";
            string TrueDayParam = "";
            string TrueColorParam = "";
            string TrueBWParam = "";
            string EasyDayParam = "";
            string EasyAvParam = "";
            string BacklightParam = "";
            string CLVIParam = "";
            string IrisParam = "";
            string ActiveGammaLevelParam = "";
            string IRPresetAFParam = "";
            string LightParam = "";

            // 共通
            BrightnessParam = BRIGHTNESS + "=" + settings.Brightness.ToString();
            // Values are joined with ToString or plain concatenation, so whatever text the
            // CameraSettings members give is sent as is, with no range check in this method.
            ColorLevelParam = COLORLEVEL + "=" + settings.ColorLevel.ToString();
            BlackLevelParam = BLACKLEVEL + "=" + settings.BlackLevel;
            GammaParam = GAMMA + "=" + settings.Gamma;
            EnhanceLevelParam = ENHANCE + "=" + settings.Enhance.ToString();
                
            // Built for both camera types, but only put into the first command when the camera
            // reports a frame rate other than "30".
            DnrParam = DNR + "=" + settings.DNR;

            WBLParam = WBC + "=" + settings.WBC;
            // Both gains carry an "s" before the number, the same form SendRGainValue and
            // SendBGainValue send.
            GainRParam = RGAIN + "=" + "s" +settings.RGain;
            GainBParam = BGAIN + "=" + "s" + settings.BGain;

            // These four exposure fields open the second command on every camera type and model,
            // and their acknowledgements are always checked.
            AGCParam = AGC + "=" + settings.AGC;
            SenseUpParam = SENSEUP + "=" + settings.SenseUp;
            PriorityParam = PRIORITY + "=" + settings.Priority;
            ShutterParam = SHUTTER + "=" + settings.Shutter;

            // それ以外
            if (mIsDayNight == true)
            {
                // With mIsDayNight true the true-day fields come straight from settings. The
                // easy-day field copies TrueDay only when it is "color" or "bw".
                TrueDayParam = TRUEDAY + "=" + settings.TrueDay;
                TrueColorParam = TRUECOLOR + "=" + settings.ColorAvePeak;
                TrueBWParam    = TRUEBW + "=" + settings.BWAvePeak;
                
                if (settings.TrueDay != "color" && settings.TrueDay != "bw")
                {
                    // Any other TrueDay value, for example "autoM", is sent to the easy-day key as
                    // "auto".
                    EasyDayParam   = EASYDAY + "=" + "auto";
                }
                else
                {
                    EasyDayParam = EASYDAY + "=" + settings.TrueDay;
                }
                EasyAvParam    = EASYAV + "=" + settings.ColorAvePeak;
            }
            else
            {
                // With mIsDayNight false the mapping runs the other way. EasyDay "color" or "bw"
                // passes into TrueDay, and anything else, such as "auto", becomes "autoM", while
                // EasyDay itself is sent unchanged.
                if (settings.EasyDay != "color" && settings.EasyDay != "bw")
                {
                    TrueDayParam = TRUEDAY + "=" + "autoM";
                }
                else
                {
                    TrueDayParam = TRUEDAY + "=" + settings.EasyDay;
                }
                // AvePeak feeds both the true-color field and the easy average field here, and the
                // black-and-white field gets the fixed value "8".
                TrueColorParam = TRUECOLOR + "=" + settings.AvePeak;
                TrueBWParam    = TRUEBW + "=" + "8";
                EasyDayParam   = EASYDAY + "=" + settings.EasyDay;
                EasyAvParam    = EASYAV + "=" + settings.AvePeak;
            }

            BacklightParam = BACKLIGHT + "=" + settings.BackLight;

            // CLVI goes into the second command only on non-SV14 cameras.
            CLVIParam = CLVI + "=" + settings.CLVI;

            // Iris, active gamma level, IR preset AF and light are built for both branches, but
            // only the SV14 branch places them in a command.
            IrisParam = IRIS + "=" + settings.Iris;
            ActiveGammaLevelParam = ACTIVELEVEL + "=" + settings.ActiveGammaLevel;
            IRPresetAFParam = TRUEAF + "=" + settings.IRPresetAF;
            LightParam = TRUELIGHT + "=" + settings.Light;

            // Non-SV14 path. It sends a picture command (brightness, color, black, gamma, enhance,
            // optional DNR, white balance, gains), then an exposure and day/night command chosen
            // by model name, then a save.
            if( mIsSV14 == false )
            {
                // フレームレート取得
                ResponseString = APIcall( IPaddr, HTTPPort, password, PARAM+FRAMERATE );
                // SocketClass.getString takes the text between FRAMERATE plus "=" and "&200 OK" in
                // the answer. The result is compared only with "30", so any other result takes the
                // branch that includes DNR.
                string FrameRate = SocketClass.getString(ResponseString, FRAMERATE+"=", "&200 OK");
                // At "30" DNR is left out of the first command, and its acknowledgement is skipped
                // further down by the same comparison. The two places have to change together.
                if (FrameRate == "30")
				{
                    RegisterCommandString    = PARAM +BrightnessParam+ "&" 
                                                    +ColorLevelParam + "&"
                                                    +BlackLevelParam   + "&"
                                                    +GammaParam   + "&"
                                                    +EnhanceLevelParam  + "&"
                                                    +WBLParam   + "&"
                                                    +GainRParam   + "&"
                                                    +GainBParam;
                }
                else
                {
                    RegisterCommandString    = PARAM +BrightnessParam+ "&"
                                                    +ColorLevelParam + "&"
                                                    +BlackLevelParam   + "&"
                                                    +GammaParam   + "&"
                                                    +EnhanceLevelParam  + "&"
                                                    +DnrParam   + "&"
                                                    +WBLParam   + "&"
                                                    +GainRParam   + "&"
                                                    +GainBParam;
                }
    
                // カメラによって登録すべき回路名が異なる
                int i=0;
                // Finds the grid row whose col_IP text equals IPaddr. When several rows match, the
                // last one wins; when none does, i stays 0 and the first row's model name is used.
                foreach(DataGridViewRow g in dataGridView_list.Rows)
                {
                    if(g.Cells["col_IP"].Value.ToString() == IPaddr)
                    {
                        i = g.Index;
                    }
                }
                // The model name is matched by substring. For example, any name containing "137"
                // or "237" gets the easy-day fields, and every other name gets the true-day
                // fields.
                string modelName = dataGridView_list["col_ModelName", i].Value.ToString();
                if (modelName.IndexOf("137") != -1 || modelName.IndexOf("237") != -1)          // 137/237は他と登録すべき回路が異なる
                {
                    // For these models EasyDay and EasyAv take the place of TrueDay, TrueColor and
                    // TrueBW. The acknowledgement checks below repeat the same model test, so both
                    // tests must stay in step.
                    CmdToRecord = PARAM + AGCParam + "&"
                                        + SenseUpParam + "&"
                                        + PriorityParam + "&"
                                        + ShutterParam + "&"
                                        + EasyDayParam + "&"
                                        + EasyAvParam + "&"
                                        + BacklightParam + "&"
                                        + CLVIParam ;
                }
                else
                {
                    // Other non-SV14 models send the three true-day fields. EasyDay and EasyAv are
                    // built but not sent for them.
                    CmdToRecord = PARAM + AGCParam + "&"
                                        + SenseUpParam + "&"
                                        + PriorityParam + "&"
                                        + ShutterParam + "&"
                                        + TrueDayParam + "&"
                                        + TrueColorParam + "&"
                                        + TrueBWParam + "&"
                                        + BacklightParam + "&"
                                        + CLVIParam ;
                }
                // Both commands are sent before either answer is examined, so the second goes out
                // even when the first one fails.
                ResponseString     = APIcall(IPaddr, HTTPPort, password, RegisterCommandString);
                Response2String = APIcall(IPaddr, HTTPPort, password, CmdToRecord );

                // A null answer from either call returns false before any text search.
                if (ResponseString == null) return false;
                if (Response2String == null ) return false;

                // Each check looks for the key followed directly by "&202 Accepted" anywhere in
                // the answer, so every key in the command must appear acknowledged. One missing
                // key returns false and skips the save.
                if (ResponseString.IndexOf(BRIGHTNESS + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(COLORLEVEL + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(BLACKLEVEL + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(GAMMA + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(ENHANCE + "&202 Accepted") == -1) return false;
                // 1080pの場合はDNRでエラーが出る
                if ( FrameRate != "30" && ResponseString.IndexOf(DNR + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(WBC + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(RGAIN + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(BGAIN + "&202 Accepted") == -1) return false;
            
                // The second answer is checked against the keys of CmdToRecord, in the same
                // grouping the command was built with.
                if (Response2String.IndexOf(AGC + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(SENSEUP + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(PRIORITY + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(SHUTTER + "&202 Accepted") == -1) return false;
                // Same model test as when CmdToRecord was built. Checking the other group's keys
                // would fail, because those keys were not sent.
                if (modelName.IndexOf("137") != -1 || modelName.IndexOf("237") != -1)         // 137/237は他と登録すべき回路が異なる
                {
                    if (Response2String.IndexOf(EASYDAY + "&202 Accepted") == -1) return false;
                    if (Response2String.IndexOf(EASYAV + "&202 Accepted") == -1) return false;
                }
                else
                {
                    if (Response2String.IndexOf(TRUEDAY + "&202 Accepted") == -1) return false;
                    if (Response2String.IndexOf(TRUECOLOR + "&202 Accepted") == -1) return false;
                    if (Response2String.IndexOf(TRUEBW + "&202 Accepted") == -1) return false;
                }
                // Backlight and CLVI close the second command for every non-SV14 model, so they
                // are checked unconditionally.
                if (Response2String.IndexOf(BACKLIGHT + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(CLVI + "&202 Accepted") == -1) return false;
                // The save goes out only after both answers pass. It counts as done when its
                // answer contains "200 OK", not "202 Accepted".
                ResponseString = APIcall(IPaddr, HTTPPort, password, PARAM + SAVE);
                if (ResponseString == null) return false;
                if (ResponseString.IndexOf("200 OK") == -1) return false;
            }
            else
            {
                // フレームレート取得
                ResponseString = APIcall( IPaddr, HTTPPort, password, PARAM+FRAMERATE );
                // Same frame-rate lookup as the non-SV14 path. Again the result only decides
                // whether DNR is sent and checked.
                string FrameRate = SocketClass.getString(ResponseString, FRAMERATE+"=", "&200 OK");
                if (FrameRate == "30")
				{
                    // The SV14 first command starts with iris where the other path sends
                    // brightness, and adds the active gamma level. This method sends no brightness
                    // to SV14 cameras.
                    RegisterCommandString    = PARAM +IrisParam+ "&"
                                                    +ColorLevelParam + "&"          // カラーレベル
                                                    +BlackLevelParam   + "&"        // ブラックレベル
                                                    +GammaParam   + "&"             // ガンマ
                                                    +ActiveGammaLevelParam   + "&"  // アクティブガンマレベル
                                                    +EnhanceLevelParam  + "&"       // エンハンスレベル
                                                    +WBLParam   + "&"               // ホワイトバランス
                                                    +GainRParam   + "&"
                                                    +GainBParam;
                }
                else
                {
                    RegisterCommandString    = PARAM +IrisParam+ "&"
                                                    +ColorLevelParam + "&"          // カラーレベル
                                                    +BlackLevelParam   + "&"        // ブラックレベル
                                                    +GammaParam   + "&"             // ガンマ
                                                    +ActiveGammaLevelParam   + "&"  // アクティブガンマレベル
                                                    +EnhanceLevelParam  + "&"       // エンハンスレベル
                                                    +DnrParam   + "&"
                                                    +WBLParam   + "&"               // ホワイトバランス
                                                    +GainRParam   + "&"
                                                    +GainBParam;
                }
    
                // SV14 needs no model lookup. Its second command always carries true-day, IR
                // preset AF and light, and has no CLVI, TrueColor or TrueBW.
                CmdToRecord = PARAM + AGCParam + "&"
                                    + SenseUpParam + "&"
                                    + PriorityParam + "&"
                                    + ShutterParam + "&"
                                    + TrueDayParam + "&"
                                    + IRPresetAFParam + "&"
                                    + LightParam + "&"
                                    + BacklightParam ;
                               
                // As on the other path, both commands go out before either answer is checked.
                ResponseString = APIcall(IPaddr, HTTPPort, password, RegisterCommandString);
                Response2String = APIcall(IPaddr, HTTPPort, password, CmdToRecord );

                if (ResponseString == null) return false;
                if (Response2String == null ) return false;

                // These checks mirror the keys of RegisterCommandString, with iris and active
                // level in place of brightness.
                if (ResponseString.IndexOf(IRIS + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(COLORLEVEL + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(BLACKLEVEL + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(GAMMA + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(ACTIVELEVEL + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(ENHANCE + "&202 Accepted") == -1) return false;
                // 1080pの場合はDNRでエラーが出る
                if ( FrameRate != "30" && ResponseString.IndexOf(DNR + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(WBC + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(RGAIN + "&202 Accepted") == -1) return false;
                if (ResponseString.IndexOf(BGAIN + "&202 Accepted") == -1) return false;
                
                // The second answer must acknowledge all eight keys in CmdToRecord.
                if (Response2String.IndexOf(AGC + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(SENSEUP + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(PRIORITY + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(SHUTTER + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(TRUEDAY + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(TRUEAF + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(TRUELIGHT + "&202 Accepted") == -1) return false;
                if (Response2String.IndexOf(BACKLIGHT + "&202 Accepted") == -1) return false;
		    
                // The save follows only when all checks above have passed.
                ResponseString = APIcall(IPaddr, HTTPPort, password, PARAM + SAVE);
                if (ResponseString == null) return false;
                if (ResponseString.IndexOf("200 OK") == -1) return false;
            }

            // Reached only after the chosen branch's save answered with "200 OK".
            return true;
        }

        /// <summary>
        /// Saves the connected camera's scene settings. As with the save in SendCameraSettings,
        /// only an answer holding "200 OK" counts as success.
        /// </summary>
        private bool SendSave()
        {
            string ResponseString = APIcall(PARAM + SAVE);
            // A null answer is treated as failure before the text is searched.
            if (ResponseString == null) return false;
            if (ResponseString.IndexOf("200 OK") == -1) return false;
            return true;
        }

        /// <summary>
        /// Brightness has one scale for both camera types, so there is no mIsSV14 branch. The value
        /// must lie within both controls' Minimum and Maximum, because TrackBar and NumericUpDown
        /// throw ArgumentOutOfRangeException otherwise.
        /// </summary>
        private void SetBrightnessValue(int brightness)
        {
            // The flag is raised only around the two control writes and lowered again at the end.
            mApiNotSend = true;
            trackBar_brightness.Value = brightness;
            numericUpDown_brightness.Value = brightness;
            mApiNotSend = false;
        }

        private int GetBrightnessValue()
        {
            // Only the slider is read; the numeric box is not consulted.
            return trackBar_brightness.Value; 
        }


        private void SendBrightnessValue(int brightness)
        {
            // Sent as a plain decimal integer. The camera's answer is not examined.
            APIcall(PARAM + BRIGHTNESS + "=" + brightness.ToString());
        }

        /// <summary>
        /// Maps a camera color level onto a slider of -5 to 5. The upper edge of each bucket is
        /// what GetColorLevelValue later reports.
        /// </summary>
        private void SetColorLevelValue(int colorlevel)
        {
            mApiNotSend = true;

            if( mIsSV14 == false )
            {
                // Non-SV14 buckets are nine wide, except the middle one that spans 45 to 55. For
                // example, 8 or less gives -5, and above 91 gives 5. A value of 60 is not above
                // 64, so it sets 1, which reads back as 64.
                if(colorlevel <= 8)
                {
                    trackBar_ColorLevel.Value = -5;
                    numericUpDown_ColorLevel.Value = -5;
                }
                else if(colorlevel <= 17)
                {
                    trackBar_ColorLevel.Value = -4;
                    numericUpDown_ColorLevel.Value = -4;
                }
	            else if(colorlevel <= 26)
                {
                    trackBar_ColorLevel.Value = -3;
                    numericUpDown_ColorLevel.Value = -3;
                }
	            else if(colorlevel <= 35)
                {
                    trackBar_ColorLevel.Value = -2;
                    numericUpDown_ColorLevel.Value = -2;
                }
	            else if(colorlevel <= 44)
                {
                    trackBar_ColorLevel.Value = -1;
                    numericUpDown_ColorLevel.Value = -1;
                }
	            else if(colorlevel <= 55)
                {
                    trackBar_ColorLevel.Value = 0;
                    numericUpDown_ColorLevel.Value = 0;
                }
	            else if(colorlevel <= 64)
                {
                    trackBar_ColorLevel.Value = 1; 
                    numericUpDown_ColorLevel.Value = 1;
                }
	            else if(colorlevel <= 73)
                {
                    trackBar_ColorLevel.Value = 2;
                    numericUpDown_ColorLevel.Value = 2;
                }
	            else if(colorlevel <= 82)
                {
                    trackBar_ColorLevel.Value = 3; 
                    numericUpDown_ColorLevel.Value = 3;
                }
	            else if(colorlevel <= 91)
                {
                    trackBar_ColorLevel.Value = 4;
                    numericUpDown_ColorLevel.Value = 4;
                }
	            else
                {
                    trackBar_ColorLevel.Value = 5;
                    numericUpDown_ColorLevel.Value = 5;
                }
            }
            else
            {
                // SV14 buckets are ten wide, and 0 or less forms its own step at -5. For example,
                // 35 is above 30 and not above 40, so it sets -1, which reads back as 40. Anything
                // above 90 gives 5.
                if(colorlevel <= 0)
                {
                    trackBar_ColorLevel.Value = -5;
                    numericUpDown_ColorLevel.Value = -5;
                }
                else if(colorlevel <= 10)
                {
                    trackBar_ColorLevel.Value = -4;
                    numericUpDown_ColorLevel.Value = -4;
                }
	            else if(colorlevel <= 20)
                {
                    trackBar_ColorLevel.Value = -3;
                    numericUpDown_ColorLevel.Value = -3;
                }
	            else if(colorlevel <= 30)
                {
                    trackBar_ColorLevel.Value = -2;
                    numericUpDown_ColorLevel.Value = -2;
                }
	            else if(colorlevel <= 40)
                {
                    trackBar_ColorLevel.Value = -1;
                    numericUpDown_ColorLevel.Value = -1;
                }
	            else if(colorlevel <= 50)
                {
                    trackBar_ColorLevel.Value = 0;
                    numericUpDown_ColorLevel.Value = 0;
                }
	            else if(colorlevel <= 60)
                {
                    trackBar_ColorLevel.Value = 1; 
                    numericUpDown_ColorLevel.Value = 1;
                }
	            else if(colorlevel <= 70)
                {
                    trackBar_ColorLevel.Value = 2;
                    numericUpDown_ColorLevel.Value = 2;
                }
	            else if(colorlevel <= 80)
                {
                    trackBar_ColorLevel.Value = 3; 
                    numericUpDown_ColorLevel.Value = 3;
                }
	            else if(colorlevel <= 90)
                {
                    trackBar_ColorLevel.Value = 4;
                    numericUpDown_ColorLevel.Value = 4;
                }
	            else
                {
                    trackBar_ColorLevel.Value = 5;
                    numericUpDown_ColorLevel.Value = 5;
                }            
            }
            mApiNotSend = false;
        }

        private int GetColorLevelValue()
        {
            // Each slider step returns the upper edge of its bucket in SetColorLevelValue. A
            // slider value outside -5 to 5 falls to the default 0.
            int nColorLevel = 0;

            if( mIsSV14 == false )
            {
                switch(trackBar_ColorLevel.Value)
                {
                case -5:
                    nColorLevel = 8;
                    break;
                case -4:
                    nColorLevel=17;
                    break;
                case -3:
                    nColorLevel=26;
                    break;
                case -2:
                    nColorLevel=35;
                    break;
                case -1:
                    nColorLevel=44;
                    break;
                case 0:
                    nColorLevel=55;
                    break;
                case 1:
                    nColorLevel=64;
                    break;
                case 2:
                    nColorLevel=73;
                    break;
                case 3:
                    nColorLevel=82;
                    break;
                case 4:
                    nColorLevel=91;
                    break;
                case 5:
                    nColorLevel = 100;
                    break;
                default:
                    nColorLevel = 0;
                    break;
                }
            }
            else
            {
                // SV14 gives multiples of ten, from 0 at -5 up to 100 at 5.
                switch(trackBar_ColorLevel.Value)
                {
                case -5:
                    nColorLevel = 0;
                    break;
                case -4:
                    nColorLevel = 10;
                    break;
                case -3:
                    nColorLevel = 20;
                    break;
                case -2:
                    nColorLevel = 30;
                    break;
                case -1:
                    nColorLevel = 40;
                    break;
                case 0:
                    nColorLevel = 50;
                    break;
                case 1:
                    nColorLevel = 60;
                    break;
                case 2:
                    nColorLevel = 70;
                    break;
                case 3:
                    nColorLevel = 80;
                    break;
                case 4:
                    nColorLevel = 90;
                    break;
                case 5:
                    nColorLevel = 100;
                    break;
                default:
                    nColorLevel = 0;
                    break;
                }
            }

		    return nColorLevel;
        }

        private void SendColorLevelValue(int colorlevel)
        {
            // Sent as a decimal integer with no mIsSV14 branch. The caller passes a value already
            // on the right scale, as GetColorLevelValue gives.
            APIcall(PARAM + COLORLEVEL + "=" + colorlevel.ToString());
        }

        /// <summary>
        /// Only the two exact strings of each camera type change the selection. Any other text, for
        /// example "51" on SV14 or "100" on non-SV14, leaves the combo box as it was.
        /// </summary>
        private void SetBlackLevelValue(string blacklevel)
        {
            mApiNotSend = true;
           
            if( mIsSV14 == false )
            {
                switch(blacklevel)
                {
                case "0":
                    comboBox_BlackLevel.SelectedIndex = 0;
                    break;
                case "51":
                    comboBox_BlackLevel.SelectedIndex = 1;
                    break;
                }
            }
            else
            {
                switch(blacklevel)
                {
                    case "0":
                        comboBox_BlackLevel.SelectedIndex = 0;
                        break;
                    case "100":
                        comboBox_BlackLevel.SelectedIndex = 1;
                        break;
                }
            }

            mApiNotSend = false;
        }


        private string GetBlackLevelValue()
        {
            // Index 1 means "51" on non-SV14 and "100" on SV14. No selection (index -1) or any
            // other index returns "0".
            string blacklevel="";
            if( mIsSV14 == false )
            {
                switch(comboBox_BlackLevel.SelectedIndex)
                {
                case 0:
                    blacklevel = "0";
                    break;
                case 1:
                    blacklevel = "51";
                    break;
                default:
                    blacklevel = "0";
                    break;
                }
            }
            else
            {
                switch(comboBox_BlackLevel.SelectedIndex)
                {
                case 0:
                    blacklevel = "0";
                    break;
                case 1:
                    blacklevel = "100";
                    break;
                default:
                    blacklevel = "0";
                    break;
                }
            }
            return blacklevel;
        }

        private void SendBlackLevelValue(string blacklevel)
        {
            // Sent as given, with no mIsSV14 branch. The string must already be on the connected
            // type's scale, as GetBlackLevelValue returns.
            APIcall(PARAM + BLACKLEVEL + "=" + blacklevel);
        }

        /// <summary>
        /// Non-SV14 shows gamma as an on/off radio pair, with "0.45" for on and "1" for off. Other
        /// strings leave both radios unchanged.
        /// </summary>
        private void SetGammaValue(string gamma)
        {
            mApiNotSend = true;
            
            if( mIsSV14 == false )
            {
                switch(gamma)
                {
                    case "0.45":
                    radioButton_Gamma_on.Checked = true;
                    break;
                    
                    case "1":
                    radioButton_Gamma_off.Checked = true;
                    break;
                }
            }
            else
            {
                // SV14 uses a four-entry combo box. Indexes 0 to 3 hold "1", "0.55", "0.45" and
                // "active", and any other string leaves the selection unchanged.
                switch(gamma)
                {
                    case "1":
                    comboBox_Gamma_SV14.SelectedIndex = 0;
                    break;
                    case "0.55":
                    comboBox_Gamma_SV14.SelectedIndex = 1;
                    break;
                    case "0.45":
                    comboBox_Gamma_SV14.SelectedIndex = 2;
                    break;
                    case "active":
                    comboBox_Gamma_SV14.SelectedIndex = 3;
                    break;
                }
            }
            mApiNotSend = false;
        }

        private string GetGammaValue()
        {
            // On non-SV14, if neither radio is checked, the initial empty string is returned. SV14
            // with no valid selection returns "0" from the default case.
            string gamma="";

            if( mIsSV14 == false )
            {
                if (radioButton_Gamma_on.Checked == true)
                {
                    gamma = "0.45";
                }
                else if (radioButton_Gamma_off.Checked == true)
                {
                    gamma = "1";
                }
            }
            else
            {
                switch(comboBox_Gamma_SV14.SelectedIndex)
                {
                case 0:
                    gamma = "1";
                    break;
                case 1:
                    gamma = "0.55";
                    break;
                case 2:
                    gamma = "0.45";
                    break;
                case 3:
                    gamma = "active";
                    break;
                default:
                    gamma = "0";
                    break;
                }
            }
            return gamma;
        }

        private void SendGammaValue(string gamma)
        {
            // Sends whichever gamma text it receives. The two camera types use different sets of
            // values, so it relies on GetGammaValue or the caller to match the camera.
            APIcall(PARAM + GAMMA + "=" + gamma);            
        }

        /// <summary>
        /// Maps camera enhance level onto the slider. Non-SV14 uses 14 steps from -5 to 8, and SV14
        /// uses 11 steps from -5 to 5. On non-SV14 the controls must reach 8 for the top steps to
        /// be written.
        /// </summary>
        private void SetEnhanceLevelValue(int enhancelevel)
        {
            mApiNotSend = true;

            if( mIsSV14 == false )
            {
                // Non-SV14 edges are at 8, 17, 26, 34, 43 and 53, then every six up to 89, then 94
                // and 100. For example, 80 is above 77 and not above 83, so it sets 5. A value
                // above 100 matches no branch and leaves both controls unchanged.
                if(enhancelevel <= 8)
                {
                    trackBar_EnhanceLevel.Value = -5;
                    numericUpDown_EnhanceLevel.Value = -5;
                }
                else if(enhancelevel <= 17)
                {
                    trackBar_EnhanceLevel.Value = -4;
                    numericUpDown_EnhanceLevel.Value = -4;
                }
	            else if(enhancelevel <= 26)
                {
                    trackBar_EnhanceLevel.Value = -3;
                    numericUpDown_EnhanceLevel.Value = -3; 
                }
	            else if(enhancelevel <= 34)
                {
                    trackBar_EnhanceLevel.Value = -2;
                    numericUpDown_EnhanceLevel.Value = -2;
                }
	            else if(enhancelevel <= 43)
                {
                    trackBar_EnhanceLevel.Value = -1; 
                    numericUpDown_EnhanceLevel.Value = -1;
                }
	            else if(enhancelevel <= 53)
                {
                    trackBar_EnhanceLevel.Value = 0;
                    numericUpDown_EnhanceLevel.Value = 0;
                }
	            else if(enhancelevel <= 59)
                {
                    trackBar_EnhanceLevel.Value = 1;
                    numericUpDown_EnhanceLevel.Value = 1;
                }
	            else if(enhancelevel <= 65)
                {
                    trackBar_EnhanceLevel.Value = 2; 
                    numericUpDown_EnhanceLevel.Value = 2;
                }
	            else if(enhancelevel <= 71)
                {
                    trackBar_EnhanceLevel.Value = 3;
                    numericUpDown_EnhanceLevel.Value = 3;
                }
	            else if(enhancelevel <= 77)
                {
                    trackBar_EnhanceLevel.Value = 4; 
                    numericUpDown_EnhanceLevel.Value = 4;
                }
	            else if(enhancelevel <= 83)
                {
                    trackBar_EnhanceLevel.Value = 5;
                    numericUpDown_EnhanceLevel.Value = 5;
                }
	            else if(enhancelevel <= 89)
                {
                    trackBar_EnhanceLevel.Value = 6;
                    numericUpDown_EnhanceLevel.Value = 6;
                }
	            else if(enhancelevel <= 94)
                {
                    trackBar_EnhanceLevel.Value = 7;
                    numericUpDown_EnhanceLevel.Value = 7;
                }
	            else if(enhancelevel <= 100)
                {
                    trackBar_EnhanceLevel.Value = 8;
                    numericUpDown_EnhanceLevel.Value = 8;
                }
            }
            else
            {
                // SV14 steps are ten wide: 0 or less gives -5, 41 to 50 gives 0, and 91 to 100
                // gives 5. For example, 55 sets 1. Above 100 again leaves the controls unchanged.
                if(enhancelevel <= 0)
                {
                    trackBar_EnhanceLevel.Value = -5;
                    numericUpDown_EnhanceLevel.Value = -5;
                }
                else if(enhancelevel <= 10)
                {
                    trackBar_EnhanceLevel.Value = -4;
                    numericUpDown_EnhanceLevel.Value = -4;
                }
	            else if(enhancelevel <= 20)
                {
                    trackBar_EnhanceLevel.Value = -3;
                    numericUpDown_EnhanceLevel.Value = -3; 
                }
	            else if(enhancelevel <= 30)
                {
                    trackBar_EnhanceLevel.Value = -2;
                    numericUpDown_EnhanceLevel.Value = -2;
                }
	            else if(enhancelevel <= 40)
                {
                    trackBar_EnhanceLevel.Value = -1; 
                    numericUpDown_EnhanceLevel.Value = -1;
                }
	            else if(enhancelevel <= 50)
                {
                    trackBar_EnhanceLevel.Value = 0;
                    numericUpDown_EnhanceLevel.Value = 0;
                }
	            else if(enhancelevel <= 60)
                {
                    trackBar_EnhanceLevel.Value = 1;
                    numericUpDown_EnhanceLevel.Value = 1;
                }
	            else if(enhancelevel <= 70)
                {
                    trackBar_EnhanceLevel.Value = 2; 
                    numericUpDown_EnhanceLevel.Value = 2;
                }
	            else if(enhancelevel <= 80)
                {
                    trackBar_EnhanceLevel.Value = 3;
                    numericUpDown_EnhanceLevel.Value = 3;
                }
	            else if(enhancelevel <= 90)
                {
                    trackBar_EnhanceLevel.Value = 4; 
                    numericUpDown_EnhanceLevel.Value = 4;
                }
	            else if(enhancelevel <= 100)
                {
                    trackBar_EnhanceLevel.Value = 5;
                    numericUpDown_EnhanceLevel.Value = 5;
                }            
            }
            mApiNotSend = false;
        }

        /// <summary>
        /// Returns each bucket's upper edge, matching the limits used in SetEnhanceLevelValue, so 62
        /// reads back as 65. A slider value with no case returns 0.
        /// </summary>
        private int GetEnhanceLevelValue()
        {
            int nEnhanceLevel=0;

            if( mIsSV14 == false )
            {
                switch(trackBar_EnhanceLevel.Value)
                {
                case -5:
                    nEnhanceLevel = 8;
                    break;
                case -4:
                    nEnhanceLevel=17;
                    break;
                case -3:
                    nEnhanceLevel=26;
                    break;
                case -2:
                    nEnhanceLevel=34;
                    break;
                case -1:
                    nEnhanceLevel=43;
                    break;
                case 0:
                    nEnhanceLevel=53;
                    break;
                case 1:
                    nEnhanceLevel=59;
                    break;
                case 2:
                    nEnhanceLevel=65;
                    break;
                case 3:
                    nEnhanceLevel=71;
                    break;
                case 4:
                    nEnhanceLevel=77;
                    break;
                case 5:
                    nEnhanceLevel=83;
                    break;
                case 6:
                    nEnhanceLevel=89;
                    break;
                case 7:
                    nEnhanceLevel=94;
                    break;
                case 8:
                    nEnhanceLevel=100;
                    break;
                }
            }
            else
            {
                // SV14 reads back multiples of ten, from 0 at -5 to 100 at 5, so 55 set as 1
                // returns 60.
                switch(trackBar_EnhanceLevel.Value)
                {
                case -5:
                    nEnhanceLevel = 0;
                    break;
                case -4:
                    nEnhanceLevel=10;
                    break;
                case -3:
                    nEnhanceLevel=20;
                    break;
                case -2:
                    nEnhanceLevel=30;
                    break;
                case -1:
                    nEnhanceLevel=40;
                    break;
                case 0:
                    nEnhanceLevel=50;
                    break;
                case 1:
                    nEnhanceLevel=60;
                    break;
                case 2:
                    nEnhanceLevel=70;
                    break;
                case 3:
                    nEnhanceLevel=80;
                    break;
                case 4:
                    nEnhanceLevel=90;
                    break;
                case 5:
                    nEnhanceLevel=100;
                    break;
                }
            }
            
            return nEnhanceLevel;
        }

        private void SendEnhanceLevelValue(int enhancelevel)
        {
            // Sent as a decimal integer. The camera's answer is not examined.
            APIcall(PARAM + ENHANCE + "=" + enhancelevel.ToString());
        }

        /// <summary>
        /// 3D DNR uses one set of names for both camera types: "off", "low", "mid" and "high" at
        /// indexes 0 to 3. Any other string leaves the selection unchanged.
        /// </summary>
        private void Set3DDNRValue(string dnr)
        {        
            mApiNotSend = true;
            
            switch(dnr)
            {
                case "off" :
                comboBox_3DDNR.SelectedIndex = 0;
                break;
                case "low" :
                comboBox_3DDNR.SelectedIndex = 1;
                break;
                case "mid" :
                comboBox_3DDNR.SelectedIndex = 2;
                break;
                case "high" :
                comboBox_3DDNR.SelectedIndex = 3;
                break;
            }
            mApiNotSend = false;
        }

        private string Get3DDNRValue()
        {
            string dnrvalue;
            // No selection or an unknown index reads as "off", so a blank combo box leads to DNR
            // off being sent.
            switch(comboBox_3DDNR.SelectedIndex)
            {
                case 0 :
                dnrvalue = "off";
                break;
                case 1 :
                dnrvalue = "low";
                break;
                case 2 :
                dnrvalue = "mid";
                break;
                case 3 :
                dnrvalue = "high";
                break;
                default:
                dnrvalue = "off";
                break;
            }
            return dnrvalue;
        }

        private void Send3DDNRValue(string dnr)
        {
            // Not sent by SendCameraSettings when the camera reports frame rate "30". This
            // single-setting sender has no such check.
            APIcall(PARAM + DNR + "=" + dnr);
        }

        /// <summary>
        /// SV14 uses its own combo box, with "autoFull" at index 2, which moves "manual" from index
        /// 2 to index 3. Writing one box leaves the other as it was, and strings not listed leave
        /// the selection unchanged.
        /// </summary>
        private void SetWhiteBalanceValue(string whitebalance)
        {
            mApiNotSend = true;

            if( mIsSV14 == false )
            {
                switch(whitebalance)
                {
                    case "autoW" :
                        comboBox_WhiteBalance.SelectedIndex = 0;
                        break;
                    case "autoN" :
                        comboBox_WhiteBalance.SelectedIndex = 1;
                        break;
                    case "manual" :
                        comboBox_WhiteBalance.SelectedIndex = 2;
                        break;
                }
            }
            else
            {
                switch(whitebalance)
                {
                    case "autoW" :
                        comboBox_WhiteBalance_SV14.SelectedIndex = 0;
                        break;
                    case "autoN" :
                        comboBox_WhiteBalance_SV14.SelectedIndex = 1;
                        break;
                    case "autoFull" :
                        comboBox_WhiteBalance_SV14.SelectedIndex = 2;
                        break;
                    case "manual" :
                        comboBox_WhiteBalance_SV14.SelectedIndex = 3;
                        break;
                }
            }
            mApiNotSend = false;
        }

        private string GetWhiteBalanceValue()
        {
            string whitebalance;
            
            if( mIsSV14 == false )
            {

                // No selection or an unknown index reads as "manual" on both camera types.
                switch(comboBox_WhiteBalance.SelectedIndex)
                {
                    case 0 :
                        whitebalance = "autoW";
                        break;
                    case 1 :
                        whitebalance = "autoN";
                        break;
                    case 2 :
                        whitebalance = "manual";
                        break;
                    default:
                        whitebalance = "manual";
                        break;
                }
            }
            else
            {
                switch(comboBox_WhiteBalance_SV14.SelectedIndex)
                {
                    case 0 :
                        whitebalance = "autoW";
                        break;
                    case 1 :
                        whitebalance = "autoN";
                        break;
                    case 2 :
                        whitebalance = "autoFull";
                        break;
                    case 3 :
                        whitebalance = "manual";
                        break;
                    default:
                        whitebalance = "manual";
                        break;
                }            
            }
            return whitebalance;
        }

        private void SendWhiteBalanceValue(string whitebalance)
        {
            // Sends the text as given under the WBC key. The answer is not examined.
            APIcall(PARAM + WBC + "=" + whitebalance);
        }


        private void SendOnePushAWC()
        {
            // Sends the value op_auto under the same WBC key. Neither white balance combo box has
            // an entry for it, so GetWhiteBalanceValue never returns it.
            APIcall(PARAM + WBC + "=op_auto");
        }

        /// <summary>
        /// R gain has a separate slider and box for SV14. The same number goes to both controls of
        /// the chosen pair, so it must lie within both of their ranges.
        /// </summary>
        private void SetRGainValue(int rgain)
        {
            mApiNotSend = true;
            
            if( mIsSV14 == false )
            {
                trackBar_AWC_R.Value =  rgain;
                numericUpDown_AWC_R.Value = rgain;
            }
            else
            {
                trackBar_AWC_R_SV14.Value = rgain;
                numericUpDown_AWC_R_SV14.Value = rgain;
            }
            
            mApiNotSend = false;
        }

        private int GetRGainValue()
        {
            int rgain; 
            if (mIsSV14 == false)
            {
                // Reads only the slider of the pair chosen by mIsSV14; the numeric box is not
                // read.
                rgain = trackBar_AWC_R.Value;
            }
            else
            {
                rgain = trackBar_AWC_R_SV14.Value;
            }
            return rgain;
        }

        private void SendRGainValue(int rgain)
        {
            // The "s" before the number matches the gain format built in SendCameraSettings.
            APIcall(PARAM + RGAIN + "=s" + rgain.ToString());
        }

        /// <summary>
        /// Same layout as the R gain: mIsSV14 chooses which slider and box pair receives the value,
        /// and the other pair is left untouched.
        /// </summary>
        private void SetBGainValue(int bgain)
        {
            mApiNotSend = true;

            if( mIsSV14 == false )
            {
                trackBar_AWC_B.Value =  bgain; 
                numericUpDown_AWC_B.Value = bgain;
            }
            else
            {
                trackBar_AWC_B_SV14.Value = bgain;
                numericUpDown_AWC_B_SV14.Value = bgain;
            }
            
            mApiNotSend = false;
        }

        private int GetBGainValue()
        {
            int bgain;
            if (mIsSV14 == false)
            {
                // Reads only the slider of the chosen pair, as GetRGainValue does.
                bgain = trackBar_AWC_B.Value;
            }
            else
            {
                bgain = trackBar_AWC_B_SV14.Value;
            }
            
            return bgain;            
        }

        private void SendBGainValue(int bgain)
        {
            // Sent with the same "s" prefix as the R gain. The answer is not examined.
            APIcall(PARAM + BGAIN + "=s" + bgain.ToString());
        }

	}
}
