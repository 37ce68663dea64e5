using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlvoVik.Tests
{
    /// <summary>
    /// Shared test helpers: the device stand-in as a process, the main window as Program makes it,
    /// reflection on its private members, a message pump, and answers to message boxes.
    /// </summary>
    static class Rig
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public static readonly List<string> Boxes = new List<string>();   // texts of answered message boxes
        public static DialogResult Answer = DialogResult.OK;
        static System.Windows.Forms.Timer boxTimer;

        static Rig() { Call(Defaults, "Reset"); }   // no settings left from an earlier run

        public static string Root
        {
            get
            {
                string d = Path.GetDirectoryName(typeof(Rig).Assembly.Location);
                while (!File.Exists(Path.Combine(d, "stubs/device.py"))) d = Path.GetDirectoryName(d);
                return d;
            }
        }

        public static bool Pump(Func<bool> done, int ms)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }

        public static void Wait(int ms) { Pump(() => false, ms); }

        /// <summary>Answers every message box (and closes other modal dialogs) with Answer.</summary>
        public static void AnswerBoxes()
        {
            if (boxTimer != null) return;
            boxTimer = new System.Windows.Forms.Timer { Interval = 100 };
            boxTimer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && f.GetType().Name == "MessageBoxForm")
                    {
                        Boxes.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)) + " " + Get(f, "msgbox_text"));
                        f.DialogResult = Answer;
                    }
            };
            boxTimer.Start();
        }

        /// <summary>Runs act once on the next modal dialog of type T, while its ShowDialog runs.</summary>
        public static void OnModal<T>(Action<T> act) where T : Form
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal);
                if (f == null) return;
                t.Stop();
                try { act(f); }
                catch (Exception e) { modalError = e; f.Close(); }
            };
            t.Start();
        }

        /// <summary>Types path into the next showing of the file dialog and presses its OK button.</summary>
        public static void OnFileDialog(FileDialog dlg, string path)
        {
            var t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += delegate
            {
                Form f = Get(dlg, "form") as Form;
                if (f == null || !f.Visible) return;
                t.Stop();
                Get<ComboBox>(dlg, "fileNameComboBox").Text = path;
                Get<Button>(dlg, "openSaveButton").PerformClick();
            };
            t.Start();
        }

        static Exception modalError;

        public static void SaveSettings() { Call(Defaults, "Save"); }

        public static void ReloadSettings() { Call(Defaults, "Reload"); }

        static object Defaults { get { return Get(typeof(Main).Assembly.GetType("AlvoVik.Properties.Settings"), "Default"); } }

        public static object Get(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return f.GetValue(o is Type ? null : o);
                PropertyInfo p = t.GetProperty(name, Any);
                if (p != null) return p.GetValue(o is Type ? null : o, null);
            }
            return null;
        }

        public static T Get<T>(object o, string name) { return (T)Get(o, name); }

        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(Any).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        /// <summary>A device made from fields, selected in the window without a link.</summary>
        public static SatMonitor.Device Select(Main m, params string[] fields)
        {
            var d = new SatMonitor.Device(1, Monitor(m));
            for (int i = 0; i < fields.Length; i += 2) d.RXUpdateField(int.Parse(fields[i]), fields[i + 1]);
            m.GetType().GetField("SelectedDevice", Any).SetValue(m, d);
            return d;
        }

        /// <summary>Calls a Click handler; an assertion failed inside a dialog it opened is raised here.</summary>
        public static void Click(object o, string handler)
        {
            modalError = null;
            Call(o, handler, o, EventArgs.Empty);
            if (modalError != null) throw modalError;
        }

        public static void Enter(object main, string box, string text)
        {
            TextBox tb = Get<TextBox>(main, box);
            tb.Text = text;
            Call(main, "Var_KeyDown", tb, new KeyEventArgs(Keys.Return));
        }

        /// <summary>The program's user settings (Properties.Settings.Default).</summary>
        public static object Setting(string name, object value = null)
        {
            object d = Defaults;
            PropertyInfo p = d.GetType().GetProperty(name);
            if (value != null) p.SetValue(d, value, null);
            return p.GetValue(d, null);
        }

        /// <summary>The main window as Program.Main makes it, shown so that Main_Load runs.</summary>
        public static Main NewMain()
        {
            AnswerBoxes();
            Main m = new Main();
            m.Show();
            Pump(() => Get(m, "res_man") != null, 5000);
            return m;
        }

        /// <summary>Picks the port in the tool strip and presses connect, as a user would.</summary>
        public static void Connect(Main m, string port)
        {
            Call(m, "PortListRefresh", m, EventArgs.Empty);
            ToolStripComboBox cb = Get<ToolStripComboBox>(m, "cmCOMPorts");
            cb.SelectedItem = port;
            Assert.AreEqual(port, cb.SelectedItem, "port listed");
            Click(m, "BtnOpen_Click");
        }

        public static SatMonitor Monitor(Main m) { return Get<SatMonitor>(m, "monitor"); }

        public static TreeView Tree(Main m) { return Get<TreeView>(m, "tdevices"); }

        /// <summary>Connects and waits until the tree holds n devices and the first is selected.</summary>
        public static void ConnectAndSelect(Main m, Dev d, int n)
        {
            Connect(m, d.Link);
            Assert.IsTrue(Pump(() => Tree(m).Nodes.Count >= n && Get(m, "SelectedDevice") != null, 15000),
                "devices found: " + Tree(m).Nodes.Count + " " + Get<ToolStripLabel>(m, "conn_status").Text + " " + string.Join(";", Boxes));
        }
    }

    /// <summary>The firmware server stand-in: python3's http server on stubs/fwserver, port 8765.</summary>
    class FwServer : IDisposable
    {
        readonly Process p = Process.Start(new ProcessStartInfo("python3", "-m http.server 8765 --bind 127.0.0.1 --directory " + Path.Combine(Rig.Root, "stubs/fwserver"))
        { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });

        public FwServer() { Thread.Sleep(800); }

        public void Dispose() { try { p.Kill(); p.WaitForExit(2000); } catch { } }
    }

    /// <summary>The device stand-in (stubs/device.py) on a pseudo-terminal, with what it prints.</summary>
    class Dev : IDisposable
    {
        static int next = 40;
        public readonly string Link;
        readonly Process p;
        readonly List<string> lines = new List<string>();

        public Dev(string args)
        {
            Link = "/dev/ttyUSB" + Interlocked.Increment(ref next);
            p = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(Rig.Root, "stubs/device.py") + " --link " + Link + " " + args)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            p.BeginOutputReadLine();
            Assert.IsTrue(Saw("READY", 5000), "stand-in ready");
        }

        public string[] Lines { get { lock (lines) return lines.ToArray(); } }

        /// <summary>Pumps the UI until the stand-in printed a line containing all parts.</summary>
        public bool Saw(string parts, int ms)
        {
            string[] ps = parts.Split('|');
            return Rig.Pump(() => Lines.Any(l => ps.All(l.Contains)), ms);
        }

        public void Dispose()
        {
            try { p.Kill(); p.WaitForExit(2000); } catch { }
            if (File.Exists(Link)) File.Delete(Link);
        }
    }
}
