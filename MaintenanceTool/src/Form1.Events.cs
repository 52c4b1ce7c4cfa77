/*
 * Event handlers for the main form, which turn control changes into requests to the connected
 * camera and keep paired controls in step. Each image setting has a track bar and a numeric box
 * that copy values into each other. The value is sent only when the user finishes a gesture,
 * through the matching Send*Value method with the value from its Get*Value getter. Sense Up and
 * Shutter Speed check each other's selection and roll back to a backed-up index when the pair
 * conflicts. Save copies the controls into mCameraSettings, which Reset later resends. Other
 * handlers swap grid columns per tab, start the search and copy worker threads, and offer to save
 * on close when the settings differ from mTmpCameraSettings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Management;

namespace MaintenanceTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies each of the three streams' current encoding values from the status labels into
        /// the combo boxes used to edit them. A label containing "---" is skipped, so its combo box
        /// keeps whatever it already held. A label without "---" must contain the unit marker its
        /// branch searches for, because Substring throws ArgumentOutOfRangeException when IndexOf
        /// returns -1.
        /// </summary>
        private void EncSettingLoad()
        {
            if (label_EncType1.Text.IndexOf("---") == -1)
            {
                comboBox_EncType1.Text = label_EncType1.Text;
            }
            if (label_Framesize1.Text.IndexOf("---") == -1)
            {
                comboBox_Framesize1.Text = label_Framesize1.Text;
            }
            if (label_Framerate1.Text.IndexOf("---") == -1)
            {
                // Keeps the text before "fps", so "30fps" gives "30"; a space before the unit
                // would stay in the result.
                comboBox_Framerate1.Text = label_Framerate1.Text.Substring(0, label_Framerate1.Text.IndexOf("fps"));
            }
            if (label_Quality1.Text.IndexOf("---") == -1)
            {
                // The mode is the text before the first space.
                comboBox_Qmode1.Text = label_Quality1.Text.Substring(0, label_Quality1.Text.IndexOf(" "));
                // The value starts one past the first space and ends before "KB". For "Q 100KB"
                // the space is at 1 and "KB" at 5, so Substring(2, 3) gives "100".
                comboBox_Qvalue1.Text = label_Quality1.Text.Substring(label_Quality1.Text.IndexOf(" ") + 1, label_Quality1.Text.IndexOf("KB") - (label_Quality1.Text.IndexOf(" ") + 1));
            }
            if (label_Bitrate1.Text.IndexOf("---") == -1)
            {
                comboBox_BitrateMode1.Text = label_Bitrate1.Text.Substring(0, label_Bitrate1.Text.IndexOf(" "));
                // Same split as quality but ending at "kbps". For "V 2048kbps" the space is at 1
                // and "kbps" at 6, so Substring(2, 4) gives "2048".
                comboBox_BitrateValue1.Text =
                        label_Bitrate1.Text.Substring(label_Bitrate1.Text.IndexOf(" ") + 1,
                       label_Bitrate1.Text.IndexOf("kbps") - (label_Bitrate1.Text.IndexOf(" ") + 1));
            }
            if (label_IFrame1.Text.IndexOf("---") == -1)
            {
                comboBox_IFrame1.Text = label_IFrame1.Text;
            }
            // Stream 2 repeats stream 1's parsing rules with its own labels and combo boxes.
            if (label_EncType2.Text.IndexOf("---") == -1)
            {
                comboBox_EncType2.Text = label_EncType2.Text;
            }
            if (label_Framesize2.Text.IndexOf("---") == -1)
            {
                comboBox_Framesize2.Text = label_Framesize2.Text;
            }
            if (label_Framerate2.Text.IndexOf("---") == -1)
            {
                comboBox_Framerate2.Text = label_Framerate2.Text.Substring(0, label_Framerate2.Text.IndexOf("fps"));
            }
            if (label_Quality2.Text.IndexOf("---") == -1)
            {
                comboBox_Qmode2.Text = label_Quality2.Text.Substring(0, label_Quality2.Text.IndexOf(" "));
                comboBox_Qvalue2.Text = label_Quality2.Text.Substring(label_Quality2.Text.IndexOf(" ") + 1, label_Quality2.Text.IndexOf("KB") - (label_Quality2.Text.IndexOf(" ") + 1));
            }
            if (label_Bitrate2.Text.IndexOf("---") == -1)
            {
                comboBox_BitrateMode2.Text = label_Bitrate2.Text.Substring(0, label_Bitrate2.Text.IndexOf(" "));
                comboBox_BitrateValue2.Text =
                        label_Bitrate2.Text.Substring(label_Bitrate2.Text.IndexOf(" ") + 1,
                       label_Bitrate2.Text.IndexOf("kbps") - (label_Bitrate2.Text.IndexOf(" ") + 1));
            }
            if (label_IFrame2.Text.IndexOf("---") == -1)
            {
                comboBox_IFrame2.Text = label_IFrame2.Text;
            }
            // Stream 3 repeats the same parsing rules.
            if (label_EncType3.Text.IndexOf("---") == -1)
            {
                comboBox_EncType3.Text = label_EncType3.Text;
            }
            if (label_Framesize3.Text.IndexOf("---") == -1)
            {
                comboBox_Framesize3.Text = label_Framesize3.Text;
            }
            if (label_Framerate3.Text.IndexOf("---") == -1)
            {
                comboBox_Framerate3.Text = label_Framerate3.Text.Substring(0, label_Framerate3.Text.IndexOf("fps"));
            }
            if (label_Quality3.Text.IndexOf("---") == -1)
            {
                comboBox_Qmode3.Text = label_Quality3.Text.Substring(0, label_Quality3.Text.IndexOf(" "));
                comboBox_Qvalue3.Text = label_Quality3.Text.Substring(label_Quality3.Text.IndexOf(" ") + 1, label_Quality3.Text.IndexOf("KB") - (label_Quality3.Text.IndexOf(" ") + 1));
            }
            if (label_Bitrate3.Text.IndexOf("---") == -1)
            {
                comboBox_BitrateMode3.Text = label_Bitrate3.Text.Substring(0, label_Bitrate3.Text.IndexOf(" "));
                comboBox_BitrateValue3.Text =
                        label_Bitrate3.Text.Substring(label_Bitrate3.Text.IndexOf(" ") + 1,
                        label_Bitrate3.Text.IndexOf("kbps") - (label_Bitrate3.Text.IndexOf(" ") + 1));
            }
            if (label_IFrame3.Text.IndexOf("---") == -1)
            {
                comboBox_IFrame3.Text = label_IFrame3.Text;
            }
        }
        /// <summary>
        /// Scrolling only mirrors the value into the numeric box. Nothing is sent until mouse up or
        /// a moving key's key up, so dragging does not issue a request for every step.
        /// </summary>
        private void trackBar_brightness_Scroll(object sender, EventArgs e)
        {
            Console.WriteLine("- Brightness bar scroll -");
            // Writing the numeric box raises its ValueChanged, which sets the bar to the same
            // value. Scroll is raised only by user input, so that write-back does not come back
            // here.
            numericUpDown_brightness.Value = trackBar_brightness.Value;
        }

        private void trackBar_brightness_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- Brightness bar mouse up -");
            // A drag ends here, so one request carries the final bar position.
            SendBrightnessValue(trackBar_brightness.Value);
        }

        /// <summary>
        /// Only the keys that move the track bar (arrows, Page Up/Down, Home, End) send a value.
        /// Other keys such as Tab do not send.
        /// </summary>
        private static bool IsTrackBarKey(Keys key)
        {
            return key == Keys.Up || key == Keys.Down || key == Keys.Right || key == Keys.Left
                || key == Keys.PageUp || key == Keys.PageDown || key == Keys.Home || key == Keys.End;
        }

        private void trackBar_brightness_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires once when the key is released, even if holding the key auto-repeated the
            // bar through several steps.
            if (IsTrackBarKey(e.KeyCode))
            {
                Console.WriteLine("KeyCode : " + e.KeyCode);
                SendBrightnessValue(trackBar_brightness.Value);
            }
        }

        private void numericUpDown_brightness_ValueChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Brightness value change -");
            // Runs for spinner clicks, typed values and the Scroll handler's write, and only syncs
            // the bar without sending. TrackBar.Value throws ArgumentOutOfRangeException outside
            // the bar's Minimum..Maximum, so the numeric box's range must not exceed the bar's.
            trackBar_brightness.Value = (int)numericUpDown_brightness.Value;
        }

        private void numericUpDown_brightness_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- Brightness value mouse up -");
            // Sends when a mouse button is released over the numeric box, for example after a
            // spinner click.
            SendBrightnessValue((int)numericUpDown_brightness.Value);
        }

        private void trackBar_ColorLevel_Scroll(object sender, EventArgs e)
        {
            Console.WriteLine("- Color Level bar scroll -");
            numericUpDown_ColorLevel.Value = trackBar_ColorLevel.Value;
        }

        private void trackBar_ColorLevel_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- Color Level bar mouse up -");
            // The value sent comes from GetColorLevelValue, the same getter the Set button stores
            // in the working set.
            SendColorLevelValue(GetColorLevelValue());
        }

        private void trackBar_ColorLevel_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsTrackBarKey(e.KeyCode))
            {
                Console.WriteLine("KeyCode : " + e.KeyCode);
                SendColorLevelValue(GetColorLevelValue());
            }
        }

        private void numericUpDown_ColorLevel_ValueChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Color Level value change -");
            trackBar_ColorLevel.Value = (int)numericUpDown_ColorLevel.Value;
        }

        private void numericUpDown_ColorLevel_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- Color Level value mouse up -");
            SendColorLevelValue(GetColorLevelValue());
        }

        private void comboBox_BlackLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Black Level value change -");
            // SelectedIndexChanged is also raised by code that changes SelectedIndex, so any code
            // that changes this combo box also sends a request.
            SendBlackLevelValue(GetBlackLevelValue());
        }

        private void radioButton_Gamma_on_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Gamma ON checked -");
            // CheckedChanged fires on the button being cleared as well as the one being checked.
            // This test lets only the newly checked button send, so a switch gives one request.
            if (radioButton_Gamma_on.Checked)
            {
                SendGammaValue(GetGammaValue());
            }
        }

        private void radioButton_Gamma_off_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Gamma OFF checked -");
            // Same rule as the ON button: only the button that became checked sends.
            if (radioButton_Gamma_off.Checked)
            {
                SendGammaValue(GetGammaValue());
            }
        }

        private void trackBar_EnhanceLevel_Scroll(object sender, EventArgs e)
        {
            Console.WriteLine("- Enhance Level bar scroll -");
            // Mirrors the bar into the numeric box; sending waits for mouse up or a moving key's
            // key up.
            numericUpDown_EnhanceLevel.Value = trackBar_EnhanceLevel.Value;
        }

        private void trackBar_EnhanceLevel_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- Enhance Level bar mouse up -");
            SendEnhanceLevelValue(GetEnhanceLevelValue());
        }

        private void trackBar_EnhanceLevel_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsTrackBarKey(e.KeyCode))
            {
                Console.WriteLine("KeyCode : " + e.KeyCode);
                SendEnhanceLevelValue(GetEnhanceLevelValue());
            }
        }

        private void numericUpDown_EnhanceLevel_ValueChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Enhance Level value change -");
            // Keeps the bar in step, with the same range rule as brightness.
            trackBar_EnhanceLevel.Value = (int)numericUpDown_EnhanceLevel.Value;
        }

        private void numericUpDown_EnhanceLevel_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- Enhance Level value mouse up -");
            SendEnhanceLevelValue(GetEnhanceLevelValue());
        }

        private void comboBox_3DDNR_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- 3D DNR value change -");
            // Sends on every selection change with the value from Get3DDNRValue.
            Send3DDNRValue(Get3DDNRValue());
        }

        private void comboBox_WhiteBalance_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- White Balance value change -");
            
            // Only index 2 enables the manual R and B gain controls; any other selection disables
            // all four. The white balance value is sent in either case.
            if (comboBox_WhiteBalance.SelectedIndex == 2)
            {
                trackBar_AWC_R.Enabled = true;
                numericUpDown_AWC_R.Enabled = true;
                trackBar_AWC_B.Enabled = true;
                numericUpDown_AWC_B.Enabled = true;
            }
            else
            {
                trackBar_AWC_R.Enabled = false;
                numericUpDown_AWC_R.Enabled = false;
                trackBar_AWC_B.Enabled = false;
                numericUpDown_AWC_B.Enabled = false;
            }
            SendWhiteBalanceValue(GetWhiteBalanceValue());
        }

        /// <summary>
        /// Runs a one-push white balance and then shows the gains the camera reports. The group box
        /// is disabled while the calls run. APIcall returns its reply directly, so the whole
        /// sequence runs on the UI thread.
        /// </summary>
        private void button_OnePushAWC_Click(object sender, EventArgs e)
        {
            Console.WriteLine("- OnePushAWC button click -");
            groupBox_WhiteBalance.Enabled = false;

            SendOnePushAWC();
            // After the one-push, white balance is switched to "manual" before the gains are read
            // back.
            SetWhiteBalanceValue("manual");
            // One request asks for both gains, with the query joined by "&".
            string res = APIcall(PARAM + RGAIN + "&" + BGAIN);
            // Each gain is looked up by its name followed by "=s", ending at "&200 OK". A null
            // result leaves that control unchanged. A non-numeric result makes int.Parse throw
            // FormatException.
            string value = SocketClass.getString(res, RGAIN + "=s", "&200 OK");
            if (value != null)
            {
                SetRGainValue(int.Parse(value));
            }
            value = SocketClass.getString(res, BGAIN + "=s", "&200 OK");
            if (value != null)
            {
                SetBGainValue(int.Parse(value));
            }

            groupBox_WhiteBalance.Enabled = true;
        }

        private void trackBar_AWC_R_Scroll(object sender, EventArgs e)
        {
            Console.WriteLine("- AWC R-Gain bar scroll -");
            numericUpDown_AWC_R.Value = trackBar_AWC_R.Value;
        }

        private void trackBar_AWC_R_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- AWC R-Gain bar mouse up -");
            // The bar value is sent; the numeric box already holds the same value through the
            // Scroll handler.
            SendRGainValue(trackBar_AWC_R.Value);
        }

        private void trackBar_AWC_R_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsTrackBarKey(e.KeyCode))
            {
                Console.WriteLine("KeyCode : " + e.KeyCode);
                SendRGainValue(trackBar_AWC_R.Value);
            }
        }

        private void numericUpDown_AWC_R_ValueChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- AWC R-Gain value change -");
            trackBar_AWC_R.Value = (int)numericUpDown_AWC_R.Value;
        }

        private void numericUpDown_AWC_R_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- AWC R-Gain value mouse up -");
            // Sends the bar's value, which equals the numeric box because its ValueChanged copied
            // it to the bar first.
            SendRGainValue(trackBar_AWC_R.Value);
        }

        private void trackBar_AWC_B_Scroll(object sender, EventArgs e)
        {
            Console.WriteLine("- AWC B-Gain bar scroll -");
            numericUpDown_AWC_B.Value = trackBar_AWC_B.Value;
        }

        private void trackBar_AWC_B_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- AWC B-Gain bar mouse up -");
            // B gain follows the same send-on-release pattern as R gain.
            SendBGainValue(trackBar_AWC_B.Value);
        }

        private void trackBar_AWC_B_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsTrackBarKey(e.KeyCode))
            {
                Console.WriteLine("KeyCode : " + e.KeyCode);
                SendBGainValue(trackBar_AWC_B.Value);
            }
        }

        private void numericUpDown_AWC_B_ValueChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- AWC B-Gain value change -");
            // Keeps the B bar in step, with the same range rule as the other pairs.
            trackBar_AWC_B.Value = (int)numericUpDown_AWC_B.Value;
        }

        private void numericUpDown_AWC_B_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- AWC B-Gain value mouse up -");
            // Sends the bar's value, which matches the numeric box after ValueChanged.
            SendBGainValue(trackBar_AWC_B.Value);
        }

        private void comboBox_AGC_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- AGC value change -");
            // Sends on every selection change with the value from GetAGCValue.
            SendAGCValue(GetAGCValue());
        }

        private void comboBox_SenseUp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Sense Up value change -");
            // Any nonzero Sense Up index conflicts with Shutter Speed indices 1 to 9. For example,
            // with shutter at index 5, picking Sense Up index 3 shows the warning and restores the
            // last accepted index.
            if (comboBox_SenseUp.SelectedIndex != 0 && (comboBox_ShutterSpeed.SelectedIndex >= 1 && comboBox_ShutterSpeed.SelectedIndex <= 9))
            {
                MessageBox.Show("This value is invalid.\nPlease check \"Shutter Speed\" value.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting SelectedIndex re-raises this handler. The restored index was accepted
                // earlier, and shutter cannot have moved into 1 to 9 since, so that nested call
                // passes, stores it and sends it.
                comboBox_SenseUp.SelectedIndex = mBackupSenseUp;
                return;
            }
            // Only an accepted index becomes the backup, so a rollback always returns to a
            // combination that passed the check.
            mBackupSenseUp = comboBox_SenseUp.SelectedIndex;
            SendSenseUpValue(GetSenseUpValue());
        }

        private void radioButton_Priority_c_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Priority Combo checked -");
            // All three priority buttons read the same GetPriorityValue, so whichever handler runs
            // sends the group's current selection.
            SendPriorityValue(GetPriorityValue());
        }

        private void radioButton_Priority_m_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Priority Motion checked -");
            SendPriorityValue(GetPriorityValue());
        }

        private void radioButton_Priority_q_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Priority Quality checked -");
            SendPriorityValue(GetPriorityValue());
        }

        private void comboBox_ShutterSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Shutter Speed value change -");
            // The same conflict rule as Sense Up, seen from the shutter side: indices 1 to 9 are
            // refused while Sense Up is nonzero, and the rollback re-enters this handler with
            // mBackupShutterSpeed.
            if ((comboBox_ShutterSpeed.SelectedIndex >= 1 && comboBox_ShutterSpeed.SelectedIndex <= 9) &&
                  comboBox_SenseUp.SelectedIndex != 0)
            {
                MessageBox.Show("This value is invalid.\nPlease check \"Sense Up\" value.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBox_ShutterSpeed.SelectedIndex = mBackupShutterSpeed;
                return;
            }
            mBackupShutterSpeed = comboBox_ShutterSpeed.SelectedIndex;

            // Shutter index 13 disables the three priority buttons; every other accepted index
            // enables them before the value is sent.
            if (comboBox_ShutterSpeed.SelectedIndex == 13)
            {
                radioButton_Priority_c.Enabled = false;
                radioButton_Priority_m.Enabled = false;
                radioButton_Priority_q.Enabled = false;
            }
            else
            {
                radioButton_Priority_c.Enabled = true;
                radioButton_Priority_m.Enabled = true;
                radioButton_Priority_q.Enabled = true;
            }

            SendShutterSpeedValue(GetShutterSpeedValue());
        }

        private void comboBox_TrueDayNight_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Day/Night value change -");
            // Each of the following combo boxes sends its own value on every selection change.
            SendDayNightValue(GetDayNightValue());
        }

        private void comboBox_Color_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Color Average:Peak value change -");
            SendColorAveragePeakValue(GetColorAveragePeakValue());
        }

        private void comboBox_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Black & White Average:Peak value change -");
            SendBlackWhiteAveragePeakValue(GetBlackWhiteAveragePeakValue());
        }

        private void comboBox_EasyDayNight_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Easy Day/Night value change -");
            SendEasyDayNightValue(GetEasyDayNightValue());
        }

        private void comboBox_AveragePeak_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Average:Peak value change -");
            SendAveragePeakValue(GetAveragePeakValue());
        }

        private void radioButton_BLC_OFF_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Back Light Compensation OFF checked -");
            // Each back light compensation button sends GetBackLightCompensationValue, which reads
            // the whole group rather than this button alone.
            SendBackLightCompensationValue(GetBackLightCompensationValue());
        }

        private void radioButton_BLC_Area1_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Back Light Compensation Area1 checked -");
            SendBackLightCompensationValue(GetBackLightCompensationValue());
        }

        private void radioButton_BLC_Area2_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Back Light Compensation Area2 checked -");
            SendBackLightCompensationValue(GetBackLightCompensationValue());
        }

        private void radioButton_BLC_Area3_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Back Light Compensation Area3 checked -");
            SendBackLightCompensationValue(GetBackLightCompensationValue());
        }

        private void radioButton_BLC_Area4_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Back Light Compensation Area4 checked -");
            SendBackLightCompensationValue(GetBackLightCompensationValue());
        }

        private void radioButton_CLVI_ON_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- CLVI ON checked -");
            // Both CLVI buttons send the group's value from GetCLVIValue.
            SendCLVIValue(GetCLVIValue());
        }

        private void radioButton_CLVI_OFF_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- CLVI OFF checked -");
            SendCLVIValue(GetCLVIValue());
        }

        private void button_User_Import_Click(object sender, EventArgs e)
        {
            Console.WriteLine("- import button click -");
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "csv file(*.csv)|*.csv";
            dlg.Title = "import";
            // Cancelling the dialog returns without calling FileRead; only a chosen .csv path is
            // passed on.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            FileRead(dlg.FileName);
        }

        private void button_User_Export_Click(object sender, EventArgs e)
        {
            Console.WriteLine("- export button click -");
            // FileExport is called with no arguments, so any file choice happens inside it.
            FileExport();
        }

        /// <summary>
        /// The success or failure of the save is shown; only a successful save refreshes the
        /// working set.
        /// </summary>
        private void button_User_Set_Click(object sender, EventArgs e)
        {
            Console.WriteLine("- set button click -");
            bool res = SendSave();
            if (res == false)
            {
                MessageBox.Show("Failed to save settings.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                MessageBox.Show("Current setting has been saved.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Update working set
            mCameraSettings.Brightness = GetBrightnessValue();
            // These values are what the Reset button resends. After a successful save, Reset
            // returns the camera to this save rather than an earlier state.
            mCameraSettings.ColorLevel = GetColorLevelValue();
            mCameraSettings.BlackLevel = GetBlackLevelValue();
            mCameraSettings.Gamma = GetGammaValue();
            mCameraSettings.Enhance = GetEnhanceLevelValue();
            mCameraSettings.DNR = Get3DDNRValue();
            mCameraSettings.WBC = GetWhiteBalanceValue();
            mCameraSettings.RGain = GetRGainValue();
            mCameraSettings.BGain = GetBGainValue();
            mCameraSettings.AGC = GetAGCValue();
            mCameraSettings.SenseUp = GetSenseUpValue();
            mCameraSettings.Priority = GetPriorityValue();
            mCameraSettings.Shutter = GetShutterSpeedValue();
            mCameraSettings.TrueDay = GetDayNightValue();
            mCameraSettings.ColorAvePeak = GetColorAveragePeakValue();
            mCameraSettings.BWAvePeak = GetBlackWhiteAveragePeakValue();
            mCameraSettings.EasyDay = GetEasyDayNightValue();
            mCameraSettings.AvePeak = GetAveragePeakValue();
            mCameraSettings.BackLight = GetBackLightCompensationValue();
            mCameraSettings.CLVI = GetCLVIValue();
        }

        private void button_User_Reset_Click(object sender, EventArgs e)
        {
            Console.WriteLine("- reset button click -");
            // Sends the working set to the camera first, then puts the same values into the
            // controls. The working set comes from the last successful save or from
            // GetCameraSettings when the Camera Settings tab is entered.
            SendCameraSettings(mCameraSettings);
            SetCameraValue(mCameraSettings);
        }

        private void button_changesize_Click(object sender, EventArgs e)
        {
            // sizePattern false means the normal layout. Clicking stretches the grid to the form
            // height minus the grid's top minus 88, and hides the log box, viewer and tab menu.
            // For a form 800 high with the grid at Y 100, the grid becomes 612 high.
            if (!sizePattern)
            {
                dataGridView_list.Size = new Size(dataGridView_list.Size.Width, Size.Height - dataGridView_list.Location.Y - 88);
                // The button sits one pixel above the grid's bottom edge, and the settings panel
                // goes below the button with both margins added.
                button_changesize.Location = new Point(dataGridView_list.Location.X, dataGridView_list.Location.Y + dataGridView_list.Size.Height - 1);
                panel_CameraSettings.Location = new Point(button_changesize.Location.X, button_changesize.Location.Y + button_changesize.Size.Height + button_changesize.Margin.Bottom + panel_CameraSettings.Margin.Top);
                richTextBox1.Visible = false;
                axSV12viewer.Visible = false;
                tabControl_menu.Visible = false;
                sizePattern = true;
            }
            else
            {
                // Restores the fixed 210-pixel grid height, repositions the button and panel with
                // the same formulas, and shows the hidden controls again.
                dataGridView_list.Size = new Size(dataGridView_list.Size.Width, 210);
                button_changesize.Location = new Point(dataGridView_list.Location.X, dataGridView_list.Location.Y + dataGridView_list.Size.Height - 1);
                panel_CameraSettings.Location = new Point(button_changesize.Location.X, button_changesize.Location.Y + button_changesize.Size.Height + button_changesize.Margin.Bottom + panel_CameraSettings.Margin.Top);
                richTextBox1.Visible = true;
                axSV12viewer.Visible = true;
                tabControl_menu.Visible = true;
                sizePattern = false;
            }
        }

        private void textBox_HTTPPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '0' to '9' and Backspace reach the text box; Handled = true drops any other
            // typed character, such as '-'.
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        private void checkBox_Hide_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox_Hide.Checked)
            {
                textBox_password.PasswordChar = '*';
            }
            else
            {
                // A PasswordChar of '\0' turns masking off, so the password shows as plain text.
                textBox_password.PasswordChar = '\0';
            }
        }

        /// <summary>
        /// SelectedIndex during Selecting can still be the tab being left, so the checks here act
        /// on e.TabPageIndex, the tab being entered.
        /// </summary>
        private void tabControl_menu_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == 0)//"Camera Settings"
            {
                if (mIPaddr == "0.0.0.0")
                {
                    e.Cancel = true;
                }
                else
                {
                    GetCameraSettings();
                    SetCameraValue(mCameraSettings);
                    // Columns are found by name, so each name must match a grid column; an unknown
                    // name returns null and the Visible write throws.
                    dataGridView_list.Columns["col_Copy"].Visible = true;
                    dataGridView_list.Columns["col_CopyStatus"].Visible = true;
                    dataGridView_list.Columns["col_FocusAdjust"].Visible = false;
                    dataGridView_list.Columns["col_FocusAdjustStatus"].Visible = false;
                    dataGridView_list.Columns["col_Enc"].Visible = false;
                    dataGridView_list.Columns["col_EncStatus"].Visible = false;
                }
            }
            else if (e.TabPageIndex == 1)//"Focus"
            {
                dataGridView_list.Columns["col_Copy"].Visible = false;
                dataGridView_list.Columns["col_CopyStatus"].Visible = false;
                dataGridView_list.Columns["col_Enc"].Visible = false;
                dataGridView_list.Columns["col_EncStatus"].Visible = false;
                dataGridView_list.Columns["col_FocusAdjust"].Visible = true;
                dataGridView_list.Columns["col_FocusAdjustStatus"].Visible = true;
            }
            else if (e.TabPageIndex == 2)//"Video Encoding"
            {
                // UpdateEncodeSettingsStr runs before the encoding columns are shown.
                UpdateEncodeSettingsStr();
                dataGridView_list.Columns["col_Copy"].Visible = false;
                dataGridView_list.Columns["col_CopyStatus"].Visible = false;
                dataGridView_list.Columns["col_FocusAdjust"].Visible = false;
                dataGridView_list.Columns["col_FocusAdjustStatus"].Visible = false;
                dataGridView_list.Columns["col_Enc"].Visible = true;
                dataGridView_list.Columns["col_EncStatus"].Visible = true;
            }
            else if (e.TabPageIndex == 3)//"Maintenance"
            {
                // Maintenance shows the same copy columns as Camera Settings, but without
                // reloading camera settings.
                dataGridView_list.Columns["col_Copy"].Visible = true;
                dataGridView_list.Columns["col_CopyStatus"].Visible = true;
                dataGridView_list.Columns["col_FocusAdjust"].Visible = false;
                dataGridView_list.Columns["col_FocusAdjustStatus"].Visible = false;
                dataGridView_list.Columns["col_Enc"].Visible = false;
                dataGridView_list.Columns["col_EncStatus"].Visible = false;
            }
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            bool isSearch = false;
            // The filter in the dialog starts from the previous mIpFilter. The filter and IP are
            // copied back even when no search is requested, so the next dialog reopens with them.
            FormSearchSetting form = new FormSearchSetting();
            form.SearchFilterInfo.IPaddr = mIpFilter;
            form.ShowDialog(this);
            isSearch=form.mIsSearch;
            mIsFilter=form.SearchFilterInfo.isFilter;
            mIpFilter=form.SearchFilterInfo.IPaddr;
            // A form shown with ShowDialog is not disposed on close, so it is disposed here after
            // its fields are read.
            form.Dispose();

            if (isSearch != true)
            {
                return;
            }

            label_total.Visible = false;

            //set status
            Cursor.Current = Cursors.WaitCursor;
            // During the search only Stop stays usable among these buttons.
            button_Search.Enabled = false;
            button_Stop.Enabled = true;
            button_FocusAdjust.Enabled = false;
            button_Copy.Enabled = false;

            //call
            mSearchThread = new System.Threading.Thread(SearchThread);
            // A background thread does not keep the process alive, so closing the form ends the
            // search thread too.
            mSearchThread.IsBackground = true;
            mSearchThread.Start();
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            ConnectProc();
        }

        private void checkBox_FocusAdjust_All_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_FocusAdjust_All.Checked == true)
            {
                // Checking the box marks only rows whose model name contains "57" and clears every
                // other row. Each row needs a non-null model name cell, because ToString is called
                // on the value directly.
                for (int i = 0; i < dataGridView_list.RowCount; i++)
                {
                    if (dataGridView_list["col_ModelName", i].Value.ToString().IndexOf("57") != -1)
                    {
                        Console.WriteLine(dataGridView_list["col_ModelName", i].Value.ToString());
                        dataGridView_list["col_FocusAdjust", i].Value = true;
                    }
                    else
                    {
                        dataGridView_list["col_FocusAdjust", i].Value = false;
                    }
                }
            }
            else
            {
                // Unchecking clears the flag on every row.
                for (int i = 0; i < dataGridView_list.RowCount; i++)
                {
                    dataGridView_list["col_FocusAdjust", i].Value = false;
                }
            }
        }

        private void checkBox_Copy_ALL_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Copy_ALL.Checked == true)
            {
                // Only rows whose copy cell is not read-only are ticked, while unchecking clears
                // all rows, read-only ones included.
                for (int i = 0; i < dataGridView_list.RowCount; i++)
                {
                    if (dataGridView_list["col_Copy",i].ReadOnly == false)
                    {
                        dataGridView_list["col_Copy", i].Value = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < dataGridView_list.RowCount; i++)
                {
                    dataGridView_list["col_Copy", i].Value = false;
                }
            }
        }

        private void button_Copy_Click(object sender, EventArgs e)
        {
            Console.WriteLine("- copy button click -");
            // The copy runs on a background thread; this handler does not disable any buttons
            // while it runs.
            mCopyThread = new Thread(CopyThread);
            mCopyThread.IsBackground = true;
            mCopyThread.Start();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When mIsFirst is false, the settings read now are compared with mTmpCameraSettings.
            // The question is asked only when they differ.
            if (mIsFirst == false)
            {
                Form1.CameraSettings cameraSetting = new Form1.CameraSettings();
                GetCameraSettings(ref cameraSetting);
                if (CompCameraSettings(mTmpCameraSettings, cameraSetting) == false)
                {
                    DialogResult result = MessageBox.Show("Would you like to save current setting to currently connected camera?", "warnning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // A failed save is reported but does not stop the close; only Cancel keeps
                        // the form open.
                        bool res = SendSave();
                        if (res == false)
                        {
                            MessageBox.Show("Failed to save settings.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Current setting has been saved.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        //none
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Setting Cancel keeps the form open, and the check below then leaves any
                        // running search alone.
                        e.Cancel = true;
                    }
                }
            }
            // A running search is cancelled only when the form really closes; the settings are
            // saved on every close attempt.
            if (!e.Cancel)
            {
                mSearchCancel = true;
            }
            IniSave();

        }

        private void checkBox_Multicast_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Multicast.Checked == true)
            {
                // mIsMulticast always equals the box's checked state.
                mIsMulticast = true;
            }
            else
            {
                mIsMulticast = false;
            }
        }

        private void dataGridView_list_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no current row, and an empty IP cell is
            // skipped, so the IP text box keeps its last value in both cases.
            if (dataGridView_list.CurrentRow != null && dataGridView_list["col_IP", dataGridView_list.CurrentRow.Index].Value != null)
            {
                textBox_IPaddress.Text = dataGridView_list["col_IP", dataGridView_list.CurrentRow.Index].Value.ToString();
            }
        }

    }
}
