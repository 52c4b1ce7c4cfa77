/*
 * Stand-in for the network cameras the maintenance tool talks to: there is no real camera here.
 * A Camera is one made-up camera: its address, model name, password and parameter table. It
 * answers the items of a /api/param request, one line per item: "key" reads and answers
 * "key=value&200 OK", "key=value" writes and answers "key&202 Accepted" (only values the tool's
 * own switches use are accepted), an unknown key or refused value answers "&400 Bad Request",
 * and the three save items answer "&200 OK".
 * Focus passes and one-push white balance are simulated with time stamps and a counter.
 * README.md names this stand-in and how to start it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;

namespace CameraStandIn
{
    public class Camera
    {
        private const string Scene = "camera.scene(0).";
        private const string WhiteBalance = Scene + "image.white_balance";
        private const string RGain = WhiteBalance + ".r";
        private const string BGain = WhiteBalance + ".b";
        private const string FocusStatus = "camera.focus.status";

        private static readonly string[] SaveItems =
        {
            "camera.scene(0).status=save", "encode(1).status=save", "encode.status=save"
        };
        private static readonly Dictionary<string, Func<string, bool>> Rules = MakeRules();

        private readonly Dictionary<string, string> table = new Dictionary<string, string>();
        private Dictionary<string, string> saved = new Dictionary<string, string>();
        private readonly object sync = new object();
        private string focusState = "stop";
        private DateTime focusEnd;
        private int whiteBalanceCount;

        public string Address { get; private set; }
        public string Model { get; private set; }
        public string Password { get; private set; }
        /// <summary>How long a focus pass or an auto adjust runs before the status reads "stop".</summary>
        public double FocusSeconds { get; set; }

        /// <summary>
        /// The starting values depend on the model (H657: SV14 family, 137/237: 4:3 frame sizes)
        /// and on the last byte of the address, so cameras differ a little.
        /// </summary>
        public Camera(string address, string model, string password)
        {
            if (model.IndexOfAny(new[] { '(', ')', '/', '&' }) >= 0)
            {
                throw new ArgumentException("model name must not hold ( ) / &");
            }
            Address = IPAddress.Parse(address).ToString();
            Model = model;
            Password = password;
            FocusSeconds = 3;
            Fill(IPAddress.Parse(address).GetAddressBytes()[3]);
        }

        /// <summary>All known keys, in table order.</summary>
        public static IEnumerable<string> Keys
        {
            get { return Rules.Keys; }
        }

        /// <summary>Current value of key, or null for an unknown key.</summary>
        public string Get(string key)
        {
            lock (sync)
            {
                if (key == FocusStatus)
                {
                    if (focusState != "stop" && DateTime.UtcNow >= focusEnd)
                    {
                        focusState = "stop";
                    }
                    return focusState;
                }
                string value;
                return table.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>Value of key as the last save stored it, or null when never saved.</summary>
        public string GetSaved(string key)
        {
            lock (sync)
            {
                string value;
                return saved.TryGetValue(key, out value) ? value : null;
            }
        }

        /// <summary>Writes key=value; false when the key is unknown or read-only or the value invalid.</summary>
        public bool Set(string key, string value)
        {
            Func<string, bool> rule;
            if (key == null || value == null || !Rules.TryGetValue(key, out rule) || !rule(value))
            {
                return false;
            }
            lock (sync)
            {
                if (key == WhiteBalance && value == "op_auto")
                {
                    MeasureWhiteBalance();
                    return true;
                }
                if (key == "camera.focus" && value == "op_auto")
                {
                    StartFocus("adjusting");
                    return true;
                }
                if (key == "camera.focus.adjust_mode")
                {
                    if (value == "day")
                    {
                        StartFocus("initialize");
                    }
                    else
                    {
                        focusState = "stop";
                    }
                }
                if (key == "network.destination(1).status" && (value == "start" || value == "stop"))
                {
                    value = value == "start" ? "on" : "off";
                }
                table[key] = value;
                return true;
            }
        }

        /// <summary>Answers one request item with its body line (without the line end).</summary>
        public string Answer(string item)
        {
            int eq = item.IndexOf('=');
            if (Array.IndexOf(SaveItems, item) >= 0)
            {
                lock (sync)
                {
                    saved = new Dictionary<string, string>(table);
                }
                return item.Substring(0, eq) + "&200 OK";
            }
            if (eq < 0)
            {
                string value = Get(item);
                return value == null ? item + "&400 Bad Request" : item + "=" + value + "&200 OK";
            }
            string key = item.Substring(0, eq);
            return key + (Set(key, item.Substring(eq + 1)) ? "&202 Accepted" : "&400 Bad Request");
        }

        private void StartFocus(string state)
        {
            focusState = state;
            focusEnd = DateTime.UtcNow.AddSeconds(FocusSeconds);
        }

        /// <summary>
        /// The "measured" gains: each one-push moves R and B on by a step that depends on how often
        /// it was pushed (37..86 for R, 53..92 for B), modulo 256, so the gains always change.
        /// </summary>
        private void MeasureWhiteBalance()
        {
            whiteBalanceCount++;
            int r = (int.Parse(table[RGain].Substring(1)) + 37 + whiteBalanceCount * 11 % 50) % 256;
            int b = (int.Parse(table[BGain].Substring(1)) + 53 + whiteBalanceCount * 7 % 40) % 256;
            table[RGain] = "s" + r;
            table[BGain] = "s" + b;
            table[WhiteBalance] = "manual";
        }

        private void Fill(int n)
        {
            int v = n % 3;
            bool sv14 = Model.Contains("H657");
            bool wide = !(Model.Contains("137") || Model.Contains("237"));
            Put(Scene + "auto_exposure.reference", (v - 1).ToString());
            Put(Scene + "image.color", (sv14 ? 50 + 10 * v : 55 + 9 * v).ToString());
            Put(Scene + "image.pedestal", "0");
            Put(Scene + "image.gamma", "0.45");
            Put(Scene + "image.enhance", (50 + 10 * v).ToString());
            Put(Scene + "image.3ddnr", new[] { "low", "mid", "high" }[v]);
            Put(WhiteBalance, "autoW");
            Put(RGain, "s" + (100 + n % 50));
            Put(BGain, "s" + (150 - n % 50));
            Put(Scene + "image.brightness", "autoM");
            Put(Scene + "image.senseup_limit", new[] { "0", "2", "4" }[v]);
            Put(Scene + "auto_exposure.priority", "combo");
            Put(Scene + "shutter", "auto");
            Put(Scene + "image.true_daynight", "autoM");
            Put(Scene + "auto_exposure.av_pk.color", "8");
            Put(Scene + "auto_exposure.av_pk.black_white", "7");
            Put(Scene + "image.brightness.highgain", "auto");
            Put(Scene + "image.blc", "off");
            Put(Scene + "image.clvi", "off");
            Put(Scene + "iris", "autoM");
            Put(Scene + "image.gamma.activelevel", "67");
            Put(Scene + "image.true_daynight.af", "on");
            Put(Scene + "image.true_daynight.light", "normal");
            string[] sizes = wide ? new[] { "1920x1080", "1280x720", "640x360" } : new[] { "1280x960", "640x480", "320x240" };
            string[] types = { "h264", "jpeg", sv14 ? "h264" : "off" };
            string[] framerates = { "10", "5", "5" };
            string[] modes = { "CBR", "Fixed", "VBR" };
            string[] bitrates = { new[] { "2048000", "1536000", "4096000" }[v], "1024000", "512000" };
            for (int i = 1; i <= 3; i++)
            {
                string e = "encode(" + i + ").";
                Put(e + "type", types[i - 1]);
                Put(e + "framesize", sizes[i - 1]);
                Put(e + "quality", (i == 2 ? 50 + 10 * v : 30) + "k");
                Put(e + "bitrate", bitrates[i - 1]);
                Put(e + "framerate", framerates[i - 1]);
                Put(e + "iframeinterval", (i == 1 ? 1 + v : i).ToString());
                Put(e + "cbr_mode", modes[i - 1]);
            }
            Put("network.destination(1).status", "on");
            Put("network.destination(1).host", "239.192.0." + n);
            Put("network.destination(1).port", (40000 + n).ToString());
            Put("network.onvif.status", v == 1 ? "off" : "on");
            Put("camera.focus.adjust_mode", "select");
            Put("camera.focus", sv14 ? "easy_auto" : "manual");
            Put("camera.focusassist.status", "off");
            Put("system.software.revision", sv14 ? "3.10" : "2.0" + v);
        }

        private void Put(string key, string value)
        {
            if (!Rules[key](value) && key != "system.software.revision")
            {
                throw new InvalidOperationException("bad start value " + key + "=" + value);
            }
            table[key] = value;
        }

        private static Func<string, bool> OneOf(params string[] values)
        {
            return x => Array.IndexOf(values, x) >= 0;
        }

        private static Func<string, bool> Range(int low, int high)
        {
            return x =>
            {
                int i;
                return int.TryParse(x, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out i)
                    && low <= i && i <= high && i.ToString(CultureInfo.InvariantCulture) == x;
            };
        }

        private static bool IsMulticast(string x)
        {
            string[] parts = x.Split('.');
            return parts.Length == 4 && parts.All(p => Range(0, 255)(p))
                && 224 <= int.Parse(parts[0]) && int.Parse(parts[0]) <= 239;
        }

        private static Dictionary<string, Func<string, bool>> MakeRules()
        {
            Func<string, bool> onOff = OneOf("on", "off");
            Func<string, bool> avPeak = Range(5, 10);
            Func<string, bool> gain = x => x.StartsWith("s") && Range(0, 255)(x.Substring(1));
            var r = new Dictionary<string, Func<string, bool>>
            {
                { Scene + "auto_exposure.reference", Range(-5, 5) },
                { Scene + "image.color", Range(0, 100) },
                { Scene + "image.pedestal", OneOf("0", "51", "100") },
                { Scene + "image.gamma", OneOf("1", "0.55", "0.45", "active") },
                { Scene + "image.enhance", Range(0, 100) },
                { Scene + "image.3ddnr", OneOf("off", "low", "mid", "high") },
                { WhiteBalance, OneOf("autoW", "autoN", "autoFull", "manual", "op_auto") },
                { RGain, gain },
                { BGain, gain },
                { Scene + "image.brightness", OneOf("manual", "autoM", "autoH") },
                { Scene + "image.senseup_limit", OneOf("0", "2", "4", "8", "16", "32", "60") },
                { Scene + "auto_exposure.priority", OneOf("combo", "motion", "quality") },
                { Scene + "shutter", OneOf("30", "50", "60", "100", "250", "500", "1000", "2000", "4000", "10000",
                    "auto100", "auto1000", "auto", "flickerless") },
                { Scene + "image.true_daynight", OneOf("color", "bw", "autoL", "autoM", "autoH") },
                { Scene + "auto_exposure.av_pk.color", avPeak },
                { Scene + "auto_exposure.av_pk.black_white", avPeak },
                { Scene + "image.brightness.highgain", OneOf("color", "bw", "auto") },
                { Scene + "image.blc", OneOf("off", "a", "b", "c", "d") },
                { Scene + "image.clvi", onOff },
                { Scene + "iris", OneOf("autoH", "autoM", "autoL", "manual") },
                { Scene + "image.gamma.activelevel", OneOf("33", "67", "100") },
                { Scene + "image.true_daynight.af", onOff },
                { Scene + "image.true_daynight.light", OneOf("normal", "infrared") },
            };
            string[] bitrates = { "64", "128", "256", "384", "512", "768", "1024", "1536", "2048", "3072", "4096", "6144", "8192" };
            for (int i = 1; i <= 3; i++)
            {
                string e = "encode(" + i + ").";
                r.Add(e + "type", i == 1 ? OneOf("jpeg", "h264") : OneOf("off", "jpeg", "h264"));
                r.Add(e + "framesize", OneOf("1920x1080", "1280x720", "640x360", "1280x960", "640x480", "320x240"));
                r.Add(e + "quality", OneOf(Enumerable.Range(1, 10).Select(q => q * 10 + "k").ToArray()));
                r.Add(e + "bitrate", OneOf(bitrates.Select(b => b + "000").ToArray()));
                r.Add(e + "framerate", OneOf("30", "25", "20", "15", "12", "10", "8", "6", "5", "4", "3", "2", "1"));
                r.Add(e + "iframeinterval", Range(1, 5));
                r.Add(e + "cbr_mode", OneOf("Fixed", "Variable", "CBR", "VBR"));
            }
            r.Add("network.destination(1).status", OneOf("on", "off", "start", "stop"));
            r.Add("network.destination(1).host", IsMulticast);
            r.Add("network.destination(1).port", Range(1, 65535));
            r.Add("network.onvif.status", onOff);
            r.Add("camera.focus.adjust_mode", OneOf("select", "day"));
            r.Add("camera.focus", OneOf("easy_auto", "manual", "op_auto"));
            r.Add("camera.focusassist.status", onOff);
            r.Add(FocusStatus, x => false);
            r.Add("system.software.revision", x => false);
            return r;
        }
    }
}
