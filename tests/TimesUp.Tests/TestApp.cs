using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;

namespace TimesUp.Tests
{
    // Starts TimesUp as its Main does, with the data folder and log in a temp folder, and drives its
    // windows from Windows Forms timers, as a user would: typing into boxes and pressing buttons.
    public class TestApp : IDisposable
    {
        public const string Settings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        public const string AdminPassword = "pw";
        readonly string[] savedNames = { "TimesUpLanguage", "ProxyServer", "ProxyEnable" };
        readonly Dictionary<string, object> saved = new Dictionary<string, object>();
        readonly List<Timer> watchers = new List<Timer>();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "TimesUpTest" + Guid.NewGuid().ToString("N"));
        Exception failure;

        public TestApp(string languageCode = "1")
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Settings))
            {
                foreach (string name in savedNames)
                {
                    saved[name] = key.GetValue(name);
                }
                key.SetValue("TimesUpLanguage", languageCode);
            }
            Directory.CreateDirectory(Folder);
            Entry.DATAFOLDER = Folder;
            Entry.DATAFILE = Path.Combine(Folder, "ConfigData.xml");
            Entry.CLICKNOTIFYICON = Path.Combine(Folder, "ClickNotifyIcon.txt");
            Entry.TEMPFILE = Path.Combine(Folder, "TimesUp.log");
            Entry.CURRENTUSER = "";
            Entry.ISUSERADMIN = false;
            Entry.HASUSERUNLIMITED = false;
            Entry.TRACEFILE = false;
            Entry.TRACEDIALOG = false;
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Settings))
            {
                foreach (string name in savedNames)
                {
                    if (saved[name] == null) key.DeleteValue(name, false); else key.SetValue(name, saved[name]);
                }
            }
            Directory.Delete(Folder, true);
        }

        // ConfigData.xml with the admin (password "pw", Unlimited) and the given users.
        public void WriteUsers(params XElement[] users)
        {
            new XElement("Users", new[] { User("admin", AdminPassword, "Unlimited", "0") }.Concat(users)).Save(Entry.DATAFILE);
        }

        public static XElement User(string name, string password, string allocation, string remaining, string schedule = "Daily", string until = "", DateTime? last = null)
        {
            return new XElement("User", new XElement("Name", name), new XElement("Password", password),
                new XElement("Allocation", allocation), new XElement("Schedule", schedule), new XElement("Remaining", remaining),
                new XElement("Until", until), new XElement("LastConnection", last.HasValue ? last.Value.ToString("dd-MM-yyyy-H:mm:ss") : ""));
        }

        public XElement Stored(string name)
        {
            return XElement.Load(Entry.DATAFILE).Elements("User").FirstOrDefault(u => (string)u.Element("Name") == name);
        }

        // Runs TimesUp from its entry point; once the window T shows, runs the script, then closes
        // every window so that the program ends. What the script or a watcher threw is thrown here.
        public void Start<T>(Action<T> script, params string[] args) where T : Form
        {
            failure = null;
            When<T>(script, true);
            // A window that nothing answers would hang the run: after a minute the windows are closed, the
            // newest first and a second apart, so that each modal loop ends before the window under it closes.
            Timer limit = new Timer { Interval = 60000 };
            limit.Tick += (s, e) =>
            {
                limit.Interval = 1000;
                failure = failure ?? new TimeoutException("windows left open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.Text)));
                Application.OpenForms.Cast<Form>().LastOrDefault()?.Close();
            };
            watchers.Add(limit);
            limit.Start();
            Entry.EntryPoint(args);
            foreach (Timer timer in watchers)
            {
                timer.Dispose();
            }
            watchers.Clear();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        public void Start(Action<MainForm> script, params string[] args)
        {
            Start<MainForm>(script, args);
        }

        // Acts on the window T once it shows (a modal one too), once.
        public void When<T>(Action<T> act, bool thenCloseAll = false) where T : Form
        {
            Watch(() =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return false;
                try { act(form); } catch (Exception ex) { failure = failure ?? ex; }
                if (thenCloseAll) CloseAll();
                return true;
            });
        }

        static void CloseAll()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToArray()) open.Close();
        }

        // Reads the next message box shown and answers it.
        public void WhenMessage(Action<string, string> seen, DialogResult answer = DialogResult.OK)
        {
            Watch(() =>
            {
                Form box = Messages().FirstOrDefault();
                if (box == null) return false;
                seen((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box), box.Text);
                box.DialogResult = answer;
                return true;
            });
        }

        public static IEnumerable<Form> Messages()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToArray();
        }

        // Calls step every 100 ms, on the UI thread, until it returns true.
        public void Watch(Func<bool> step)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                bool done;
                try { done = step(); } catch (Exception ex) { failure = failure ?? ex; done = true; }
                if (!done) timer.Start();
            };
            watchers.Add(timer);
            timer.Start();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Type(Form form, string box, string text)
        {
            Find<TextBox>(form, box).Text = text;
        }

        public static void Press(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        // A mouse click on a control that has no PerformClick (a combo box, a check box's Click).
        public static void Click(Control control)
        {
            Invoke(control, "OnClick", EventArgs.Empty);
        }

        public static object Invoke(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        // Lets the program run for a while, as while the user waits: a modal pause off screen keeps
        // the message loop going (DoEvents would not return while the tray animation is due).
        public static void Wait(int milliseconds)
        {
            using (Form pause = new Form { ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(-300, -300), Size = new System.Drawing.Size(1, 1) })
            using (Timer end = new Timer { Interval = milliseconds })
            {
                end.Tick += (s, e) => { end.Stop(); pause.Close(); };
                end.Start();
                pause.ShowDialog();
            }
        }

        public static void LogIn(MainForm main, string name, string password)
        {
            Type(main, "txtName", name);
            Type(main, "txtPassword", password);
            Press(main, "btnConfirm");
        }

        // Answers the admin password dialog that the next button asks for.
        public void WhenAdminPassword(string password)
        {
            When<AdminPassword>(dialog =>
            {
                Type(dialog, "txtPassword", password);
                Press(dialog, "btnOK");
            });
        }
    }
}
