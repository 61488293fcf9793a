using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Gas_Monitor.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gas_Monitor.Tests
{
    /// <summary>Runs every test body on one thread, which owns all the windows.</summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();


        static Ui()
        {
            // Settings are saved under a folder of the test run, not the user's own.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "gasmonitor-tests-" + Process.GetCurrentProcess().Id));
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    /// <summary>The device stand-in on the far end of a socat pty pair, as the README starts it.</summary>
    sealed class Device : IDisposable
    {
        public readonly string AppPort, DevicePort;
        readonly List<string> output = new List<string>();
        readonly Process socat;
        Process standIn;

        public Device(string dir)
        {
            AppPort = Path.Combine(dir, "ttyGM0");
            DevicePort = Path.Combine(dir, "ttyGM1");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + AppPort + " pty,raw,echo=0,link=" + DevicePort) { UseShellExecute = false });
            Session.Wait(() => File.Exists(AppPort) && File.Exists(DevicePort), "the pty pair");
            Start();
        }

        public void Start()
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe") + "\" " + DevicePort);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            standIn = Process.Start(info);
            standIn.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            standIn.BeginOutputReadLine();
            Session.Wait(() => Saw("Device stand-in on"), "the device stand-in");
        }

        public void Stop()
        {
            standIn.Kill();
            standIn.WaitForExit();
        }

        /// <summary>The lines the stand-in printed that contain the text.</summary>
        public string[] Lines(string text)
        {
            lock (output)
                return output.Where(line => line.Contains(text)).ToArray();
        }

        public bool Saw(string text)
        {
            return Lines(text).Length > 0;
        }

        /// <summary>Waits for a line with the text; the stand-in's output comes in on its own thread.</summary>
        public void Expect(string text)
        {
            Session.Wait(() => Saw(text), "the device to print '" + text + "'");
        }

        public void Dispose()
        {
            if (!standIn.HasExited)
                Stop();
            socat.Kill();
            socat.WaitForExit();
        }
    }

    /// <summary>
    /// One run of the program: Form1 as Program creates it, in a temporary working folder holding
    /// a copy of the built Resources, talking to its own device stand-in. Message boxes and file
    /// dialogs that open are answered as a user would: the text is kept and OK (or Save) pressed.
    /// The SQL given, if any, is run on that copy of the database before the window opens.
    /// </summary>
    sealed class Session : IDisposable
    {
        public readonly string Dir;
        public readonly Device Device;
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        readonly string oldDirectory = Environment.CurrentDirectory;
        readonly System.Windows.Forms.Timer modalTimer = new System.Windows.Forms.Timer();
        static Session current;

        public Session(string langue = "Türkçe", string sql = null)
        {
            Dir = Path.Combine(Path.GetTempPath(), "gasmonitor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Dir, "Resources"));
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources")))
                File.Copy(file, Path.Combine(Dir, "Resources", Path.GetFileName(file)));
            if (sql != null)
                Sql(sql);
            Environment.CurrentDirectory = Dir;
            Device = new Device(Dir);
            Settings.Default.CommPort = Device.AppPort;
            Settings.Default.BaundRate = "9600";
            Settings.Default.Timeout = "500";
            Settings.Default.Interval = "500";
            Settings.Default.SlaveID = "1";
            Settings.Default.RegisterQTY = "108";
            Settings.Default.Langue = langue;
            Settings.Default.Path = Dir;
            Settings.Default.Save();
            modalTimer.Interval = 100;
            modalTimer.Tick += (s, e) => AnswerModals();
            modalTimer.Start();
            current = this;
            Form = new Form1();
            Form.Show();
            Pump(200);
        }

        public string Db { get { return Path.Combine(Dir, "Resources", "db.mdb"); } }

        /// <summary>Runs SQL on this run's copy of the database and returns the first value.</summary>
        public object Sql(string sql)
        {
            using (Mono.Data.Sqlite.SqliteConnection con = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Db))
            using (Mono.Data.Sqlite.SqliteCommand command = new Mono.Data.Sqlite.SqliteCommand(sql, con))
            {
                con.Open();
                return command.ExecuteScalar();
            }
        }

        public static void Wait(Func<bool> condition, string what, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                    throw new TimeoutException("Waited in vain for " + what + (current == null ? "" : current.Report()));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Form.Controls.Find(name, true).Single().Text;
        }

        public void Type(string name, string text)
        {
            Form.Controls.Find(name, true).Single().Text = text;
        }

        public void Click(string name)
        {
            Control control = Form.Controls.Find(name, true).Single();
            if (control is RadioButton)
                ((RadioButton)control).PerformClick();
            else
                ((Button)control).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Puts the file a user picks into the named file dialog of the window, which opens on it.</summary>
        public void ChooseFile(string dialog, string file)
        {
            ((FileDialog)typeof(Form1).GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).FileName = file;
        }

        public ToolStripMenuItem MenuItem(string name)
        {
            return Form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(top => new[] { top }.Concat(top.DropDownItems.OfType<ToolStripMenuItem>())).Single(item => item.Name == name);
        }

        public void Menu(string name)
        {
            MenuItem(name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Connects as a user does and waits for the first decoded reading.</summary>
        public void Connect()
        {
            Click("btnStart");
            Wait(() => Text("txtGasType") != "", "the first reading");
        }

        /// <summary>Waits for the next polls to reach the window.</summary>
        public void NextPolls(int polls = 2)
        {
            int reads = Device.Lines("registers from 0:").Length;
            Wait(() => Device.Lines("registers from 0:").Length >= reads + polls, polls + " more polls");
            Pump(300);
        }

        public string Status
        {
            get { return ((StatusStrip)Form.Controls.Find("statusStrip1", true).Single()).Items[0].Text; }
        }

        string Report()
        {
            return "; status '" + Status + "', messages: " + string.Join(" | ", Messages) + "; device: " + string.Join(" | ", Device.Lines("").Reverse().Take(4));
        }

        public string LastMessage()
        {
            lock (Messages)
                return Messages.LastOrDefault();
        }

        // One window a tick, a message box before the dialog it may sit on. The button is pressed
        // after the tick returns, so that a window it opens is answered by a later tick.
        void AnswerModals()
        {
            List<Form> open = Application.OpenForms.Cast<Form>().ToList();
            Form box = open.FirstOrDefault(f => f.GetType().FullName.EndsWith("MessageBoxForm"));
            Form dialog = box ?? open.FirstOrDefault(f => f.GetType().FullName.EndsWith("DialogForm"));
            if (dialog == null || answering)
                return;
            if (box != null)
                lock (Messages)
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            Button ok = dialog.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Save");
            answering = true;
            dialog.BeginInvoke((Action)(() => { answering = false; ok.PerformClick(); }));
        }

        bool answering;

        public void Dispose()
        {
            Button stop = Get<Button>("btnStop");
            if (stop.Enabled)
                stop.PerformClick();
            ((System.Timers.Timer)typeof(Form1).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).Stop();
            Pump(1200);
            modalTimer.Stop();
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                if (open != Form)
                    open.Dispose();
            Form.Hide();
            Form.Dispose();
            Device.Dispose();
            current = null;
            Environment.CurrentDirectory = oldDirectory;
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
