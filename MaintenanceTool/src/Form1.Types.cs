/*
 * Nested private structs that group camera values as plain fields, plus a delegate type. None of
 * these types holds any logic. Because they are structs, assigning one copies all of its fields,
 * so changing a copy leaves the original unchanged.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace MaintenanceTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every field is a string, so values are kept as text, and an unset field is null.
        /// </summary>
        private struct CameraInfo
        {
            public string IPaddr;
            public string ModelName;
            public string EncType;
            public string Resolution;
            public string BitRate;
            public string FrameRate;
            public string IFrame;
            public string MultiStatus;
            public string MultiIP;
            public string MultiPort;
            public string ONVIF;
            public string Version;
        };

        /// <summary>
        /// Mixes int fields (Brightness, ColorLevel, Enhance, RGain, BGain), which default to 0,
        /// with string fields, which default to null.
        /// </summary>
        private struct CameraSettings
        {
            public int Brightness;
            public int ColorLevel;
            public string BlackLevel;
            public string Gamma;
            public int Enhance;
            public string DNR;
            public string WBC;
            public int RGain;
            public int BGain;
            public string AGC;
            public string SenseUp;
            public string Priority;
            public string Shutter;
            public string TrueDay;
            public string ColorAvePeak;
            public string BWAvePeak;
            public string EasyDay;
            public string AvePeak;
            public string BackLight;
            public string CLVI;
            public string Iris;
            public string ActiveGammaLevel;
            public string IRPresetAF;
            public string Light;
        };

        /// <summary>
        /// One set of values. EncodeSettings below holds three such sets side by side.
        /// </summary>
        private struct EncodeInfo
        {
            public string EncodeType;
            public string Framesize;
            public string Framerate;
            public string CbrMode;
            public string QualityValue;
            public string BitrateValue;
            public string Iframeinterval;
        };

        /// <summary>
        /// Each value appears three times, with the suffixes 1, 2 and 3 keeping the three sets
        /// apart.
        /// </summary>
        private struct EncodeSettings
        {
            public string EncodeType1;
            public string EncodeType2;
            public string EncodeType3;
            public string Framesize1;
            public string Framesize2;
            public string Framesize3;
            public string Framerate1;
            public string Framerate2;
            public string Framerate3;
            public string QualityMode1;
            public string QualityMode2;
            public string QualityMode3;
            public string Quality1;
            public string Quality2;
            public string Quality3;
            public string BitrateMode1;
            public string BitrateMode2;
            public string BitrateMode3;
            public string Bitrate1;
            public string Bitrate2;
            public string Bitrate3;
            public string IFrameInterval1;
            public string IFrameInterval2;
            public string IFrameInterval3;
        };

        /// <summary>
        /// Matches any method that takes no arguments and returns nothing.
        /// </summary>
        private delegate void ProcDelegate();
    }
}
