/*
 * Test-side helpers: reach Form1's private members by reflection, raise control events as a user's
 * input would, pump the message loop while worker threads run, answer the program's message boxes
 * and file dialogs, and run the camera stand-in on loopback addresses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CameraStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MaintenanceTool.Tests
{
    /// <summary>
    /// Test helpers. Tests reach Form1's controls and fields by name through reflection and fire
    /// events through the controls' On methods. They wait by pumping the WinForms message loop.
    /// Dialogs answers boxes and dialogs from a WinForms timer, so its ticks run only while the
    /// test thread pumps messages, in Pump, DoEvents or a modal dialog's own loop. Cameras runs a
    /// CameraServer with three fixed cameras plus any extras and stops it on Dispose. The assembly
    /// attribute turns off parallel runs, because tests share the settings file next to the
    /// assembly and Application.OpenForms.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Instance members only, public or not; static fields and methods can't be reached with
        /// these flags.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string field)
        {
            // GetField looks on o's runtime type. Private fields declared only on a base class are
            // not returned, and then GetValue is called on null.
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static object Call(object o, string method, params object[] args)
        {
            // Overloads are told apart only by parameter count; the first with a matching count is
            // invoked, and First throws if none has it.
            MethodInfo m = o.GetType().GetMethods(Any).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                // Rethrowing the inner exception lets tests see the called method's own exception
                // type.
                throw ex.InnerException;
            }
        }

        /// <summary>Raises an event of a control through its On* method, so the form's wiring runs.</summary>
        public static void Raise(Control c, string evt, EventArgs e = null)
        {
            e = e ?? EventArgs.Empty;
            // The On method is looked up by the runtime type of e: EventArgs.Empty finds OnClick,
            // and a PreviewKeyDownEventArgs finds OnPreviewKeyDown.
            MethodInfo m = c.GetType().GetMethod("On" + evt, Any, null, new[] { e.GetType() }, null);
            m.Invoke(c, new object[] { e });
        }

        public static void Click(Form1 form, string button)
        {
            Raise(Get<Control>(form, button), "Click");
        }

        public static void Pump(int ms)
        {
            // Being a do-while loop, it runs DoEvents at least once even for 0 ms.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        public static void WaitFor(Func<bool> done, int seconds = 40)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Pump(50);
            }
            Assert.True(done(), "timed out");
        }

        public static string IniPath
        {
            // The settings file sits in the directory of the assembly that holds Form1.
            get { return Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "MaintenanceTool.ini"); }
        }

        /// <summary>A Form1 as Program makes it, shown and loaded, started without a settings file.</summary>
        public static Form1 NewForm()
        {
            // Deleting a file that doesn't exist does not throw, so every form starts from
            // defaults.
            File.Delete(IniPath);
            Form1 form = new Form1();
            form.Show();
            // Lets the messages queued by Show run before a test reads the controls.
            Pump(100);
            return form;
        }

        public static DataGridView Grid(Form1 form)
        {
            return Get<DataGridView>(form, "dataGridView_list");
        }

        public static object Cell(Form1 form, string column, int row)
        {
            return Grid(form)[column, row].Value;
        }

        /// <summary>Puts the cameras in the list as a search does.</summary>
        public static void AddRows(Form1 form, IEnumerable<Camera> cameras)
        {
            foreach (Camera c in cameras)
            {
                // The fourteen values must match the grid's column count and order; the address,
                // model and mask fill the second to fourth cells.
                Grid(form).Rows.Add("", c.Address, c.Model, "255.255.255.0", "", "", "", "", false, "", false, "", false, "");
            }
        }

        /// <summary>Connects with the Connect button, unicast unless multicast is asked.</summary>
        public static void Connect(Form1 form, Cameras cams, Camera camera, bool multicast = false)
        {
            // The port comes from the server, and the password matches the "admin" that each
            // camera in Cameras is built with.
            Get<TextBox>(form, "textBox_HTTPPort").Text = cams.Server.Port.ToString();
            Get<TextBox>(form, "textBox_password").Text = "admin";
            Get<CheckBox>(form, "checkBox_Multicast").Checked = multicast;
            Get<TextBox>(form, "textBox_IPaddress").Text = camera.Address;
            Click(form, "button_Connect");
        }

        public static void Close(Form1 form, string answer = "No")
        {
            // Any box raised by Close or Dispose is answered while the scope is open, by default
            // with "No".
            using (new Dialogs(answer))
            {
                form.Close();
                form.Dispose();
            }
        }

        /// <summary>The process ids whose command line holds text.</summary>
        public static List<int> Processes(string text)
        {
            List<int> pids = new List<int>();
            // Reads Linux /proc; non-numeric entries fail TryParse and are skipped. cmdline
            // separates arguments with NUL bytes, so text matches within one argument.
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                try
                {
                    // A process that ends during the scan raises IOException, and that entry is
                    // skipped.
                    if (int.TryParse(Path.GetFileName(dir), out pid) && File.ReadAllText(dir + "/cmdline").Contains(text))
                    {
                        pids.Add(pid);
                    }
                }
                catch (IOException)
                {
                }
            }
            return pids;
        }
    }

    /// <summary>
    /// While alive, answers every message box with the given button and records its caption and
    /// text; a file dialog gets the given file name (or is cancelled without one).
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// A WinForms timer, so Handle runs on the UI thread between other messages.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Each entry is the box's caption and text joined by ": ".
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public string Answer;
        public string FileName;
        /// <summary>For the search dialog: the IP filter to turn on, or null for none.</summary>
        public string Filter;

        public Dialogs(string answer = "OK", string fileName = null)
        {
            Answer = answer;
            FileName = fileName;
            timer.Interval = 100;
            // Handle swallows and prints any exception, so one failed tick doesn't stop later
            // ticks from retrying.
            timer.Tick += delegate { Handle(); };
            timer.Start();
        }

        private void Handle()
        {
            try
            {
                HandleOpenForms();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Dialogs: " + ex.Message);
            }
        }

        private void HandleOpenForms()
        {
            // A snapshot, because pressing a button closes its form and changes OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = f.GetType().Name;
                // The Answer button is preferred and "OK" is the fallback; a box with neither is
                // left open. The text is read from the private field msgbox_text.
                if (type == "MessageBoxForm" && (Button(f, Answer) ?? Button(f, "OK")) != null)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(f.Text + ": " + text.GetValue(f));
                    (Button(f, Answer) ?? Button(f, "OK")).PerformClick();
                }
                else if (type == "DialogForm")
                {
                    if (FileName == null)
                    {
                        Button(f, "Cancel").PerformClick();
                    }
                    else
                    {
                        // The path is typed into the first editable combo box, then Save or Open
                        // is pressed, whichever comes first.
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = FileName;
                        f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                }
                else if (f is FormSearchSetting)
                {
                    // Single needs exactly one checkbox and one text box on the settings form. The
                    // filter box is ticked only when Filter is set, and then the button labelled
                    // with Answer, such as "Search", is pressed.
                    FindAll(f).OfType<CheckBox>().Single().Checked = Filter != null;
                    if (Filter != null)
                    {
                        FindAll(f).OfType<TextBox>().Single().Text = Filter;
                    }
                    Button(f, Answer).PerformClick();
                }
            }
        }

        private static Button Button(Form f, string text)
        {
            // FindAll walks nested containers depth first, so buttons inside panels are found too.
            return FindAll(f).OfType<Button>().FirstOrDefault(b => b.Text == text);
        }

        private static IEnumerable<Control> FindAll(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control kk in FindAll(k))
                {
                    yield return kk;
                }
            }
        }

        public void Dispose()
        {
            // After Stop nothing is answered; a dialog opened later stays open.
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// The camera stand-in on 127.0.0.2 to .4, one camera of each family, on a free port; fresh
    /// for each test.
    /// </summary>
    sealed class Cameras : IDisposable
    {
        /// <summary>
        /// Built with port 0 and the three fixed cameras first, followed by any extra ones; All
        /// reads back whatever list the server holds.
        /// </summary>
        public readonly CameraServer Server;
        public readonly Camera SV14 = new Camera("127.0.0.2", "NC-H657", "admin");
        public readonly Camera DayNight = new Camera("127.0.0.3", "NC-D157", "admin");
        public readonly Camera Easy = new Camera("127.0.0.4", "NC-E137", "admin");

        public Cameras(params Camera[] more)
        {
            Server = new CameraServer(0, 1, false, new[] { SV14, DayNight, Easy }.Concat(more));
            Server.Start();
        }

        public IEnumerable<Camera> All
        {
            get { return Server.Cameras; }
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
