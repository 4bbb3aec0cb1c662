/*
 * Runs first-time setup: takes a password for the built-in admin user, stores the current Internet
 * Settings proxy values, writes a Users XML file holding only that admin and then shows MainForm
 * while hiding itself.
 */
namespace TimesUp
{
    using System;
    using System.IO;
    using System.Security.AccessControl;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using Microsoft.Win32;

    public partial class Welcome : System.Windows.Forms.Form
    {
        public Welcome()
        {
            InitializeComponent();
            this.Text           = Entry.SYSTEMNAME;
            this.RightToLeft    = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            lblWelcome.Text     = (Entry.LANG == "HEBREW" ? "ברוכים הבאים לפסק זמן. בחרו ססמה למנהל (משתמש admin):" : "Welcome to Pesek Zman. Choose the password of the administrator (user admin):");
            btnOK.Text          = (Entry.LANG == "HEBREW" ? "אישור" : "OK");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Empty text is refused with a message and nothing is created; IsNullOrEmpty still
            // lets a password of spaces through.
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                string msg = (Entry.LANG == "HEBREW" ? "ססמה ריקה" : "Empty Password");
                string header = (Entry.LANG == "HEBREW" ? "שגיאת שם משתמש" : "User name Error");
                MessageBox.Show(msg, header, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                               (Entry.LANG == "HEBREW" ? MessageBoxOptions.RtlReading : MessageBoxOptions.RightAlign));
                Entry.Trace("Msg To User: " + msg);
                return;
            }

            // CreateDirectory does nothing if the folder exists, and it must run before Save,
            // which fails when the folder is missing.
            Directory.CreateDirectory(Entry.DATAFOLDER);

            // The proxy settings found now are what the uninstall puts back.
            RegistryKey IEProxy = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings");
            // When a value is absent, GetValue returns the Entry field passed as default, so that
            // field keeps what it already held.
            Entry.ORIGINALPROXY       = IEProxy.GetValue("ProxyServer", Entry.ORIGINALPROXY).ToString();
            Entry.ORIGINALPROXYSTATUS = IEProxy.GetValue("ProxyEnable", Entry.ORIGINALPROXYSTATUS).ToString();
            IEProxy.Close();

            // The admin record starts with an unlimited daily allocation, zero remaining, empty
            // Until and LastConnection, and the proxy pair just read.
            XElement admin = new XElement("User",
                new XElement("Name", "admin"),
                new XElement("Password", txtPassword.Text),
                new XElement("Allocation", (Entry.LANG == "HEBREW" ? "לא מוגבל" : "Unlimited")),
                new XElement("Schedule", (Entry.LANG == "HEBREW" ? "יומי" : "Daily")),
                new XElement("Remaining", "0"),
                new XElement("Until", ""),
                new XElement("LastConnection", ""),
                new XElement("Proxy", Entry.ORIGINALPROXY),
                new XElement("ProxyStatus", Entry.ORIGINALPROXYSTATUS));
            // Save replaces any existing file with a root Users element holding this single admin.
            new XElement("Users", admin).Save(Entry.DATAFILE);
            Entry.Trace("New Entry created: admin");

            try
            {
                // A failure here is only passed to Entry.Trace, so setup continues and MainForm
                // still opens.
                new FileInfo(Entry.DATAFILE).AddAccessEveryone(FileSystemRights.FullControl, AccessControlType.Allow);
            }
            catch (Exception ex)
            {
                Entry.Trace("Exception. AddAccessEveryone: " + ex.Message);
            }

            MainForm main = new MainForm(this);
            main.Show();
            this.Hide();
        }
    }
}
