/*
 * Stand-in for the viewer ActiveX control (CasinoLib's SV12viewerClass), which cannot be created
 * here: no COM, no native control, no video. It implements the control's dispinterface as a
 * managed class, keeps every property it is given, and records Play, Stop and Reload so the
 * hosting AxHost stand-in can show that state as text.
 */
namespace AxCasinoLib
{
    using System;
    using System.Collections.Generic;

    public class SV12viewerControl : CasinoLib._DSV12viewer
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<int, string> eventList = new Dictionary<int, string>();

        /// <summary>
        /// Raised whenever a property or the play state changes.
        /// </summary>
        public event EventHandler Changed;

        public bool Playing { get; private set; }

        public int ReloadCount { get; private set; }

        /// <summary>
        /// The state as the host paints it: address, port, reception mode and play state.
        /// </summary>
        public string Describe()
        {
            string mode = (RcvMode == 1) ? "multicast " + MultiIP + ":" + MultiPort : "unicast";
            return "viewer stand-in (no video)\n" + IP + ":" + HttpPort + "\n" + mode + "\n"
                + (Playing ? "playing" : "stopped") + ", reloads: " + ReloadCount;
        }

        private T Get<T>(string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? (T)value : default(T);
        }

        private void Set(string name, object value)
        {
            values[name] = value;
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        public string IP
        {
            get { return Get<string>("IP"); }
            set { Set("IP", value); }
        }

        public int HttpPort
        {
            get { return Get<int>("HttpPort"); }
            set { Set("HttpPort", value); }
        }

        public string MultiIP
        {
            get { return Get<string>("MultiIP"); }
            set { Set("MultiIP", value); }
        }

        public int MultiPort
        {
            get { return Get<int>("MultiPort"); }
            set { Set("MultiPort", value); }
        }

        public int DispWidth
        {
            get { return Get<int>("DispWidth"); }
            set { Set("DispWidth", value); }
        }

        public int DispHeight
        {
            get { return Get<int>("DispHeight"); }
            set { Set("DispHeight", value); }
        }

        public float CurrentFrameRate
        {
            get { return Get<float>("CurrentFrameRate"); }
            set { Set("CurrentFrameRate", value); }
        }

        public byte RcvMode
        {
            get { return Get<byte>("RcvMode"); }
            set { Set("RcvMode", value); }
        }

        public string Channel
        {
            get { return Get<string>("Channel"); }
            set { Set("Channel", value); }
        }

        public int ImageWidth
        {
            get { return Get<int>("ImageWidth"); }
            set { Set("ImageWidth", value); }
        }

        public int ImageHeight
        {
            get { return Get<int>("ImageHeight"); }
            set { Set("ImageHeight", value); }
        }

        public byte StartMode
        {
            get { return Get<byte>("StartMode"); }
            set { Set("StartMode", value); }
        }

        public byte DispPosTitle
        {
            get { return Get<byte>("DispPosTitle"); }
            set { Set("DispPosTitle", value); }
        }

        public byte DispTimeCode
        {
            get { return Get<byte>("DispTimeCode"); }
            set { Set("DispTimeCode", value); }
        }

        public byte DispTitle
        {
            get { return Get<byte>("DispTitle"); }
            set { Set("DispTitle", value); }
        }

        public byte DispMotion
        {
            get { return Get<byte>("DispMotion"); }
            set { Set("DispMotion", value); }
        }

        public string MdArea
        {
            get { return Get<string>("MdArea"); }
            set { Set("MdArea", value); }
        }

        public byte StreamType
        {
            get { return Get<byte>("StreamType"); }
            set { Set("StreamType", value); }
        }

        public byte TimeFormat
        {
            get { return Get<byte>("TimeFormat"); }
            set { Set("TimeFormat", value); }
        }

        public byte UserLevel
        {
            get { return Get<byte>("UserLevel"); }
            set { Set("UserLevel", value); }
        }

        public byte DispLang
        {
            get { return Get<byte>("DispLang"); }
            set { Set("DispLang", value); }
        }

        public string FolderName
        {
            get { return Get<string>("FolderName"); }
            set { Set("FolderName", value); }
        }

        public string OpPassword
        {
            get { return Get<string>("OpPassword"); }
            set { Set("OpPassword", value); }
        }

        public float FrameRate
        {
            get { return Get<float>("FrameRate"); }
            set { Set("FrameRate", value); }
        }

        public string DebugStr
        {
            get { return Get<string>("DebugStr"); }
            set { Set("DebugStr", value); }
        }

        public byte AdjustMode
        {
            get { return Get<byte>("AdjustMode"); }
            set { Set("AdjustMode", value); }
        }

        public int CashSize
        {
            get { return Get<int>("CashSize"); }
            set { Set("CashSize", value); }
        }

        public byte DispFPS
        {
            get { return Get<byte>("DispFPS"); }
            set { Set("DispFPS", value); }
        }

        public string TimeStamp
        {
            get { return Get<string>("TimeStamp"); }
            set { Set("TimeStamp", value); }
        }

        public string TimeZone
        {
            get { return Get<string>("TimeZone"); }
            set { Set("TimeZone", value); }
        }

        public UInt32 Zoom
        {
            get { return Get<UInt32>("Zoom"); }
            set { Set("Zoom", value); }
        }

        public byte FocusAssistMode
        {
            get { return Get<byte>("FocusAssistMode"); }
            set { Set("FocusAssistMode", value); }
        }

        public void AboutBox()
        {
        }

        public void Play()
        {
            Playing = true;
            OnChanged();
        }

        public void Stop()
        {
            Playing = false;
            OnChanged();
        }

        public void SetStill(int newVal)
        {
        }

        public void Reload()
        {
            ReloadCount++;
            OnChanged();
        }

        public void Capture()
        {
        }

        public byte rtspPlay(string param)
        {
            return 0;
        }

        public byte rtspPause()
        {
            return 0;
        }

        public int Search(string param)
        {
            return 0;
        }

        public string get_EventList(int listNum)
        {
            string value;
            return eventList.TryGetValue(listNum, out value) ? value : null;
        }

        public void set_EventList(int listNum, string param0)
        {
            eventList[listNum] = param0;
        }

        public byte Export(string param)
        {
            return 0;
        }

        public void CaptureStream(byte param)
        {
        }

        public void ExportCancel()
        {
        }

        public byte SdStatus()
        {
            return 0;
        }

        public byte RecStatus()
        {
            return 0;
        }
    }
}
