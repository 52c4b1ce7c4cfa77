/*
 * Connects the tool to the camera whose address is typed in, after offering to save unsaved edits
 * for the camera already connected. The typed address must match a row of the device list, and the
 * port box must hold an integer, before the viewer control is pointed at the camera for unicast or
 * multicast. After connecting, one flow sizes the viewer from the camera's frame size, picks the
 * menu layout and Copy permissions from substrings of the model name, fills the encode labels, and
 * reads the camera settings into the form. The settings read at that point are kept in
 * mTmpCameraSettings, and the next ConnectProc call compares against them to decide whether to
 * prompt. The remaining helpers send single encode values to a given address and check the
 * on-screen encode choices before they are sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;

using CasinoLib;
using System.Security.Cryptography;
using System.Management;

namespace MaintenanceTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Connectボタン押下
        /// </summary>
        private void ConnectProc()
        {
            Console.WriteLine("\n================================");
            Console.WriteLine("Connect button click");

            string modelname = "";
            // The viewer's display language is set on every connect, even on paths that return
            // early and blank the viewer.
            axSV12viewer.DispLang = 1;              // 表示言語の設定

            // 初期化
            bool ret = false;

            if ((!mIsFirst)&&(!mIPaddr.Equals("0.0.0.0")))
            {
                // 最初の起動ではなく、接続済みの場合は設定の変更をチェックする

                // マルチキャスト受信のため、更新を行わないのではなく
                // 各グループの設定の変更をチェックするように粒度をさげる
                CameraSettings tmp = new CameraSettings();
                // Collects the settings as they are now into tmp, so they can be compared with the
                // snapshot taken at the end of the last successful connect.
                GetCameraSettings(ref tmp);

                // The prompt appears only when the two setting sets differ. Yes saves, then the
                // connect goes on. No goes on without saving. Cancel abandons the connect and
                // leaves the current connection and all fields as they were.
                if (!CompCameraSettings(mTmpCameraSettings, tmp))
                {
                    // カメラに保存する必要がある
                    DialogResult result = MessageBox.Show("Would you like to save current setting to currently connected camera?",
                        "warnning",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Warning);

                    if (result == DialogResult.Yes)
                    {
                        // "はい"が選択された場合
                        bool ret1 = SendSave();

                        // A failed save only shows a warning. The connect still goes on to the new
                        // camera, so unsaved edits are lost.
                        if (ret1 == false)
                        {
                            MessageBox.Show("Failed to save settings.",
                                "Warning",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                        else {

                            MessageBox.Show("Current setting has been saved.",
                                "Success",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // "キャンセル"が選択された場合
                        return;
                    }
                }

            }


            // 一覧のStatus欄を初期化する
            for (int i = 0; i < dataGridView_list.RowCount; i++)
            {
                // Status is cleared on every row up front, so at most the newly connected camera
                // shows Live afterwards. An early return leaves all rows blank.
                dataGridView_list["col_Status", i].Value = "";
            }

            // 一覧から本体にコネクトしようとしているか探す
            foreach (DataGridViewRow dgv in dataGridView_list.Rows)
            {
                // The search compares the raw text of the address box with each row's address
                // column. There is no trimming or normalising, so extra spaces in the box mean no
                // match.
                if (dataGridView_list["col_IP", dgv.Index].Value.ToString() == textBox_IPaddress.Text)
                {
                    // Every matching row is visited. If the same address appears twice, the model
                    // name of the last match wins.
                    modelname = dataGridView_list["col_ModelName", dgv.Index].Value.ToString();
                    ret = true;
                }
            }

            // 本体が見つからなかった場合は、異常終了する
            // A port box that is empty or not a number ends the same way, before any connection
            // field is updated.
            int port;
            // Because of the short-circuit, the port box is only parsed once the camera has been
            // found in the list.
            if (ret == false || !int.TryParse(textBox_HTTPPort.Text, out port))
            {
                // Only the viewer is blanked here. mIPaddr and the other connection fields keep
                // the previous camera, so the next connect still checks that camera for unsaved
                // changes.
                axSV12viewer.IP = "0.0.0.0";
                axSV12viewer.HttpPort = 0;
                axSV12viewer.OpPassword = "";
                axSV12viewer.RcvMode = 0;
                axSV12viewer.Reload();
                return;
            }

            // 前の接続データと異なる場合はFalseで表示してしまうのを防ぐため
            // 接続情報を更新する
            mIPaddr = textBox_IPaddress.Text;
            // The four connection fields are written only after both the list lookup and the port
            // parse have succeeded.
            mHTTPport = port;
            mPassword = textBox_password.Text;
            mModelName = modelname;
            Console.WriteLine("IP Address : " + mIPaddr);
            Console.WriteLine("HTTP Port : " + mHTTPport.ToString());
            axSV12viewer.IP = mIPaddr;
            axSV12viewer.HttpPort = mHTTPport;
            axSV12viewer.OpPassword = mPassword;

            // RcvMode picks how the viewer receives video: 1 for multicast, 0 otherwise. Multicast
            // also needs the group address and port, which are read from the camera first.
            if (mIsMulticast)
            {
                //マルチキャストの場合は、各rawsocket設定から情報を取得
                ret = GetMulticastSettings();

                if (ret == false)
                {
                    // 一覧のStatus欄を初期化する
                    for (int i = 0; i < dataGridView_list.RowCount; i++)
                    {
                        dataGridView_list["col_Status", i].Value = "";
                    }

                    // 取得できなかった場合は、表示を消す
                    mIPaddr = "0.0.0.0";
                    mHTTPport = 0;
                    mPassword = "";
                    mModelName = "";

                    axSV12viewer.IP = "0.0.0.0";
                    axSV12viewer.HttpPort = 0;
                    axSV12viewer.OpPassword = "";
                    axSV12viewer.RcvMode = 0;
                    axSV12viewer.Reload();
                    return;
                }
                axSV12viewer.RcvMode = 1;
            }
            else
            {
                axSV12viewer.RcvMode = 0;
            }

            // Play starts the viewer only on the first successful connect. Later connects call
            // Reload so the running viewer picks up the new IP, port and mode. Clearing mIsFirst
            // here also turns on the unsaved-change check for later connects.
            if (mIsFirst)
            {
                // 最初の1回だけ
                mIsFirst = false;
                axSV12viewer.Play();
            }
            else
            {
                // ２回目以降
                axSV12viewer.Reload();
            }

            // 一覧のStatus列をLiveにする
            foreach (DataGridViewRow dgv in dataGridView_list.Rows)
            {
                // The same exact text match as the lookup above marks every row with this address
                // as Live.
                if (dataGridView_list["col_IP", dgv.Index].Value.ToString() == textBox_IPaddress.Text)
                {
                    dataGridView_list["col_Status", dgv.Index].Value = "Live";
                }
            }

            // 解像度がVGAかWVGAか720Pかチェック
            string buf = APIcall(PARAM + FRAMESIZE);
            // The frame size is the text between "FRAMESIZE=" and "&200 OK" in the reply. The
            // three sizes listed are 16:9, so the viewer is made 640x360. Anything else, including
            // a reply the text can't be found in, gives 640x480.
            string fs = SocketClass.getString(buf, FRAMESIZE + "=", "&200 OK");
            if (fs == "1920x1080" || fs ==  "1280x720" || fs == "640x360")
            {
                axSV12viewer.Size = new Size(640, 360);
                // Centres the 360-high viewer vertically over richTextBox1. For a box 480 high, Y
                // is its top plus (480 - 360) / 2 = 60.
                axSV12viewer.Location = new Point(richTextBox1.Location.X, richTextBox1.Location.Y + (richTextBox1.Size.Height - axSV12viewer.Size.Height) / 2);
                axSV12viewer.DispWidth = 640;
                axSV12viewer.DispHeight = 360;
            }
            else
            {
                axSV12viewer.Size = new Size(640, 480);
                // A 640x480 viewer sits on richTextBox1's top-left corner.
                axSV12viewer.Location = new Point(richTextBox1.Location.X, richTextBox1.Location.Y);
                axSV12viewer.DispWidth = 640;
                axSV12viewer.DispHeight = 480;
            }
            axSV12viewer.Visible = true;

            // FI-9**, FI-SV14の場合はメニュー変更
            if ((modelname.IndexOf("137") != -1) || (modelname.IndexOf("237") != -1))
            {
                mIsDayNight = false;
                groupBox_DayNight.Visible = false;
                groupBox_EasyDayNight.Visible = true;

            }
            else
            {
                mIsDayNight = true;
                groupBox_DayNight.Visible = true;
                groupBox_EasyDayNight.Visible = false;
            }

            // Copyがグレイアウトする仕様がなくなったため、この関数に
            // バージョンの大小を取得する話が追加された
            if (modelname.IndexOf("H657") != -1){
                // mIsSV14 is true when the model name contains "H657". It drives both the Copy
                // permissions and the menu layout that follow.
                mIsSV14 = true;
            }
            else{
                mIsSV14 = false;
            }

            // Must run after mIsSV14 has been set for this camera, because the Copy permissions
            // depend on it.
            CheckCopyFunc(mIsSV14);

            // エンコード情報の表示をここでしておく
            UpdateEncodeSettingsStr();

            // メニュー作成
            MakeUserTabMenu(mIsSV14, mIsDayNight);

            // カメラ設定の読み出し
            GetCameraSettings();

            // 画面にカメラの設定を取得した値にする
            SetCameraValue(mCameraSettings);

            //接続時に設定したカメラの設定を保存
            mTmpCameraSettings = mCameraSettings;
            // The snapshot above is what the check near the top of the next ConnectProc call
            // compares against.
            Console.WriteLine("Connect button finish");
            Console.WriteLine("================================");
        }

        /// <summary>
        /// Reads the multicast delivery settings (status, address, port) of the camera being
        /// connected and hands address and port to the viewer. False when they cannot be read.
        /// </summary>
        private bool GetMulticastSettings()
        {
            // One request asks for all three multicast keys. Each value is then cut from the
            // single reply, between "key=" and "&200 OK".
            string buf = APIcall(PARAM + MULTISTATUS + "&" + MULTIIP + "&" + MULTIPORT);
            string status = SocketClass.getString(buf, MULTISTATUS + "=", "&200 OK");
            string host = SocketClass.getString(buf, MULTIIP + "=", "&200 OK");
            string port = SocketClass.getString(buf, MULTIPORT + "=", "&200 OK");
            int portNo;
            // Status only has to be present; its value is not inspected. The port must parse as an
            // integer, and the viewer's multicast fields are left untouched on failure.
            if (status == null || host == null || !int.TryParse(port, out portNo))
            {
                return false;
            }
            axSV12viewer.MultiIP = host;
            axSV12viewer.MultiPort = portNo;
            return true;
        }

        /// <summary>
        /// Lays out and shows the group boxes for one of two model families. Every box is hidden
        /// first, then the chosen boxes are stacked top to bottom below button_User_Import.
        /// daynight only matters when isSV14 is false; that branch chooses between DayNight and
        /// EasyDayNight. When isSV14 is true, DayNight_SV14 is always used.
        /// </summary>
        private void MakeUserTabMenu(bool isSV14, bool daynight = true)
        {
            // 不可視にしておく
            groupBox_Brightness.Visible = false;
            groupBox_ColorLevel.Visible = false;
            groupBox_BlackLevel.Visible = false;
            groupBox_Gamma.Visible = false;
            groupBox_EnhanceLevel.Visible = false;
            groupBox_3DDNR.Visible = false;
            groupBox_WhiteBalance.Visible = false;
            groupBox_ALC.Visible = false;
            groupBox_ShutterSpeed.Visible = false;
            groupBox_DayNight.Visible = false;
            groupBox_EasyDayNight.Visible = false;
            groupBox_BackLightCompensation.Visible = false;
            groupBox_CLVI.Visible = false;
            groupBox_Iris.Visible = false;
            groupBox_Gamma_SV14.Visible = false;
            groupBox_WhiteBalance_SV14.Visible = false;
            groupBox_ALC_SV14.Visible = false;
            groupBox_ShutterSpeed_SV14.Visible = false;
            groupBox_DayNight_SV14.Visible = false;

            if (!isSV14)
            {
                // 移設作業(可視を変更しているのでグレイアウトしていても位置を調整する)
                groupBox_Brightness.Location = new Point(groupBox_Brightness.Margin.Left, button_User_Import.Location.Y + button_User_Import.Size.Height + button_User_Import.Margin.Bottom + groupBox_Brightness.Margin.Top);
                groupBox_ColorLevel.Location = new Point(groupBox_ColorLevel.Margin.Left, groupBox_Brightness.Location.Y + groupBox_Brightness.Size.Height + groupBox_Brightness.Margin.Bottom + groupBox_ColorLevel.Margin.Top);
                groupBox_BlackLevel.Location = new Point(groupBox_BlackLevel.Margin.Left, groupBox_ColorLevel.Location.Y + groupBox_ColorLevel.Size.Height + groupBox_ColorLevel.Margin.Bottom + groupBox_BlackLevel.Margin.Top);
                groupBox_Gamma.Location = new Point(groupBox_Gamma.Margin.Left, groupBox_BlackLevel.Location.Y + groupBox_BlackLevel.Size.Height + groupBox_BlackLevel.Margin.Bottom + groupBox_Gamma.Margin.Top);
                groupBox_EnhanceLevel.Location = new Point(groupBox_EnhanceLevel.Margin.Left, groupBox_Gamma.Location.Y + groupBox_Gamma.Size.Height + groupBox_Gamma.Margin.Bottom + groupBox_EnhanceLevel.Margin.Top);
                groupBox_3DDNR.Location = new Point(groupBox_3DDNR.Margin.Left, groupBox_EnhanceLevel.Location.Y + groupBox_EnhanceLevel.Size.Height + groupBox_EnhanceLevel.Margin.Bottom + groupBox_3DDNR.Margin.Top);
                groupBox_WhiteBalance.Location = new Point(groupBox_WhiteBalance.Margin.Left, groupBox_3DDNR.Location.Y + groupBox_3DDNR.Size.Height + groupBox_3DDNR.Margin.Bottom + groupBox_WhiteBalance.Margin.Top);
                groupBox_ALC.Location = new Point(groupBox_ALC.Margin.Left, groupBox_WhiteBalance.Location.Y + groupBox_WhiteBalance.Size.Height + groupBox_WhiteBalance.Margin.Bottom + groupBox_ALC.Margin.Top);
                groupBox_ShutterSpeed.Location = new Point(groupBox_ShutterSpeed.Margin.Left, groupBox_ALC.Location.Y + groupBox_ALC.Size.Height + groupBox_ALC.Margin.Bottom + groupBox_ShutterSpeed.Margin.Top);
                // Only one of DayNight and EasyDayNight is placed. BackLightCompensation then
                // stacks under whichever was placed, so the chain has no gap.
                if (daynight)
                {
                    groupBox_DayNight.Location = new Point(groupBox_DayNight.Margin.Left, groupBox_ShutterSpeed.Location.Y + groupBox_ShutterSpeed.Size.Height + groupBox_ShutterSpeed.Margin.Bottom + groupBox_DayNight.Margin.Top);
                    groupBox_BackLightCompensation.Location = new Point(groupBox_BackLightCompensation.Margin.Left, groupBox_DayNight.Location.Y + groupBox_DayNight.Size.Height + groupBox_DayNight.Margin.Bottom + groupBox_BackLightCompensation.Margin.Top);
                }
                else
                {
                    groupBox_EasyDayNight.Location = new Point(groupBox_EasyDayNight.Margin.Left, groupBox_ShutterSpeed.Location.Y + groupBox_ShutterSpeed.Size.Height + groupBox_ShutterSpeed.Margin.Bottom + groupBox_EasyDayNight.Margin.Top);
                    groupBox_BackLightCompensation.Location = new Point(groupBox_BackLightCompensation.Margin.Left, groupBox_EasyDayNight.Location.Y + groupBox_EasyDayNight.Size.Height + groupBox_EasyDayNight.Margin.Bottom + groupBox_BackLightCompensation.Margin.Top);
                }
                groupBox_CLVI.Location = new Point(groupBox_CLVI.Margin.Left, groupBox_BackLightCompensation.Location.Y + groupBox_BackLightCompensation.Size.Height + groupBox_BackLightCompensation.Margin.Bottom + groupBox_CLVI.Margin.Top);

                // The enhance level range is 0 to 8 for this family and 0 to 5 for the other. The
                // track bar and the numeric box must be kept equal so the two controls accept the
                // same values.
                trackBar_EnhanceLevel.Maximum = 8;
                numericUpDown_EnhanceLevel.Maximum = 8;

                // SV11-SV13(今回はSV12までしか概念がない)
                groupBox_Brightness.Visible = true;
                groupBox_ColorLevel.Visible = true;
                groupBox_BlackLevel.Visible = true;
                groupBox_Gamma.Visible = true;
                groupBox_EnhanceLevel.Visible = true;
                groupBox_3DDNR.Visible = true;
                groupBox_WhiteBalance.Visible = true;
                groupBox_ALC.Visible = true;
                groupBox_ShutterSpeed.Visible = true;
                if (daynight)
                {
                    groupBox_DayNight.Visible = true;
                    groupBox_EasyDayNight.Visible = false;
                }
                else
                {
                    groupBox_DayNight.Visible = false;
                    groupBox_EasyDayNight.Visible = true;
                }
                groupBox_BackLightCompensation.Visible = true;
                groupBox_CLVI.Visible = true;
                groupBox_Iris.Visible = false;
                groupBox_Gamma_SV14.Visible = false;
                groupBox_WhiteBalance_SV14.Visible = false;
                groupBox_ALC_SV14.Visible = false;
                groupBox_ShutterSpeed_SV14.Visible = false;
                groupBox_DayNight_SV14.Visible = false;

            }
            else
            {
                // This family's stack starts with Iris instead of Brightness and uses the _SV14
                // boxes for gamma, white balance, ALC, shutter speed and day/night. Brightness and
                // CLVI are not positioned here because they stay hidden.
                groupBox_Iris.Location = new Point(groupBox_Iris.Margin.Left, button_User_Import.Location.Y + button_User_Import.Size.Height + button_User_Import.Margin.Bottom + groupBox_Iris.Margin.Top);
                groupBox_ColorLevel.Location = new Point(groupBox_ColorLevel.Margin.Left, groupBox_Iris.Location.Y + groupBox_Iris.Size.Height + groupBox_Iris.Margin.Bottom + groupBox_ColorLevel.Margin.Top);
                groupBox_BlackLevel.Location = new Point(groupBox_BlackLevel.Margin.Left, groupBox_ColorLevel.Location.Y + groupBox_ColorLevel.Size.Height + groupBox_ColorLevel.Margin.Bottom + groupBox_BlackLevel.Margin.Top);
                groupBox_Gamma_SV14.Location = new Point(groupBox_Gamma_SV14.Margin.Left, groupBox_BlackLevel.Location.Y + groupBox_BlackLevel.Size.Height + groupBox_BlackLevel.Margin.Bottom + groupBox_Gamma_SV14.Margin.Top);
                groupBox_EnhanceLevel.Location = new Point(groupBox_EnhanceLevel.Margin.Left, groupBox_Gamma_SV14.Location.Y + groupBox_Gamma_SV14.Size.Height + groupBox_Gamma_SV14.Margin.Bottom + groupBox_EnhanceLevel.Margin.Top);
                groupBox_3DDNR.Location = new Point(groupBox_3DDNR.Margin.Left, groupBox_EnhanceLevel.Location.Y + groupBox_EnhanceLevel.Size.Height + groupBox_EnhanceLevel.Margin.Bottom + groupBox_3DDNR.Margin.Top);
                groupBox_WhiteBalance_SV14.Location = new Point(groupBox_WhiteBalance_SV14.Margin.Left, groupBox_3DDNR.Location.Y + groupBox_3DDNR.Size.Height + groupBox_3DDNR.Margin.Bottom + groupBox_WhiteBalance_SV14.Margin.Top);
                groupBox_ALC_SV14.Location = new Point(groupBox_ALC_SV14.Margin.Left, groupBox_WhiteBalance_SV14.Location.Y + groupBox_WhiteBalance_SV14.Size.Height + groupBox_WhiteBalance_SV14.Margin.Bottom + groupBox_ALC_SV14.Margin.Top);
                groupBox_ShutterSpeed_SV14.Location = new Point(groupBox_ShutterSpeed_SV14.Margin.Left, groupBox_ALC_SV14.Location.Y + groupBox_ALC_SV14.Size.Height + groupBox_ALC_SV14.Margin.Bottom + groupBox_ShutterSpeed_SV14.Margin.Top);
                groupBox_DayNight_SV14.Location = new Point(groupBox_DayNight_SV14.Margin.Left, groupBox_ShutterSpeed_SV14.Location.Y + groupBox_ShutterSpeed_SV14.Size.Height + groupBox_ShutterSpeed_SV14.Margin.Bottom + groupBox_DayNight_SV14.Margin.Top);
                groupBox_BackLightCompensation.Location = new Point(groupBox_BackLightCompensation.Margin.Left, groupBox_DayNight_SV14.Location.Y + groupBox_DayNight_SV14.Size.Height + groupBox_DayNight_SV14.Margin.Bottom + groupBox_BackLightCompensation.Margin.Top);

                trackBar_EnhanceLevel.Maximum = 5;
                numericUpDown_EnhanceLevel.Maximum = 5;

                // SV14専用機の場合
                groupBox_Brightness.Visible = false;
                groupBox_ColorLevel.Visible = true;
                groupBox_BlackLevel.Visible = true;
                groupBox_Gamma.Visible = false;
                groupBox_EnhanceLevel.Visible = true;
                groupBox_3DDNR.Visible = true;
                groupBox_WhiteBalance.Visible = false;
                groupBox_ALC.Visible = false;
                groupBox_ShutterSpeed.Visible = false;
                groupBox_DayNight.Visible = false;
                groupBox_EasyDayNight.Visible = false;
                groupBox_BackLightCompensation.Visible = true;
                groupBox_CLVI.Visible = false;
                groupBox_Iris.Visible = true;
                groupBox_Gamma_SV14.Visible = true;
                groupBox_WhiteBalance_SV14.Visible = true;
                groupBox_ALC_SV14.Visible = true;
                groupBox_ShutterSpeed_SV14.Visible = true;
                groupBox_DayNight_SV14.Visible = true;
            }
        }

        /**
         * Copyが使えるか使えないか
         */
        private void CheckCopyFunc(bool isSV14)
        {
            // 接続中の機種と世代が異なるものは、Copy機能が使えない。
            foreach (DataGridViewRow dgv in dataGridView_list.Rows)
            {
                // Every Copy tick is cleared on each connect, so no selection carries over from
                // the previous camera.
                dgv.Cells["col_Copy"].Value = false;
                // A row's Copy cell is editable only when that row's model falls on the same side
                // of the "H657" test as the connected camera. For example, when isSV14 is true, a
                // row whose model lacks "H657" becomes read-only.
                if (isSV14){
                    if (dgv.Cells["col_ModelName"].Value.ToString().IndexOf("H657") == -1){
                        dgv.Cells["col_Copy"].ReadOnly = true;
                    }
                    else{
                        dgv.Cells["col_Copy"].ReadOnly = false;
                    }
                }else{
                    if (dgv.Cells["col_ModelName"].Value.ToString().IndexOf("H657") != -1){
                        dgv.Cells["col_Copy"].ReadOnly = true;
                    }
                    else{
                        dgv.Cells["col_Copy"].ReadOnly = false;
                    }
                }
            }
        }

        /**
         * GUIに表示するエンコード情報をGet
         * @param no エンコードGroupの番号(1～3)
         */
        private EncodeInfo GetEncodeSettings(int no)
        {
            // Builds the display strings for encode group no from one request that asks for seven
            // keys. Any value that can't be found in the reply becomes "---".
            EncodeInfo stat = new EncodeInfo();

            // 取ってくる
            // EncType
            string buf = APIcall(PARAM + FramesizeStr(no) + "&" + EncTypeStr(no) + "&" + CbrModeStr(no) + "&" + QualityStr(no) + "&" + BitrateStr(no) + "&" + FramerateStr(no) + "&" + IframeintervalStr(no));
            string encode = SocketClass.getString(buf, EncTypeStr(no) + "=", "&200 OK");
            if (encode != null)
            {
                stat.EncodeType = encode;
            }
            else
            {
                stat.EncodeType = "---";
            }

            // Framesize
            encode = SocketClass.getString(buf, FramesizeStr(no) + "=", "&200 OK");
            if (encode != null)
            {
                stat.Framesize = encode;
            }
            else
            {
                stat.Framesize = "---";
            }

            // CbrMode
            encode = SocketClass.getString(buf, CbrModeStr(no) + "=", "&200 OK");
            if (encode != null)
            {
                stat.CbrMode = encode;
            }
            else
            {
                stat.CbrMode = "---";
            }

            // The comparison is case-sensitive and exact, so only "jpeg" takes the quality path.
            // Every other type is treated as bitrate-based.
            if (stat.EncodeType == "jpeg")
            {
                // Qualityモード
                encode = SocketClass.getString(buf, QualityStr(no) + "=", "k&200 OK");
                if (encode != null)
                {
                    stat.QualityValue = stat.QualityValue + encode + "KB";
                }
                else
                {
                    stat.QualityValue = "---";
                }

                stat.BitrateValue = "---";
            }
            else
            {
                // Bitrateモード
                encode = SocketClass.getString(buf, BitrateStr(no) + "=", "&200 OK");
                if (encode != null)
                {
                    // Integer division by 1000 truncates: a reply of 1536000 shows as "1536kbps",
                    // and 2500 shows as "2kbps".
                    stat.BitrateValue = (int.Parse(encode) / 1000).ToString() + "kbps";
                }
                else
                {
                    stat.BitrateValue = "---";
                }

                stat.QualityValue = "---";
            }

            // Framerate
            encode = SocketClass.getString(buf, FramerateStr(no) + "=", "&200 OK");
            if (encode != null)
            {
                stat.Framerate = encode + "fps";
            }
            else
            {
                stat.Framerate = "---";
            }

            // Iframeinterval
            encode = SocketClass.getString(buf, IframeintervalStr(no) + "=", "&200 OK");
            if (encode != null)
            {
                stat.Iframeinterval = encode;
            }
            else
            {
                stat.Iframeinterval = "---";
            }

            return stat;
        }

        /**
         * Encode情報の画面表示情報を更新する
         */
        private void UpdateEncodeSettingsStr()
        {
            // Groups 1 to 3 go through the same rules. "off" blanks every field except the type.
            // "jpeg" shows CbrMode and quality but no bitrate or I-frame interval. Any other type
            // shows CbrMode, bitrate and I-frame interval.
            EncodeInfo ret = GetEncodeSettings(1);

            label_EncType1.Text = ret.EncodeType;

            if (ret.EncodeType == "off")
            {
                label_Framesize1.Text = "---";
                label_Framerate1.Text = "---";
                label_Quality1.Text = "---";
                label_Bitrate1.Text = "---";
                label_IFrame1.Text = "---";
            }
            else
            {
                label_Framesize1.Text = ret.Framesize;
                label_Framerate1.Text = ret.Framerate;

                if (ret.EncodeType == "jpeg")
                {
                    // Quality and bitrate labels join the mode and the value with a space; for
                    // example, mode "vbr" and "1536kbps" give "vbr 1536kbps".
                    label_Quality1.Text = ret.CbrMode + " " + ret.QualityValue;
                    label_Bitrate1.Text = "---";
                    label_IFrame1.Text = "---";
                }
                else
                {
                    label_Quality1.Text = "---";
                    label_Bitrate1.Text = ret.CbrMode + " " + ret.BitrateValue;
                    label_IFrame1.Text = ret.Iframeinterval;
                }
            }


            ret = GetEncodeSettings(2);

            label_EncType2.Text = ret.EncodeType;

            if (ret.EncodeType == "off")
            {
                label_Framesize2.Text = "---";
                label_Framerate2.Text = "---";
                label_Quality2.Text = "---";
                label_Bitrate2.Text = "---";
                label_IFrame2.Text = "---";
            }
            else
            {
                label_Framesize2.Text = ret.Framesize;
                label_Framerate2.Text = ret.Framerate;

                if (ret.EncodeType == "jpeg")
                {
                    label_Quality2.Text = ret.CbrMode + " " + ret.QualityValue;
                    label_Bitrate2.Text = "---";
                    label_IFrame2.Text = "---";
                }
                else
                {
                    label_Quality2.Text = "---";
                    label_Bitrate2.Text = ret.CbrMode + " " + ret.BitrateValue;
                    label_IFrame2.Text = ret.Iframeinterval;
                }
            }


            ret = GetEncodeSettings(3);

            label_EncType3.Text = ret.EncodeType;

            if (ret.EncodeType == "off")
            {
                label_Framesize3.Text = "---";
                label_Framerate3.Text = "---";
                label_Quality3.Text = "---";
                label_Bitrate3.Text = "---";
                label_IFrame3.Text = "---";
            }
            else
            {
                label_Framesize3.Text = ret.Framesize;
                label_Framerate3.Text = ret.Framerate;

                if (ret.EncodeType == "jpeg")
                {
                    label_Quality3.Text = ret.CbrMode + " " + ret.QualityValue;
                    label_Bitrate3.Text = "---";
                    label_IFrame3.Text = "---";
                }
                else
                {
                    label_Quality3.Text = "---";
                    label_Bitrate3.Text = ret.CbrMode + " " + ret.BitrateValue;
                    label_IFrame3.Text = ret.Iframeinterval;
                }
            }
        }

        /**
         * EncTypeをいじる処理
         * @param bitrate 設定する値
         * @return true:設定OK　false:NG
         */
        private bool SendEncTypeValue(string IPaddr, int HTTPPort, string password, string enctype)
        {
            // Takes address, port and password as arguments instead of using the connection
            // fields. A null reply counts as failure; otherwise success means the reply contains
            // either "&200 OK" or "&202 Accepted".
            string buf = APIcall(IPaddr, HTTPPort, password, PARAM + ENCTYPE + "=" + enctype);

            if (buf == null)
            {
                return false;
            }

            if ((buf.IndexOf("&200 OK") != -1) || (buf.IndexOf("&202 Accepted") != -1))
            {
                return true;
            }
            return false;
        }

        /**
         * Bitrateをいじる処理
         * @param bitrate 設定する値
         * @return true:設定OK　false:NG
         */
        private bool SendBitrateValue(string IPaddr, int HTTPPort, string password, string bitrate)
        {
            // Same request and success rule as SendEncTypeValue, for the BITRATE key.
            string buf = APIcall(IPaddr, HTTPPort, password, PARAM + BITRATE + "=" + bitrate);

            if (buf == null)
            {
                return false;
            }

            if ((buf.IndexOf("&200 OK") != -1) || (buf.IndexOf("&202 Accepted") != -1))
            {
                return true;
            }
            return false;
        }

        /**
         * IFrameIntervalをいじる処理
         * @param iframe 設定する値
         * @return true:設定OK　false:NG
         */
        private bool SendIFrameValue(string IPaddr, int HTTPPort, string password, string iframe)
        {
            // Same request and success rule as SendEncTypeValue, for the IFRAME key.
            string buf = APIcall(IPaddr, HTTPPort, password, PARAM + IFRAME + "=" + iframe);

            if (buf == null)
            {
                return false;
            }

            if ((buf.IndexOf("&200 OK") != -1) || (buf.IndexOf("&202 Accepted") != -1))
            {
                return true;
            }
            return false;
        }

        /**
         * Encode設定の保存
         * @param IPaddr 本体IPアドレス
         * @param HTTPPort 本体HTTPポート
         * @param password 本体ログインPWD
         * @return true:設定OK　false:NG
         */
        private bool SendEncodeSave(string IPaddr, int HTTPPort, string password)
        {
            // Unlike the three senders above, the save counts as done only when "&200 OK" is in
            // the reply. "&202 Accepted" is treated as failure.
            string buf = APIcall(IPaddr, HTTPPort, password, PARAM + EncSaveStr(1));

            if (buf == null)
            {
                return false;
            }

            if (buf.IndexOf("&200 OK") != -1)
            {
                return true;
            }
            return false;
        }

        /***
         * Encodeのエラーをcheckする
         */
        private bool CheckEncodeSetting()
        {
            // はじめはOK
            bool ret = true;

            // FramesizeのSD未満が画面に１つでもあったら
            if (comboBox_Framesize1.SelectedIndex <= 2)
            {
                // All enabled frame-size boxes must sit on the same side of index 3 as group 1.
                // For example, group 1 at index 1 and group 2 at index 4 fails. Disabled groups
                // are ignored.
                if (((comboBox_Framesize2.Enabled == true) && (2 < comboBox_Framesize2.SelectedIndex)) ||
                    ((comboBox_Framesize3.Enabled == true) && (2 < comboBox_Framesize3.SelectedIndex)))
                {
                    ret = false;
                }
            }

            // FramesizeのSD以上が画面に１つでもあったら
            if (3 <= comboBox_Framesize1.SelectedIndex)
            {
                if (((comboBox_Framesize2.Enabled == true) && (comboBox_Framesize2.SelectedIndex < 3)) ||
                    ((comboBox_Framesize3.Enabled == true) && (comboBox_Framesize3.SelectedIndex < 3)))
                {
                    ret = false;
                }
            }

            if (ret == false)
            {
                MessageBox.Show("Please check Framesize.",
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                // A frame-size failure stops the check at once with false; the later checks and
                // their dialog are not reached.
                return false;
            }

            // 2個目があるのは、機種もわかるのでレイアウトも分かる
            if ((comboBox_Framesize2.Enabled == true) && (comboBox_Framesize3.Enabled == true))
            {
                //Group1 = Group2
                if (comboBox_Framesize1.Text == comboBox_Framesize2.Text)
                {
                    ret = false;
                }
                //Group1 = Group3
                if (comboBox_Framesize1.Text == comboBox_Framesize3.Text)
                {
                    ret = false;
                }
                //Group2 = Group3
                if (comboBox_Framesize2.Text == comboBox_Framesize3.Text)
                {
                    ret = false;
                }
            }

            if (ret == false)
            {
                MessageBox.Show("Please check Framesize.",
                    "Warning",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return false;
            }

            // フレームレートのチェック
            if ((comboBox_Framerate2.Enabled == true) &&
                (comboBox_Framerate3.Enabled == false))
            {
                // 2個のはず
                if (comboBox_Framerate1.SelectedIndex < 5)
                {
                    ret = false;
                }

                if (comboBox_Framerate2.SelectedIndex < 5)
                {
                    ret = false;
                }
            }

            if ((comboBox_Framerate2.Enabled == true) &&
                (comboBox_Framerate3.Enabled == true))
            {
                // 3個
                if (comboBox_Framerate1.SelectedIndex < 5)
                {
                    ret = false;
                }

                if (comboBox_Framerate2.SelectedIndex < 5)
                {
                    ret = false;
                }

                if (comboBox_Framerate3.SelectedIndex < 5)
                {
                    ret = false;
                }
            }

            // 4.3の制限判定
            int bitrate = 0;

            // Group1
            if (comboBox_EncType1.Text == "jpeg")
            {
                // A jpeg group adds frame rate × quality × 8; other types add their bitrate value
                // as typed. For example, 30 and 50 add 12000. The boxes' text is parsed directly,
                // so it must be numeric.
                bitrate += int.Parse(comboBox_Framerate1.Text) * int.Parse(comboBox_Qvalue1.Text) * 8;
            }
            else
            {
                bitrate += int.Parse(comboBox_BitrateValue1.Text);
            }

            // Group2
            if (comboBox_Framerate2.Enabled)
            {
                if (comboBox_EncType2.Text == "jpeg")
                {
                    bitrate += int.Parse(comboBox_Framerate2.Text) * int.Parse(comboBox_Qvalue2.Text) * 8;
                }
                else
                {
                    bitrate += int.Parse(comboBox_BitrateValue2.Text);
                }
            }

            // Group3
            if (comboBox_Framerate3.Enabled)
            {
                if (comboBox_EncType3.Text == "jpeg")
                {
                    bitrate += int.Parse(comboBox_Framerate3.Text) * int.Parse(comboBox_Qvalue3.Text) * 8;
                }
                else
                {
                    bitrate += int.Parse(comboBox_BitrateValue3.Text);
                }
            }

            // A total of 24000 or more, for example two jpeg groups at 30 × 50 × 8 = 12000 each,
            // goes to the dialog.
            if (bitrate >= 24000)
            {
                ret = false;
            }

            if (ret == false)
            {
                // OK accepts the settings despite the frame-rate or bitrate warning and returns
                // true. Cancel returns false.
                DialogResult result = MessageBox.Show("Current Camera Settings can lead to drop frames because performance limit is reached.\nPress Cansel to select lower Bitrate, or press OK to continue with current settings.",
                    "Question",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Cancel)
                {
                    return false;
                }
                return true;
            }

            return ret;
        }
    }
}
