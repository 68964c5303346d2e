using System;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Priretra.Tests
{
    /// <summary>
    /// Runs the program's main window on its own UI thread, as Program.Main does, with the
    /// settings folder in a fresh temporary home, and, when asked, the reader stand-in on a free
    /// loopback port reached through the program's TCP client mode.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        public static readonly string Root = FindRoot();
        public Form1 Form;
        public int Port;
        public string Home;
        public StringWriter StandInLog = new StringWriter();
        private Process standIn;
        private Thread ui;

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "build.sh"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Starts the reader stand-in; extra arguments go on its command line.</summary>
        public ProgramHost StartReader(string args = "")
        {
            Port = FreePort();
            string exe = Path.Combine(Root, "stubs/ReaderStandIn/bin/Debug/net48/ReaderStandIn.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" --port " + Port + " --udp-port " + FreePort()
                + " --tags \"" + Path.Combine(Root, "stubs/tags.txt") + "\" " + args)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true };
            standIn = Process.Start(psi);
            var ready = new ManualResetEvent(false);
            standIn.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                lock (StandInLog) StandInLog.WriteLine(e.Data);
                if (e.Data.StartsWith("ReaderStandIn listening")) ready.Set();
            };
            standIn.BeginOutputReadLine();
            if (!ready.WaitOne(20000)) throw new Exception("reader stand-in did not start");
            return this;
        }

        /// <summary>Starts the main window with HOME (and so the settings folder) in Home.</summary>
        public ProgramHost StartProgram(string home = null)
        {
            Home = home ?? Path.Combine(Path.GetTempPath(), "priretra-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
            Form1.config = new Form1.CONFIGURATION();
            var shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new Form1();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            if (!shown.WaitOne(30000)) throw new Exception("main window did not open");
            return this;
        }

        /// <summary>Points the program at the stand-in (TCP client, loopback) and connects.</summary>
        public ProgramHost Connect()
        {
            Do(() =>
            {
                Form1.config.Connection = Form1.str_ConnectionTcpClient;
                Form1.config.DeviceIP = "127.0.0.1";
                Form1.config.DevicePort = Port;
                Form1.config.Sound = false;
                Form.Connect();
            });
            Until(() => Form.byt_ConnectionStatus == Form1.CONNECTION_STATUS.Connected, "connected");
            return this;
        }

        public void Do(Action a) { Form.Invoke(a); }
        public T Get<T>(Func<T> f) { return (T)Form.Invoke(f); }

        public static void Until(Func<bool> cond, string what, int ms = 20000)
        {
            var sw = Stopwatch.StartNew();
            while (!cond())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("waited for: " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>A private or public field of the object or of a base class, by name.</summary>
        public static T Field<T>(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            FieldInfo f = null;
            for (; f == null && t != null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)f.GetValue(o is Type ? null : o);
        }

        /// <summary>Calls a method of the object by name, as its event or caller would.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>Clicks a menu item or button of the main window, on the UI thread.</summary>
        public void Click(string control)
        {
            Do(() =>
            {
                object c = Field<object>(Form, control);
                if (c is ToolStripItem) ((ToolStripItem)c).PerformClick(); else ((Button)c).PerformClick();
            });
        }

        /// <summary>The open window of type T, once it is there.</summary>
        public T Window<T>() where T : Form
        {
            T found = null;
            Until(() => (found = Get(() => (T)MyTools.IsFormAlreadyOpen(typeof(T)))) != null, typeof(T).Name + " open");
            return found;
        }

        /// <summary>
        /// Waits for a modal box (a MessageBox or a dialog) over the program, clicks its button
        /// with the given caption and returns the box's message.
        /// </summary>
        public string Answer(string button, int ms = 20000)
        {
            Form box = null;
            Until(() => (box = Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal))) != null, "a modal box", ms);
            return Get(() =>
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Control[] all = box.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).ToArray();
                string message = text != null ? (string)text.GetValue(box) : string.Join("\n", all.OfType<Label>().Select(l => l.Text));
                all.OfType<Button>().First(b => b.Text == button).PerformClick();
                return message;
            });
        }

        public string ReaderLog() { lock (StandInLog) return StandInLog.ToString(); }

        /// <summary>The reader goes away: the stand-in ends, and the system closes its links.</summary>
        public void StopReader()
        {
            if (standIn != null && !standIn.HasExited) { standIn.Kill(); standIn.WaitForExit(5000); }
        }

        public void Dispose()
        {
            // The reader goes first and the link is closed, then the threads the tags started (the
            // green flash lasts 300 ms) end before the window closes. A program left with the port
            // error opens the Connection dialog at each repaint; under Mono a dialog opened while
            // the program closes stays in Application.OpenForms, where the next test's dialog menu
            // would find it, so the status is set back to Disconnected first.
            StopReader();
            if (Form != null && ui.IsAlive)
            {
                try { Do(() => Form1.config.Sound = false); Form.Disconnect(); Until(() => !Form.bool_MyConnectionThreadIsRunning, "link closed"); Do(() => Form.byt_ConnectionStatus = Form1.CONNECTION_STATUS.Disconnected); Thread.Sleep(800); } catch (Exception) { }
                // Tool windows left open would be found by the next test's menu items.
                try { Do(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray()) f.Close(); }); } catch (Exception) { }
                try { Do(() => Form.Close()); } catch (Exception) { }
                ui.Join(10000);
            }
        }
    }
}
