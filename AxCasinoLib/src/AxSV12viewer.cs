/*
 * Wraps a COM ActiveX viewer control so it can be hosted on a Windows Forms surface. AxHost
 * creates the COM instance from the class identifier and calls AttachInterfaces, which stores the
 * typed interface in ocx. AxHost also calls CreateSink to subscribe to the control's events and
 * DetachSink to unsubscribe on teardown. Every property and method first checks that ocx has been
 * attached, then forwards the call unchanged and returns the control's result. The wrapper holds
 * no state besides the interface, the event sink and its connection cookie.
 */
namespace AxCasinoLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// AxHost reads the class identifier from this attribute, and it must match the string passed
    /// to the base constructor. DesignTimeVisible lets the control appear in the designer toolbox.
    /// </summary>
    [AxHost.ClsidAttribute("{4b67981b-f53e-4507-beb7-cb0bbecb0db2}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxSV12viewer : AxHost
    {
        /// <summary>
        /// Typed interface to the running COM object. It is assigned only in AttachInterfaces. It
        /// is null from construction until AxHost attaches the control, and it stays null if the
        /// cast there fails. Every public member tests it and throws rather than dereference null.
        /// </summary>
        private CasinoLib._DSV12viewer ocx;
        /// <summary>
        /// Sink object built in CreateSink and handed to the connection point. It receives the COM
        /// event calls for this wrapper, and it lives as long as the cookie does.
        /// </summary>
        private AxSV12viewerEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the control's event connection point. It is created in CreateSink and
        /// released in DetachSink. It stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost uses this identifier string to create the COM instance later, not during
        /// construction. When the constructor returns, ocx is still null, so no property or method
        /// of this class may be called here.
        /// </summary>
        public AxSV12viewer() : base("4b67981b-f53e-4507-beb7-cb0bbecb0db2")
        {
            // Registers AboutBox as the handler AxHost invokes for its about-box command. The call
            // only succeeds after the control is attached, because AboutBox performs the same null
            // check as every other member.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// All properties follow one pattern. DispId records the control's dispatch identifier for
        /// the member, and Hidden keeps the designer from writing the value into generated
        /// initialisation code. As a result, any value must be assigned in code after the control
        /// exists, not in the designer.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(1)
        ]
        public virtual string IP
        {
            get
            {
                // Reading before AttachInterfaces has run throws InvalidActiveXStateException. The
                // exception names the member and marks the access as a property get, so the caller
                // can tell which access failed.
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("IP", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.IP;
            }
            set
            {
                // The same guard on the write path reports PropertySet as the kind of access, so a
                // failed read and a failed write are distinguishable.
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("IP", AxHost.ActiveXInvokeKind.PropertySet);
                
                // The wrapper performs no validation, trimming or null check on the string.
                // Whatever the caller passes goes straight to the control.
                ocx.IP = value;
            }
        }

        /// <summary>
        /// A plain int that is forwarded without a range check. A value such as -1 or 70000 reaches
        /// the control exactly as given.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(5)
        ]
        public virtual int HttpPort
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("HttpPort", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.HttpPort;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("HttpPort", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.HttpPort = value;
            }
        }

        /// <summary>
        /// MultiIP and MultiPort are forwarded as separate calls. Nothing on this side keeps them
        /// consistent with each other or with IP and HttpPort.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(6)
        ]
        public virtual string MultiIP
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MultiIP", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.MultiIP;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MultiIP", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.MultiIP = value;
            }
        }

        /// <summary>
        /// Like HttpPort, this integer passes through unchecked, so any bounds are left to the
        /// control.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(7)
        ]
        public virtual int MultiPort
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MultiPort", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.MultiPort;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MultiPort", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.MultiPort = value;
            }
        }

        /// <summary>
        /// DispWidth and DispHeight are set independently. Changing one leaves the other untouched
        /// here, so a caller that wants a specific size sets both.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(8)
        ]
        public virtual int DispWidth
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DispWidth;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispWidth", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DispWidth = value;
            }
        }

        /// <summary>
        /// Each read goes to the control, so the wrapper caches nothing. A value read right after a
        /// write reflects whatever the control reports.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(9)
        ]
        public virtual int DispHeight
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DispHeight;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispHeight", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DispHeight = value;
            }
        }

        /// <summary>
        /// A float read live from the control on every access. Like every property in this class,
        /// it also has a setter, because the wrapper itself places no read-only restriction.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(10)
        ]
        public virtual float CurrentFrameRate
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CurrentFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.CurrentFrameRate;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CurrentFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.CurrentFrameRate = value;
            }
        }

        /// <summary>
        /// The byte type is the only limit applied here, so a caller can pass any value from 0 to
        /// 255. Which values mean something is not checked.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(11)
        ]
        public virtual byte RcvMode
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("RcvMode", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.RcvMode;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("RcvMode", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.RcvMode = value;
            }
        }

        /// <summary>
        /// A string forwarded unchanged in both directions. A null passed to the setter is not
        /// intercepted by the wrapper.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(12)
        ]
        public virtual string Channel
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Channel", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.Channel;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Channel", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.Channel = value;
            }
        }

        /// <summary>
        /// ImageWidth and ImageHeight carry dispatch identifiers 14 and 15, separate from DispWidth
        /// and DispHeight at 8 and 9, so they are distinct members of the control.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(14)
        ]
        public virtual int ImageWidth
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ImageWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.ImageWidth;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ImageWidth", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.ImageWidth = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(15)
        ]
        public virtual int ImageHeight
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ImageHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.ImageHeight;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ImageHeight", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.ImageHeight = value;
            }
        }

        /// <summary>
        /// Another byte setting passed straight through. The wrapper does not coordinate it with
        /// Play or Stop, so any effect on playback comes from the control.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(16)
        ]
        public virtual byte StartMode
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("StartMode", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.StartMode;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("StartMode", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.StartMode = value;
            }
        }

        /// <summary>
        /// The Disp-prefixed byte properties, DispPosTitle, DispTimeCode, DispTitle, DispMotion,
        /// DispFPS and DispLang, are each forwarded separately. None reads or writes another on
        /// this side.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(17)
        ]
        public virtual byte DispPosTitle
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispPosTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DispPosTitle;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispPosTitle", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DispPosTitle = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(18)
        ]
        public virtual byte DispTimeCode
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispTimeCode", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DispTimeCode;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispTimeCode", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DispTimeCode = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(19)
        ]
        public virtual byte DispTitle
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DispTitle;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispTitle", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DispTitle = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(20)
        ]
        public virtual byte DispMotion
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispMotion", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DispMotion;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispMotion", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DispMotion = value;
            }
        }

        /// <summary>
        /// A string forwarded as-is, so any structure inside it is not parsed or checked by the
        /// wrapper.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(21)
        ]
        public virtual string MdArea
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MdArea", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.MdArea;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MdArea", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.MdArea = value;
            }
        }

        /// <summary>
        /// A byte setting with dispatch identifier 22. The wrapper forwards it without checking the
        /// value against anything.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(22)
        ]
        public virtual byte StreamType
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("StreamType", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.StreamType;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("StreamType", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.StreamType = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(23)
        ]
        public virtual byte TimeFormat
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("TimeFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.TimeFormat;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("TimeFormat", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.TimeFormat = value;
            }
        }

        /// <summary>
        /// A byte value forwarded without interpretation. The wrapper applies no access control of
        /// its own based on it.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(24)
        ]
        public virtual byte UserLevel
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.UserLevel;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserLevel", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.UserLevel = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(25)
        ]
        public virtual byte DispLang
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispLang", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DispLang;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispLang", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DispLang = value;
            }
        }

        /// <summary>
        /// The string is forwarded untouched, and the wrapper does not check it as a path.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(26)
        ]
        public virtual string FolderName
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FolderName", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.FolderName;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FolderName", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.FolderName = value;
            }
        }

        /// <summary>
        /// The string goes to the control like any other property and is read back in the same way.
        /// This wrapper stores no copy of it.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(27)
        ]
        public virtual string OpPassword
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OpPassword", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.OpPassword;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OpPassword", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.OpPassword = value;
            }
        }

        /// <summary>
        /// FrameRate has dispatch identifier 28 and CurrentFrameRate has 10, so they are separate
        /// members. Writing one does not write the other through this class.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(28)
        ]
        public virtual float FrameRate
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.FrameRate;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FrameRate", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.FrameRate = value;
            }
        }

        /// <summary>
        /// A string property with both accessors, forwarded like the rest, with no logging or
        /// formatting added here.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(30)
        ]
        public virtual string DebugStr
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DebugStr", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DebugStr;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DebugStr", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DebugStr = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(31)
        ]
        public virtual byte AdjustMode
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("AdjustMode", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.AdjustMode;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("AdjustMode", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.AdjustMode = value;
            }
        }

        /// <summary>
        /// An int forwarded without bounds. Zero or negative values reach the control unchanged.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(32)
        ]
        public virtual int CashSize
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CashSize", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.CashSize;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CashSize", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.CashSize = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(33)
        ]
        public virtual byte DispFPS
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispFPS", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.DispFPS;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DispFPS", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.DispFPS = value;
            }
        }

        /// <summary>
        /// Read and written as a string, so the wrapper does no date parsing or time-zone
        /// conversion. Compare TimeZone, which is also a plain string.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(34)
        ]
        public virtual string TimeStamp
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("TimeStamp", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.TimeStamp;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("TimeStamp", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.TimeStamp = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(42)
        ]
        public virtual string TimeZone
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("TimeZone", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.TimeZone;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("TimeZone", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.TimeZone = value;
            }
        }

        /// <summary>
        /// This is the only unsigned property in the class. Because the parameter type is UInt32,
        /// callers cannot pass a negative value, and the control receives 0 to 4294967295.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(45)
        ]
        public virtual UInt32 Zoom
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.Zoom;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.Zoom = value;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DispId(46)
        ]
        public virtual byte FocusAssistMode
        {
            get
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FocusAssistMode", AxHost.ActiveXInvokeKind.PropertyGet);
                
                return ocx.FocusAssistMode;
            }
            set
            {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FocusAssistMode", AxHost.ActiveXInvokeKind.PropertySet);
                
                ocx.FocusAssistMode = value;
            }
        }
        /// <summary>
        /// This method is also registered with AxHost in the constructor. Calling it before attach
        /// throws with MethodInvoke as the kind of access.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.AboutBox();
        }

        /// <summary>
        /// Play and Stop are separate forwards with no state kept here. Calling either one twice
        /// sends two calls to the control.
        /// </summary>
        public virtual void Play()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Play", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.Play();
        }

        public virtual void Stop()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.Stop();
        }

        /// <summary>
        /// The int argument passes through unchanged, and the wrapper attaches no meaning to
        /// particular values.
        /// </summary>
        public virtual void SetStill(int newVal)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetStill", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.SetStill(newVal);
        }

        public virtual void Reload()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Reload", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.Reload();
        }

        /// <summary>
        /// Capture takes no argument, while CaptureStream below takes a byte. They are separate
        /// control methods, and neither calls the other.
        /// </summary>
        public virtual void Capture()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Capture", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.Capture();
        }

        /// <summary>
        /// The byte the control returns is handed back as is. Mapping it to success or failure is
        /// left to the caller.
        /// </summary>
        public virtual byte rtspPlay(string param)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("rtspPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            // The result is stored in a local only to return it, with no conversion or check in
            // between.
            Byte _retVal = ocx.rtspPlay(param);
            return _retVal;
        }

        public virtual byte rtspPause()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("rtspPause", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            Byte _retVal = ocx.rtspPause();
            return _retVal;
        }

        /// <summary>
        /// The int result is passed back without interpretation, and the string argument is
        /// forwarded unchanged.
        /// </summary>
        public virtual int Search(string param)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Search", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            Int32 _retVal = ocx.Search(param);
            return _retVal;
        }

        /// <summary>
        /// An indexed COM property appears here as a get_/set_ method pair because it takes an
        /// argument. listNum selects the entry, and it is not range-checked on this side.
        /// </summary>
        public virtual string get_EventList(int listNum)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("get_EventList", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            String _retVal = ocx.get_EventList(listNum);
            return _retVal;
        }

        /// <summary>
        /// This is the write half of the indexed pair. The same listNum passed to get_EventList
        /// reads back from the same index of the control's property.
        /// </summary>
        public virtual void set_EventList(int listNum, string param0)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("set_EventList", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.set_EventList(listNum, param0);
        }

        /// <summary>
        /// Export returns the control's byte result unchanged, and ExportCancel is a separate call.
        /// The wrapper does not track whether an export is running, so calling ExportCancel with
        /// none active is simply forwarded.
        /// </summary>
        public virtual byte Export(string param)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Export", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            Byte _retVal = ocx.Export(param);
            return _retVal;
        }

        public virtual void CaptureStream(byte param)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CaptureStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.CaptureStream(param);
        }

        public virtual void ExportCancel()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ExportCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            ocx.ExportCancel();
        }

        /// <summary>
        /// SdStatus and RecStatus each query the control on every call and return its byte
        /// directly. No result is cached.
        /// </summary>
        public virtual byte SdStatus()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SdStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            Byte _retVal = ocx.SdStatus();
            return _retVal;
        }

        public virtual byte RecStatus()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("RecStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            
            Byte _retVal = ocx.RecStatus();
            return _retVal;
        }

        /// <summary>
        /// AxHost calls this when the control is set up to receive events. The multicaster is built
        /// first so that a sink object exists before the cookie subscribes it to the event
        /// interface.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxSV12viewerEventMulticaster(this);
                // This uses ocx, so it depends on AttachInterfaces having run. If ocx is null or
                // the subscription fails, the exception is discarded and the control runs without
                // delivering events.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CasinoLib._DSV12viewerEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this while tearing the control down. Disconnect ends the event subscription
        /// made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never assigned cookie, this call throws, and the empty catch
                // absorbs it so teardown continues.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM instance exists. It is the only place ocx is assigned, so
        /// whether every property and method works depends on this cast succeeding.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the raw COM object, and the cast obtains the typed interface. If
                // the cast throws, the catch leaves ocx null, and every later member access throws
                // InvalidActiveXStateException instead.
                ocx = (CasinoLib._DSV12viewer)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
