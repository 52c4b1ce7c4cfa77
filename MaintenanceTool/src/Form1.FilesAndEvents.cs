/*
 * Handles the main window's input and sends each picture-setting change straight to the connected
 * camera through the Send* calls. The stream-setting combo boxes enable only the fields that fit
 * the chosen codec. List actions export rows, tick cameras, or start background threads for the
 * encode and setting-copy jobs. Two readers turn "name,value" CSV lines into CameraSettings and
 * EncodeSettings structs. Form fields hold the shared state: mActiveXFull tracks the viewer's
 * full-window mode, and mBackupSenseUp and mBackupShutterSpeed keep the last accepted indices so a
 * rejected Sense Up / Shutter Speed pair can be rolled back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Management;
using System.Diagnostics;

using System.Net.NetworkInformation;
using System.Timers;

namespace MaintenanceTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads a CSV of "name,value" lines into a CameraSettings. A name must match a case
        /// exactly, including letter case and spaces, and unknown names are ignored. When a name
        /// appears twice, the later line overwrites the earlier value. Example: "AWC R-Gain,120"
        /// sets RGain to 120.
        /// </summary>
        CameraSettings ReadCameraSettings(string path)
        {
            CameraSettings settings = new CameraSettings();

            StreamReader sr;
            FileStream fs;
            // Only FileNotFoundException is caught, so a missing file yields the default struct.
            // Other open errors, such as a missing directory or denied access, propagate to the
            // caller.
            try
            {
                // FileShare.ReadWrite lets the file be read while another program still has it
                // open for writing.
                fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // ASCII decoding turns any byte above 127 into '?', so a name containing non-ASCII
                // characters never matches a case.
                sr = new StreamReader(fs, Encoding.GetEncoding("ASCII"));
            }
            catch (FileNotFoundException)
            {
                return settings;
            }

            string line;
            string[] item;
            string item0, item1;
            // ReadLine returns null at end of file, which ends the loop; an empty file returns the
            // default struct. The reader is closed even when a value fails to parse.
            try
            {
            while ((line = sr.ReadLine()) != null)
            {
                // Split keeps empty fields, so "Brightness," gives two items with an empty value,
                // and int.Parse rejects that with a FormatException.
                item = line.Split(new char[] { ',' });
                // A line without a comma gives a single item and is skipped; fields after the
                // second are ignored, so "Iris,abc,x" sets Iris to "abc".
                if (2 <= item.Length)
                {
                    item0 = item[0];
                    item1 = item[1];
                    switch (item0)
                    {
                        // The model name line is recognised but not stored.
                        case "Model Name":
                            break;
                        case "Brightness":
                            // int.Parse accepts surrounding spaces and a leading sign, but a value
                            // such as "10.5" throws FormatException out of this method.
                            settings.Brightness = int.Parse(item1);
                            break;
                        case "Iris":
                            settings.Iris = item1;
                            break;
                        case "Color Level":
                            settings.ColorLevel = int.Parse(item1);
                            break;
                        case "Black Level":
                            settings.BlackLevel = item1;
                            break;
                        case "Gamma":
                            settings.Gamma = item1;
                            break;
                        case "Active Gamma Level":
                            settings.ActiveGammaLevel = item1;
                            break;
                        case "Enhance Level":
                            settings.Enhance = int.Parse(item1);
                            break;
                        case "3D DNR":
                            settings.DNR = item1;
                            break;
                        case "White Balance":
                            settings.WBC = item1;
                            break;
                        case "AWC R-Gain":
                            settings.RGain = int.Parse(item1);
                            break;
                        case "AWC B-Gain":
                            settings.BGain = int.Parse(item1);
                            break;
                        case "AGC":
                            settings.AGC = item1;
                            break;
                        case "Sense Up":
                            settings.SenseUp = item1;
                            break;
                        case "Priority":
                            settings.Priority = item1;
                            break;
                        case "Shutter Speed":
                            settings.Shutter = item1;
                            break;
                        case "Day/Night":
                            settings.TrueDay = item1;
                            break;
                        case "Color Average:Peak":
                            settings.ColorAvePeak = item1;
                            break;
                        case "Black White Average:Peak":
                            settings.BWAvePeak = item1;
                            break;
                        case "IR Preset AF":
                            settings.IRPresetAF = item1;
                            break;
                        case "Light":
                            settings.Light = item1;
                            break;
                        case "Easy Day/Night":
                            settings.EasyDay = item1;
                            break;
                        case "Average:Peak":
                            settings.AvePeak = item1;
                            break;
                        case "Black Light Compensation":
                            settings.BackLight = item1;
                            break;
                        case "CLVI":
                            settings.CLVI = item1;
                            break;
                    }
                }
            }
            }
            finally
            {
                // Closing the reader also closes the FileStream underneath it.
                sr.Close();
            }

            return settings;
        }

        /// <summary>
        /// Uses the same parsing rules as ReadCameraSettings, keyed by names ending in (No.1),
        /// (No.2) or (No.3) for the three streams. No field is parsed as a number, so a malformed
        /// value passes through as text.
        /// </summary>
        EncodeSettings ReadEncodeSettings(string path)
        {
            EncodeSettings settings = new EncodeSettings();

            StreamReader sr;
            FileStream fs;
            try
            {
                fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                sr = new StreamReader(fs, Encoding.GetEncoding("ASCII"));
            }
            catch (FileNotFoundException ex)
            {
                // A missing file is written to the console and yields a struct whose fields are
                // all null.
                Console.WriteLine(ex);
                return settings;
            }

            string line;
            string[] item;
            string item0, item1;
            while ((line = sr.ReadLine()) != null)
            {
                item = line.Split(new char[] { ',' });
                if (2 <= item.Length)
                {
                    item0 = item[0];
                    item1 = item[1];
                    switch (item0)
                    {
                        case "Encode Type(No.1)":
                            settings.EncodeType1 = item1;
                            break;
                        case "Framesize(No.1)":
                            settings.Framesize1 = item1;
                            break;
                        case "Framerate(No.1)":
                            settings.Framerate1 = item1;
                            break;
                        case "Quality Mode(No.1)":
                            settings.QualityMode1 = item1;
                            break;
                        case "Quality(No.1)":
                            // Quality gains a "k" suffix, so "5" is stored as "5k" and an empty
                            // value becomes just "k".
                            settings.Quality1 = item1 + "k";
                            break;
                        case "Bitrate Mode(No.1)":
                            settings.BitrateMode1 = item1;
                            break;
                        case "Bitrate(No.1)":
                            // Bitrate is scaled by appending three zeros as text, so "2048"
                            // becomes "2048000", the file's number times 1000, and an empty value
                            // becomes "000".
                            settings.Bitrate1 = item1 + "000";
                            break;
                        case "I Frame Interval(No.1)":
                            settings.IFrameInterval1 = item1;
                            break;
                        case "Encode Type(No.2)":
                            settings.EncodeType2 = item1;
                            break;
                        case "Framesize(No.2)":
                            settings.Framesize2 = item1;
                            break;
                        case "Framerate(No.2)":
                            settings.Framerate2 = item1;
                            break;
                        case "Quality Mode(No.2)":
                            settings.QualityMode2 = item1;
                            break;
                        case "Quality(No.2)":
                            settings.Quality2 = item1 + "k";
                            break;
                        case "Bitrate Mode(No.2)":
                            settings.BitrateMode2 = item1;
                            break;
                        case "Bitrate(No.2)":
                            settings.Bitrate2 = item1 + "000";
                            break;
                        case "I Frame Interval(No.2)":
                            settings.IFrameInterval2 = item1;
                            break;
                        case "Encode Type(No.3)":
                            settings.EncodeType3 = item1;
                            break;
                        case "Framesize(No.3)":
                            settings.Framesize3 = item1;
                            break;
                        case "Framerate(No.3)":
                            settings.Framerate3 = item1;
                            break;
                        case "Quality Mode(No.3)":
                            settings.QualityMode3 = item1;
                            break;
                        case "Quality(No.3)":
                            settings.Quality3 = item1 + "k";
                            break;
                        case "Bitrate Mode(No.3)":
                            settings.BitrateMode3 = item1;
                            break;
                        case "Bitrate(No.3)":
                            settings.Bitrate3 = item1 + "000";
                            break;
                        case "I Frame Interval(No.3)":
                            settings.IFrameInterval3 = item1;
                            break;
                    }
                }
            }
            sr.Close();

            return settings;
        }

        /// <summary>
        /// The names ReadCameraSettings knows, and those of them that hold a number.
        /// </summary>
        private static readonly string[] CAMERA_ITEMS = { "Model Name", "Brightness", "Iris", "Color Level", "Black Level", "Gamma",
            "Active Gamma Level", "Enhance Level", "3D DNR", "White Balance", "AWC R-Gain", "AWC B-Gain", "AGC", "Sense Up", "Priority",
            "Shutter Speed", "Day/Night", "Color Average:Peak", "Black White Average:Peak", "IR Preset AF", "Light", "Easy Day/Night",
            "Average:Peak", "Black Light Compensation", "CLVI" };
        private static readonly string[] CAMERA_NUMBERS = { "Brightness", "Color Level", "Enhance Level", "AWC R-Gain", "AWC B-Gain" };

        /// <summary>
        /// The per-stream names ReadEncodeSettings knows, each followed by "(No.1)" to "(No.3)",
        /// in the order of the combo boxes in EncodeCombos.
        /// </summary>
        private static readonly string[] ENCODE_ITEMS = { "Encode Type", "Framesize", "Framerate", "Quality Mode", "Quality",
            "Bitrate Mode", "Bitrate", "I Frame Interval" };
        private static readonly string[] ENCODE_NUMBERS = { "Framerate", "Quality", "Bitrate", "I Frame Interval" };

        private ComboBox[,] EncodeCombos()
        {
            return new ComboBox[,] {
                { comboBox_EncType1, comboBox_Framesize1, comboBox_Framerate1, comboBox_Qmode1, comboBox_Qvalue1, comboBox_BitrateMode1, comboBox_BitrateValue1, comboBox_IFrame1 },
                { comboBox_EncType2, comboBox_Framesize2, comboBox_Framerate2, comboBox_Qmode2, comboBox_Qvalue2, comboBox_BitrateMode2, comboBox_BitrateValue2, comboBox_IFrame2 },
                { comboBox_EncType3, comboBox_Framesize3, comboBox_Framerate3, comboBox_Qmode3, comboBox_Qvalue3, comboBox_BitrateMode3, comboBox_BitrateValue3, comboBox_IFrame3 } };
        }

        /// <summary>
        /// True when the file opens, has lines, and every line is "name,value" with a name from
        /// names and, for a name in numbers, a whole number as value.
        /// </summary>
        private bool CheckSettingFile(string path, string[] names, string[] numbers)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(path, Encoding.GetEncoding("ASCII"));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            foreach (string line in lines)
            {
                string[] item = line.Split(new char[] { ',' });
                int value;
                if (item.Length != 2 || Array.IndexOf(names, item[0]) == -1)
                {
                    return false;
                }
                if (Array.IndexOf(numbers, item[0]) != -1 && !int.TryParse(item[1], out value))
                {
                    return false;
                }
            }
            return lines.Length != 0;
        }

        private bool FileCheck(string path)
        {
            return CheckSettingFile(path, CAMERA_ITEMS, CAMERA_NUMBERS);
        }

        private bool FileCheck_EncodeSettings(string path)
        {
            List<string> names = new List<string>();
            List<string> numbers = new List<string>();
            for (int no = 1; no <= 3; no++)
            {
                foreach (string name in ENCODE_ITEMS)
                {
                    names.Add(name + "(No." + no + ")");
                    if (Array.IndexOf(ENCODE_NUMBERS, name) != -1)
                    {
                        numbers.Add(name + "(No." + no + ")");
                    }
                }
            }
            return CheckSettingFile(path, names.ToArray(), numbers.ToArray());
        }

        /// <summary>
        /// Imports a camera-settings file: sends it to the connected camera and shows it.
        /// </summary>
        private void FileRead(string path)
        {
            if (!FileCheck(path))
            {
                MessageBox.Show("Specification file is wrong.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CameraSettings settings = ReadCameraSettings(path);
            SendCameraSettings(settings);
            SetCameraValue(settings);
        }

        /// <summary>
        /// Writes the connected camera's settings of its family, as the controls show them, under
        /// the names ReadCameraSettings reads.
        /// </summary>
        private void FileExport()
        {
            List<string> lines = new List<string>();
            lines.Add("Model Name," + mModelName);
            if (mIsSV14)
            {
                lines.Add("Iris," + GetIrisValue());
            }
            else
            {
                lines.Add("Brightness," + GetBrightnessValue());
            }
            lines.Add("Color Level," + GetColorLevelValue());
            lines.Add("Black Level," + GetBlackLevelValue());
            lines.Add("Gamma," + GetGammaValue());
            if (mIsSV14)
            {
                lines.Add("Active Gamma Level," + GetActiveGammaLevelValue());
            }
            lines.Add("Enhance Level," + GetEnhanceLevelValue());
            lines.Add("3D DNR," + Get3DDNRValue());
            lines.Add("White Balance," + GetWhiteBalanceValue());
            lines.Add("AWC R-Gain," + GetRGainValue());
            lines.Add("AWC B-Gain," + GetBGainValue());
            lines.Add("AGC," + GetAGCValue());
            lines.Add("Sense Up," + GetSenseUpValue());
            lines.Add("Priority," + GetPriorityValue());
            lines.Add("Shutter Speed," + GetShutterSpeedValue());
            if (mIsSV14)
            {
                lines.Add("Day/Night," + GetDayNightValueSV14());
                lines.Add("IR Preset AF," + GetIRPresetAFValue());
                lines.Add("Light," + GetLightValue());
            }
            else
            {
                lines.Add("Day/Night," + GetDayNightValue());
                lines.Add("Color Average:Peak," + GetColorAveragePeakValue());
                lines.Add("Black White Average:Peak," + GetBlackWhiteAveragePeakValue());
                lines.Add("Easy Day/Night," + GetEasyDayNightValue());
                lines.Add("Average:Peak," + GetAveragePeakValue());
            }
            lines.Add("Black Light Compensation," + GetBackLightCompensationValue());
            if (!mIsSV14)
            {
                lines.Add("CLVI," + GetCLVIValue());
            }
            WriteSettingFile(lines);
        }

        /// <summary>
        /// Fills the encode combo boxes from an encode-settings file, taking off the "k" and "000"
        /// that ReadEncodeSettings appends to quality and bitrate.
        /// </summary>
        private void FileRead_EncodeSettings(string path)
        {
            if (!FileCheck_EncodeSettings(path))
            {
                MessageBox.Show("Specification file is wrong.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            EncodeSettings es = ReadEncodeSettings(path);
            string[,] values = {
                { es.EncodeType1, es.Framesize1, es.Framerate1, es.QualityMode1, es.Quality1, es.BitrateMode1, es.Bitrate1, es.IFrameInterval1 },
                { es.EncodeType2, es.Framesize2, es.Framerate2, es.QualityMode2, es.Quality2, es.BitrateMode2, es.Bitrate2, es.IFrameInterval2 },
                { es.EncodeType3, es.Framesize3, es.Framerate3, es.QualityMode3, es.Quality3, es.BitrateMode3, es.Bitrate3, es.IFrameInterval3 } };
            ComboBox[,] combos = EncodeCombos();
            for (int i = 0; i < 3; i++)
            {
                values[i, 4] = (values[i, 4] == null) ? null : values[i, 4].Substring(0, values[i, 4].Length - 1);
                values[i, 6] = (values[i, 6] == null) ? null : values[i, 6].Substring(0, values[i, 6].Length - 3);
                for (int j = 0; j < ENCODE_ITEMS.Length; j++)
                {
                    if (values[i, j] != null)
                    {
                        combos[i, j].Text = values[i, j];
                    }
                }
            }
        }

        /// <summary>
        /// Writes the three streams' encode combo boxes under the names ReadEncodeSettings reads.
        /// </summary>
        private void FileExport_EncodeSettings()
        {
            List<string> lines = new List<string>();
            ComboBox[,] combos = EncodeCombos();
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < ENCODE_ITEMS.Length; j++)
                {
                    lines.Add(ENCODE_ITEMS[j] + "(No." + (i + 1) + ")," + combos[i, j].Text);
                }
            }
            WriteSettingFile(lines);
        }

        /// <summary>
        /// Asks for the file with a save dialog and writes the lines in ASCII like
        /// button_csv_Click; a file held by another program shows the same message.
        /// </summary>
        private void WriteSettingFile(List<string> lines)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "csv file(*.csv)|*.csv";
            sfd.Title = "export";
            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                File.WriteAllLines(sfd.FileName, lines.ToArray(), Encoding.GetEncoding("ASCII"));
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("The file is already opened.", "error");
            }
        }

        /// <summary>
        /// The settings file kept beside the exe: the search filter, the HTTP port box and the
        /// Multicast check, one "key=value" line each.
        /// </summary>
        private string IniPath()
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "MaintenanceTool.ini");
        }

        /// <summary>
        /// A missing file or an unknown key leaves the defaults.
        /// </summary>
        private void IniRead()
        {
            if (!File.Exists(IniPath()))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(IniPath()))
            {
                int pos = line.IndexOf('=');
                if (pos == -1)
                {
                    continue;
                }
                string value = line.Substring(pos + 1);
                switch (line.Substring(0, pos))
                {
                    case "IsFilter":
                        mIsFilter = (value == "True");
                        break;
                    case "IpFilter":
                        mIpFilter = value;
                        break;
                    case "HTTPPort":
                        textBox_HTTPPort.Text = value;
                        break;
                    case "Multicast":
                        checkBox_Multicast.Checked = (value == "True");
                        break;
                }
            }
        }

        private void IniSave()
        {
            string[] lines = { "IsFilter=" + mIsFilter, "IpFilter=" + mIpFilter, "HTTPPort=" + textBox_HTTPPort.Text, "Multicast=" + checkBox_Multicast.Checked };
            try
            {
                File.WriteAllLines(IniPath(), lines);
            }
            catch (Exception ex)
            {
                Console.WriteLine("IniSave() error : " + ex.Message);
            }
        }

        /// <summary>
        /// Ctrl+F toggles the viewer between filling the whole client area and its normal
        /// 640-pixel-wide preview. mActiveXFull records the current state so the next Ctrl+F
        /// reverses it; other keys are ignored.
        /// </summary>
        void axSV12viewer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                if (!mActiveXFull)
                {
                    mActiveXFull = true;
                    // AutoScroll is turned off while the viewer covers the client area and turned
                    // back on when it shrinks.
                    this.AutoScroll = false;
                    // The border is removed only for a maximized window; a normal window keeps its
                    // frame, so full view then means the client area alone.
                    if (this.WindowState == FormWindowState.Maximized)
                    {
                        this.FormBorderStyle = FormBorderStyle.None;
                    }
                    // BringToFront puts the viewer above the other controls it now overlaps.
                    axSV12viewer.BringToFront();
                    axSV12viewer.Location = new Point(0, 0);
                    axSV12viewer.Size = new Size(ClientSize.Width, ClientSize.Height);
                    // DispWidth and DispHeight are kept equal to the control's Size in every
                    // branch.
                    axSV12viewer.DispWidth = ClientSize.Width;
                    axSV12viewer.DispHeight = ClientSize.Height;
                }
                else
                {
                    mActiveXFull = false;
                    this.AutoScroll = true;
                    // The border returns to Sizable even when it was never removed.
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    // On restore, the preview size depends on the camera's current frame size,
                    // which is fetched fresh on each toggle.
                    string buf = APIcall(PARAM + FRAMESIZE);
                    string framesize = SocketClass.getString(buf, FRAMESIZE + "=", "&200 OK");
                    // These three sizes share a 16:9 shape and get a 640x360 view placed 60 pixels
                    // below richTextBox1's top. Any other answer, including a null framesize, gets
                    // 640x480 at richTextBox1's position. Example: "1280x720" gives 640x360, and
                    // "1280x960" gives 640x480.
                    if (framesize == "1920x1080" || framesize == "1280x720" || framesize == "640x360")
                    {
                        axSV12viewer.Size = new Size(640, 360);
                        axSV12viewer.Location = new Point(richTextBox1.Location.X, richTextBox1.Location.Y + 60);
                        axSV12viewer.DispWidth = 640;
                        axSV12viewer.DispHeight = 360;
                    }
                    else
                    {
                        axSV12viewer.Size = new Size(640, 480);
                        axSV12viewer.Location = new Point(richTextBox1.Location.X, richTextBox1.Location.Y);
                        axSV12viewer.DispWidth = 640;
                        axSV12viewer.DispHeight = 480;
                    }
                }
            }
        }

        /// <summary>
        /// Lets only digits, backspace and '.' into the address box. Enter starts
        /// ConnectProc first and is then swallowed too, because it fails the same filter.
        /// </summary>
        private void textBox_IPaddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                ConnectProc();
            }
			if ((e.KeyChar < '0' || '9' < e.KeyChar))
			{
				if (e.KeyChar != '\b' && e.KeyChar != '.')
				{
					e.Handled = true;
				}
			}
        }

        private void comboBox_Iris_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Iris value change -");
            SendIrisValue(GetIrisValue());
        }

        /// <summary>
        /// Only the fourth gamma entry (index 3) unlocks the Active Gamma Level list; every other
        /// choice disables it. The new gamma is sent either way.
        /// </summary>
        private void comboBox_Gamma_SV14_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Gamma value change -");
            if (comboBox_Gamma_SV14.SelectedIndex != 3)
            {
                comboBox_ActiveGammaLevel.Enabled = false;
            }
            else
            {
                comboBox_ActiveGammaLevel.Enabled = true;
            }
            SendGammaValue(GetGammaValue());
        }

        private void comboBox_ActiveGammaLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Active Gamma Level value change -");
            SendActiveGammaLevelValue(GetActiveGammaLevelValue());
        }

        /// <summary>
        /// Index 3 is the only white-balance choice that enables the manual R and B gain sliders
        /// and boxes; the selected value is sent in every case.
        /// </summary>
        private void comboBox_WhiteBalance_SV14_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- White Balance value change -");
            if (comboBox_WhiteBalance_SV14.SelectedIndex != 3)
            {
                trackBar_AWC_R_SV14.Enabled = false;
                numericUpDown_AWC_R_SV14.Enabled = false;
                trackBar_AWC_B_SV14.Enabled = false;
                numericUpDown_AWC_B_SV14.Enabled = false;

            }
            else
            {
                trackBar_AWC_R_SV14.Enabled = true;
                numericUpDown_AWC_R_SV14.Enabled = true;
                trackBar_AWC_B_SV14.Enabled = true;
                numericUpDown_AWC_B_SV14.Enabled = true;

            }
            SendWhiteBalanceValue(GetWhiteBalanceValue());
        }

        /// <summary>
        /// Runs a one-push white balance in a fixed order. It sends the request, waits six seconds
        /// while the window goes on drawing and answering, switches the mode to manual, then reads
        /// the resulting R and B gains back from the camera into the controls. The white-balance
        /// group is disabled from the start of the sequence and enabled again at its end.
        /// </summary>
        private async void button_OnePushAWC_SV14_Click(object sender, EventArgs e)
        {
            Console.WriteLine("- OnePushAWC button click -");
            groupBox_WhiteBalance_SV14.Enabled = false;
            SendOnePushAWC();
            await System.Threading.Tasks.Task.Delay(6000);
            SetWhiteBalanceValue("manual");
            // One query asks for both gains, and each is then taken from the same reply using its
            // own marker, RGAIN or BGAIN followed by "=s".
            string buf = APIcall(PARAM + RGAIN + "&" + BGAIN);
            string val = SocketClass.getString(buf, RGAIN + "=s", "&200 OK");
            // A null result skips updating that gain and leaves its control as it was.
            if (val != null)
            {
                SetRGainValue(int.Parse(val));
            }
            val = SocketClass.getString(buf, BGAIN + "=s", "&200 OK");
            if (val != null)
            {
                SetBGainValue(int.Parse(val));
            }
            groupBox_WhiteBalance_SV14.Enabled = true;
        }

        /// <summary>
        /// Dragging only mirrors the value into the numeric box. The camera receives the value on
        /// mouse-up or key release, so one drag sends once.
        /// </summary>
        private void trackBar_AWC_R_SV14_Scroll(object sender, EventArgs e)
        {
            Console.WriteLine("- AWC R-Gain bar scroll -");
            numericUpDown_AWC_R_SV14.Value = trackBar_AWC_R_SV14.Value;
        }

        /// <summary>
        /// Only releases of the keys that move the slider (arrows, Page Up/Down, Home, End) send
        /// the value, covering slider moves made from the keyboard that never produce a mouse-up.
        /// </summary>
        private void trackBar_AWC_R_SV14_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsTrackBarKey(e.KeyCode))
            {
                Console.WriteLine("KeyCode : " + e.KeyCode);
                SendRGainValue(trackBar_AWC_R_SV14.Value);
            }

        }

        private void numericUpDown_AWC_R_SV14_ValueChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- AWC R-Gain value change -");
            // The cast value must lie within the slider's Minimum to Maximum, since TrackBar.Value
            // throws ArgumentOutOfRangeException outside it. Assigning an equal value raises no
            // further change event, which ends the slider/box mirroring without a loop.
            trackBar_AWC_R_SV14.Value = (int)numericUpDown_AWC_R_SV14.Value;
        }

        /// <summary>
        /// The slider's value is sent rather than the box's; the two already match after
        /// ValueChanged has synced them.
        /// </summary>
        private void numericUpDown_AWC_R_SV14_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- AWC R-Gain value mouse up -");
            SendRGainValue(trackBar_AWC_R_SV14.Value);
        }

        private void trackBar_AWC_R_SV14_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- AWC R-Gain value mouse up -");
            SendRGainValue(trackBar_AWC_R_SV14.Value);
        }

        /// <summary>
        /// The B-gain handlers below repeat the R-gain pattern: mirror the value while it moves,
        /// and send it on mouse-up or key release.
        /// </summary>
        private void trackBar_AWC_B_SV14_Scroll(object sender, EventArgs e)
        {
            Console.WriteLine("- AWC B-Gain bar scroll -");
            numericUpDown_AWC_B_SV14.Value = trackBar_AWC_B_SV14.Value;
        }

        private void trackBar_AWC_B_SV14_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- AWC B-Gain bar mouse up -");
            SendBGainValue(trackBar_AWC_B_SV14.Value);
        }

        private void trackBar_AWC_B_SV14_KeyUp(object sender, KeyEventArgs e)
        {
            if (IsTrackBarKey(e.KeyCode))
            {
                Console.WriteLine("KeyCode : " + e.KeyCode);
                SendBGainValue(trackBar_AWC_B_SV14.Value);
            }

        }

        private void numericUpDown_AWC_B_SV14_ValueChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- AWC B-Gain value change -");
            trackBar_AWC_B_SV14.Value = (int)numericUpDown_AWC_B_SV14.Value;
        }

        private void numericUpDown_AWC_B_SV14_MouseUp(object sender, MouseEventArgs e)
        {
            Console.WriteLine("- AWC B-Gain value mouse up -");
            SendBGainValue(trackBar_AWC_B_SV14.Value);
        }

        private void comboBox_AGC_SV14_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- AGC value change -");
            SendAGCValue(GetAGCValue());
        }

        /// <summary>
        /// Sense Up at any non-zero index cannot be combined with Shutter Speed indices 1 to 9.
        /// comboBox_ShutterSpeed_SV14_SelectedIndexChanged enforces the same rule from the shutter
        /// side.
        /// </summary>
        private void comboBox_SenseUp_SV14_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Sense Up value change -");
            if (comboBox_SenseUp_SV14.SelectedIndex != 0 && 1 <= comboBox_ShutterSpeed_SV14.SelectedIndex && comboBox_ShutterSpeed_SV14.SelectedIndex <= 9)
            {
                System.Windows.Forms.MessageBox.Show("This value is invalid.\nPlease check \"Shutter Speed\" value.", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // Restoring the last accepted index raises this handler again, and that pass meets
                // the rule and sends the restored value. Example: with the shutter at index 4,
                // choosing Sense Up index 2 shows the warning, returns to the stored index (say 0)
                // and sends 0.
                comboBox_SenseUp_SV14.SelectedIndex = mBackupSenseUp;
                return;
            }
            else
            {
                // Only indices that pass the check are stored, so the backup is the last accepted
                // choice.
                mBackupSenseUp = comboBox_SenseUp_SV14.SelectedIndex;
            }
            SendSenseUpValue(GetSenseUpValue());
        }

        /// <summary>
        /// Within one group, CheckedChanged fires for the button being cleared as well as the one
        /// being checked, so one switch between priorities can send twice. GetPriorityValue reads
        /// the current buttons on each call.
        /// </summary>
        private void radioButton_Priority_c_SV14_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Priority Combo checked -");
            SendPriorityValue(GetPriorityValue());
        }

        private void radioButton_Priority_m_SV14_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Priority Motion checked -");
            SendPriorityValue(GetPriorityValue());
        }

        private void radioButton_Priority_q_SV14_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Priority Quality checked -");
            SendPriorityValue(GetPriorityValue());
        }

        /// <summary>
        /// Shutter Speed indices 1 to 9 are refused while Sense Up is non-zero, using the same
        /// warn-and-revert flow as the Sense Up handler.
        /// </summary>
        private void comboBox_ShutterSpeed_SV14_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Shutter Speed value change -");
            if (1 <= comboBox_ShutterSpeed_SV14.SelectedIndex && comboBox_ShutterSpeed_SV14.SelectedIndex <= 9 && comboBox_SenseUp_SV14.SelectedIndex != 0)
            {
                System.Windows.Forms.MessageBox.Show("This value is invalid.\nPlease check \"Sense Up\" value.", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                comboBox_ShutterSpeed_SV14.SelectedIndex = mBackupShutterSpeed;
                return;
            }
            else
            {
                mBackupShutterSpeed = comboBox_ShutterSpeed_SV14.SelectedIndex;
            }
            // Accepted index 13 disables all three priority options, and any other accepted index
            // enables them again; the shutter value is sent in both cases.
            if (comboBox_ShutterSpeed_SV14.SelectedIndex == 13)
            {
                radioButton_Priority_c_SV14.Enabled = false;
                radioButton_Priority_m_SV14.Enabled = false;
                radioButton_Priority_q_SV14.Enabled = false;
            }
            else
            {
                radioButton_Priority_c_SV14.Enabled = true;
                radioButton_Priority_m_SV14.Enabled = true;
                radioButton_Priority_q_SV14.Enabled = true;
            }

            SendShutterSpeedValue(GetShutterSpeedValue());
        }

        private void comboBox_TrueDayNight_SV14_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Day/Night value change -");
            SendDayNightValueSV14(GetDayNightValueSV14());
        }

        /// <summary>
        /// As with the priority buttons, switching between ON and OFF can send once from each
        /// button's event; the Light buttons below behave the same way.
        /// </summary>
        private void radioButton_IRPresetAF_ON_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- IR Preset AF ON checked -");
            SendIRPresetAFValue(GetIRPresetAFValue());
        }

        private void radioButton_IRPresetAF_OFF_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- IR Preset AF OFF checked -");
            SendIRPresetAFValue(GetIRPresetAFValue());
        }

        private void radioButton_Light_Normal_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Light Normal checked -");
            SendLightValue(GetLightValue());
        }

        private void radioButton_Light_IR_CheckedChanged(object sender, EventArgs e)
        {
            Console.WriteLine("- Light IR checked -");
            SendLightValue(GetLightValue());
        }

        /// <summary>
        /// Does nothing when CheckEncodeSetting returns false. Otherwise the work runs on a
        /// background thread, which does not keep the process alive once the form closes.
        /// </summary>
        private void button_Execute_Click(object sender, EventArgs e)
        {
            bool status = CheckEncodeSetting();
            if (status == false)
            {
                return;
            }
            mEncodeThread = new Thread(EncodeThread);
            mEncodeThread.IsBackground = true;
            mEncodeThread.Start();
        }

        /// <summary>
        /// Sets every row's col_Enc checkbox to match this box, including rows whose cell is
        /// read-only, because assigning Value in code ignores ReadOnly.
        /// </summary>
        private void checkBox_Enc_All_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Enc_All.Checked)
            {
                for (int i = 0; i < dataGridView_list.RowCount; i++)
                {
                    dataGridView_list["col_Enc", i].Value = true;
                }
            }
            else
            {
                for (int i = 0; i < dataGridView_list.RowCount; i++)
                {
                    dataGridView_list["col_Enc", i].Value = false;
                }
            }
        }

        /// <summary>
        /// Writes the camera list as a CSV without a header, one line per grid row, with IP, model,
        /// stream, multicast, ONVIF and version in that order. Each value is written exactly as its
        /// ToString gives it, without quoting; cancelling the dialog writes nothing.
        /// </summary>
        private void button_csv_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "csv file(*.csv)|*.csv";
            sfd.Title = "List Save";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Append is false, so an existing file is overwritten, and the ASCII encoding
                    // writes any non-ASCII character as '?'.
                    // The writer is closed even when a row fails to write.
                    using (StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.GetEncoding("ASCII")))
                    {
                    foreach (DataGridViewRow row in dataGridView_list.Rows)
                    {
                        sw.WriteLine(string.Format("{0},{1},{2},{3},{4},{5}", row.Cells["col_IP"].Value.ToString(), row.Cells["col_ModelName"].Value.ToString(), row.Cells["col_Stream"].Value.ToString(), row.Cells["col_Multicast"].Value.ToString(), row.Cells["col_ONVIF"].Value.ToString(), row.Cells["col_Version"].Value.ToString()));
                    }
                    }
                }
                catch (System.IO.IOException)
                {
                    // An IOException, for example when another program holds the file, shows this
                    // message and abandons the save.
                    MessageBox.Show("The file is already opened.", "error");
                    return;
                }
            }
        }

        /// <summary>
        /// Stream 1 has no "off" case. "jpeg" enables the quality fields, and any other codec
        /// enables the bitrate and I-frame fields; the two sets are never enabled together.
        /// </summary>
        private void comboBox_EncType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_EncType1.Text == "jpeg")
            {
                comboBox_Qmode1.Enabled = true;
                comboBox_Qvalue1.Enabled = true;
                comboBox_BitrateMode1.Enabled = false;
                comboBox_BitrateValue1.Enabled = false;
                comboBox_IFrame1.Enabled = false;
            }
            else
            {
                comboBox_Qmode1.Enabled = false;
                comboBox_Qvalue1.Enabled = false;
                comboBox_BitrateMode1.Enabled = true;
                comboBox_BitrateValue1.Enabled = true;
                comboBox_IFrame1.Enabled = true;
            }
        }

        /// <summary>
        /// Stream 2 adds an "off" case that disables all of its fields and forces stream 3 off, so
        /// stream 3 can only be set up while stream 2 is on.
        /// </summary>
        private void comboBox_EncType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_EncType2.Text == "off")
            {
                // When "off" is one of stream 3's items, setting Text selects it, which runs
                // comboBox_EncType3_SelectedIndexChanged and disables stream 3's fields. The
                // stream 3 selector is then locked.
                comboBox_EncType3.Text = "off";
                comboBox_EncType3.Enabled = false;
                comboBox_Framesize2.Enabled = false;
                comboBox_Framerate2.Enabled = false;
                comboBox_Qmode2.Enabled = false;
                comboBox_Qvalue2.Enabled = false;
                comboBox_BitrateMode2.Enabled = false;
                comboBox_BitrateValue2.Enabled = false;
                comboBox_IFrame2.Enabled = false;
            }
            else if (comboBox_EncType2.Text == "jpeg")
            {
                // Choosing a codec re-enables the stream 3 selector but leaves its value as it
                // was, for example still "off".
                comboBox_EncType3.Enabled = true;
                comboBox_Framesize2.Enabled = true;
                comboBox_Framerate2.Enabled = true;
                comboBox_Qmode2.Enabled = true;
                comboBox_Qvalue2.Enabled = true;
                comboBox_BitrateMode2.Enabled = false;
                comboBox_BitrateValue2.Enabled = false;
                comboBox_IFrame2.Enabled = false;
            }
            else
            {
                comboBox_EncType3.Enabled = true;
                comboBox_Framesize2.Enabled = true;
                comboBox_Framerate2.Enabled = true;
                comboBox_Qmode2.Enabled = false;
                comboBox_Qvalue2.Enabled = false;
                comboBox_BitrateMode2.Enabled = true;
                comboBox_BitrateValue2.Enabled = true;
                comboBox_IFrame2.Enabled = true;
            }
        }

        /// <summary>
        /// Stream 3 follows the stream 2 pattern but affects no other stream.
        /// </summary>
        private void comboBox_EncType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_EncType3.Text == "off")
            {
                comboBox_Framesize3.Enabled = false;
                comboBox_Framerate3.Enabled = false;
                comboBox_Qmode3.Enabled = false;
                comboBox_Qvalue3.Enabled = false;
                comboBox_BitrateMode3.Enabled = false;
                comboBox_BitrateValue3.Enabled = false;
                comboBox_IFrame3.Enabled = false;
            }
            else if (comboBox_EncType3.Text == "jpeg")
            {
                comboBox_Framesize3.Enabled = true;
                comboBox_Framerate3.Enabled = true;
                comboBox_Qmode3.Enabled = true;
                comboBox_Qvalue3.Enabled = true;
                comboBox_BitrateMode3.Enabled = false;
                comboBox_BitrateValue3.Enabled = false;
                comboBox_IFrame3.Enabled = false;
            }
            else
            {
                comboBox_Framesize3.Enabled = true;
                comboBox_Framerate3.Enabled = true;
                comboBox_Qmode3.Enabled = false;
                comboBox_Qvalue3.Enabled = false;
                comboBox_BitrateMode3.Enabled = true;
                comboBox_BitrateValue3.Enabled = true;
                comboBox_IFrame3.Enabled = true;
            }
        }

        /// <summary>
        /// Launches a helper executable from the folder holding this program's assembly; if the
        /// file is absent, Process.Start throws Win32Exception.
        /// </summary>
        private void button_IPSettingTool_Click(object sender, EventArgs e)
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DALVITRO-VN-IPSettingTool.exe";
            Process.Start(path);
        }

        /// <summary>
        /// Uses the same launch pattern for the update helper.
        /// </summary>
        private void button_UpdateTool_Click(object sender, EventArgs e)
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\DALVITRO-VN-UpdateTool.exe";
            Process.Start(path);
        }

        /// <summary>
        /// Loads an encode-settings CSV the user picks; cancelling the dialog leaves everything
        /// unchanged.
        /// </summary>
        private void button_Encode_Import_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "csv file(*.csv)|*.csv";
            ofd.Title = "import";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FileRead_EncodeSettings(ofd.FileName);
            }
        }

        private void button_Encode_Export_Click(object sender, EventArgs e)
        {
            FileExport_EncodeSettings();
        }

        /// <summary>
        /// The chosen path is stored even when FileCheck rejects the file, so the warning is the
        /// only effect. button_Copy_SettingCopy_Click tests only that the box is non-empty.
        /// </summary>
        private void button_Browse_CameraSettingFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "csv file(*.csv)|*.csv";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                textBox_CameraSettingFile.Text = ofd.FileName;
                bool status = FileCheck(ofd.FileName);
                if (status == false)
                {
                    System.Windows.Forms.MessageBox.Show("Specification file is wrong.", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Works like the camera-file browse but validates with FileCheck_EncodeSettings.
        /// </summary>
        private void button_Browse_EncodeSettingFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "csv file(*.csv)|*.csv";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                textBox_EncodeSettingFile.Text = ofd.FileName;
                bool status = FileCheck_EncodeSettings(ofd.FileName);
                if (status == false)
                {
                    System.Windows.Forms.MessageBox.Show("Specification file is wrong.", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// A copy run needs both a camera-settings path and an encode-settings path; if either box
        /// is empty, the click does nothing and shows no message. The work runs on a background
        /// thread, so this handler returns at once.
        /// </summary>
        private void button_Copy_SettingCopy_Click(object sender, EventArgs e)
        {
            if (textBox_CameraSettingFile.Text == "")
            {
                return;
            }
            if (textBox_EncodeSettingFile.Text == "")
            {
                return;
            }
            Thread settingCopyThread = new Thread(SettingCopyThread);
            settingCopyThread.IsBackground = true;
            settingCopyThread.Start();
        }

        /// <summary>
        /// Unlike checkBox_Enc_All, checking ticks only rows whose col_Copy cell is editable, while
        /// unchecking clears every row, read-only ones included.
        /// </summary>
        private void checkBox_SettingCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SettingCopy.Checked)
            {
                for (int i = 0; i < dataGridView_list.RowCount; i++)
                {
                    if (dataGridView_list["col_Copy", i].ReadOnly == false)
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

        private void button_Load_Click(object sender, EventArgs e)
        {
            EncSettingLoad();
        }

        /// <summary>
        /// The components container is released only on an explicit Dispose, when disposing is
        /// true, and not during finalization; the base Form cleans up in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
