using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace p25recv_tuner.Tests
{
    /// <summary>
    /// The program as a user runs it: the main window under Application.Run on its own UI thread,
    /// buttons pressed with the mouse, text typed key by key. The port folder is the test run's
    /// own; the registry is the current user's, as the program's.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "p25recv_tests_" + Process.GetCurrentProcess().Id);
        public static readonly string PortDir = Path.Combine(Root, "ports");

        public p25recvForm Form;
        /// <summary>Exceptions that reached the UI thread's handler.</summary>
        public readonly List<Exception> Errors = new List<Exception>();
        readonly Thread ui;

        static App()
        {
            Directory.CreateDirectory(PortDir);
            Environment.SetEnvironmentVariable("P25RECV_PORT_DIR", PortDir);
        }

        public App()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Application.ThreadException += (s, e) => Errors.Add(e.Exception);
                Form = new p25recvForm();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.WaitOne(30000), "main window not shown " + string.Join("\n", Errors));
        }

        public T Do<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Do(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>A private field of the main window, or of another object.</summary>
        public T Get<T>(string name, object of = null)
        {
            object o = of ?? Form;
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Presses a main window button and waits for its dialog.</summary>
        public Form Open(string button, string dialog)
        {
            Form f = Get<Form>(dialog);
            Press(Get<CheckBox>(button));
            Assert.True(WaitFor(() => f.Visible), dialog + " not shown");
            return f;
        }

        /// <summary>Connected, with the receiver's parameters and memories read.</summary>
        public bool Connected()
        {
            return WaitFor(() => Form.mem2read == 6);
        }

        public static string Mhz(decimal mhz)
        {
            return mhz.ToString("N6") + " MHz";
        }

        public string Text(Control c)
        {
            return Do(() => c.Text);
        }

        /// <summary>
        /// A mouse click. It is posted, since a button that opens a dialog returns only when the
        /// dialog closes.
        /// </summary>
        public void Press(Control c)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Form.BeginInvoke((Action)(() =>
            {
                Call(c, "OnMouseDown", e);
                Call(c, "OnClick", EventArgs.Empty);
                Call(c, "OnMouseUp", e);
            }));
        }

        public void DoubleClick(Control c)
        {
            Form.BeginInvoke((Action)(() => Call(c, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0))));
        }

        /// <summary>
        /// The box selected and cleared with Backspace, then the keys typed, each through its
        /// KeyPress filter, then Enter.
        /// </summary>
        public void Type(TextBox tb, string keys, bool enter = true)
        {
            Do(() =>
            {
                Call(tb, "OnEnter", EventArgs.Empty);
                tb.SelectAll();
                KeyPressEventArgs bs = new KeyPressEventArgs('\b');
                Call(tb, "OnKeyPress", bs);
                if (!bs.Handled)
                    tb.SelectedText = "";
                foreach (char k in keys)
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(k);
                    Call(tb, "OnKeyPress", e);
                    if (!e.Handled && (tb.MaxLength == 0 || tb.Text.Length - tb.SelectionLength < tb.MaxLength))
                        tb.SelectedText = e.KeyChar.ToString();
                }
                if (enter)
                    Call(tb, "OnKeyPress", new KeyPressEventArgs('\r'));
            });
        }

        public static void Call(object o, string method, params object[] args)
        {
            Type t = o.GetType();
            MethodInfo m = null;
            for (; m == null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            m.Invoke(o, args);
        }

        /// <summary>Every title the form shows from now on.</summary>
        public List<string> Titles(Form f)
        {
            List<string> titles = new List<string>();
            Do(() => f.TextChanged += (s, e) => titles.Add(f.Text));
            return titles;
        }

        public bool WaitFor(Func<bool> cond, int ms = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                if (Do(cond)) return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// Closes the open dialogs, innermost first, then the main window as its close box does;
        /// true once Application.Run returned.
        /// </summary>
        public bool Close()
        {
            if (!ui.IsAlive) return true;
            for (int i = 0; i < 10; i++)
            {
                Form dialog = Do(() =>
                {
                    Form last = null;
                    // OpenForms holds the forms of every thread; this window's are on this one
                    foreach (Form f in Application.OpenForms)
                        if (f != Form && f.Visible && !f.InvokeRequired) last = f;
                    return last;
                });
                if (dialog == null) break;
                // as Close does, without Mono's check that no other dialog is the active window
                Do(() => dialog.DialogResult = DialogResult.Cancel);
                Thread.Sleep(200);
            }
            Form.BeginInvoke((Action)(() => Form.Close()));
            if (!ui.Join(15000)) return false;
            // The process would end here; in this one the port's poll timer is stopped instead.
            Call(Get<ComPort>("comPort"), "timerTimerStop");
            return true;
        }

        public void Dispose()
        {
            if (!Close())
            {
                string open = "?";
                IAsyncResult r = Form.BeginInvoke((Func<string>)(() => string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.Name + ":" + f.Visible + ":" + f.Modal))));
                if (r.AsyncWaitHandle.WaitOne(3000)) open = (string)Form.EndInvoke(r);
                Assert.True(false, "the main window did not close: " + open + " " + string.Join("\n", Errors));
            }
            Assert.Empty(Errors);
        }
    }

    /// <summary>The receiver stand-in, stubs/receiver/receiver.py, on the test run's port folder.</summary>
    public sealed class Receiver : IDisposable
    {
        public readonly string StateFile;
        readonly string[] channels;
        Process process;

        public Receiver(params string[] channels) : this(null, channels)
        {
        }

        /// <summary>state: the image and key block it starts with, else its factory settings.</summary>
        public Receiver(byte[] state, params string[] channels)
        {
            StateFile = Path.Combine(App.Root, "receiver" + Guid.NewGuid().ToString("N") + ".state");
            if (state != null)
                File.WriteAllBytes(StateFile, state);
            this.channels = channels;
            Start();
        }

        public static string Script()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "receiver", "receiver.py")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "stubs", "receiver", "receiver.py");
        }

        public void Start()
        {
            string entry = Path.Combine(App.PortDir, "COM3");
            string args = "-c 'exec python3 \"$0\" \"$@\" > /dev/null' \"" + Script() + "\" --state \"" + StateFile + "\" --channels \"\"";
            foreach (string c in channels)
                args += " --channel \"" + c + "\"";
            ProcessStartInfo psi = new ProcessStartInfo("sh", args);
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["P25RECV_PORT_DIR"] = App.PortDir;
            process = Process.Start(psi);
            // up once its port entry leads to its pseudo-terminal
            Stopwatch sw = Stopwatch.StartNew();
            while (!File.Exists(entry) && sw.ElapsedMilliseconds < 10000)
                Thread.Sleep(50);
            Assert.True(File.Exists(entry), "the receiver stand-in did not start");
        }

        public void Stop(string signal = "TERM")
        {
            if (process == null || process.HasExited) return;
            Signal(signal);
            Signal("CONT");
            Assert.True(process.WaitForExit(10000), "the receiver stand-in did not stop");
        }

        /// <summary>STOP freezes it: it takes requests and answers none.</summary>
        public void Signal(string signal)
        {
            ProcessStartInfo psi = new ProcessStartInfo("kill", "-" + signal + " " + process.Id);
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            Process.Start(psi).WaitForExit();
        }

        /// <summary>The stand-in's image (6172 bytes) then its key block (138 bytes).</summary>
        public byte[] State()
        {
            return File.ReadAllBytes(StateFile);
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
