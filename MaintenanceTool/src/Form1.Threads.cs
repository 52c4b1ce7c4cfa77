/*
 * Runs the form's camera maintenance jobs: a network search that fills the list, focus adjustment,
 * copying the connected camera's settings to checked cameras, and writing encode settings to
 * checked cameras. Each long job runs on a worker thread and changes the UI only through
 * this.Invoke with ProcDelegate. The worker passes the row to paint to the Draw* methods through
 * the shared field mDrawIndex, which it sets just before each Invoke. A Start method disables the
 * list and buttons before each job, and an End method re-enables them. Camera calls go through
 * APIcall with PARAM plus key strings, and SocketClass.getString cuts each value between "key="
 * and "&200 OK", giving null when none is found.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Management;

namespace MaintenanceTool {
  public partial class Form1 : Form {

    // 表示切り替え
    private void Form1_Resize(object sender, EventArgs e) {
      // In full view the viewer is moved to the front and sized to the whole client area, and its
      // display size is set to match.
      if (mActiveXFull) {
        this.AutoScroll = false;
        axSV12viewer.BringToFront();
        axSV12viewer.Location = new Point(0, 0);
        axSV12viewer.Size = new Size(ClientSize.Width, ClientSize.Height);
        axSV12viewer.DispWidth = ClientSize.Width;
        axSV12viewer.DispHeight = ClientSize.Height;
      }
      // The tab control's height follows the form: form height minus the control's top and a 50 px
      // margin, e.g. 700 - 100 - 50 = 550.
      tabControl_menu.Size = new Size(tabControl_menu.Size.Width, Size.Height - tabControl_menu.Location.Y - 50);
    }

    // カメラ操作画面を開く
    private void dataGridView_list_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
      if (dataGridView_list.CurrentRow != null) {
        // Takes the IP cell of the current row and opens that camera's web menu in the default
        // browser through Process.Start.
        string IPAddr = dataGridView_list["col_IP", dataGridView_list.CurrentRow.Index].Value.ToString();
        Process.Start("http://" + IPAddr + "/cgi-bin/display.cgi?basicmenu1.html");
      }
    }

    // Connection Stop
    private void button_Disconnect_Click(object sender, EventArgs e) {
      // Reads the settings now on screen and compares them with mTmpCameraSettings. The user is
      // asked about saving only when they differ: Yes saves with SendSave and then disconnects, No
      // disconnects without saving, and Cancel leaves the connection as it is.
      CameraSettings CurCameraSettings = new CameraSettings();
      GetCameraSettings(ref CurCameraSettings);
      if (!CompCameraSettings(mTmpCameraSettings, CurCameraSettings)) {
        DialogResult Result = MessageBox.Show("Would you like to save current setting to currently connected camera?", "warnning", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
        if (Result == DialogResult.Yes) {
          bool Comp = SendSave();
          if (!Comp) {
            MessageBox.Show("Failed to save settings.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          } else {
            MessageBox.Show("Current setting has been saved.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        } else if (Result == DialogResult.No) {
          // NoSave
        } else if (Result == DialogResult.Cancel) {
          return;
        }
      }
      // Status cells are blanked for every row, because no camera stays connected.
      for (int i = 0; i < dataGridView_list.RowCount; i++) {
        dataGridView_list["col_Status", i].Value = "";
      }
      // The stored snapshot is reset field by field so that the next comparison does not use this
      // camera's values.
      mTmpCameraSettings.Brightness = 0;
      mTmpCameraSettings.ColorLevel = 0;
      mTmpCameraSettings.BlackLevel = "";
      mTmpCameraSettings.Gamma = "";
      mTmpCameraSettings.Enhance = 0;
      mTmpCameraSettings.DNR = "";
      mTmpCameraSettings.WBC = "";
      mTmpCameraSettings.RGain = 0;
      mTmpCameraSettings.BGain = 0;
      mTmpCameraSettings.AGC = "";
      mTmpCameraSettings.SenseUp = "";
      mTmpCameraSettings.Priority = "";
      mTmpCameraSettings.Shutter = "";
      mTmpCameraSettings.TrueDay = "";
      mTmpCameraSettings.ColorAvePeak = "";
      mTmpCameraSettings.BWAvePeak = "";
      mTmpCameraSettings.EasyDay = "";
      mTmpCameraSettings.AvePeak = "";
      mTmpCameraSettings.BackLight = "";
      mTmpCameraSettings.CLVI = "";
      axSV12viewer.IP = "0.0.0.0";
      axSV12viewer.HttpPort = 0;
      axSV12viewer.OpPassword = "";
      axSV12viewer.RcvMode = 0;
      axSV12viewer.Reload();
      mIPaddr = "0.0.0.0";
      mHTTPport = 0;
      tabControl_menu.SelectedIndex = 2;
      axSV12viewer.Visible = false;
    }

    // 検索
    private void button_Stop_Click(object sender, EventArgs e) {
      // SearchThread reads this flag only between cameras, so the camera being queried when Stop
      // is pressed is still finished and added.
      mSearchCancel = true;
    }

    /// <summary>
    /// Search run on a worker thread: finds the cameras, drops those the IP filter excludes, asks
    /// each one for its stream, multicast, ONVIF and version details through mCameraInfo, and
    /// replaces the list with one row per camera. Stop (mSearchCancel) ends it between cameras.
    /// </summary>
    private void SearchThread() {
      mSearchCancel = false;
      // Port and password are read once, so every camera in one search is queried with the same
      // values.
      int HTTPPort = HttpPortBoxValue();
      string password = textBox_password.Text;
      List<Search.SEARCH_INFO> SearchList = new List<Search.SEARCH_INFO>();
      // A SocketException leaves SearchList empty, so the list is still cleared and the total
      // shown is 0.
      try {
        SearchList = SearchClass.SearchProc();
      } catch (SocketException se) {
        Console.WriteLine("Search error : " + se.Message);
      }
      // Rows from an earlier search are removed before the new rows are added.
      this.Invoke(new ProcDelegate(dataGridView_list.Rows.Clear));
      int total = 0;
      foreach (Search.SEARCH_INFO info in SearchList) {
        if (mSearchCancel) {
          break;
        }
        // Entries without an address are skipped, and when the filter is on, so are addresses that
        // IsFilterMatch rejects.
        if (info.IPaddr == null || (mIsFilter && !IsFilterMatch(info.IPaddr))) {
          continue;
        }
        // mCameraInfo is replaced for each camera and read by DrawSearchRow. Invoke waits until
        // the row is drawn, so the next camera cannot overwrite the object before it is displayed.
        mCameraInfo = new CameraInfo();
        mCameraInfo.IPaddr = info.IPaddr;
        mCameraInfo.ModelName = info.ModelName;
        // Each query asks for five keys joined by "&". A key that is missing from the answer, or
        // an answer that never came, leaves that field null.
        string HttpRes = APIcall(info.IPaddr, HTTPPort, password, PARAM + ENCTYPE + "&" + FRAMESIZE + "&" + BITRATE + "&" + FRAMERATE + "&" + IFRAME);
        mCameraInfo.EncType = SocketClass.getString(HttpRes, ENCTYPE + "=", "&200 OK");
        mCameraInfo.Resolution = SocketClass.getString(HttpRes, FRAMESIZE + "=", "&200 OK");
        mCameraInfo.BitRate = SocketClass.getString(HttpRes, BITRATE + "=", "&200 OK");
        mCameraInfo.FrameRate = SocketClass.getString(HttpRes, FRAMERATE + "=", "&200 OK");
        mCameraInfo.IFrame = SocketClass.getString(HttpRes, IFRAME + "=", "&200 OK");
        HttpRes = APIcall(info.IPaddr, HTTPPort, password, PARAM + MULTISTATUS + "&" + MULTIIP + "&" + MULTIPORT + "&" + ONVIF + "&" + VERSION);
        mCameraInfo.MultiStatus = SocketClass.getString(HttpRes, MULTISTATUS + "=", "&200 OK");
        mCameraInfo.MultiIP = SocketClass.getString(HttpRes, MULTIIP + "=", "&200 OK");
        mCameraInfo.MultiPort = SocketClass.getString(HttpRes, MULTIPORT + "=", "&200 OK");
        mCameraInfo.ONVIF = SocketClass.getString(HttpRes, ONVIF + "=", "&200 OK");
        mCameraInfo.Version = SocketClass.getString(HttpRes, VERSION + "=", "&200 OK");
        string SubnetMask = info.SubnetMask;
        // The subnet mask is copied to a local variable so that the anonymous delegate captures
        // this camera's value.
        this.Invoke(new ProcDelegate(delegate { DrawSearchRow(SubnetMask); }));
        total++;
      }
      // On the UI thread the total is shown and the buttons are restored, and the selection
      // handler is run so that controls depending on the selection are refreshed.
      this.Invoke(new ProcDelegate(delegate {
        label_total.Text = "Total : " + total.ToString();
        label_total.Visible = true;
        button_Search.Enabled = true;
        button_Stop.Enabled = false;
        button_FocusAdjust.Enabled = true;
        button_Copy.Enabled = true;
        Cursor.Current = Cursors.Default;
        dataGridView_list_SelectionChanged(dataGridView_list, EventArgs.Empty);
      }));
    }

    /// <summary>
    /// The HTTP port box as a number. A box that is empty or not a number gives port 0, where no
    /// camera answers, so the calls of a search, focus adjust or encode run end as failures.
    /// </summary>
    private int HttpPortBoxValue() {
      int port;
      // TryParse sets port to 0 when it fails, e.g. "80a" or "" gives 0.
      int.TryParse(textBox_HTTPPort.Text, out port);
      return port;
    }

    /// <summary>
    /// Adds one list row from mCameraInfo; a value the camera did not give shows as "---".
    /// </summary>
    private void DrawSearchRow(string SubnetMask) {
      string stream = "---";
      int bitrate;
      if (mCameraInfo.EncType != null) {
        // Builds the stream text. For example, EncType "h264", Resolution "1920x1080", FrameRate
        // "30", BitRate "4000000" and IFrame "1" give "h264 1920x1080 30fps 4000kbps I-Frame 1".
        // The bit rate uses integer division by 1000.
        stream = mCameraInfo.EncType + " " + mCameraInfo.Resolution + " " + mCameraInfo.FrameRate + "fps";
      }
      if (int.TryParse(mCameraInfo.BitRate, out bitrate)) {
        stream += " " + (bitrate / 1000).ToString() + "kbps";
      }
      if (mCameraInfo.IFrame != null) {
        stream += " I-Frame " + mCameraInfo.IFrame;
      }
      string multicast = mCameraInfo.MultiStatus ?? "---";
      // Only "on" is replaced by the multicast address:port. Any other status is shown as the
      // camera sent it.
      if (multicast == "on") {
        multicast = mCameraInfo.MultiIP + ":" + mCameraInfo.MultiPort;
      }
      // Cells are in column order: an empty status, IP, model, mask, stream, multicast, ONVIF and
      // version, then three boolean cells that start false, each followed by an empty status cell.
      dataGridView_list.Rows.Add("", mCameraInfo.IPaddr, mCameraInfo.ModelName ?? "---", SubnetMask ?? "---", stream, multicast,
        mCameraInfo.ONVIF ?? "---", mCameraInfo.Version ?? "---", false, "", false, "", false, "");
    }

    /// <summary>
    /// True when each of the four parts of mIpFilter is "*" or equals that part of the address.
    /// </summary>
    private bool IsFilterMatch(string IPaddr) {
      string[] filter = mIpFilter.Split('.');
      string[] addr = IPaddr.Split('.');
      if (filter.Length != 4 || addr.Length != 4) {
        return false;
      }
      for (int i = 0; i < 4; i++) {
        if (filter[i] != "*" && filter[i] != addr[i]) {
          return false;
        }
      }
      return true;
    }

    #region ピント調整
    // ピント調整
    private void button_FocusAdjust_Click(object sender, EventArgs e) {
      Console.WriteLine("- Focus Adjust button click -");
      // A background thread does not keep the process alive if the form closes during an
      // adjustment.
      mAdjustThread = new Thread(new ThreadStart(AdjustThread));
      mAdjustThread.IsBackground = true;
      mAdjustThread.Start();
    }
    
    /// <summary>
    /// Each Draw* method paints row mDrawIndex. It has to run through Invoke, and because Invoke
    /// waits, the worker cannot change the index before the cell is painted.
    /// </summary>
    private void DrawAdjusting() {
      dataGridView_list["col_FocusAdjustStatus", mDrawIndex].Style.ForeColor = System.Drawing.Color.Black;
      dataGridView_list["col_FocusAdjustStatus", mDrawIndex].Value = "Adjustting...";
    }

    private void DrawAdjustDone() {
      dataGridView_list["col_FocusAdjustStatus", mDrawIndex].Style.ForeColor = System.Drawing.Color.Black;
      dataGridView_list["col_FocusAdjustStatus", mDrawIndex].Value = "Done";
    }

    private void DrawAdjustError() {
      dataGridView_list["col_FocusAdjustStatus", mDrawIndex].Style.ForeColor = System.Drawing.Color.Red;
      dataGridView_list["col_FocusAdjustStatus", mDrawIndex].Value = "Error";
    }

    private void AdjustStart() {
      // The list and buttons stay disabled for the whole run, so the checked rows and the row
      // indices that the thread holds stay valid.
      dataGridView_list.Enabled = false;
      dataGridView_list.Cursor = Cursors.WaitCursor;
      button_Search.Enabled = false;
      button_Stop.Enabled = false;
      button_FocusAdjust.Enabled = false;
      button_Copy.Enabled = false;
      checkBox_FocusAdjust_All.Enabled = false;
      checkBox_Copy_ALL.Enabled = false;
    }

    private void AdjustEnd() {
      dataGridView_list.Enabled = true;
      dataGridView_list.Cursor = Cursors.Default;
      button_Search.Enabled = true;
      button_Stop.Enabled = false;
      button_FocusAdjust.Enabled = true;
      button_Copy.Enabled = true;
      checkBox_FocusAdjust_All.Enabled = true;
      checkBox_Copy_ALL.Enabled = true;
    }

    /// <summary>
    /// Checked rows whose model does not contain "H657" are put in day adjust mode and polled until
    /// "stop", and then switched to op_auto. H657 rows have their ADJUST value saved and are
    /// switched to op_auto at once. Both groups are then polled until their auto adjust ends, and
    /// each is set back to ADJUSTMODE=select, with easy_auto restored where it was read.
    /// </summary>
    private void AdjustThread() {
      int HTTPPort = HttpPortBoxValue();
      this.Invoke(new ProcDelegate(AdjustStart));
      List<int> iAdjustList = new List<int>();
      List<int> iOpAutoList = new List<int>();
      List<int> stopOpAutoList = new List<int>();
      List<int> oldEasyAutoList = new List<int>();
      foreach (DataGridViewRow row in dataGridView_list.Rows) {
        // The check cell holds a boolean, so Equals(true) selects only checked rows.
        if (dataGridView_list["col_FocusAdjust", row.Index].Value.Equals(true)) {
          string ipaddr = dataGridView_list["col_IP", row.Index].Value.ToString();
          Console.WriteLine(ipaddr);
          if (dataGridView_list["col_ModelName", row.Index].Value.ToString().IndexOf("H657") == -1) {
            // Focus調整
            iAdjustList.Add(row.Index);
            APIcall(ipaddr, HTTPPort, textBox_password.Text, PARAM + ADJUSTMODE + "=day");
          } else {
            // OPAUTO
            iOpAutoList.Add(row.Index);
          }
          // Every checked row shows "Adjustting..." before any polling starts.
          mDrawIndex = row.Index;
          this.Invoke(new ProcDelegate(DrawAdjusting));
        }
      }
      // Rows whose ADJUST read failed are collected here and removed after the loop, because a
      // list cannot change while foreach runs over it.
      List<int> iErrList = new List<int>();
      foreach (int index in iOpAutoList) {
        string ipaddr = dataGridView_list["col_IP", index].Value.ToString();
        // Read the current adjust value first so it can be put back later; a camera that was on
        // easy_auto is recorded in oldEasyAutoList and restored after the polling loops.
        string HttpRes = APIcall(ipaddr, HTTPPort, textBox_password.Text, PARAM + ADJUST);
        string Ans = SocketClass.getString(HttpRes, ADJUST + "=", "&200 OK");
        if (Ans == null) {
          mDrawIndex = index;
          this.Invoke(new ProcDelegate(DrawAdjustError));
          iErrList.Add(index);
          continue;
        }
        if(Ans == "easy_auto") {
          oldEasyAutoList.Add(index);
        } 
        // Rows whose read failed skip this call through the continue above, so only readable
        // cameras are switched to op_auto.
        APIcall(ipaddr, HTTPPort, textBox_password.Text, PARAM + ADJUST + "=op_auto");
      }
      foreach (int index in iErrList) {
        iOpAutoList.Remove(index);
      }
      // Polling pass: "initialize" keeps the row for the next pass, "stop" switches it to op_auto
      // and moves it to stopOpAutoList, and any other answer or no answer marks it Error. The loop
      // runs until every row has left.
      while (iAdjustList.Count != 0) {
        List<int> iDelList = new List<int>();
        foreach (int index in iAdjustList) {
          string ipaddr = dataGridView_list["col_IP", index].Value.ToString();
          string HttpRes = APIcall(ipaddr, HTTPPort, textBox_password.Text, PARAM + ADJUSTSTATUS);
          string Ans = SocketClass.getString(HttpRes, ADJUSTSTATUS + "=", "&200 OK");
          if (Ans == null) {
            mDrawIndex = index;
            this.Invoke(new ProcDelegate(DrawAdjustError));
            iDelList.Add(index);
          }
          if (Ans == "stop") {
            // ピント合わせ正常完了
            APIcall(ipaddr, HTTPPort, textBox_password.Text, PARAM + ADJUST + "=op_auto");
            stopOpAutoList.Add(index);
            iDelList.Add(index);
          } else if (Ans != "initialize") {
            mDrawIndex = index;
            this.Invoke(new ProcDelegate(DrawAdjustError));
            iDelList.Add(index);
          }
        }
        // Rows are removed after the pass for the same reason as iErrList: the list is being
        // enumerated.
        foreach (int index in iDelList) {
          iAdjustList.Remove(index);
        }
        // Passes are one second apart, so each camera gets at most one status request per second.
        Thread.Sleep(1000);
      }
      // The op_auto cameras are polled with the others below until their auto adjust ends.
      foreach (int index in iOpAutoList) {
        stopOpAutoList.Add(index);
      }

      // 自動調整の完了をまつ
      while (stopOpAutoList.Count != 0) {
        List<int> iDelList = new List<int>();
        foreach (int index in stopOpAutoList) {
          string ipaddr = dataGridView_list["col_IP", index].Value.ToString();
          string HttpRes = APIcall(ipaddr, HTTPPort, textBox_password.Text, PARAM + ADJUSTSTATUS);
          string Ans = SocketClass.getString(HttpRes, ADJUSTSTATUS + "=", "&200 OK");
          if (Ans == null) {
            mDrawIndex = index;
            this.Invoke(new ProcDelegate(DrawAdjustError));
            iDelList.Add(index);
          }
          if (Ans == "stop") {
            // 自動調整正常完了
            mDrawIndex = index;
            this.Invoke(new ProcDelegate(DrawAdjustDone));
            iDelList.Add(index);
          } else if (Ans != "adjusting") {
            mDrawIndex = index;
            this.Invoke(new ProcDelegate(DrawAdjustError));
            iDelList.Add(index);
          }
        }
        // Every row that leaves this stage, whether Done or Error, is set back to
        // ADJUSTMODE=select before it is removed.
        foreach (int index in iDelList) {
          // 選択肢に戻す
          string ipaddr = dataGridView_list["col_IP", index].Value.ToString();
          APIcall(ipaddr, HTTPPort, textBox_password.Text, PARAM + ADJUSTMODE + "=select");
          stopOpAutoList.Remove(index);
        }
        Thread.Sleep(1000);
      }
      // 旧EZAuto処理戻し
      foreach (int index in oldEasyAutoList) {
        string ipaddr = dataGridView_list["col_IP", index].Value.ToString();
        APIcall(ipaddr, HTTPPort, textBox_password.Text, PARAM + ADJUST + "=easy_auto");
      }
      this.Invoke(new ProcDelegate(AdjustEnd));
    }
    #endregion

    #region カメラ別Copy

    private void DrawCopyDone() {
      dataGridView_list["col_CopyStatus", mDrawIndex].Style.ForeColor = System.Drawing.Color.Black;
      dataGridView_list["col_CopyStatus", mDrawIndex].Value = "Done";
    }

    private void DrawCopyError() {
      dataGridView_list["col_CopyStatus", mDrawIndex].Style.ForeColor = System.Drawing.Color.Red;
      dataGridView_list["col_CopyStatus", mDrawIndex].Value = "Error";
    }

    private void CopyStart() {
      // Status cells from an earlier copy are cleared before the new run.
      foreach (DataGridViewRow row in dataGridView_list.Rows) {
        dataGridView_list["col_CopyStatus", row.Index].Value = "";
      }
      dataGridView_list.Enabled = false;
      dataGridView_list.Cursor = Cursors.WaitCursor;
      button_Search.Enabled = false;
      button_Stop.Enabled = false;
      button_FocusAdjust.Enabled = false;
      button_Copy.Enabled = false;
      checkBox_FocusAdjust_All.Enabled = false;
      checkBox_Copy_ALL.Enabled = false;
    }

    private void CopyEnd() {
      dataGridView_list.Enabled = true;
      dataGridView_list.Cursor = Cursors.Default;
      button_Search.Enabled = true;
      button_Stop.Enabled = false;
      button_FocusAdjust.Enabled = true;
      button_Copy.Enabled = true;
      checkBox_FocusAdjust_All.Enabled = true;
      checkBox_Copy_ALL.Enabled = true;
    }

    /// <summary>
    /// Copies the settings currently on screen to every row whose copy box is checked, and marks
    /// each row Done or Error from the SendCameraSettings result.
    /// </summary>
    private void CopyThread() {
      this.Invoke(new ProcDelegate(CopyStart));
      // With no camera connected nothing is sent, but CopyEnd still runs so the controls are
      // re-enabled.
      if(mIPaddr == "0.0.0.0") {
        this.Invoke(new ProcDelegate(CopyEnd));
        return;
      }

      // Settings are read once, so every checked camera receives the same values.
      CameraSettings CurSettings = new CameraSettings();
      GetCameraSettings(ref CurSettings);

      for (int i = 0; i < dataGridView_list.RowCount; i++) {
        if (dataGridView_list["col_Copy", i].Value.Equals(true)) {   // チェックされている
          mDrawIndex = i;
          Console.WriteLine(dataGridView_list["col_IP", i].Value.ToString());
          string ipaddr = dataGridView_list["col_IP", i].Value.ToString();

          // Uses the connected camera's port and password (mHTTPport, mPassword), not the values
          // in the text boxes.
          bool Comp = SendCameraSettings(ipaddr, mHTTPport, mPassword, CurSettings);
          if (!Comp) {
            this.Invoke(new ProcDelegate(DrawCopyError));
          } else {
            this.Invoke(new ProcDelegate(DrawCopyDone));
          }
        }
      }
      this.Invoke(new ProcDelegate(CopyEnd));
    }
    #endregion

    #region カメラ別Encode
    private void DrawEncodeDone() {
      dataGridView_list["col_EncStatus", mDrawIndex].Style.ForeColor = System.Drawing.Color.Black;
      dataGridView_list["col_EncStatus", mDrawIndex].Value = "Done";
    }

    private void DrawEncodeError() {
      dataGridView_list["col_EncStatus", mDrawIndex].Style.ForeColor = System.Drawing.Color.Red;
      dataGridView_list["col_EncStatus", mDrawIndex].Value = "Error";
    }

    private void EncodeStart() {
      // Shared by EncodeThread and SettingCopyThread: it clears both the encode and copy status
      // columns and saves the stream 1 bit rate and I-frame texts into mBitrate and mIFrame.
      foreach (DataGridViewRow row in dataGridView_list.Rows) {
        dataGridView_list["col_EncStatus", row.Index].Value = "";
        dataGridView_list["col_CopyStatus", row.Index].Value = "";
      }
      Cursor.Current = Cursors.WaitCursor;
      dataGridView_list.Enabled = false;
      dataGridView_list.Cursor = Cursors.WaitCursor;
      button_Search.Enabled = false;
      button_Stop.Enabled = false;
      button_FocusAdjust.Enabled = false;
      button_Copy.Enabled = false;
      checkBox_FocusAdjust_All.Enabled = false;
      checkBox_Copy_ALL.Enabled = false;
      mBitrate = comboBox_BitrateValue1.Text;
      mIFrame = comboBox_IFrame1.Text;
      groupBox_EncodeSettings.Enabled = false;
      panel_SettingCopy.Enabled = false;
    }

    /// <summary>
    /// Runs on the UI thread through Invoke, because SendEncodeSettings reads the combo boxes. The
    /// target row comes from mDrawIndex.
    /// </summary>
    private void EncodeSetting() {
      bool Comp;
      string ipaddr = dataGridView_list["col_IP", mDrawIndex].Value.ToString();
      int HTTPPort = HttpPortBoxValue();
      string password = textBox_password.Text;

      Comp = SendEncodeSettings(ipaddr, HTTPPort, password);
      if (!Comp) {
        DrawEncodeError();
        return;
      }
      DrawEncodeDone();
    }

    private void EncodeEnd() {
      dataGridView_list.Enabled = true;
      dataGridView_list.Cursor = Cursors.Default;
      button_Search.Enabled = true;
      button_Stop.Enabled = false;
      button_FocusAdjust.Enabled = true;
      button_Copy.Enabled = true;
      checkBox_FocusAdjust_All.Enabled = true;
      checkBox_Copy_ALL.Enabled = true;
      groupBox_EncodeSettings.Enabled = true;
      panel_SettingCopy.Enabled = true;
      Cursor.Current = Cursors.Default;
      // UpdateEncodeSettingsStr runs after the controls are enabled again, so the encode text
      // reflects the finished run.
      UpdateEncodeSettingsStr();
    }

    /// <summary>
    /// For each row whose encode box is checked: pauses multicast if it is on, sends the on-screen
    /// encode settings, and restarts multicast if this run stopped it.
    /// </summary>
    private void EncodeThread() {
      string ipaddr;
      string HttpRes;
      string HttpAns;
      // Port and password are read before the first Invoke.
      int HTTPPort = HttpPortBoxValue();
      string password = textBox_password.Text;

      this.Invoke(new ProcDelegate(EncodeStart));

      for (int i = 0; i < dataGridView_list.RowCount; i++) {
        if (dataGridView_list["col_Enc", i].Value.Equals(true)) {   // チェックされている
          mDrawIndex = i;
          Console.WriteLine(dataGridView_list["col_IP", i].Value.ToString());
          ipaddr = dataGridView_list["col_IP", i].Value.ToString();
          // マルチ画像配信状態の確認と停止
          HttpRes = APIcall(ipaddr, HTTPPort, password, PARAM + MULTISTATUS);
          HttpAns = SocketClass.getString(HttpRes, MULTISTATUS + "=", "&200 OK");
          bool multiflag = false;
          // Only the answer "on" stops multicast. A null answer leaves it as it is, and multiflag
          // ensures that a camera is restarted only if this run stopped it.
          if (HttpAns == "on") {
            APIcall(ipaddr, HTTPPort, password, PARAM + MULTISTATUS + "=stop");
            multiflag = true;
          }

          // Invoke waits until the settings are sent, so a restart of multicast comes after the
          // encode change.
          this.Invoke(new ProcDelegate(EncodeSetting));

          // マルチ画像配信を解除する前の状態に戻す
          if (multiflag) {
            APIcall(ipaddr, HTTPPort, password, PARAM + MULTISTATUS + "=start");
          }
        }
      }
      this.Invoke(new ProcDelegate(EncodeEnd));
    }

    /// <summary>
    /// Applies settings read from the two chosen files to every row whose copy box is checked,
    /// pausing multicast around each camera as EncodeThread does. Results go to the copy status
    /// column.
    /// </summary>
    private void SettingCopyThread() {
      // エンコード設定ロード
      EncodeSettings ES = ReadEncodeSettings(textBox_EncodeSettingFile.Text);
      // カメラ設定ロード
      CameraSettings CS = ReadCameraSettings(textBox_CameraSettingFile.Text);

      string ipaddr;
      string HttpRes;
      int HTTPPort = HttpPortBoxValue();
      string password = textBox_password.Text;

      this.Invoke(new ProcDelegate(EncodeStart));

      bool Comp;
      for (int i = 0; i < dataGridView_list.RowCount; i++) {
        if (dataGridView_list["col_Copy", i].Value.Equals(true)) {   // チェックされている
          mDrawIndex = i;
          Console.WriteLine(dataGridView_list["col_IP", i].Value.ToString());
          ipaddr = dataGridView_list["col_IP", i].Value.ToString();
          // マルチ画像配信状態の確認と停止
          HttpRes = APIcall(ipaddr, HTTPPort, password, PARAM + MULTISTATUS);
          string HttpAns = SocketClass.getString(HttpRes, MULTISTATUS + "=", "&200 OK");
          bool multiflag = false;
          if (HttpAns == "on") {
            APIcall(ipaddr, HTTPPort, password, PARAM + MULTISTATUS + "=stop");
            multiflag = true;
          }

          // Comp is false when either the encode or the camera settings failed, and the row shows
          // Error.
          Comp = SettingCopy(ipaddr, HTTPPort, password, ES, CS);
          if (!Comp) {
            this.Invoke(new ProcDelegate(DrawCopyError));
          } else {
            this.Invoke(new ProcDelegate(DrawCopyDone));
          }

          // マルチ画像配信を解除する前の状態に戻す
          if (multiflag) {
            APIcall(ipaddr, HTTPPort, password, PARAM + MULTISTATUS + "=start");
          }
        }
      }
      this.Invoke(new ProcDelegate(EncodeEnd));
    }

    /// <summary>
    /// Encode settings go first. If they fail, the camera settings are not sent and the result is
    /// false.
    /// </summary>
    private bool SettingCopy(string ip, int port, string password, EncodeSettings EncodeSettings, CameraSettings CameraSettings) {
      bool Comp;
      Comp = SendEncodeSettings(ip, port, password, EncodeSettings);
      if (!Comp) {
        return false;
      }

      Comp = SendCameraSettings(ip, port, password, CameraSettings);
      if (!Comp) {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Builds settings for all three streams from the combo boxes. Quality gets a "k" suffix and
    /// the bit rate gets "000" appended, e.g. "4000" becomes "4000000".
    /// </summary>
    private bool SendEncodeSettings(string IPaddr, int HTTPPort, string password) {
      EncodeSettings EncodeSettings;
      EncodeSettings.EncodeType1 = comboBox_EncType1.Text;
      EncodeSettings.Framesize1 = comboBox_Framesize1.Text;
      EncodeSettings.Framerate1 = comboBox_Framerate1.Text;
      EncodeSettings.QualityMode1 = comboBox_Qmode1.Text;
      EncodeSettings.Quality1 = comboBox_Qvalue1.Text + "k";
      EncodeSettings.BitrateMode1 = comboBox_BitrateMode1.Text;
      EncodeSettings.Bitrate1 = comboBox_BitrateValue1.Text + "000";
      EncodeSettings.IFrameInterval1 = comboBox_IFrame1.Text;
      EncodeSettings.EncodeType2 = comboBox_EncType2.Text;
      EncodeSettings.Framesize2 = comboBox_Framesize2.Text;
      EncodeSettings.Framerate2 = comboBox_Framerate2.Text;
      EncodeSettings.QualityMode2 = comboBox_Qmode2.Text;
      EncodeSettings.Quality2 = comboBox_Qvalue2.Text + "k";
      EncodeSettings.BitrateMode2 = comboBox_BitrateMode2.Text;
      EncodeSettings.Bitrate2 = comboBox_BitrateValue2.Text + "000";
      EncodeSettings.IFrameInterval2 = comboBox_IFrame2.Text;
      EncodeSettings.EncodeType3 = comboBox_EncType3.Text;
      EncodeSettings.Framesize3 = comboBox_Framesize3.Text;
      EncodeSettings.Framerate3 = comboBox_Framerate3.Text;
      EncodeSettings.QualityMode3 = comboBox_Qmode3.Text;
      EncodeSettings.Quality3 = comboBox_Qvalue3.Text + "k";
      EncodeSettings.BitrateMode3 = comboBox_BitrateMode3.Text;
      EncodeSettings.Bitrate3 = comboBox_BitrateValue3.Text + "000";
      EncodeSettings.IFrameInterval3 = comboBox_IFrame3.Text;

      return SendEncodeSettings(IPaddr, HTTPPort, password, EncodeSettings);
    }

    /// <summary>
    /// エンコード設定反映
    /// </summary>
    /// <param name="IPaddr"></param>
    /// <param name="HTTPPort"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    private bool SendEncodeSettings(string IPaddr, int HTTPPort, string password, EncodeSettings EncodeSettings) {
      // Comp starts true and becomes false on any failed call. A failure does not stop the later
      // streams or the save call.
      bool Comp = true;
      string HttpPostStr;
      string Ans;
      int no;

      // Encode 1
      no = 1;
      // A stream set to "off" sends only its type key. Otherwise size and rate are sent, then for
      // jpeg the quality mode and quality, and for any other type the bitrate mode, bitrate and
      // I-frame interval.
      if (EncodeSettings.EncodeType1 == "off") {
        HttpPostStr = PARAM + EncTypeStr(no) + "=" + EncodeSettings.EncodeType1;
      } else {
        HttpPostStr = PARAM + EncTypeStr(no) + "=" + EncodeSettings.EncodeType1;
        HttpPostStr += ("&" + FramesizeStr(no) + "=" + EncodeSettings.Framesize1);
        HttpPostStr += ("&" + FramerateStr(no) + "=" + EncodeSettings.Framerate1);
        if (EncodeSettings.EncodeType1 == "jpeg") {
          HttpPostStr += ("&" + CbrModeStr(no) + "=" + EncodeSettings.QualityMode1);
          HttpPostStr += ("&" + QualityStr(no) + "=" + EncodeSettings.Quality1);
        } else {
          HttpPostStr += ("&" + CbrModeStr(no) + "=" + EncodeSettings.BitrateMode1);
          HttpPostStr += ("&" + BitrateStr(no) + "=" + EncodeSettings.Bitrate1);
          HttpPostStr += ("&" + IframeintervalStr(no) + "=" + EncodeSettings.IFrameInterval1);
        }
      }
      Ans = APIcall(IPaddr, HTTPPort, password, HttpPostStr);
      // A call counts as failed when there is no answer or the answer contains "&4".
      if (Ans == null || Ans.IndexOf("&4") != -1) {
        Console.WriteLine("[Error] Encode No.1 setting");
        Comp = false;
      }

      // Encode 2
      no = 2;
      if (EncodeSettings.EncodeType2 == "off") {
        HttpPostStr = PARAM + EncTypeStr(no) + "=" + EncodeSettings.EncodeType2;
      } else {
        HttpPostStr = PARAM + EncTypeStr(no) + "=" + EncodeSettings.EncodeType2;
        HttpPostStr += ("&" + FramesizeStr(no) + "=" + EncodeSettings.Framesize2);
        HttpPostStr += ("&" + FramerateStr(no) + "=" + EncodeSettings.Framerate2);
        if (EncodeSettings.EncodeType2 == "jpeg") {
          HttpPostStr += ("&" + CbrModeStr(no) + "=" + EncodeSettings.QualityMode2);
          HttpPostStr += ("&" + QualityStr(no) + "=" + EncodeSettings.Quality2);
        } else {
          HttpPostStr += ("&" + CbrModeStr(no) + "=" + EncodeSettings.BitrateMode2);
          HttpPostStr += ("&" + BitrateStr(no) + "=" + EncodeSettings.Bitrate2);
          HttpPostStr += ("&" + IframeintervalStr(no) + "=" + EncodeSettings.IFrameInterval2);
        }
      }
      Ans = APIcall(IPaddr, HTTPPort, password, HttpPostStr);
      if (Ans == null || Ans.IndexOf("&4") != -1) {
        Console.WriteLine("[Error] Encode No.2 setting");
        Comp = false;
      }

      // Encode 3
      no = 3;
      if (EncodeSettings.EncodeType3 == "off") {
        HttpPostStr = PARAM + EncTypeStr(no) + "=" + EncodeSettings.EncodeType3;
      } else {
        HttpPostStr = PARAM + EncTypeStr(no) + "=" + EncodeSettings.EncodeType3;
        HttpPostStr += ("&" + FramesizeStr(no) + "=" + EncodeSettings.Framesize3);
        HttpPostStr += ("&" + FramerateStr(no) + "=" + EncodeSettings.Framerate3);
        if (EncodeSettings.EncodeType3 == "jpeg") {
          HttpPostStr += ("&" + CbrModeStr(no) + "=" + EncodeSettings.QualityMode3);
          HttpPostStr += ("&" + QualityStr(no) + "=" + EncodeSettings.Quality3);
        } else {
          HttpPostStr += ("&" + CbrModeStr(no) + "=" + EncodeSettings.BitrateMode3);
          HttpPostStr += ("&" + BitrateStr(no) + "=" + EncodeSettings.Bitrate3);
          HttpPostStr += ("&" + IframeintervalStr(no) + "=" + EncodeSettings.IFrameInterval3);
        }
      }
      Ans = APIcall(IPaddr, HTTPPort, password, HttpPostStr);
      if (Ans == null || Ans.IndexOf("&4") != -1) {
        Console.WriteLine("[Error] Encode No.3 setting");
        Comp = false;
      }

      // The save request is sent after all three streams, even if some of them failed.
      Ans = APIcall(IPaddr, HTTPPort, password, PARAM + "encode.status=save");
      if (Ans == null || Ans.IndexOf("&4") != -1) {
        Console.WriteLine("[Error] Encode save API");
        Comp = false;
      }

      return Comp;
    }

    private void dataGridView_list_KeyDown(object sender, KeyEventArgs e) {
      // Return in the list connects to the selected camera. Handled stops the grid from also
      // acting on the key.
      if (e.KeyCode == Keys.Return) {
        ConnectProc();
        e.Handled = true;
      }

    }
    #endregion
  }

}
