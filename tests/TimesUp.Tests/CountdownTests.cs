/*
 * Follows the countdown after a user with 30 of 60 minutes logs in. It covers the label ticking
 * down, Remaining written back each minute, the red warning under five minutes, and logout at zero
 * or at bedtime. Time is moved by setting StartTimeSeconds, and the minute counter by reflection,
 * instead of waiting it out.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TimesUp.Tests
{
    public class CountdownTests
    {
        [Fact]
        public void TheTimeGoesDownAndRemainingIsSavedEveryMinute()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", last: DateTime.Now));
                string time = null;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    // After 2.5 s, one to three seconds have gone, which the pattern allows as
                    // 0:29:57 to 0:29:59.
                    TestApp.Wait(2500);
                    time = TestApp.Find<Label>(main, "txtTimer").Text;
                    // 1170 seconds is 19.5 minutes, so the save that the forced minute brings
                    // stores 19 whole minutes.
                    main.StartTimeSeconds = 20 * 60 - 30;
                    // a minute of ticks has passed
                    typeof(MainForm).GetField("MinutePassed", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, 60);
                    TestApp.Wait(1500);
                });
                Assert.Matches("^0:29:5[7-9]$", time);
                Assert.Equal("19", (string)app.Stored("kid").Element("Remaining"));
            }
        }

        [Fact]
        public void UnderFiveMinutesWarnsInRed()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", last: DateTime.Now));
                Label user = null;
                string text = null;
                long longest = 0;
                // The stopwatch is not started before the first callback, so that first reading is
                // 0 and Restart begins the timing.
                Stopwatch watch = new Stopwatch();
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    // 200 seconds is under five minutes (300 seconds), so the warning shows during
                    // the wait.
                    main.StartTimeSeconds = 200;
                    // the tray animation leaves the window free: a 100 ms timer keeps ticking on time
                    app.Watch(() => { longest = Math.Max(longest, watch.ElapsedMilliseconds); watch.Restart(); return false; });
                    TestApp.Wait(1500);
                    user = TestApp.Find<Label>(main, "lblUser");
                    text = user.Text;
                });
                Assert.Equal("Surfing ending soon", text);
                Assert.Equal(Color.Red, user.ForeColor);
                // The longest gap between two callbacks must stay under 350 ms. A longer gap means
                // the callbacks were held up.
                Assert.True(longest < 350, "the window was held for " + longest + " ms");
            }
        }

        [Fact]
        public void AtZeroTheUserIsLoggedOut()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", last: DateTime.Now));
                string time = null;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    // One second is left. The six-second wait leaves room for the tick that
                    // reaches zero and for the logout after it.
                    main.StartTimeSeconds = 1;
                    TestApp.Wait(6000);
                    time = TestApp.Find<Label>(main, "txtTimer").Text;
                });
                Assert.Equal("Time Expired", time);
                Assert.Equal("", Entry.CURRENTUSER);
                Assert.Equal("0", (string)app.Stored("kid").Element("Remaining"));
            }
        }

        [Fact]
        public void ABedtimeAlreadyPastLogsOut()
        {
            using (TestApp app = new TestApp())
            {
                // Bedtimes before 6 am belong to the coming night, so after 6 a past bedtime is 6:00 at the earliest.
                DateTime until = DateTime.Now.AddMinutes(-2);
                // At 6:01, for example, two minutes back is 5:59, which would read as the coming
                // night, so 6:00 is used instead. At 0:01 the time is 23:59 and is kept.
                if (until.Hour < 6 && DateTime.Now.Hour >= 6) until = DateTime.Today.AddHours(6);
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", until: until.ToString("HH:mm"), last: DateTime.Now));
                string time = null;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    TestApp.Wait(1500);
                    time = TestApp.Find<Label>(main, "txtTimer").Text;
                });
                Assert.Equal("Bedtime Arrived", time);
                Assert.Equal("", Entry.CURRENTUSER);
            }
        }
    }
}
