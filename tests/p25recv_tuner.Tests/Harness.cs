using System;
using System.Collections.Concurrent;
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
    /// The program as a user runs it: the main window under Application.Run on the UI thread,
    /// buttons pressed with the mouse, text typed key by key. The port folder is the test run's
    /// own; the registry is the current user's, as the program's.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "p25recv_tests_" + Process.GetCurrentProcess().Id);
        public static readonly string PortDir = Path.Combine(Root, "ports");

        // Every test's main window runs on this one UI thread, one after the other. Mono's X11
        // driver reads its one display connection from every UI thread, and sends a quit message
        // that has no window left to the thread that started the driver: UI threads of their own
        // would block one another, and a loop left running could not be ended.
        static readonly BlockingCollection<Action> runs = new BlockingCollection<Action>();
        // reaches the UI thread whether or not a window of the test is left
        static Control marshal;
        static readonly ManualResetEvent ready = new ManualResetEvent(false);
        static App current;
        static bool stuck;

        public p25recvForm Form;
        /// <summary>Exceptions that reached the UI thread's handler.</summary>
        public readonly List<Exception> Errors = new List<Exception>();
        ApplicationContext context;
        readonly ManualResetEvent ended = new ManualResetEvent(false);

        static App()
        {
            Directory.CreateDirectory(PortDir);
            Environment.SetEnvironmentVariable("P25RECV_PORT_DIR", PortDir);
            Thread ui = new Thread(() =>
            {
                Application.ThreadException += (s, e) => current.Errors.Add(e.Exception);
                marshal = new Control();
                marshal.CreateControl();
                ready.Set();
                foreach (Action run in runs.GetConsumingEnumerable())
                    run();
            });
            // the test host ends even if a loop could not be ended
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public App()
        {
            ready.WaitOne();
            Assert.False(stuck, "the UI thread is still held by an earlier test's window");
            current = this;
            ManualResetEvent shown = new ManualResetEvent(false);
            runs.Add(() =>
            {
                try
                {
                    Form = new p25recvForm();
                    Form.Shown += (s, e) => shown.Set();
                    // as Application.Run(Form) does, with the context kept for Close
                    context = new ApplicationContext(Form);
                    Application.Run(context);
                }
                catch (Exception e)
                {
                    Errors.Add(e);
                }
                finally
                {
                    ended.Set();
                }
            });
            if (WaitHandle.WaitAny(new WaitHandle[] { shown, ended }, 30000) != 0)
            {
                Close();
                Assert.True(false, "main window not shown " + string.Join("\n", Errors));
            }
        }

        /// <summary>f on the UI thread; it fails, instead of waiting for ever, once the window's loop has ended.</summary>
        public T Do<T>(Func<T> f)
        {
            IAsyncResult r = marshal.BeginInvoke(f);
            if (WaitHandle.WaitAny(new WaitHandle[] { r.AsyncWaitHandle, ended }) != 0 && !r.IsCompleted)
                throw new InvalidOperationException("Application.Run has returned");
            return (T)marshal.EndInvoke(r);
        }

        public void Do(Action a)
        {
            Do<object>(() => { a(); return null; });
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
            marshal.BeginInvoke((Action)(() =>
            {
                Call(c, "OnMouseDown", e);
                Call(c, "OnClick", EventArgs.Empty);
                Call(c, "OnMouseUp", e);
            }));
        }

        public void DoubleClick(Control c)
        {
            marshal.BeginInvoke((Action)(() => Call(c, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0))));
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
        /// Closes a dialog as its close box does and waits until its ShowDialog has returned.
        /// </summary>
        public void CloseDialog(Form dialog)
        {
            Do(() => dialog.Close());
            Assert.True(WaitFor(() => !dialog.Modal && !dialog.Visible), dialog.Name + " did not close");
        }

        /// <summary>
        /// Closes the open dialogs, innermost first, then the main window as its close box does;
        /// true once Application.Run returned. Else its loop is ended from the UI thread, so that
        /// the next test has the thread.
        /// </summary>
        public bool Close()
        {
            if (ended.WaitOne(0)) return true;
            // Mono runs invoked calls inside the running loop's GetMessage, and a dialog's modal
            // loop ends only when GetMessage next returns to it. The main window is closed once
            // every ShowDialog has returned: closed inside a dialog's loop, Mono posts no quit
            // message for it (not the loop's own context), and Application.Run never returns.
            Form[] dialogs = typeof(p25recvForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => typeof(Form).IsAssignableFrom(f.FieldType)).Select(f => (Form)f.GetValue(Form)).Where(d => d != null).ToArray();
            WaitFor(() =>
            {
                // ShowDialog disables the windows below it; as Close does, without Mono's check
                // that no other dialog is the active window
                Form open = dialogs.FirstOrDefault(d => d.Modal && d.Enabled);
                if (open != null) open.DialogResult = DialogResult.Cancel;
                return !dialogs.Any(d => d.Modal);
            });
            marshal.BeginInvoke((Action)(() => Form.Close()));
            bool closed = ended.WaitOne(15000);
            // Else the loop is ended as Application.ExitThread does; with no main form its quit
            // message goes to the driver's thread, this one. A dialog's loop takes one more turn.
            for (int i = 0; i < 3 && !ended.WaitOne(0); i++)
            {
                marshal.BeginInvoke((Action)(() =>
                {
                    context.MainForm = null;
                    Application.ExitThread();
                }));
                ended.WaitOne(5000);
            }
            stuck = !ended.WaitOne(0);
            // The process would end here; in this one the port's poll timer is stopped instead.
            ComPort port = Get<ComPort>("comPort");
            if (port != null) Call(port, "timerTimerStop");
            return closed;
        }

        public void Dispose()
        {
            Assert.True(Close(), "Application.Run did not return when the main window closed " + string.Join("\n", Errors));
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
            if (!File.Exists(entry)) Stop("KILL");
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
