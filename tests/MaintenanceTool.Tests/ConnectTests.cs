/*
 * Connecting a camera from the list, adjusting it, saving, disconnecting, copying its settings
 * and focus adjust, against the camera stand-in on loopback.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AxCasinoLib;
using CameraStandIn;
using Xunit;

namespace MaintenanceTool.Tests
{
    public class ConnectTests : IDisposable
    {
        /// <summary>
        /// Prefix joined to each per-scene key that the tests read from or write to a camera, so
        /// Scene + "image.3ddnr" names the 3DDNR setting of scene 0.
        /// </summary>
        private const string Scene = "camera.scene(0).";
        private readonly Cameras cams = new Cameras();
        private readonly Form1 form = Ui.NewForm();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with fresh cameras and a
        /// grid holding one row per camera in cams.All. Row depends on those rows.
        /// </summary>
        public ConnectTests()
        {
            Ui.AddRows(form, cams.All);
        }

        /// <summary>
        /// Closes the form before disposing the cameras, so no window is still open when the
        /// cameras behind its connections go away.
        /// </summary>
        public void Dispose()
        {
            Ui.Close(form);
            cams.Dispose();
        }

        private T Get<T>(string field)
        {
            return Ui.Get<T>(form, field);
        }

        private int Row(Camera camera)
        {
            // Matches the col_IP cell against the camera's address. First throws when no row
            // matches, so this works only for cameras that were added to the grid.
            return Ui.Grid(form).Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["col_IP"].Value == camera.Address).Index;
        }

        private void ShowCameraSettings()
        {
            // Selects the first tab, then pumps the UI so the form's work for that tab has run
            // before any assertion reads its controls.
            Get<TabControl>("tabControl_menu").SelectedIndex = 0;
            Ui.Pump(50);
        }

        private void MouseUp(string control)
        {
            // Setting a track bar or up-down value from code raises no mouse event. The
            // left-button release is raised by hand because the tests expect that release to send
            // the value to the camera.
            Ui.Raise(Get<Control>(control), "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Each case pairs a camera address in cams with the group box that only its family shows.
        /// The asserts on groupBox_Brightness, groupBox_ALC_SV14 and the R gain track bar choose
        /// between the two layouts by whether the group is groupBox_Iris.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.2", "groupBox_Iris")]
        [InlineData("127.0.0.3", "groupBox_DayNight")]
        [InlineData("127.0.0.4", "groupBox_EasyDayNight")]
        public void ConnectShowsTheCameraOfEachFamily(string address, string familyGroup)
        {
            // First throws if the address is not among the cameras, so a new case needs a matching
            // camera.
            Camera camera = cams.All.First(c => c.Address == address);
            Ui.Connect(form, cams, camera);

            AxSV12viewer viewer = Get<AxSV12viewer>("axSV12viewer");
            // Ui.Connect leaves the multicast box unchecked, so a good connection shows Live in
            // the camera's row and sets the viewer to the camera's address, the server port, the
            // admin password and RcvMode 0.
            Assert.Equal("Live", Ui.Cell(form, "col_Status", Row(camera)));
            Assert.Equal(address, viewer.IP);
            Assert.Equal(cams.Server.Port, viewer.HttpPort);
            Assert.Equal("admin", viewer.OpPassword);
            Assert.Equal(0, viewer.RcvMode);
            Assert.Equal(camera.Get("encode(1).type"), Get<Label>("label_EncType1").Text);
            Assert.Equal(camera.Get("encode(2).framesize"), Get<Label>("label_Framesize2").Text);

            ShowCameraSettings();
            Assert.Equal(0, Get<TabControl>("tabControl_menu").SelectedIndex);
            Assert.True(Get<GroupBox>(familyGroup).Visible);
            Assert.True(Ui.Grid(form).Columns["col_Copy"].Visible);
            Assert.Equal(familyGroup != "groupBox_Iris", Get<GroupBox>("groupBox_Brightness").Visible);
            Assert.Equal(familyGroup == "groupBox_Iris", Get<GroupBox>("groupBox_ALC_SV14").Visible);
            // The combo lists the camera's values by position, so SelectedIndex 2 must match a
            // camera value of mid.
            string[] dnr = { "off", "low", "mid", "high" };
            Assert.Equal(camera.Get(Scene + "image.3ddnr"), dnr[Get<ComboBox>("comboBox_3DDNR").SelectedIndex]);
            // The camera stores a gain as "s" followed by the number, so a track bar at 12 must
            // match s12. Iris-family cameras use the SV14 track bar.
            Assert.Equal(camera.Get(Scene + "image.white_balance.r"), "s" + Get<TrackBar>(familyGroup == "groupBox_Iris" ? "trackBar_AWC_R_SV14" : "trackBar_AWC_R").Value);
        }

        [Fact]
        public void EnterInTheAddressBoxOrTheListConnectsWithMulticast()
        {
            // Fills the connection boxes directly instead of calling Ui.Connect, so the connection
            // under test comes only from the Enter key.
            Get<TextBox>("textBox_HTTPPort").Text = cams.Server.Port.ToString();
            Get<TextBox>("textBox_password").Text = "admin";
            Get<CheckBox>("checkBox_Multicast").Checked = true;
            Get<TextBox>("textBox_IPaddress").Text = cams.Easy.Address;
            // A carriage-return KeyPress in the address box connects. Because Multicast is
            // checked, the viewer switches to RcvMode 1 and takes the host and port of the
            // camera's destination(1).
            Ui.Raise(Get<TextBox>("textBox_IPaddress"), "KeyPress", new KeyPressEventArgs('\r'));

            AxSV12viewer viewer = Get<AxSV12viewer>("axSV12viewer");
            Assert.Equal(1, viewer.RcvMode);
            Assert.Equal(cams.Easy.Get("network.destination(1).host"), viewer.MultiIP);
            Assert.Equal(cams.Easy.Get("network.destination(1).port"), viewer.MultiPort.ToString());
            Assert.Equal("Live", Ui.Cell(form, "col_Status", Row(cams.Easy)));

            // Moving the current cell to a row copies that row's address into the address box.
            // Return in the grid then connects to that camera and clears the Live status of the
            // previous one.
            Ui.Grid(form).CurrentCell = Ui.Grid(form)["col_IP", Row(cams.DayNight)];
            Assert.Equal(cams.DayNight.Address, Get<TextBox>("textBox_IPaddress").Text);
            Ui.Raise(Ui.Grid(form), "KeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal(cams.DayNight.Address, viewer.IP);
            Assert.Equal(cams.DayNight.Get("network.destination(1).host"), viewer.MultiIP);
            Assert.Equal("", Ui.Cell(form, "col_Status", Row(cams.Easy)));
            Assert.Equal("Live", Ui.Cell(form, "col_Status", Row(cams.DayNight)));
        }

        [Fact]
        public void AnAddressNotInTheListResetsTheViewerAndConnectsNothing()
        {
            Ui.Connect(form, cams, new Camera("127.0.0.9", "NC-D159", "admin"));

            AxSV12viewer viewer = Get<AxSV12viewer>("axSV12viewer");
            Assert.Equal("0.0.0.0", viewer.IP);
            Assert.Equal(0, viewer.HttpPort);
            Assert.Equal("0.0.0.0", Ui.Get<string>(form, "mIPaddr"));
            Assert.True(Ui.Grid(form).Rows.Cast<DataGridViewRow>().All(r => (string)r.Cells["col_Status"].Value == ""));

            // An empty port box connects nothing either, and the last connection stays whole.
            Ui.Connect(form, cams, cams.DayNight);
            // With an empty port box, button_Connect still resets the viewer. mIPaddr and
            // mHTTPport, however, keep the DayNight connection made just before.
            Get<TextBox>("textBox_HTTPPort").Text = "";
            Get<TextBox>("textBox_IPaddress").Text = cams.Easy.Address;
            Ui.Click(form, "button_Connect");
            Assert.Equal("0.0.0.0", viewer.IP);
            Assert.Equal(cams.DayNight.Address, Ui.Get<string>(form, "mIPaddr"));
            Assert.Equal(cams.Server.Port, Ui.Get<int>(form, "mHTTPport"));
        }

        [Theory]
        [InlineData("text/plain")]
        [InlineData("text/html")]
        [InlineData("application/json")]
        public void AReplyThatArrivesInTwoPiecesIsReadWhole(string type)
        {
            string body = "camera.scene(0).image.3ddnr=mid&200 OK\r\n";
            // Content-Length equals the body length, so the reply is complete only once its last
            // four bytes have arrived.
            string reply = "HTTP/1.1 200 OK\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\n\r\n" + body;
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint. The
            // test uses its own listener so it controls exactly how the reply is split.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // ApiClass is created by reflection from Form1's assembly. Its ConnectTCP and RecvData
            // methods are called through Ui.Call.
            object api = Activator.CreateInstance(typeof(Form1).Assembly.GetType("MaintenanceTool.ApiClass"));
            Socket sock = (Socket)Ui.Call(api, "ConnectTCP", "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            using (Socket camera = listener.AcceptSocket())
            {
                // The first send stops four bytes short of the end. A separate thread sends the
                // rest 300 ms later, so RecvData must keep reading past the first piece to return
                // the whole reply.
                camera.Send(Encoding.ASCII.GetBytes(reply.Substring(0, reply.Length - 4)));
                new Thread(() => { Thread.Sleep(300); camera.Send(Encoding.ASCII.GetBytes(reply.Substring(reply.Length - 4))); }).Start();

                Assert.Equal(reply, Ui.Call(api, "RecvData", sock));
            }
            listener.Stop();
        }

        [Fact]
        public void ChangedControlsReachADayNightCamera()
        {
            Ui.Connect(form, cams, cams.DayNight);
            ShowCameraSettings();

            // The values are not always sent as they stand. Brightness 3 arrives as
            // auto_exposure.reference 3, but colour level 2 must arrive as image.color 73.
            Get<TrackBar>("trackBar_brightness").Value = 3;
            MouseUp("trackBar_brightness");
            Get<TrackBar>("trackBar_ColorLevel").Value = 2;
            MouseUp("trackBar_ColorLevel");
            // Combos and radio buttons send on change without any mouse event. 3DDNR index 3
            // arrives as high, TrueDayNight index 1 as bw, BLC area 2 as b and quality priority as
            // quality.
            Get<ComboBox>("comboBox_3DDNR").SelectedIndex = 3;
            Get<ComboBox>("comboBox_TrueDayNight").SelectedIndex = 1;
            Get<RadioButton>("radioButton_BLC_Area2").Checked = true;
            Get<RadioButton>("radioButton_Priority_q").Checked = true;

            Assert.Equal("3", cams.DayNight.Get(Scene + "auto_exposure.reference"));
            Assert.Equal("73", cams.DayNight.Get(Scene + "image.color"));
            Assert.Equal("high", cams.DayNight.Get(Scene + "image.3ddnr"));
            Assert.Equal("bw", cams.DayNight.Get(Scene + "image.true_daynight"));
            Assert.Equal("b", cams.DayNight.Get(Scene + "image.blc"));
            Assert.Equal("quality", cams.DayNight.Get(Scene + "auto_exposure.priority"));
        }

        [Fact]
        public void ChangedControlsReachAnSV14Camera()
        {
            Ui.Connect(form, cams, cams.SV14);
            ShowCameraSettings();

            // On this camera iris index 2 arrives as autoL and colour level -3 as 20. White
            // balance index 3 sends manual, and the test expects that to enable the SV14 R track
            // bar.
            Get<ComboBox>("comboBox_Iris").SelectedIndex = 2;
            Get<TrackBar>("trackBar_ColorLevel").Value = -3;
            MouseUp("trackBar_ColorLevel");
            Get<ComboBox>("comboBox_TrueDayNight_SV14").SelectedIndex = 1;
            Get<RadioButton>("radioButton_IRPresetAF_OFF").Checked = true;
            Get<RadioButton>("radioButton_Light_IR").Checked = true;
            Get<ComboBox>("comboBox_WhiteBalance_SV14").SelectedIndex = 3;
            // The up-down and the track bar share the R gain. 200 reaches the camera as s200 only
            // after the mouse-up.
            Get<NumericUpDown>("numericUpDown_AWC_R_SV14").Value = 200;
            MouseUp("numericUpDown_AWC_R_SV14");

            Assert.Equal("autoL", cams.SV14.Get(Scene + "iris"));
            Assert.Equal("20", cams.SV14.Get(Scene + "image.color"));
            Assert.Equal("bw", cams.SV14.Get(Scene + "image.true_daynight"));
            Assert.Equal("off", cams.SV14.Get(Scene + "image.true_daynight.af"));
            Assert.Equal("infrared", cams.SV14.Get(Scene + "image.true_daynight.light"));
            Assert.Equal("manual", cams.SV14.Get(Scene + "image.white_balance"));
            Assert.Equal("s200", cams.SV14.Get(Scene + "image.white_balance.r"));
            Assert.True(Get<TrackBar>("trackBar_AWC_R_SV14").Enabled);
        }

        [Fact]
        public void SenseUpWithAFixedShutterIsRefusedAndTheOldValueComesBack()
        {
            Ui.Connect(form, cams, cams.DayNight);
            ShowCameraSettings();
            // Sense up index 2 sends a senseup_limit of 4 to the camera. That value is what makes
            // the later shutter choice conflict.
            Get<ComboBox>("comboBox_SenseUp").SelectedIndex = 2;
            Assert.Equal("4", cams.DayNight.Get(Scene + "image.senseup_limit"));

            using (Dialogs dialogs = new Dialogs())
            {
                // Choosing shutter index 4 while sense up is active must show exactly one message
                // naming Sense Up. The combo then returns to index 12 and the camera's shutter
                // stays auto.
                Get<ComboBox>("comboBox_ShutterSpeed").SelectedIndex = 4;
                Assert.Contains("Sense Up", dialogs.Messages.Single());
            }
            Assert.Equal(12, Get<ComboBox>("comboBox_ShutterSpeed").SelectedIndex);
            Assert.Equal("auto", cams.DayNight.Get(Scene + "shutter"));
        }

        [Fact]
        public void OnePushWhiteBalanceShowsTheCamerasNewGains()
        {
            Ui.Connect(form, cams, cams.DayNight);
            ShowCameraSettings();
            string before = cams.DayNight.Get(Scene + "image.white_balance.r");
            // One push makes the camera pick new gains. The form must read them back into the R
            // track bar and the B up-down with the "s" dropped, and set the white balance combo to
            // index 2.
            Ui.Click(form, "button_OnePushAWC");

            string after = cams.DayNight.Get(Scene + "image.white_balance.r");
            Assert.NotEqual(before, after);
            Assert.Equal(after, "s" + Get<TrackBar>("trackBar_AWC_R").Value);
            Assert.Equal(cams.DayNight.Get(Scene + "image.white_balance.b"), "s" + Get<NumericUpDown>("numericUpDown_AWC_B").Value);
            Assert.Equal(2, Get<ComboBox>("comboBox_WhiteBalance").SelectedIndex);
        }

        [Fact]
        public void SetSavesOnTheCameraAndResetSendsTheWorkingSetBack()
        {
            Ui.Connect(form, cams, cams.Easy);
            ShowCameraSettings();
            Get<TrackBar>("trackBar_brightness").Value = 4;
            MouseUp("trackBar_brightness");
            using (Dialogs dialogs = new Dialogs())
            {
                // button_User_Set saves the working values on the camera and reports Success.
                // GetSaved then shows brightness 4 in the saved set.
                Ui.Click(form, "button_User_Set");
                Assert.StartsWith("Success", dialogs.Messages.Single());
            }
            Assert.Equal("4", cams.Easy.GetSaved(Scene + "auto_exposure.reference"));

            Get<TrackBar>("trackBar_brightness").Value = -5;
            MouseUp("trackBar_brightness");
            // Changing brightness to -5 and the EasyDayNight combo alters only the working set.
            // The asserts below show that reset sends the saved set back and reloads the controls:
            // brightness returns to 4, highgain to auto and the combo to index 2.
            Get<ComboBox>("comboBox_EasyDayNight").SelectedIndex = 0;
            Assert.Equal("-5", cams.Easy.Get(Scene + "auto_exposure.reference"));
            Ui.Click(form, "button_User_Reset");

            Assert.Equal("4", cams.Easy.Get(Scene + "auto_exposure.reference"));
            Assert.Equal("auto", cams.Easy.Get(Scene + "image.brightness.highgain"));
            Assert.Equal(4, Get<TrackBar>("trackBar_brightness").Value);
            Assert.Equal(2, Get<ComboBox>("comboBox_EasyDayNight").SelectedIndex);
        }

        [Fact]
        public void DisconnectAndCloseAskToSaveOnlyAfterAChange()
        {
            Ui.Connect(form, cams, cams.DayNight);
            using (Dialogs dialogs = new Dialogs("Cancel"))
            {
                // Without a prior change, Disconnect asks nothing and drops the connection
                // straight away.
                Ui.Click(form, "button_Disconnect");
                Assert.Empty(dialogs.Messages);
            }
            Assert.Equal("0.0.0.0", Get<AxSV12viewer>("axSV12viewer").IP);

            Ui.Connect(form, cams, cams.DayNight);
            ShowCameraSettings();
            Get<ComboBox>("comboBox_3DDNR").SelectedIndex = 0;
            using (Dialogs dialogs = new Dialogs("Cancel"))
            {
                // After a change, Disconnect asks once. Cancel keeps the viewer connected.
                Ui.Click(form, "button_Disconnect");
                Assert.Single(dialogs.Messages);
                Assert.Equal(cams.DayNight.Address, Get<AxSV12viewer>("axSV12viewer").IP);

                // Closing the form asks again, which makes the second message. Cancel keeps the
                // form visible.
                form.Close();
                Assert.Equal(2, dialogs.Messages.Count);
                Assert.True(form.Visible);

                // Setting Answer inside the block makes the next question answer Yes. Disconnect
                // then saves, reports Success and disconnects, so the saved 3DDNR becomes off.
                dialogs.Answer = "Yes";
                Ui.Click(form, "button_Disconnect");
                Assert.Equal("0.0.0.0", Get<AxSV12viewer>("axSV12viewer").IP);
                Assert.StartsWith("Success", dialogs.Messages.Last());
            }
            Assert.Equal("off", cams.DayNight.GetSaved(Scene + "image.3ddnr"));
        }

        [Fact]
        public void CopySendsTheSettingsToCheckedCamerasOfTheSameFamily()
        {
            // This camera uses the password other, while the form connects with admin. The test
            // expects its row, row 3, to end in Error.
            Camera locked = new Camera("127.0.0.5", "NC-D155", "other");
            using (Cameras more = new Cameras(locked))
            {
                Ui.Grid(form).Rows.Clear();
                Ui.AddRows(form, more.All);
                Ui.Connect(form, more, more.DayNight);
                // Row 0's copy cell is read-only, and Copy ALL leaves its value false, so the test
                // expects row 0 to get no copy status.
                Assert.True(Ui.Grid(form)["col_Copy", 0].ReadOnly);
                Get<CheckBox>("checkBox_Copy_ALL").Checked = true;
                Assert.Equal(false, Ui.Grid(form)["col_Copy", 0].Value);

                Ui.Click(form, "button_Copy");
                // Copy runs in the background. The test waits until row 3 has a status and
                // button_Copy is enabled again before checking results.
                Ui.WaitFor(() => (string)Ui.Cell(form, "col_CopyStatus", 3) != "" && Get<Button>("button_Copy").Enabled);

                Assert.Equal("Done", Ui.Cell(form, "col_CopyStatus", 1));
                Assert.Equal("Done", Ui.Cell(form, "col_CopyStatus", 2));
                Assert.Equal("Error", Ui.Cell(form, "col_CopyStatus", 3));
                Assert.Equal("", Ui.Cell(form, "col_CopyStatus", 0));
                // Easy's working colour and saved B gain match the connected camera, so a copy
                // both sends and saves. SV14's colour stays different because a camera of another
                // family is not copied to.
                Assert.Equal(more.DayNight.Get(Scene + "image.color"), more.Easy.Get(Scene + "image.color"));
                Assert.Equal(more.DayNight.Get(Scene + "image.white_balance.b"), more.Easy.GetSaved(Scene + "image.white_balance.b"));
                Assert.NotEqual(more.DayNight.Get(Scene + "image.color"), more.SV14.Get(Scene + "image.color"));
            }
        }

        [Fact]
        public void FocusAdjustRunsCheckedCamerasToDoneAndShowsErrorForASilentOne()
        {
            Ui.AddRows(form, new[] { new Camera("127.0.0.9", "NC-D957", "admin") });
            Get<TextBox>("textBox_HTTPPort").Text = cams.Server.Port.ToString();
            Get<TextBox>("textBox_password").Text = "admin";
            Get<CheckBox>("checkBox_FocusAdjust_All").Checked = true;
            // Focus ALL leaves Easy's cell false, so Easy gets no focus status at all.
            Assert.Equal(false, Ui.Cell(form, "col_FocusAdjust", Row(cams.Easy)));
            // FocusSeconds 5 makes SV14's focus run for a while. Its row may show Done only once
            // the camera reports camera.focus.status as stop.
            cams.SV14.FocusSeconds = 5;

            Ui.Click(form, "button_FocusAdjust");
            Ui.WaitFor(() => (string)Ui.Cell(form, "col_FocusAdjustStatus", Row(cams.SV14)) == "Done");
            Assert.Equal("stop", cams.SV14.Get("camera.focus.status"));
            // The run is finished only when button_FocusAdjust is enabled again and DayNight is
            // Done. Until then, later rows may still have no status.
            Ui.WaitFor(() => Get<Button>("button_FocusAdjust").Enabled && (string)Ui.Cell(form, "col_FocusAdjustStatus", Row(cams.DayNight)) == "Done");

            Assert.Equal("Done", Ui.Cell(form, "col_FocusAdjustStatus", Row(cams.SV14)));
            Assert.Equal("Done", Ui.Cell(form, "col_FocusAdjustStatus", Row(cams.DayNight)));
            Assert.Equal("Error", Ui.Cell(form, "col_FocusAdjustStatus", 3));
            Assert.Equal("", Ui.Cell(form, "col_FocusAdjustStatus", Row(cams.Easy)));
            // The two families are driven differently: DayNight ends with adjust_mode select, and
            // SV14 ends with camera.focus easy_auto.
            Assert.Equal("select", cams.DayNight.Get("camera.focus.adjust_mode"));
            Assert.Equal("easy_auto", cams.SV14.Get("camera.focus"));
        }

        [Fact]
        public void FocusAdjustWithAnEmptyPortBoxEndsInErrorAndFreesTheWindow()
        {
            // With no port, every checked row must end in Error. The button and the grid must be
            // enabled again afterwards, so a failed run does not leave the window disabled.
            Get<TextBox>("textBox_HTTPPort").Text = "";
            Get<CheckBox>("checkBox_FocusAdjust_All").Checked = true;

            Ui.Click(form, "button_FocusAdjust");
            Ui.WaitFor(() => Get<Button>("button_FocusAdjust").Enabled && (string)Ui.Cell(form, "col_FocusAdjustStatus", Row(cams.DayNight)) == "Error");

            Assert.Equal("Error", Ui.Cell(form, "col_FocusAdjustStatus", Row(cams.SV14)));
            Assert.True(Ui.Grid(form).Enabled);
        }
    }
}
