using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace p25recv_tuner.Tests
{
    /// <summary>
    /// The program as a user runs it: the main window under Application.Run on its own UI thread,
    /// buttons pressed with the mouse, text typed key by key. The port folder and the registry are
    /// the test run's own.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "p25recv_tests_" + Process.GetCurrentProcess().Id);
        public static readonly string PortDir = Path.Combine(Root, "ports");

        public p25recvForm Form;
        readonly Thread ui;

        static App()
        {
            Directory.CreateDirectory(PortDir);
            Environment.SetEnvironmentVariable("P25RECV_PORT_DIR", PortDir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        }

        public App()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new p25recvForm();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(shown.WaitOne(30000), "main window not shown");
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

        /// <summary>Keys typed into the box, each through its KeyPress filter, then Enter.</summary>
        public void Type(TextBox tb, string keys, bool enter = true)
        {
            Do(() =>
            {
                Call(tb, "OnEnter", EventArgs.Empty);
                tb.SelectAll();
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

        public void Leave(Control c)
        {
            Do(() => Call(c, "OnLeave", EventArgs.Empty));
        }

        public static void Call(object o, string method, params object[] args)
        {
            Type t = o.GetType();
            MethodInfo m = null;
            for (; m == null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            m.Invoke(o, args);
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

        /// <summary>Closes the main window as its close box does; true once Application.Run returned.</summary>
        public bool Close()
        {
            if (!ui.IsAlive) return true;
            Form.BeginInvoke((Action)(() =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f != Form && f.Modal) f.Close();
                Form.Close();
            }));
            return ui.Join(15000);
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>The receiver stand-in, stubs/receiver/receiver.py, on the test run's port folder.</summary>
    public sealed class Receiver : IDisposable
    {
        public readonly string StateFile;
        readonly string[] channels;
        Process process;

        public Receiver(params string[] channels)
        {
            StateFile = Path.Combine(App.Root, "receiver" + Guid.NewGuid().ToString("N") + ".state");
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
            string args = "\"" + Script() + "\" --state \"" + StateFile + "\" --channels \"\"";
            foreach (string c in channels)
                args += " --channel \"" + c + "\"";
            ProcessStartInfo psi = new ProcessStartInfo("python3", args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.EnvironmentVariables["P25RECV_PORT_DIR"] = App.PortDir;
            ManualResetEvent up = new ManualResetEvent(false);
            process = Process.Start(psi);
            // its first line says that the port is published
            process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("receiver on")) up.Set(); };
            process.BeginOutputReadLine();
            Assert.True(up.WaitOne(10000), "the receiver stand-in did not start");
        }

        public void Stop()
        {
            if (process == null || process.HasExited) return;
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(10000);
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
