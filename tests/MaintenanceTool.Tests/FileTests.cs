/*
 * Setting files, encoding settings and the Maintenance tab, against the camera stand-in on
 * loopback.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CameraStandIn;
using Xunit;

namespace MaintenanceTool.Tests
{
    public class FileTests : IDisposable
    {
        private const string Scene = "camera.scene(0).";
        private readonly Cameras cams = new Cameras();
        private readonly Form1 form = Ui.NewForm();
        /// <summary>
        /// The Guid gives each test instance its own temporary directory. Dispose deletes it
        /// together with the files the tests wrote.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mt-" + Guid.NewGuid());
        private readonly Camera silent = new Camera("127.0.0.9", "NC-D159", "admin");

        public FileTests()
        {
            Directory.CreateDirectory(dir);
            // Unlike ConnectTests, the grid here also holds the silent row, and the port and
            // password boxes are filled for jobs that run without a connection.
            Ui.AddRows(form, cams.All.Concat(new[] { silent }));
            Get<TextBox>("textBox_HTTPPort").Text = cams.Server.Port.ToString();
            Get<TextBox>("textBox_password").Text = "admin";
        }

        public void Dispose()
        {
            Ui.Close(form);
            cams.Dispose();
            Directory.Delete(dir, true);
        }

        private T Get<T>(string field)
        {
            return Ui.Get<T>(form, field);
        }

        private string Status(string column, Camera camera)
        {
            // Looks up the row by its col_IP cell. First throws for a camera that is not in the
            // grid.
            return (string)Ui.Cell(form, column, Ui.Grid(form).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["col_IP"].Value == camera.Address).Index);
        }

        /// <summary>Clicks a button whose handler opens a file dialog, answering it with path.</summary>
        private Dialogs ClickWithFile(string button, string path)
        {
            // Dialogs answers OK and supplies path to the file dialog. The object is disposed
            // before it is returned, but callers still read its Messages afterwards.
            Dialogs dialogs = new Dialogs("OK", path);
            using (dialogs)
            {
                Ui.Click(form, button);
            }
            return dialogs;
        }

        private void Connect(Camera camera)
        {
            Ui.Connect(form, cams, camera);
            // Connects and then shows the first tab, so the camera settings controls are loaded
            // before a test reads them.
            Get<TabControl>("tabControl_menu").SelectedIndex = 0;
        }

        /// <summary>
        /// Each case names an address, a combo of that camera's family and the camera key the combo
        /// sends.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.2", "comboBox_Iris", Scene + "iris")]
        [InlineData("127.0.0.3", "comboBox_TrueDayNight", Scene + "image.true_daynight")]
        [InlineData("127.0.0.4", "comboBox_EasyDayNight", Scene + "image.brightness.highgain")]
        public void AnExportedFileImportedAgainRestoresCameraAndControls(string address, string combo, string key)
        {
            Camera camera = cams.All.First(c => c.Address == address);
            Connect(camera);
            string file = Path.Combine(dir, "camera.csv");
            ClickWithFile("button_User_Export", file);
            // An exported camera file starts with a Model Name line carrying the camera's model.
            Assert.Equal("Model Name," + camera.Model, File.ReadLines(file).First());
            string exported = camera.Get(key);
            int index = Get<ComboBox>(combo).SelectedIndex;

            // (index + 1) % 3 always gives a different index in 0..2; for example, 2 becomes 0.
            // Together with R gain 7, this moves the camera away from the exported values.
            Get<ComboBox>(combo).SelectedIndex = (index + 1) % 3;
            Get<TrackBar>("trackBar_AWC_R").Value = 7;
            Assert.NotEqual(exported, camera.Get(key));
            // Import must show no message and send the file back, restoring both the camera value
            // and the combo index.
            Dialogs dialogs = ClickWithFile("button_User_Import", file);

            Assert.Empty(dialogs.Messages);
            Assert.Equal(exported, camera.Get(key));
            Assert.Equal(index, Get<ComboBox>(combo).SelectedIndex);
            Assert.Equal(camera.Get(Scene + "image.white_balance.r"), "s" + Get<TrackBar>(address == "127.0.0.2" ? "trackBar_AWC_R_SV14" : "trackBar_AWC_R").Value);

            // An encode-style line fed to the camera import is refused with the specification
            // warning, and the camera keeps the value restored just before.
            File.WriteAllText(Path.Combine(dir, "encode.csv"), "Encode Type(No.1),h264\r\n");
            dialogs = ClickWithFile("button_User_Import", Path.Combine(dir, "encode.csv"));
            Assert.Equal("Warning: Specification file is wrong.", dialogs.Messages.Single());
            Assert.Equal(exported, camera.Get(key));
        }

        [Fact]
        public void TheEncodingTabShowsLoadsAndEnablesTheFieldsOfEachCodec()
        {
            Connect(cams.DayNight);
            Get<TabControl>("tabControl_menu").SelectedIndex = 2;
            // The label holds more than one word, and its second space-separated word is the
            // bitrate.
            Assert.Equal("2048kbps", Get<Label>("label_Bitrate1").Text.Split(' ')[1]);
            Assert.Equal("jpeg", Get<Label>("label_EncType2").Text);
            Assert.Equal("---", Get<Label>("label_Framesize3").Text);
            // button_Load fills the stream combos from the connected camera.
            Ui.Click(form, "button_Load");

            Assert.Equal("h264", Get<ComboBox>("comboBox_EncType1").Text);
            Assert.Equal("1920x1080", Get<ComboBox>("comboBox_Framesize1").Text);
            Assert.Equal("2048", Get<ComboBox>("comboBox_BitrateValue1").Text);
            Assert.Equal("1", Get<ComboBox>("comboBox_IFrame1").Text);
            Assert.Equal("jpeg", Get<ComboBox>("comboBox_EncType2").Text);
            Assert.Equal("5", Get<ComboBox>("comboBox_Framerate2").Text);
            // The camera stores quality with a trailing k, which the combo shows without it.
            Assert.Equal(cams.DayNight.Get("encode(2).quality").TrimEnd('k'), Get<ComboBox>("comboBox_Qvalue2").Text);
            // A jpeg stream enables Q value and disables bitrate. A stream whose type is off
            // disables its own fields.
            Assert.True(Get<ComboBox>("comboBox_Qvalue2").Enabled);
            Assert.False(Get<ComboBox>("comboBox_BitrateValue2").Enabled);
            Assert.Equal("off", Get<ComboBox>("comboBox_EncType3").Text);
            Assert.False(Get<ComboBox>("comboBox_Framesize3").Enabled);

            // Turning stream 2 off also disables stream 3's type combo, as well as stream 2's
            // frame rate.
            Get<ComboBox>("comboBox_EncType2").Text = "off";
            Assert.False(Get<ComboBox>("comboBox_EncType3").Enabled);
            Assert.False(Get<ComboBox>("comboBox_Framerate2").Enabled);
        }

        /// <summary>Runs Execute's check, answering its dialog; messages is how many it shows.</summary>
        private bool Check(string answer, int messages)
        {
            using (Dialogs dialogs = new Dialogs(answer))
            {
                // CheckEncodeSetting is private to the form and is called through Ui.Call. Its
                // bool return says whether Execute may go on.
                bool ok = (bool)Ui.Call(form, "CheckEncodeSetting");
                Assert.Equal(messages, dialogs.Messages.Count);
                return ok;
            }
        }

        [Fact]
        public void ExecuteChecksSizesFrameRatesAndTheLoad()
        {
            // The combos start in a state that passes with no message. Each change below is undone
            // before the next one, so every check tests one rule.
            Assert.True(Check("Cancel", 0));
            Get<ComboBox>("comboBox_Framesize2").SelectedIndex = 4;
            // Framesize2 index 4 and index 0 are each refused with one message, whichever answer
            // is given.
            Assert.False(Check("OK", 1));
            Get<ComboBox>("comboBox_Framesize2").SelectedIndex = 0;
            Assert.False(Check("OK", 1));
            Get<ComboBox>("comboBox_Framesize2").SelectedIndex = 1;

            Get<ComboBox>("comboBox_Framerate3").SelectedIndex = 0;
            // Framerate3 index 0 gives a question rather than a refusal: Cancel returns false and
            // OK returns true. With stream 3 off, the question goes away.
            Assert.False(Check("Cancel", 1));
            Assert.True(Check("OK", 1));
            Get<ComboBox>("comboBox_EncType3").Text = "off";
            Assert.True(Check("Cancel", 0));
            Get<ComboBox>("comboBox_Framerate1").SelectedIndex = 4;
            Assert.False(Check("Cancel", 1));
            Get<ComboBox>("comboBox_Framerate1").SelectedIndex = 5;

            Get<ComboBox>("comboBox_EncType3").Text = "h264";
            Get<ComboBox>("comboBox_Framerate3").SelectedIndex = 5;
            Get<ComboBox>("comboBox_BitrateValue1").Text = "8192";
            Get<ComboBox>("comboBox_BitrateValue2").Text = "8192";
            Get<ComboBox>("comboBox_BitrateValue3").Text = "8192";
            // Three h264 streams at 8192 must trip the load check, and Cancel refuses it.
            Assert.False(Check("Cancel", 1));
        }

        [Fact]
        public void ExecuteSendsTheSettingsToEachCheckedCamera()
        {
            Get<ComboBox>("comboBox_Framesize1").Text = "1280x720";
            Get<ComboBox>("comboBox_Framesize2").Text = "640x360";
            Get<ComboBox>("comboBox_EncType3").Text = "off";
            Get<ComboBox>("comboBox_BitrateValue1").Text = "3072";
            cams.Easy.Set("network.destination(1).status", "off");
            Get<CheckBox>("checkBox_Enc_All").Checked = true;
            // Copy ALL checks every row, and then row 0 alone is unchecked. The test expects
            // SV14's status to stay empty and its framesize unchanged.
            Ui.Grid(form)["col_Enc", 0].Value = false;

            Ui.Click(form, "button_Execute");
            // Execute runs in the background. The test waits for the silent row's status and for
            // button_Search to be enabled again.
            Ui.WaitFor(() => Status("col_EncStatus", silent) != "" && Get<Button>("button_Search").Enabled);

            Assert.Equal("Done", Status("col_EncStatus", cams.DayNight));
            Assert.Equal("Done", Status("col_EncStatus", cams.Easy));
            Assert.Equal("Error", Status("col_EncStatus", silent));
            Assert.Equal("", Status("col_EncStatus", cams.SV14));
            Assert.Equal("1280x720", cams.Easy.Get("encode(1).framesize"));
            // Bitrate 3072 reaches the camera as 3072000.
            Assert.Equal("3072000", cams.DayNight.Get("encode(1).bitrate"));
            Assert.Equal("off", cams.DayNight.Get("encode(3).type"));
            Assert.Equal("1920x1080", cams.SV14.Get("encode(1).framesize"));
            // Execute leaves each camera's destination(1) status as it was, so Easy's off, set
            // beforehand, stays off.
            Assert.Equal("on", cams.DayNight.Get("network.destination(1).status"));
            Assert.Equal("off", cams.Easy.Get("network.destination(1).status"));
        }

        [Fact]
        public void EncodeExportThenImportRestoresTheComboBoxes()
        {
            Get<ComboBox>("comboBox_EncType2").Text = "jpeg";
            Get<ComboBox>("comboBox_Qvalue2").Text = "70";
            Get<ComboBox>("comboBox_BitrateValue1").Text = "4096";
            string file = Path.Combine(dir, "encode.csv");
            ClickWithFile("button_Encode_Export", file);
            // The export writes one line per field, such as Bitrate(No.1),4096.
            Assert.Contains("Bitrate(No.1),4096", File.ReadAllLines(file));

            Get<ComboBox>("comboBox_EncType2").Text = "h264";
            Get<ComboBox>("comboBox_Qvalue2").Text = "10";
            Get<ComboBox>("comboBox_BitrateValue1").Text = "64";
            // Framesize3 is changed too, although the test set it nowhere before the export, so
            // import must restore it to the exported 640x360.
            Get<ComboBox>("comboBox_Framesize3").Text = "1920x1080";
            Assert.Empty(ClickWithFile("button_Encode_Import", file).Messages);

            Assert.Equal("jpeg", Get<ComboBox>("comboBox_EncType2").Text);
            Assert.Equal("70", Get<ComboBox>("comboBox_Qvalue2").Text);
            Assert.Equal("4096", Get<ComboBox>("comboBox_BitrateValue1").Text);
            Assert.Equal("640x360", Get<ComboBox>("comboBox_Framesize3").Text);
            // Import also reapplies the enabling rules, so Q value is enabled for the restored
            // jpeg stream.
            Assert.True(Get<ComboBox>("comboBox_Qvalue2").Enabled);
        }

        [Fact]
        public void MaintenanceCopySendsBothFilesToEachCheckedCamera()
        {
            Connect(cams.DayNight);
            string cameraFile = Path.Combine(dir, "camera.csv");
            string encodeFile = Path.Combine(dir, "encode.csv");
            Get<ComboBox>("comboBox_Framesize1").Text = "1280x720";
            Get<ComboBox>("comboBox_Framesize2").Text = "640x360";
            Get<ComboBox>("comboBox_EncType3").Text = "off";
            ClickWithFile("button_User_Export", cameraFile);
            ClickWithFile("button_Encode_Export", encodeFile);
            Get<TabControl>("tabControl_menu").SelectedIndex = 3;

            // Each Browse button refuses a file of the other kind with one message and takes a
            // file of its own kind silently.
            Assert.Single(ClickWithFile("button_Browse_CameraSettingFile", encodeFile).Messages);
            Assert.Empty(ClickWithFile("button_Browse_CameraSettingFile", cameraFile).Messages);
            Assert.Single(ClickWithFile("button_Browse_EncodeSettingFile", cameraFile).Messages);
            // With the encode file box empty, the copy does nothing; after pumping the UI, Easy's
            // status is still empty.
            Get<TextBox>("textBox_EncodeSettingFile").Text = "";
            Get<CheckBox>("checkBox_SettingCopy").Checked = true;
            Ui.Click(form, "button_Copy_SettingCopy");
            Ui.Pump(300);
            Assert.Equal("", Status("col_CopyStatus", cams.Easy));

            Assert.Empty(ClickWithFile("button_Browse_EncodeSettingFile", encodeFile).Messages);
            Ui.Click(form, "button_Copy_SettingCopy");
            // Once both files are set, the copy runs in the background until the silent row has a
            // status and Search is enabled again.
            Ui.WaitFor(() => Status("col_CopyStatus", silent) != "" && Get<Button>("button_Search").Enabled);

            Assert.Equal("Done", Status("col_CopyStatus", cams.Easy));
            Assert.Equal("Error", Status("col_CopyStatus", silent));
            Assert.Equal("", Status("col_CopyStatus", cams.SV14));
            // Easy gets the encode file's framesize and, as a saved value, the exported R gain of
            // DayNight.
            Assert.Equal("1280x720", cams.Easy.Get("encode(1).framesize"));
            Assert.Equal(cams.DayNight.Get(Scene + "image.white_balance.r"), cams.Easy.GetSaved(Scene + "image.white_balance.r"));
        }

        [Fact]
        public void TheHelperToolButtonsStartTheirStandIns()
        {
            // Each button starts a process whose name ends in -VN- followed by the tool name and
            // .exe. The test waits for one to appear, then kills every match so none outlives the
            // test.
            foreach (string helper in new[] { "IPSettingTool", "UpdateTool" })
            {
                Ui.Click(form, "button_" + helper);
                Ui.WaitFor(() => Ui.Processes("-VN-" + helper + ".exe").Any(), 20);
                foreach (int pid in Ui.Processes("-VN-" + helper + ".exe"))
                {
                    System.Diagnostics.Process.GetProcessById(pid).Kill();
                }
            }
        }
    }
}
