/*
 * Checks the main window's buttons with a user logged in or out. Pause and Start freeze and resume
 * the countdown, and Exit saves the time and goes back to a minimized login. Cancel and the
 * notify-icon file hide the window and bring it back. Disable and Enable, each behind the admin
 * password, stop and restart the admin's count. Each test captures values inside app.Start and
 * asserts on them only after it returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TimesUp.Tests
{
    public class ButtonTests
    {
        [Fact]
        public void PauseStopsTheCountdownAndStartRestartsIt()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", last: DateTime.Now));
                long before = 0, paused = 0, restarted = 0;
                string pauseText = null;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    TestApp.Press(main, "btnPause");
                    pauseText = TestApp.Find<Button>(main, "btnPause").Text;
                    before = main.StartTimeSeconds;
                    // Two seconds of running would have lowered the value, so an unchanged number
                    // shows the pause held.
                    TestApp.Wait(2000);
                    paused = main.StartTimeSeconds;
                    TestApp.Press(main, "btnPause");
                    TestApp.Wait(2000);
                    restarted = main.StartTimeSeconds;
                });
                Assert.Equal("Start", pauseText);
                Assert.Equal(before, paused);
                // Only a drop is checked, not its size, since the number of ticks in a two-second
                // wait varies.
                Assert.True(restarted < paused);
            }
        }

        [Fact]
        public void ExitLogsOutSavingTheTimeAndShowsTheLoginMinimized()
        {
            using (TestApp app = new TestApp())
            {
                // LastConnection is set an hour back, so a saved value within a minute of now can
                // only come from this logout.
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", last: DateTime.Now.AddHours(-1)));
                bool login = false, hidden = false;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    // 1230 seconds is 20 minutes and 30 seconds. The stored Remaining is expected
                    // to be 20, so the part minute is dropped.
                    main.StartTimeSeconds = 20 * 60 + 30;
                    TestApp.Press(main, "btnExit");
                    login = TestApp.Find<Panel>(main, "pnlAuthenticate").Visible;
                    // The login panel is read at once, but the window is given a second to hide.
                    TestApp.Wait(1000);
                    hidden = !main.Visible;
                });
                Assert.True(login);
                Assert.True(hidden);
                Assert.Equal("", Entry.CURRENTUSER);
                Assert.Equal("20", (string)app.Stored("kid").Element("Remaining"));
                DateTime saved = DateTime.ParseExact((string)app.Stored("kid").Element("LastConnection"), "dd-MM-yyyy-H:mm:ss", null);
                Assert.True(DateTime.Now - saved < TimeSpan.FromMinutes(1));
            }
        }

        [Fact]
        public void CancelMinimizesTheLoginToTheTray()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers();
                bool visible = true;
                app.Start(main =>
                {
                    TestApp.Press(main, "btnCancel");
                    TestApp.Wait(300);
                    visible = main.Visible;
                });
                Assert.False(visible);
            }
        }

        [Fact]
        public void ClickNotifyIconFileBringsTheWindowBackAndIsDeleted()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers();
                // Both start opposite to the expected values, so a step that never runs makes the
                // asserts fail.
                FormWindowState hidden = FormWindowState.Normal, back = FormWindowState.Minimized;
                app.Start(main =>
                {
                    TestApp.Press(main, "btnCancel");
                    TestApp.Wait(1000);
                    hidden = main.WindowState;
                    // Creating the file is the only signal. The three-second wait gives time for
                    // it to be noticed, acted on and deleted.
                    File.WriteAllText(Entry.CLICKNOTIFYICON, "");
                    TestApp.Wait(3000);
                    // Mono keeps Visible false here, though the window is mapped again on the screen.
                    back = main.WindowState;
                });
                Assert.Equal(FormWindowState.Minimized, hidden);
                Assert.Equal(FormWindowState.Normal, back);
                Assert.False(File.Exists(Entry.CLICKNOTIFYICON));
            }
        }

        [Fact]
        public void DisableStopsPesekZmanAndEnableStartsItAgain()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers();
                bool enableShown = false, timerGreyed = true, backOn = false;
                long before = 0, during = 0, after = 0;
                app.Start(main =>
                {
                    // The admin is unlimited and counts up, so the count must stay still while
                    // disabled and grow again after Enable.
                    TestApp.LogIn(main, "admin", TestApp.AdminPassword);
                    app.WhenAdminPassword(TestApp.AdminPassword);
                    TestApp.Press(main, "btnDisable");
                    enableShown = main.btnEnable.Visible;
                    timerGreyed = !TestApp.Find<Label>(main, "txtTimer").Enabled;
                    before = main.StartTimeSeconds;
                    TestApp.Wait(2000);
                    during = main.StartTimeSeconds;
                    // The password answer is set again before Enable, which asks for it a second
                    // time.
                    app.WhenAdminPassword(TestApp.AdminPassword);
                    main.btnEnable.PerformClick();
                    TestApp.Wait(2000);
                    after = main.StartTimeSeconds;
                    backOn = TestApp.Find<Label>(main, "txtTimer").Enabled && !main.btnEnable.Visible;
                });
                Assert.True(enableShown);
                Assert.True(timerGreyed);
                Assert.Equal(before, during);
                Assert.True(after > during);
                Assert.True(backOn);
            }
        }
    }
}
