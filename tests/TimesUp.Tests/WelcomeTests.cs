/*
 * Checks the first-run window that appears when the data folder is missing. One test puts proxy
 * values in the Internet Settings key, sets a password and logs in as admin, then checks the admin
 * entry written to the data file. The other presses OK with no password and expects a message box
 * and no file. TestApp's constructor saved the proxy values, and Dispose restores them.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TimesUp.Tests
{
    public class WelcomeTests
    {
        [Fact]
        public void APasswordWritesTheAdminWhoThenLogsIn()
        {
            using (TestApp app = new TestApp("1"))
            {
                // These values are set before the start so the admin entry can pick them up as
                // Proxy and ProxyStatus.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(TestApp.Settings))
                {
                    key.SetValue("ProxyServer", "localhost:8080");
                    key.SetValue("ProxyEnable", 1);
                }
                // The folder TestApp just created is still empty, so a non-recursive delete works,
                // and its absence brings up Welcome.
                Directory.Delete(app.Folder);
                string user = null;
                app.Start<Welcome>(welcome =>
                {
                    TestApp.Type(welcome, "txtPassword", "secret");
                    TestApp.Press(welcome, "btnOK");
                    // The script was given only the Welcome window, so the main form is looked up
                    // by name among the open forms.
                    MainForm main = (MainForm)Application.OpenForms["MainForm"];
                    TestApp.LogIn(main, "admin", "secret");
                    user = TestApp.Find<Label>(main, "lblUser").Text;
                });
                Assert.Equal("admin connected for", user);
                Assert.Equal("Unlimited", (string)app.Stored("admin").Element("Allocation"));
                Assert.Equal("Daily", (string)app.Stored("admin").Element("Schedule"));
                Assert.Equal("localhost:8080", (string)app.Stored("admin").Element("Proxy"));
                Assert.Equal("1", (string)app.Stored("admin").Element("ProxyStatus"));
            }
        }

        [Fact]
        public void AnEmptyPasswordIsRefusedAndWritesNoFile()
        {
            using (TestApp app = new TestApp("1"))
            {
                string message = null;
                bool stillShown = false;
                // The watcher is registered before Start so it is polling when the message box
                // appears, and it answers OK.
                app.WhenMessage((text, caption) => message = text);
                app.Start<Welcome>(welcome =>
                {
                    TestApp.Press(welcome, "btnOK");
                    // Press returns only after the modal message box is answered, so this reads
                    // Welcome's visibility after the refusal.
                    stillShown = welcome.Visible;
                });
                Assert.Equal("Empty Password", message);
                Assert.True(stillShown);
                Assert.False(File.Exists(Entry.DATAFILE));
            }
        }
    }
}
