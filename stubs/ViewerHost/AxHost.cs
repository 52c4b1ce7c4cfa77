/*
 * Stand-in for System.Windows.Forms.AxHost, which cannot host an ActiveX control off Windows
 * (Mono has no COM, and its AxHost throws when its handle is made). Declared in namespace
 * AxCasinoLib, so AxSV12viewer.cs finds it before the System.Windows.Forms import and compiles
 * unchanged. It is a plain Control: when its handle is made it creates the viewer stand-in
 * (SV12viewerControl), calls AttachInterfaces and then CreateSink, and calls DetachSink when
 * disposed. It paints the viewer's state as text; there is no video.
 */
namespace AxCasinoLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public abstract class AxHost : Control, ISupportInitialize
    {
        private readonly string clsid;
        private SV12viewerControl ocx;
        private AboutBoxDelegate aboutBoxDelegate;

        public delegate void AboutBoxDelegate();

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            private readonly string val;

            public ClsidAttribute(string clsid)
            {
                val = clsid;
            }

            public string Value
            {
                get { return val; }
            }
        }

        /// <summary>
        /// Thrown by the wrapper when a member is used before the control exists.
        /// </summary>
        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base("The control is not created: " + kind + " " + name)
            {
            }
        }

        /// <summary>
        /// Joins an event sink to the control. The viewer raises no events, so the cookie only
        /// records the pair until Disconnect.
        /// </summary>
        public class ConnectionPointCookie
        {
            private object source;
            private object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                if (source == null || !eventInterface.IsInstanceOfType(sink))
                {
                    throw new ArgumentException("The sink does not implement " + eventInterface.Name);
                }
                this.source = source;
                this.sink = sink;
            }

            public void Disconnect()
            {
                source = null;
                sink = null;
            }
        }

        protected AxHost(string clsid)
        {
            this.clsid = clsid;
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        protected void SetAboutBoxDelegate(AboutBoxDelegate d)
        {
            aboutBoxDelegate = d;
        }

        protected object GetOcx()
        {
            return ocx;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (ocx == null)
            {
                ocx = new SV12viewerControl();
                ocx.Changed += delegate { Invalidate(); };
                AttachInterfaces();
                CreateSink();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = (ocx == null) ? "viewer stand-in {" + clsid + "}: not created" : ocx.Describe();
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ocx != null)
            {
                DetachSink();
                ocx = null;
            }
            base.Dispose(disposing);
        }
    }
}
