/*
 * Checks what startup does with the language code that TestApp writes to the registry, the data
 * file and any command-line argument: the window caption, the login title and the trace settings.
 * Each test writes ConfigData.xml into TestApp's temp folder before running the entry point. The
 * first two let Start hand the main form to a script once it shows, and Start closes every window
 * afterwards. The third uses Watch directly: the watcher closes any message boxes and then the
 * main window itself.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimesUp.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithDataFileOpensTheLoginWindowInEnglish()
        {
            using (TestApp app = new TestApp("1"))
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30"));
                string title = null, caption = null;
                bool loginShown = false;
                // Start returns only after the script has run and every window has closed, so the
                // captured values are read once the program has ended.
                app.Start(main =>
                {
                    title = TestApp.Find<Label>(main, "lblTitle").Text;
                    loginShown = TestApp.Find<Panel>(main, "pnlAuthenticate").Visible;
                    caption = main.Text;
                });
                Assert.Equal("Login to Pesek Zman", title);
                Assert.True(loginShown);
                Assert.Equal("Pesek Zman", caption);
            }
        }

        [Fact]
        public void WithAnArgumentIsHebrewAndNamed()
        {
            using (TestApp app = new TestApp("1"))
            {
                app.WriteUsers();
                string title = null, caption = null;
                app.Start(main =>
                {
                    title = TestApp.Find<Label>(main, "lblTitle").Text;
                    caption = main.Text;
                }, "tray");
                // SYSTEMNAME is a static field, so it keeps its value after the program has
                // returned.
                Assert.Equal("פסק זמן", Entry.SYSTEMNAME);
                Assert.Equal("פסק זמן", caption);
                Assert.Equal("כניסה לפסק זמן", title);
            }
        }

        [Fact]
        public void Code102TurnsOnTheTraceFileAndTheTraceDialog()
        {
            using (TestApp app = new TestApp("102"))
            {
                app.WriteUsers();
                int dialogs = 0;
                // Every 100 ms the watcher closes and counts each visible message box. It returns
                // false until a visible MainForm appears, then closes that form to end the run.
                app.Watch(() =>
                {
                    foreach (Form box in TestApp.Messages())
                    {
                        dialogs++;
                        box.Close();
                    }
                    MainForm main = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
                    if (main == null) return false;
                    main.Close();
                    return true;
                });
                // Calling the entry point directly arms no one-minute timer, and an exception
                // caught in the watcher is only stored, not thrown here.
                Entry.EntryPoint(new string[0]);
                Assert.True(Entry.TRACEFILE);
                Assert.True(Entry.TRACEDIALOG);
                Assert.True(dialogs > 0);
                // TEMPFILE points into TestApp's folder, so the trace is read before Dispose
                // deletes that folder.
                Assert.Contains("**** Launch System 1.", File.ReadAllText(Entry.TEMPFILE));
            }
        }
    }
}
