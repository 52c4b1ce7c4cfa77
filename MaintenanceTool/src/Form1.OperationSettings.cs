/*
 * Converts camera setting strings to and from the state of the form's combo boxes, radio buttons
 * and sliders, and sends single settings to the camera. Settings are handled by Set methods, which
 * pick a control state from a camera value, Get methods, which turn the current control state back
 * into the camera's string or number, and Send methods, which pass PARAM, a key, "=" and the value
 * to APIcall. The Set methods shown here raise mApiNotSend while they change controls and lower it
 * when done. mIsSV14 chooses between two control sets for ALC, shutter and day/night.
 * SetCameraValue applies a whole CameraSettings object through these setters and decides whether
 * the 3D DNR box is enabled from a live frame-rate query.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Permissions;
namespace MaintenanceTool
{
    public partial class Form1 : Form
    {
        // ALC
        private void SetALCValue(string agc, string senseup, string priority)
        {
            // Fills the AGC, sense-up and priority controls from three camera strings. Setting
            // SelectedIndex or Checked can raise the controls' change events, and any such event
            // runs while this flag is true; it returns to false only after every switch below has
            // run.
            mApiNotSend = true;

            // mIsSV14 picks the control set. Only the controls of the chosen set are written, so
            // the other set keeps whatever it showed before.
            if (mIsSV14 == false)
            {
                // AGC maps manual, autoM and autoH to items 0, 1 and 2. Any other string matches
                // no case, and the combo box keeps its current item.
                switch (agc)
                {
                    case "manual":
                        comboBox_AGC.SelectedIndex = 0;
                        break;
                    case "autoM":
                        comboBox_AGC.SelectedIndex = 1;
                        break;
                    case "autoH":
                        comboBox_AGC.SelectedIndex = 2;
                        break;
                }

                // Sense-up strings 0, 2, 4, 8, 16, 32 and 60 map in order to items 0 to 6, so "16"
                // selects item 4. A string that is not listed leaves the selection unchanged.
                switch (senseup)
                {
                    case "0":
                        comboBox_SenseUp.SelectedIndex = 0;
                        break;
                    case "2":
                        comboBox_SenseUp.SelectedIndex = 1;
                        break;
                    case "4":
                        comboBox_SenseUp.SelectedIndex = 2;
                        break;
                    case "8":
                        comboBox_SenseUp.SelectedIndex = 3;
                        break;
                    case "16":
                        comboBox_SenseUp.SelectedIndex = 4;
                        break;
                    case "32":
                        comboBox_SenseUp.SelectedIndex = 5;
                        break;
                    case "60":
                        comboBox_SenseUp.SelectedIndex = 6;
                        break;
                }
                // Back up ComboBox Index
                mBackupSenseUp = comboBox_SenseUp.SelectedIndex;
                // mBackupSenseUp, assigned just above, records the index the box shows after the
                // switch. That is the old index when senseup was not recognised, and -1 when the
                // box had no selection. Each priority string then checks one radio button, and an
                // unknown string leaves all three as they were.
                switch (priority)
                {
                    case "combo":
                        radioButton_Priority_c.Checked = true;
                        break;
                    case "motion":
                        radioButton_Priority_m.Checked = true;
                        break;
                    case "quality":
                        radioButton_Priority_q.Checked = true;
                        break;
                }
            }
            else// SV-14
            {
                // The SV-14 branch applies the same AGC mapping to its own combo box.
                switch (agc)
                {
                    case "manual":
                        comboBox_AGC_SV14.SelectedIndex = 0;
                        break;
                    case "autoM":
                        comboBox_AGC_SV14.SelectedIndex = 1;
                        break;
                    case "autoH":
                        comboBox_AGC_SV14.SelectedIndex = 2;
                        break;
                }

                // The SV-14 sense-up list stops at "32" as item 5. "60" has no case here, so it
                // leaves comboBox_SenseUp_SV14 unchanged, while the non-SV-14 list maps it to item
                // 6.
                switch (senseup)
                {
                    case "0":
                        comboBox_SenseUp_SV14.SelectedIndex = 0;
                        break;
                    case "2":
                        comboBox_SenseUp_SV14.SelectedIndex = 1;
                        break;
                    case "4":
                        comboBox_SenseUp_SV14.SelectedIndex = 2;
                        break;
                    case "8":
                        comboBox_SenseUp_SV14.SelectedIndex = 3;
                        break;
                    case "16":
                        comboBox_SenseUp_SV14.SelectedIndex = 4;
                        break;
                    case "32":
                        comboBox_SenseUp_SV14.SelectedIndex = 5;
                        break;
                }
                // Back up ComboBox Index
                mBackupSenseUp = comboBox_SenseUp_SV14.SelectedIndex;
                // mBackupSenseUp is shared by both branches and here holds the SV-14 box's index.
                // The priority mapping matches the non-SV-14 branch.
                switch (priority)
                {
                    case "combo":
                        radioButton_Priority_c_SV14.Checked = true;
                        break;
                    case "motion":
                        radioButton_Priority_m_SV14.Checked = true;
                        break;
                    case "quality":
                        radioButton_Priority_q_SV14.Checked = true;
                        break;
                }
            }
            // Lowered only after all switches and the backup assignment have run.
            mApiNotSend = false;
        }

        private string GetAGCValue()
        {
            // Reverses the AGC mapping of SetALCValue for whichever control set mIsSV14 selects.
            // An index outside 0 to 2, including -1 for no selection, falls to the default and
            // yields "autoH". A blank box therefore sends the same value as item 2.
            string agc;
            if (mIsSV14 == false)
            {
                switch (comboBox_AGC.SelectedIndex)
                {
                    case 0:
                        agc = "manual";
                        break;
                    case 1:
                        agc = "autoM";
                        break;
                    case 2:
                        agc = "autoH";
                        break;
                    default:
                        agc = "autoH";
                        break;
                }
            }
            else
            {
                switch (comboBox_AGC_SV14.SelectedIndex)
                {
                    case 0:
                        agc = "manual";
                        break;
                    case 1:
                        agc = "autoM";
                        break;
                    case 2:
                        agc = "autoH";
                        break;
                    default:
                        agc = "autoH";
                        break;
                }
            }

            return agc;
        }

        private void SendAGCValue(string agc)
        {
            // The request text is PARAM, the AGC key, an equals sign and the value, joined with no
            // spaces. agc is passed through unchanged, and the string APIcall returns is not used
            // here.
            APIcall(PARAM + AGC + "=" + agc);
        }

        private string GetSenseUpValue()
        {
            // Reverses the sense-up mapping, so item 4 gives "16". The SV-14 switch only has cases
            // 0 to 5, so an index of 6 there falls to the default like -1 does, and gives "0".
            string senseup;
            if (mIsSV14 == false)
            {
                switch (comboBox_SenseUp.SelectedIndex)
                {
                    case 0:
                        senseup = "0";
                        break;
                    case 1:
                        senseup = "2";
                        break;
                    case 2:
                        senseup = "4";
                        break;
                    case 3:
                        senseup = "8";
                        break;
                    case 4:
                        senseup = "16";
                        break;
                    case 5:
                        senseup = "32";
                        break;
                    case 6:
                        senseup = "60";
                        break;
                    default:
                        senseup = "0";
                        break;
                }
            }
            else
            {
                switch (comboBox_SenseUp_SV14.SelectedIndex)
                {
                    case 0:
                        senseup = "0";
                        break;
                    case 1:
                        senseup = "2";
                        break;
                    case 2:
                        senseup = "4";
                        break;
                    case 3:
                        senseup = "8";
                        break;
                    case 4:
                        senseup = "16";
                        break;
                    case 5:
                        senseup = "32";
                        break;
                    default:
                        senseup = "0";
                        break;
                }
            }

            return senseup;
        }

        private void SendSenseUpValue(string senseup)
        {
            // Sends the sense-up string under the SENSEUP key and ignores APIcall's reply.
            APIcall(PARAM + SENSEUP + "=" + senseup);
        }

        private string GetPriorityValue()
        {
            // The buttons are tested in the order combo, motion, quality, and the first checked
            // one decides. With none checked the result is "combo", the same as the first button.
            string priority;
            if (mIsSV14 == false)
            {
                if (radioButton_Priority_c.Checked)
                {
                    priority = "combo";
                }
                else if (radioButton_Priority_m.Checked)
                {
                    priority = "motion";
                }
                else if (radioButton_Priority_q.Checked)
                {
                    priority = "quality";
                }
                else
                {
                    priority= "combo";
                }
            }
            else
            {
                if (radioButton_Priority_c_SV14.Checked)
                {
                    priority = "combo";
                }
                else if (radioButton_Priority_m_SV14.Checked)
                {
                    priority = "motion";
                }
                else if (radioButton_Priority_q_SV14.Checked)
                {
                    priority = "quality";
                }
                else
                {
                    priority = "combo";
                }
            }
            return priority;
        }

        private void SendPriorityValue(string priority)
        {
            // Sends the priority string under the PRIORITY key. No check is made that it is one of
            // the three strings the getter produces.
            APIcall(PARAM + PRIORITY + "=" + priority);
        }

        // ShutterSpeed
        private void SetShutterSpeedValue(string shutterspeed)
        {
            // Maps fourteen shutter strings to items 0 to 13 of the combo box chosen by mIsSV14.
            // The numeric strings come first in rising order, so "30" is item 0 and "10000" is
            // item 9. They are followed by auto100, auto1000, auto and flickerless as items 10 to
            // 13, and both control sets use the same table.
            mApiNotSend = true;

            if (mIsSV14 == false)
            {
                // C# string switches compare exactly and are case-sensitive, so a value such as
                // "Auto" matches nothing and the box keeps its selection.
                switch (shutterspeed)
                {
                    case "30":
                        comboBox_ShutterSpeed.SelectedIndex = 0;
                        break;
                    case "50":
                        comboBox_ShutterSpeed.SelectedIndex = 1;
                        break;
                    case "60":
                        comboBox_ShutterSpeed.SelectedIndex = 2;
                        break;
                    case "100":
                        comboBox_ShutterSpeed.SelectedIndex = 3;
                        break;
                    case "250":
                        comboBox_ShutterSpeed.SelectedIndex = 4;
                        break;
                    case "500":
                        comboBox_ShutterSpeed.SelectedIndex = 5;
                        break;
                    case "1000":
                        comboBox_ShutterSpeed.SelectedIndex = 6;
                        break;
                    case "2000":
                        comboBox_ShutterSpeed.SelectedIndex = 7;
                        break;
                    case "4000":
                        comboBox_ShutterSpeed.SelectedIndex = 8;
                        break;
                    case "10000":
                        comboBox_ShutterSpeed.SelectedIndex = 9;
                        break;
                    case "auto100":
                        comboBox_ShutterSpeed.SelectedIndex = 10;
                        break;
                    case "auto1000":
                        comboBox_ShutterSpeed.SelectedIndex = 11;
                        break;
                    case "auto":
                        comboBox_ShutterSpeed.SelectedIndex = 12;
                        break;
                    case "flickerless":
                        comboBox_ShutterSpeed.SelectedIndex = 13;
                        break;
                }
                // Back up ComboBox Index
                mBackupShutterSpeed = comboBox_ShutterSpeed.SelectedIndex;

            }
            else
            {
                // The same table as the branch above, applied to the SV-14 combo box.
                switch (shutterspeed)
                {
                    case "30":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 0;
                        break;
                    case "50":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 1;
                        break;
                    case "60":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 2;
                        break;
                    case "100":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 3;
                        break;
                    case "250":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 4;
                        break;
                    case "500":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 5;
                        break;
                    case "1000":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 6;
                        break;
                    case "2000":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 7;
                        break;
                    case "4000":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 8;
                        break;
                    case "10000":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 9;
                        break;
                    case "auto100":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 10;
                        break;
                    case "auto1000":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 11;
                        break;
                    case "auto":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 12;
                        break;
                    case "flickerless":
                        comboBox_ShutterSpeed_SV14.SelectedIndex = 13;
                        break;
                }
                // Back up ComboBox Index
                mBackupShutterSpeed = comboBox_ShutterSpeed_SV14.SelectedIndex;
            }

            // mBackupShutterSpeed was stored in whichever branch ran, so it holds the index of the
            // control that was just written, or -1 if that control has no selection.
            mApiNotSend = false;
        }

        private string GetShutterSpeedValue()
        {
            // Reverses the shutter table, so item 11 gives "auto1000". Any other index, including
            // -1, gives "30", the same string as item 0, so an empty box cannot be told apart from
            // a real choice of 30.
            string shutterspeed;
            if (mIsSV14 == false)
            {
                switch (comboBox_ShutterSpeed.SelectedIndex)
                {
                    case 0:
                        shutterspeed = "30";
                        break;
                    case 1:
                        shutterspeed = "50";
                        break;
                    case 2:
                        shutterspeed = "60";
                        break;
                    case 3:
                        shutterspeed = "100";
                        break;
                    case 4:
                        shutterspeed = "250";
                        break;
                    case 5:
                        shutterspeed = "500";
                        break;
                    case 6:
                        shutterspeed = "1000";
                        break;
                    case 7:
                        shutterspeed = "2000";
                        break;
                    case 8:
                        shutterspeed = "4000";
                        break;
                    case 9:
                        shutterspeed = "10000";
                        break;
                    case 10:
                        shutterspeed = "auto100";
                        break;
                    case 11:
                        shutterspeed = "auto1000";
                        break;
                    case 12:
                        shutterspeed = "auto";
                        break;
                    case 13:
                        shutterspeed = "flickerless";
                        break;

                    default:
                        shutterspeed = "30";
                        break;
                }
            }
            else
            {
                switch (comboBox_ShutterSpeed_SV14.SelectedIndex)
                {
                    case 0:
                        shutterspeed = "30";
                        break;
                    case 1:
                        shutterspeed = "50";
                        break;
                    case 2:
                        shutterspeed = "60";
                        break;
                    case 3:
                        shutterspeed = "100";
                        break;
                    case 4:
                        shutterspeed = "250";
                        break;
                    case 5:
                        shutterspeed = "500";
                        break;
                    case 6:
                        shutterspeed = "1000";
                        break;
                    case 7:
                        shutterspeed = "2000";
                        break;
                    case 8:
                        shutterspeed = "4000";
                        break;
                    case 9:
                        shutterspeed = "10000";
                        break;
                    case 10:
                        shutterspeed = "auto100";
                        break;
                    case 11:
                        shutterspeed = "auto1000";
                        break;
                    case 12:
                        shutterspeed = "auto";
                        break;
                    case 13:
                        shutterspeed = "flickerless";
                        break;

                    default:
                        shutterspeed = "30";
                        break;
                }
            }
            return shutterspeed;
        }

        private void SendShutterSpeedValue(string shutterspeed)
        {
            // Sends the shutter string under the SHUTTER key, and any of the fourteen table
            // strings passes through unchanged.
            APIcall(PARAM + SHUTTER + "=" + shutterspeed);
        }


        // True Day&Night
        private void SetDayNightValue(string daynight, string color, string bw)
        {
            // Fills the True Day&Night mode box and the colour and black-and-white average/peak
            // boxes, but only when mIsSV14 is false. For SV-14 nothing is changed apart from
            // raising and lowering the flag.
            mApiNotSend = true;

            if (mIsSV14 == false)
            {
                // Modes color, bw, autoL, autoM and autoH map to items 0 to 4.
                switch (daynight)
                {
                    case "color":
                        comboBox_TrueDayNight.SelectedIndex = 0;
                        break;
                    case "bw":
                        comboBox_TrueDayNight.SelectedIndex = 1;
                        break;
                    case "autoL":
                        comboBox_TrueDayNight.SelectedIndex = 2;
                        break;
                    case "autoM":
                        comboBox_TrueDayNight.SelectedIndex = 3;
                        break;
                    case "autoH":
                        comboBox_TrueDayNight.SelectedIndex = 4;
                        break;
                }

                // Average/peak values run downward, with "10" as item 0 and "5" as item 5, so item
                // = 10 - value; "7" selects item 3. Values outside 5 to 10 leave the box
                // unchanged.
                switch (color)
                {
                    case "10":
                        comboBox_Color.SelectedIndex = 0;
                        break;
                    case "9":
                        comboBox_Color.SelectedIndex = 1;
                        break;
                    case "8":
                        comboBox_Color.SelectedIndex = 2;
                        break;
                    case "7":
                        comboBox_Color.SelectedIndex = 3;
                        break;
                    case "6":
                        comboBox_Color.SelectedIndex = 4;
                        break;
                    case "5":
                        comboBox_Color.SelectedIndex = 5;
                        break;
                }

                // The same descending table as the colour box, applied to the black-and-white box.
                switch (bw)
                {
                    case "10":
                        comboBox_BW.SelectedIndex = 0;
                        break;
                    case "9":
                        comboBox_BW.SelectedIndex = 1;
                        break;
                    case "8":
                        comboBox_BW.SelectedIndex = 2;
                        break;
                    case "7":
                        comboBox_BW.SelectedIndex = 3;
                        break;
                    case "6":
                        comboBox_BW.SelectedIndex = 4;
                        break;
                    case "5":
                        comboBox_BW.SelectedIndex = 5;
                        break;
                }
            }

            // Lowered on both paths, including the SV-14 path where no control was touched.
            mApiNotSend = false;
        }

        private string GetDayNightValue()
        {
            // Unlike the ALC and shutter getters, this reads comboBox_TrueDayNight without
            // checking mIsSV14; the SV-14 box is read by GetDayNightValueSV14. No selection gives
            // "color", the same as item 0.
            string daynight;
            switch (comboBox_TrueDayNight.SelectedIndex)
            {
                case 0:
                    daynight = "color";
                    break;
                case 1:
                    daynight = "bw";
                    break;
                case 2:
                    daynight = "autoL";
                    break;
                case 3:
                    daynight = "autoM";
                    break;
                case 4:
                    daynight = "autoH";
                    break;
                default:
                    daynight = "color";
                    break;
            }
            return daynight;
        }

        private void SendDayNightValue(string daynight)
        {
            // Uses the TRUEDAY key, the same key SendDayNightValueSV14 uses, so both mode getters
            // feed one camera parameter.
            APIcall(PARAM + TRUEDAY + "=" + daynight);
        }


        private string GetColorAveragePeakValue()
        {
            // Reverses the colour table as value = 10 - index, so item 2 gives "8". An index
            // outside 0 to 5 gives "10", the same as item 0.
            string coloraveragepeak;
            switch (comboBox_Color.SelectedIndex)
            {
                case 0:
                    coloraveragepeak = "10";
                    break;
                case 1:
                    coloraveragepeak = "9"; 
                    break;
                case 2:
                    coloraveragepeak = "8";
                    break;
                case 3:
                    coloraveragepeak = "7";
                    break;
                case 4:
                    coloraveragepeak = "6";
                    break;
                case 5:
                    coloraveragepeak = "5";
                    break;
                default:
                    coloraveragepeak = "10";
                    break;
            }

            return coloraveragepeak;
        }

        private void SendColorAveragePeakValue(string coloraveragepeak)
        {
            // The colour average/peak goes under TRUECOLOR, separate from the black-and-white key.
            APIcall(PARAM + TRUECOLOR + "=" + coloraveragepeak);
        }
        private string GetBlackWhiteAveragePeakValue()
        {
            // Works like the colour getter on the black-and-white box: item 3 gives "7", and no
            // selection gives "10".
            string blackwhiteaveragepeak;
            switch (comboBox_BW.SelectedIndex)
            {
                case 0:
                    blackwhiteaveragepeak = "10";
                    break;
                case 1:
                    blackwhiteaveragepeak = "9";
                    break;
                case 2:
                    blackwhiteaveragepeak = "8";
                    break;
                case 3:
                    blackwhiteaveragepeak = "7";
                    break;
                case 4:
                    blackwhiteaveragepeak = "6";
                    break;
                case 5:
                    blackwhiteaveragepeak = "5";
                    break;
                default:
                    blackwhiteaveragepeak = "10";
                    break;
            }

            return blackwhiteaveragepeak;
        }

        private void SendBlackWhiteAveragePeakValue(string blackwhiteaveragepeak)
        {
            // Sends the black-and-white average/peak string under the TRUEBW key.
            APIcall(PARAM + TRUEBW + "=" + blackwhiteaveragepeak);
        }
       
      


        // Easy Day&Night
        private void SetEasyDayNightValue(string easydaynight, string averagepeak)
        {
            // Has no SV-14 branch and always writes comboBox_EasyDayNight and
            // comboBox_AveragePeak. Modes color, bw and auto map to items 0 to 2, and any other
            // string leaves the box unchanged.
            mApiNotSend = true;

            switch (easydaynight)
            {
                case "color":
                    comboBox_EasyDayNight.SelectedIndex = 0;
                    break;
                case "bw":
                    comboBox_EasyDayNight.SelectedIndex = 1;
                    break;
                case "auto":
                    comboBox_EasyDayNight.SelectedIndex = 2;
                    break;
            }

            // Uses the same descending 10-to-5 table as the True Day&Night boxes, so "9" selects
            // item 1.
            switch (averagepeak)
            {
                case "10":
                    comboBox_AveragePeak.SelectedIndex = 0;
                    break;
                case "9":
                    comboBox_AveragePeak.SelectedIndex = 1;
                    break;
                case "8":
                    comboBox_AveragePeak.SelectedIndex = 2;
                    break;
                case "7":
                    comboBox_AveragePeak.SelectedIndex = 3;
                    break;
                case "6":
                    comboBox_AveragePeak.SelectedIndex = 4;
                    break;
                case "5":
                    comboBox_AveragePeak.SelectedIndex = 5;
                    break;
            }

            mApiNotSend = false;
        }

        private string GetEasyDayNightValue()
        {
            // Reverses the Easy Day&Night modes. An index other than 0 to 2 gives "color".
            string easydaynight;
            switch (comboBox_EasyDayNight.SelectedIndex)
            {
                case 0:
                    easydaynight = "color";
                    break;
                case 1:
                    easydaynight = "bw";
                    break;
                case 2:
                    easydaynight = "auto";
                    break;
                default:
                    easydaynight = "color";
                    break;
            }
            return easydaynight;
        }

        private void SendEasyDayNightValue(string easydaynight)
        {
            // Sends the Easy Day&Night mode under the EASYDAY key.
            APIcall(PARAM + EASYDAY + "=" + easydaynight);
        }

        private string GetAveragePeakValue()
        {
            // Computes value = 10 - index, so item 5 gives "5". No selection gives "10".
            string averagepeak;
            switch (comboBox_AveragePeak.SelectedIndex)
            {
                case 0:
                    averagepeak = "10";
                    break;
                case 1:
                    averagepeak = "9";
                    break;
                case 2:
                    averagepeak = "8";
                    break;
                case 3:
                    averagepeak = "7";
                    break;
                case 4:
                    averagepeak = "6";
                    break;
                case 5:
                    averagepeak = "5";
                    break;
                default:
                    averagepeak = "10";
                    break;
            }

            return averagepeak;
        }

        private void SendAveragePeakValue(string averagepeak)
        {

            // The Easy Day&Night average/peak uses EASYAV, a different key from the True Day&Night
            // colour and black-and-white values.
            APIcall(PARAM + EASYAV + "=" + averagepeak);
        }

        // BLC
        private void SetBackLightCompensationValue(string blc)
        {
            // BLC strings off, a, b, c and d each check one of five radio buttons. An unknown
            // string checks none, so the earlier state stays.
            mApiNotSend = true;

            switch (blc)
            {
                case "off":
                    radioButton_BLC_OFF.Checked = true;
                    break;
                case "a":
                    radioButton_BLC_Area1.Checked = true;
                    break;
                case "b":
                    radioButton_BLC_Area2.Checked = true;
                    break;
                case "c":
                    radioButton_BLC_Area3.Checked = true;
                    break;
                case "d":
                    radioButton_BLC_Area4.Checked = true;
                    break;
            }
            mApiNotSend = false;
        }

        private string GetBackLightCompensationValue()
        {
            string backlightcompensation;
            // Tested in the order off, then area 1 to 4, and the first checked button decides.
            // With none checked the result is "off".
            if (radioButton_BLC_OFF.Checked)
            {
                backlightcompensation = "off";
            }
            else if (radioButton_BLC_Area1.Checked)
            {
                backlightcompensation = "a";
            }
            else if (radioButton_BLC_Area2.Checked)
            {
                backlightcompensation = "b";
            }
            else if (radioButton_BLC_Area3.Checked)
            {
                backlightcompensation = "c";
            }
            else if (radioButton_BLC_Area4.Checked)
            {
                backlightcompensation = "d";
            }
            else
            {
                backlightcompensation = "off";
            }
            return backlightcompensation;
        }

        private void SendBackLightCompensationValue(string backlightcompensation)
        {

            // Sends the BLC string under the BACKLIGHT key.
            APIcall(PARAM + BACKLIGHT + "=" + backlightcompensation);
        }

        // CLVI
        private void SetCLVIValue(string clvi)
        {
            // Only "on" and "off" are handled. Any other string leaves both buttons as they were.
            mApiNotSend = true;

            switch (clvi)
            {
                case "on":
                    radioButton_CLVI_ON.Checked = true;
                    break;

                case "off":
                    radioButton_CLVI_OFF.Checked = true;
                    break;
            }
            mApiNotSend = false;
        }

        private string GetCLVIValue()
        {
            string clvi;
            // With neither button checked the result is "on", not "off".
            if (radioButton_CLVI_ON.Checked)
            {
                clvi = "on";
            }
            else if (radioButton_CLVI_OFF.Checked)
            {
                clvi = "off";
            }
            else
            {
                clvi = "on";
            }
            return clvi;
        }

        private void SendCLVIValue(string clvi)
        {

            // Sends the CLVI string under the CLVI key.
            APIcall(PARAM + CLVI + "=" + clvi);
        }




        // --------------
        //  SV-11/12共通処理
        // --------------

        // 映像設定情報を取得》反映する。
        private void SetCameraValue(CameraSettings settings)
        {
            // Applies one CameraSettings object to the whole form by calling the setters in turn.
            // It does not set mApiNotSend itself, and each setter shown in this file raises and
            // lowers it on its own. Further down, SenseUp decides whether ALC or shutter is
            // applied first, and both orders pass the same values.
            SetBrightnessValue(settings.Brightness);             // [輝度レベル] 更新
            SetIrisValue(settings.Iris);                         // [アイリス] 更新
            SetColorLevelValue(settings.ColorLevel);             // [カラーレベル] 更新
            SetBlackLevelValue(settings.BlackLevel);             // [ブラックレベル] 更新
            SetGammaValue(settings.Gamma);                       // [ガンマ] 更新
            SetActiveGammaLevelValue(settings.ActiveGammaLevel); // [アクティブガンマ] 更新
            SetEnhanceLevelValue(settings.Enhance);               // [エンファス] 更新
            // Set3DDNRValue runs before the frame-rate check, so the box gets its value first and
            // is only enabled or disabled afterwards.
            Set3DDNRValue(settings.DNR);
            // APIcall returns its reply as a string, so the form waits here for the camera while
            // it is being filled. The reply is handed to SocketClass.getString with FRAMERATE +
            // "=" and "&200 OK" as the two bounds of the wanted text.
            string frame = this.APIcall(PARAM + FRAMERATE);
            string framerate = SocketClass.getString(frame, FRAMERATE + "=", "&200 OK");
            // Only the exact string "30" disables the 3D DNR box. Any other result, including an
            // empty one, enables it.
            if (framerate == "30")
            {
                comboBox_3DDNR.Enabled = false;
            }
            else
            {
                comboBox_3DDNR.Enabled = true;
            }

            // ホワイトバランス
            SetWhiteBalanceValue(settings.WBC);

            // Rゲイン
            SetRGainValue(settings.RGain);

            // Bゲイン
            SetBGainValue(settings.BGain);

            // --------------
            //  ALC
            // --------------
            // 加算ゲインの設定値が「切」(0) の場合は、
            // シャッタースピード ⇒ ALC の順番で、設定値を反映させる。
            if (settings.SenseUp == "0")
            {
                // [AGCモード] を更新
                SetALCValue(settings.AGC, settings.SenseUp, settings.Priority);

                // [シャッター] で設定値を更新
                SetShutterSpeedValue(settings.Shutter);
            }
            // 加算ゲインに"切"(0) 以外の設定値がある場合は、
            // ALC ⇒ シャッタースピードの順番で、設定値を反映させる。
            else
            {
                // [シャッター] で設定値を更新
                SetShutterSpeedValue(settings.Shutter);

                // [AGCモード] を更新
                SetALCValue(settings.AGC, settings.SenseUp, settings.Priority);
            }

            // --------------
            //  True Day&Night
            // --------------
            SetDayNightValue(settings.TrueDay, settings.ColorAvePeak, settings.BWAvePeak);  // [しきい値] 更新

            // Both day/night setters are called. SetDayNightValue acts only for non-SV-14 and
            // SetDayNightValueSV14 only for SV-14, so exactly one of them fills controls.
            SetDayNightValueSV14(settings.TrueDay, settings.IRPresetAF, settings.Light); // SV-14 対応

            // --------------
            //  Easy Day&Night
            // --------------
            SetEasyDayNightValue(settings.EasyDay, settings.AvePeak);                       // [しきい値] 更新

            // --------------
            //  バックライトコンペンセーション
            // --------------
            SetBackLightCompensationValue(settings.BackLight);                              // [BLC] 更新

            // --------------
            //  出力画面設定
            // --------------
            SetCLVIValue(settings.CLVI);                                                    // [明るさ維持] 更新
        }


        // IRIS
        private void SetIrisValue(string iris)
        {
            // Iris strings autoH, autoM and autoL select items 0, 1 and 2. The order is high
            // first, the reverse of the AGC list.
            mApiNotSend = true;

            switch (iris)
            {
                case "autoH":
                    comboBox_Iris.SelectedIndex = 0;
                    break;
                case "autoM":
                    comboBox_Iris.SelectedIndex = 1;
                    break;
                case "autoL":
                    comboBox_Iris.SelectedIndex = 2;
                    break;
            }

            mApiNotSend = false;
        }

        private string GetIrisValue()
        {
            string iris;
            // Items 0 to 2 give autoH, autoM and autoL. Any other index gives "manual", a string
            // SetIrisValue does not map to any item.
            switch (comboBox_Iris.SelectedIndex)
            {
                case 0:
                    iris = "autoH";
                    break;
                case 1:
                    iris = "autoM";
                    break;
                case 2:
                    iris = "autoL";
                    break;
                default:
                    iris = "manual";
                    break;
            }
            return iris;
        }

        private void SendIrisValue(string iris)
        {
            // Sends the iris string under the IRIS key, including "manual" when the box has no
            // selection.
            APIcall(PARAM + IRIS + "=" + iris);
        }

        // ColorLevel
        private void SetColorLevelValueSV14(int colorlevel)
        {
            // Turns a 0-to-100 camera level into a slider step from -5 to 5 in bands of ten,
            // rounding up. A level in 41 to 50 becomes 0 and one in 51 to 60 becomes 1, so 45
            // gives 0 and 55 gives 1. Every branch gives the trackbar and the numeric box the same
            // step.
            mApiNotSend = true;

            // Zero and any negative level land on -5. Everything above 90, including values over
            // 100, lands on 5.
            if (colorlevel <= 0)
            {
                // NumericUpDown.Value is decimal and takes the int by implicit conversion. Both
                // controls must allow the range -5 to 5, or the assignment throws
                // ArgumentOutOfRangeException.
                trackBar_ColorLevel.Value = -5;
                numericUpDown_ColorLevel.Value = -5;
            }
            else if (colorlevel <= 10)
            {
                trackBar_ColorLevel.Value = -4;
                numericUpDown_ColorLevel.Value = -4;
            }
            else if (colorlevel <= 20)
            {
                trackBar_ColorLevel.Value = -3;
                numericUpDown_ColorLevel.Value = -3;
            }
            else if (colorlevel <= 30)
            {
                trackBar_ColorLevel.Value = -2;
                numericUpDown_ColorLevel.Value = -2;
            }
            else if (colorlevel <= 40)
            {
                trackBar_ColorLevel.Value = -1;
                numericUpDown_ColorLevel.Value = -1;
            }
            else if (colorlevel <= 50)
            {
                trackBar_ColorLevel.Value = 0;
                numericUpDown_ColorLevel.Value = 0;
            }
            else if (colorlevel <= 60)
            {
                trackBar_ColorLevel.Value = 1;
                numericUpDown_ColorLevel.Value = 1;
            }
            else if (colorlevel <= 70)
            {
                trackBar_ColorLevel.Value = 2;
                numericUpDown_ColorLevel.Value = 2;
            }
            else if (colorlevel <= 80)
            {
                trackBar_ColorLevel.Value = 3;
                numericUpDown_ColorLevel.Value = 3;
            }
            else if (colorlevel <= 90)
            {
                trackBar_ColorLevel.Value = 4;
                numericUpDown_ColorLevel.Value = 4;
            }
            else
            {
                // This final else has no upper bound, unlike the enhance-level setter, which
                // leaves levels above 100 alone.
                trackBar_ColorLevel.Value = 5;
                numericUpDown_ColorLevel.Value = 5;
            }

            // Lowered after both the trackbar and the numeric box hold the new step.
            mApiNotSend = false;
        }

        /// <summary>
        /// This is the reverse of SetColorLevelValueSV14: level = (slider + 5) * 10. For example
        /// slider -2 gives 30. A camera value of 45 therefore comes back as 50. Any slider value
        /// not listed gives 0.
        /// </summary>
        private int GetColorLevelValueSV14()
        {
            int colorlevel = 0;

            // Only the trackbar is read, and the numeric box is not consulted.
            switch (trackBar_ColorLevel.Value)
            {
                case -5:
                    colorlevel = 0;
                    break;
                case -4:
                    colorlevel = 10;
                    break;
                case -3:
                    colorlevel = 20;
                    break;
                case -2:
                    colorlevel = 30;
                    break;
                case -1:
                    colorlevel = 40;
                    break;
                case 0:
                    colorlevel = 50;
                    break;
                case 1:
                    colorlevel = 60;
                    break;
                case 2:
                    colorlevel = 70;
                    break;
                case 3:
                    colorlevel = 80;
                    break;
                case 4:
                    colorlevel = 90;
                    break;
                case 5:
                    colorlevel = 100;
                    break;
                default:
                    colorlevel = 0;
                    break;

            }
            return colorlevel;
        }

        private void SendColorLevelValueSV14(int colorlevel)
        {
            // colorlevel.ToString() gives plain decimal digits for the values the getter produces,
            // 0 to 100 in steps of ten.
            APIcall(PARAM + COLORLEVEL + "=" + colorlevel.ToString());
        }

        private void SetBlackLevelValueSV14(string blacklevel)
        {
            // Black level has two camera values, "0" and "100", for items 0 and 1. Any other
            // string leaves the box unchanged.
            mApiNotSend = true;

            switch (blacklevel)
            {
                case "0":
                    comboBox_BlackLevel.SelectedIndex = 0;
                    break;
                case "100":
                    comboBox_BlackLevel.SelectedIndex = 1;
                    break;
            }

            mApiNotSend = false;
        }

        private string GetBlackLevelValueSV14()
        {
            string blacklevel;
            // Reverses the two black-level items. No selection gives "0", the same as item 0.
            switch (comboBox_BlackLevel.SelectedIndex)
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
            return blacklevel;
        }

        private void SendBlackLevelValueSV14(string blacklevel)
        {
            // Sends the black-level string under the BLACKLEVEL key.
            APIcall(PARAM + BLACKLEVEL + "=" + blacklevel);
        }

        // Gamma
        private void SetGammaValueSV14(string gamma)
        {
            mApiNotSend = true;

            mApiNotSend = false;
        }

        private string GetGammaValueSV14()
        {

            // Gamma items 0 to 3 map to "1", "0.55", "0.45" and "active". No selection gives "0",
            // which is not among those four strings.
            string gamma;
            switch (comboBox_Gamma_SV14.SelectedIndex)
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
            return gamma;
        }

        private void SendGammaValueSV14(string gamma)
        {
            // Sends the gamma string under the GAMMA key, including the default "0" when no item
            // is selected.
            APIcall(PARAM + GAMMA + "=" + gamma);
        }
        // ActiveGammaLevel

        private void SetActiveGammaLevelValue(string activegammalevel)
        {
            // Active gamma levels "33", "67" and "100" select items 0 to 2, and other strings
            // leave the box unchanged.
            mApiNotSend = true;

            switch (activegammalevel)
            {
                case "33":
                    comboBox_ActiveGammaLevel.SelectedIndex = 0;
                    break;
                case "67":
                    comboBox_ActiveGammaLevel.SelectedIndex = 1;
                    break;
                case "100":
                    comboBox_ActiveGammaLevel.SelectedIndex = 2;
                    break;
            }

            mApiNotSend = false;
        }

        private string GetActiveGammaLevelValue()
        {
            string activegammalevel;
            // Returns "0" when no item is selected. That is not one of the three values the setter
            // maps.
            switch (comboBox_ActiveGammaLevel.SelectedIndex)
            {
                case 0:
                    activegammalevel = "33";
                    break;
                case 1:
                    activegammalevel = "67";
                    break;
                case 2:
                    activegammalevel = "100";
                    break;
                default:
                    activegammalevel = "0";
                    break;
            }
            return activegammalevel;
        }

        private void SendActiveGammaLevelValue(string activegammalevel)
        {
            // Sends the active gamma level under the ACTIVELEVEL key.
            APIcall(PARAM + ACTIVELEVEL + "=" + activegammalevel);
        }

        // EnhanceLevel
        private void SetEnhanceLevelValueSV14(int enhancelevel)
        {
            // Uses the same ten-wide bands as the colour level, so 0 or less gives -5 and 91 to
            // 100 gives 5. For example, 72 falls in 71 to 80 and gives 3.
            mApiNotSend = true;

            if (enhancelevel <= 0)
            {
                trackBar_EnhanceLevel.Value = -5;
                numericUpDown_EnhanceLevel.Value = -5;
            }
            else if (enhancelevel <= 10)
            {
                trackBar_EnhanceLevel.Value = -4;
                numericUpDown_EnhanceLevel.Value = -4;
            }
            else if (enhancelevel <= 20)
            {
                trackBar_EnhanceLevel.Value = -3;
                numericUpDown_EnhanceLevel.Value = -3;
            }
            else if (enhancelevel <= 30)
            {
                trackBar_EnhanceLevel.Value = -2;
                numericUpDown_EnhanceLevel.Value = -2;
            }
            else if (enhancelevel <= 40)
            {
                trackBar_EnhanceLevel.Value = -1;
                numericUpDown_EnhanceLevel.Value = -1;
            }
            else if (enhancelevel <= 50)
            {
                trackBar_EnhanceLevel.Value = 0;
                numericUpDown_EnhanceLevel.Value = 0;
            }
            else if (enhancelevel <= 60)
            {
                trackBar_EnhanceLevel.Value = 1;
                numericUpDown_EnhanceLevel.Value = 1;
            }
            else if (enhancelevel <= 70)
            {
                trackBar_EnhanceLevel.Value = 2;
                numericUpDown_EnhanceLevel.Value = 2;
            }
            else if (enhancelevel <= 80)
            {
                trackBar_EnhanceLevel.Value = 3;
                numericUpDown_EnhanceLevel.Value = 3;
            }
            else if (enhancelevel <= 90)
            {
                trackBar_EnhanceLevel.Value = 4;
                numericUpDown_EnhanceLevel.Value = 4;
            }
            else if (enhancelevel <= 100)
            {
                // Unlike SetColorLevelValueSV14, the last branch has an upper bound. A level above
                // 100 matches no branch, and both controls keep their previous values.
                trackBar_EnhanceLevel.Value = 5;
                numericUpDown_EnhanceLevel.Value = 5;
            }

            mApiNotSend = false;
        }

        private int GetEnhanceLevelValueSV14()
        {
            int enhancelevel = 0;

            // There is no default case, so a slider value outside -5 to 5 returns the initial 0,
            // the same as the -5 result. Step s gives (s + 5) * 10, so 2 gives 70.
            switch (trackBar_EnhanceLevel.Value)
            {
                case -5:
                    enhancelevel = 0;
                    break;
                case -4:
                    enhancelevel = 10;
                    break;
                case -3:
                    enhancelevel = 20;
                    break;
                case -2:
                    enhancelevel = 30;
                    break;
                case -1:
                    enhancelevel = 40;
                    break;
                case 0:
                    enhancelevel = 50;
                    break;
                case 1:
                    enhancelevel = 60;
                    break;
                case 2:
                    enhancelevel = 70;
                    break;
                case 3:
                    enhancelevel = 80;
                    break;
                case 4:
                    enhancelevel = 90;
                    break;
                case 5:
                    enhancelevel = 100;
                    break;
            }
            return enhancelevel;
        }

        private void SendEnhanceLevelValueSV14(int enhancelevel)
        {
            // Sends the enhance level as a decimal integer string under the ENHANCE key.
            APIcall(PARAM + ENHANCE + "=" + enhancelevel.ToString());
        }

        private void SetWhiteBalanceValueSV14(string whitebalance)
        {
            // White balance strings autoW, autoN, autoFull and manual select items 0 to 3. Other
            // strings leave the box unchanged.
            mApiNotSend = true;

            switch (whitebalance)
            {
                case "autoW":
                    comboBox_WhiteBalance.SelectedIndex = 0;
                    break;
                case "autoN":
                    comboBox_WhiteBalance.SelectedIndex = 1;
                    break;
                case "autoFull":
                    comboBox_WhiteBalance.SelectedIndex = 2;
                    break;
                case "manual":
                    comboBox_WhiteBalance.SelectedIndex = 3;
                    break;
            }

            mApiNotSend = false;
        }

        private string GetWhiteBalanceValueSV14()
        {
            string whitebalance;
            // No selection gives "manual", the same as item 3.
            switch (comboBox_WhiteBalance.SelectedIndex)
            {
                case 0:
                    whitebalance = "autoW";
                    break;
                case 1:
                    whitebalance = "autoN";
                    break;
                case 2:
                    whitebalance = "autoFull";
                    break;
                case 3:
                    whitebalance = "manual";
                    break;
                default:
                    whitebalance = "manual";
                    break;
            }
            return whitebalance;
        }

        private void SendWhiteBalanceValueSV14(string whitebalance)
        {
            // Sends the white-balance string under the WBC key.
            APIcall(PARAM + WBC + "=" + whitebalance);
        }

        private void SetDayNightValueSV14(string daynight, string irpresetaf, string light)
        {
            // The flag is raised even when mIsSV14 is false and no control changes.
            mApiNotSend = true;

            // When mIsSV14 is true, the mode list repeats SetDayNightValue's table, color to autoH
            // as items 0 to 4, on the SV-14 combo box.
            if (mIsSV14)
            {
                switch (daynight)
                {
                    case "color":
                        comboBox_TrueDayNight_SV14.SelectedIndex = 0;
                        break;
                    case "bw":
                        comboBox_TrueDayNight_SV14.SelectedIndex = 1;
                        break;
                    case "autoL":
                        comboBox_TrueDayNight_SV14.SelectedIndex = 2;
                        break;
                    case "autoM":
                        comboBox_TrueDayNight_SV14.SelectedIndex = 3;
                        break;
                    case "autoH":
                        comboBox_TrueDayNight_SV14.SelectedIndex = 4;
                        break;
                }
                // IR preset AF and light source each check one radio button. Strings other than
                // on/off or normal/infrared check nothing and leave the earlier state.
                switch (irpresetaf)
                {
                    case "on":
                        radioButton_IRPresetAF_ON.Checked = true;
                        break;
                    case "off":
                        radioButton_IRPresetAF_OFF.Checked = true;
                        break;
                }
                switch (light)
                {
                    case "normal":
                        radioButton_Light_Normal.Checked = true;
                        break;
                    case "infrared":
                        radioButton_Light_IR.Checked = true;
                        break;
                }
            }
            mApiNotSend = false;
        }

        /// <summary>
        /// This is the reverse of the SV-14 day/night switch in SetDayNightValueSV14. With no
        /// selection, it sends "color".
        /// </summary>
        private string GetDayNightValueSV14()
        {
            string daynight;
            switch (comboBox_TrueDayNight_SV14.SelectedIndex)
            {
                case 0:
                    daynight = "color";
                    break;
                case 1:
                    daynight = "bw";
                    break;
                case 2:
                    daynight = "autoL";
                    break;
                case 3:
                    daynight = "autoM";
                    break;
                case 4:
                    daynight = "autoH";
                    break;
                default:
                    daynight = "color";
                    break;
            }
            return daynight;
        }

        private void SendDayNightValueSV14(string daynight)
        {
            // Sends the SV-14 mode under the same TRUEDAY key as SendDayNightValue.
            APIcall(PARAM + TRUEDAY + "=" + daynight);
        }

        private string GetIRPresetAFValue()
        {
            string irpresetaf;
            // ON is tested first and wins if both buttons were checked. With neither checked the
            // result is "on".
            if (radioButton_IRPresetAF_ON.Checked)
            {
                irpresetaf = "on";
            }
            else if (radioButton_IRPresetAF_OFF.Checked)
            {
                irpresetaf = "off";
            }
            else
            {
                irpresetaf = "on";
            }
            return irpresetaf;
        }

        private void SendIRPresetAFValue(string irpresetaf)
        {
            // Sends the IR preset AF string under the TRUEAF key.
            APIcall(PARAM + TRUEAF + "=" + irpresetaf);
        }

        /// <summary>
        /// With neither button checked, it sends "normal".
        /// </summary>
        private string GetLightValue()
        {
            string light;
            // Normal is tested first, so it wins if both buttons were checked.
            if (radioButton_Light_Normal.Checked)
            {
                light = "normal";
            }
            else if (radioButton_Light_IR.Checked)
            {
                light = "infrared";
            }
            else
            {
                light = "normal";
            }
            return light;
        }

        private void SendLightValue(string light)
        {
            // Sends the light-source string under the TRUELIGHT key.
            APIcall(PARAM + TRUELIGHT + "=" + light);
        }

    }
}
