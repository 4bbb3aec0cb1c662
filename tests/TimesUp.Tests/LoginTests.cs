/*
 * Logs users in against a written data file and checks the time they start with. A user gets the
 * stored Remaining when nothing has reset, and a fresh allocation after the daily 5 am reset or in
 * a new week. The unlimited admin counts up from zero. Wrong credentials or a missing data file
 * must leave no one logged in.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TimesUp.Tests
{
    public class LoginTests
    {
        [Fact]
        public void ARightPairShowsTheRemainingTimeAndSavesLastConnection()
        {
            using (TestApp app = new TestApp())
            {
                // Five seconds ago is the same day, so nothing resets and the 30 remaining minutes
                // show as 0:30:00.
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", last: DateTime.Now.AddSeconds(-5)));
                string time = null, user = null;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    time = TestApp.Find<Label>(main, "txtTimer").Text;
                    user = TestApp.Find<Label>(main, "lblUser").Text;
                });
                Assert.Equal("0:30:00", time);
                Assert.Equal("Time left for kid", user);
                DateTime saved = DateTime.ParseExact((string)app.Stored("kid").Element("LastConnection"), "dd-MM-yyyy-H:mm:ss", null);
                Assert.True(DateTime.Now - saved < TimeSpan.FromMinutes(1));
            }
        }

        [Fact]
        public void AWrongPairOrNoDataFileIsRefused()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30"));
                string wrong = null, noFile = null;
                app.Start(main =>
                {
                    app.WhenMessage((text, caption) => wrong = text);
                    TestApp.LogIn(main, "kid", "nope");
                    // Deleting the file between the two logins makes even the right pair fail,
                    // with a different message.
                    File.Delete(Entry.DATAFILE);
                    app.WhenMessage((text, caption) => noFile = text);
                    TestApp.LogIn(main, "kid", "k");
                });
                Assert.Equal("Invalid username/password", wrong);
                Assert.Equal("No users defined", noFile);
                Assert.Equal("", Entry.CURRENTUSER);
            }
        }

        [Fact]
        public void ADailyUserGetsTheAllocationAfter5am()
        {
            using (TestApp app = new TestApp())
            {
                // With yesterday's last connection, at 7 am the reset has passed and 60 minutes
                // (3600 seconds) are given. At 3 am the 30 remaining minutes (1800 seconds) still
                // stand.
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", last: DateTime.Now.AddDays(-1)));
                long seconds = 0;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    seconds = main.StartTimeSeconds;
                });
                // The reset comes at 5 am: before it, yesterday's Remaining stands.
                Assert.Equal(DateTime.Now.Hour >= 5 ? 60 * 60 : 30 * 60, seconds);
            }
        }

        [Fact]
        public void AWeeklyUserGetsTheAllocationInANewWeek()
        {
            using (TestApp app = new TestApp())
            {
                // Eight days back is in an earlier week whichever day the week starts on, so the
                // allocation of 300 minutes replaces the 30 left.
                app.WriteUsers(TestApp.User("kid", "k", "300", "30", "Weekly", last: DateTime.Now.AddDays(-8)));
                long seconds = 0;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    seconds = main.StartTimeSeconds;
                });
                Assert.Equal(300 * 60, seconds);
                // The reset value is also written back to the file.
                Assert.Equal("300", (string)app.Stored("kid").Element("Remaining"));
            }
        }

        [Fact]
        public void AnUnlimitedUserCountsUp()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers();
                string time = null;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "admin", TestApp.AdminPassword);
                    TestApp.Wait(2500);
                    time = TestApp.Find<Label>(main, "txtTimer").Text;
                });
                // Counting up from 0:00:00, the label shows one to three seconds after 2.5 s.
                Assert.Matches("^0:00:0[1-3]$", time);
            }
        }
    }
}
