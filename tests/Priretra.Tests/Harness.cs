using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Priretra.Tests
{
    /// <summary>
    /// Where the tests find the project's files: the test assembly sits in tests/Priretra.Tests/bin/Release/net48.
    /// </summary>
    public static class Harness
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Harness).Assembly.Location), "../../../../.."));

        /// <summary>A control of a window, by its name.</summary>
        public static T Find<T>(Form form, string str_Name) where T : Control
        {
            return (T)form.Controls.Find(str_Name, true)[0];
        }

        /// <summary>A field of a window or other object of the program, by its name (controls are private).</summary>
        public static T Field<T>(object obj, string str_Name)
        {
            return (T)obj.GetType().GetField(str_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        [DllImport("libc")] private static extern int open(string path, int flags);
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        /// <summary>
        /// The lines of a file that the program may be writing, none while it cannot be opened. The program
        /// runs in this process, where Mono's file sharing check would make its next append fail ("Sharing
        /// violation", shown in a message box) while the test holds the file open, so the system reads it.
        /// </summary>
        public static string[] ReadLines(string str_File)
        {
            int fd = open(str_File, 0);
            if (fd < 0) return new string[0];
            MemoryStream content = new MemoryStream();
            byte[] buf = new byte[4096];
            for (int n; (n = (int)read(fd, buf, (IntPtr)buf.Length)) > 0; ) content.Write(buf, 0, n);
            close(fd);
            List<string> lines = new List<string>();
            using (StringReader reader = new StringReader(Encoding.UTF8.GetString(content.ToArray())))
                for (string line; (line = reader.ReadLine()) != null; ) lines.Add(line);
            return lines.ToArray();
        }

        public static bool WaitFor(Func<bool> condition, int int_TimeoutMs = 10000)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(int_TimeoutMs); DateTime.Now < end; Thread.Sleep(50))
            {
                if (condition()) return true;
            }
            return condition();
        }
    }

    /// <summary>
    /// The program as Program.Main starts it: a settings file in its place, Form1 built and run on a UI
    /// thread. Tests act on it through the UI thread, as a user would.
    /// </summary>
    public sealed class RunningProgram : IDisposable
    {
        public static readonly string ConfigFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Priretra", "ASR-PC-Demo", "ASR-PC-Demo.cfg");
        public static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "asr-pc-demo-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        public Form1 Form;

        /// <summary>
        /// One UI thread runs every program the tests start, one after the other: Mono's WinForms hands
        /// asynchronous completions (such as the update check's download) to the first UI thread of a process
        /// only. Form1 ends the message loop when it closes (Application.Exit); the thread starts it again.
        /// </summary>
        private static Control ui;

        private static Control UiThread()
        {
            lock (typeof(RunningProgram))
            {
                if (ui == null)
                {
                    ManualResetEvent ready = new ManualResetEvent(false);
                    Thread thread = new Thread(() =>
                    {
                        ui = new Control();
                        IntPtr handle = ui.Handle;
                        ready.Set();
                        while (true) Application.Run();
                    });
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.WaitOne();
                }
                return ui;
            }
        }

        /// <summary>
        /// The 30 lines of the settings file as the program writes them, for a reader on TCP 127.0.0.1:port.
        /// </summary>
        public static string[] Settings(int int_Port = 1, string str_Access = "complete", bool bol_Connected = false, int int_Device = 13)
        {
            Version v = typeof(Form1).Assembly.GetName().Version;
            Directory.CreateDirectory(DataFolder);
            return new string[] { "ASR-PC-Demo V" + v.Major + "." + v.Minor + "." + v.Build, str_Access, "Tcp Client", bol_Connected.ToString(),
                "COM1", "9600", "8", "None", "One", "127.0.0.1", int_Port.ToString(), "2000", "English", "255",
                "000000000000;", "000000000000;", "000000000000;", "000000000000;", "000000000000;", int_Device.ToString(),
                "False", "False", "False", "True", "False", "False", DataFolder, DataFolder, DataFolder, "False" };
        }

        public RunningProgram(string[] str_Settings)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            if (str_Settings == null) File.Delete(ConfigFile);
            else File.WriteAllLines(ConfigFile, str_Settings);

            Form = (Form1)UiThread().Invoke(new Func<Form1>(() => new Form1()));
        }

        public bool IsRunning { get { return !Form.IsDisposed; } }

        public void Do(Action action) { Form.Invoke(action); }

        public T Do<T>(Func<T> func) { return (T)Form.Invoke(func); }

        /// <summary>A control or other field of the main window, by its name.</summary>
        public T Get<T>(string str_Name)
        {
            return Harness.Field<T>(Form, str_Name);
        }

        public string Text(string str_Control) { return Do(() => Get<Control>(str_Control).Text); }

        /// <summary>Clicks a button or menu item as the user does.</summary>
        public void Click(string str_Name)
        {
            Do(() =>
            {
                object item = Get<object>(str_Name);
                if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
                else ((Button)item).PerformClick();
            });
        }

        /// <summary>
        /// Clicks a button as the user does and waits until the reader call it starts has ended;
        /// returns the Info line with the result (" success", " failed (...)").
        /// </summary>
        public string Press(string str_Button)
        {
            string str_Started = Do(() => { Click(str_Button); return Text("txt_Info_Box"); });
            Assert.True(Harness.WaitFor(() => Text("txt_Info_Box") != str_Started && !Form1.bool_MyInfoThreadIsRunning), str_Button + ": no result, Info: " + Text("txt_Info_Box"));
            return Text("txt_Info_Box");
        }

        /// <summary>Clicks a button or menu item that opens a modal dialog; answer it with Answer, then wait on the result.</summary>
        public IAsyncResult ClickModal(string str_Name)
        {
            return Form.BeginInvoke(new Action(() => Click(str_Name)));
        }

        /// <summary>
        /// Waits for a file or folder dialog or message box of the program (from any thread) and answers it as
        /// the user does: a dialog gets the path and its Open/Save/OK button, a message box is closed. Returns the
        /// message box text ("" for a file dialog).
        /// </summary>
        public string Answer(string str_Path = null)
        {
            Form dialog = null;
            Assert.True(Harness.WaitFor(() => (dialog = Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible &&
                (f.GetType().Name == "DialogForm" || f.GetType().Name == "MessageBoxForm")))) != null), "no dialog opened");
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            if (dialog.GetType().Name == "MessageBoxForm")
            {
                string str_Text = (string)dialog.GetType().GetField("msgbox_text", flags).GetValue(dialog);
                dialog.Invoke(new Action(dialog.Close));
                Harness.WaitFor(() => !Do(() => dialog.Visible));
                return str_Text;
            }
            object owner = dialog.GetType().GetField("owner", flags).GetValue(dialog);
            dialog.Invoke(new Action(() =>
            {
                if (owner is FolderBrowserDialog)
                {
                    ((FolderBrowserDialog)owner).SelectedPath = str_Path;
                    ((Button)typeof(FolderBrowserDialog).GetField("okButton", flags).GetValue(owner)).PerformClick();
                    return;
                }
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = str_Path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(owner)).PerformClick();
            }));
            Harness.WaitFor(() => !Do(() => dialog.Visible));
            return "";
        }

        /// <summary>Brings a tab page to the front, as a click on its tab does.</summary>
        public void ShowTab(string str_TabPage)
        {
            Do(() => Get<TabControl>("tabConfiguration").SelectedTab = Get<TabPage>(str_TabPage));
        }

        public void Dispose()
        {
            if (IsRunning)
            {
                try
                {
                    Do(() => Form.Close());
                } catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
                Harness.WaitFor(() => !IsRunning, 20000);
            }
        }
    }
}
