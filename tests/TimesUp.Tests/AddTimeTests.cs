/*
 * Drives the More Time button from start to end. The kid logs in, and the admin password prompt
 * and the AddMinutes dialog are answered by handlers set up before the click that brings them up.
 * The tests then check the countdown, the shown timer and the bedtime. A wrong password or a
 * cancelled prompt must leave the countdown where it was.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace TimesUp.Tests
{
    public class AddTimeTests
    {
        [Fact]
        public void TheAdminPasswordAnd15MinutesMoveTheTimeAndTheBedtime()
        {
            using (TestApp app = new TestApp())
            {
                // A bedtime still ahead: before 6 am 5:59, after 6 am 1:00, which belongs to the coming night.
                string until = DateTime.Now.Hour < 6 ? "05:59" : "01:00";
                // An allocation of 60 with 30 remaining and a last connection of now means no
                // reset, so the login starts at 30 minutes, or 1800 seconds.
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", until: until, last: DateTime.Now));
                long before = 0, after = 0;
                DateTime bedtime = DateTime.MinValue;
                string shown = null;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    before = main.StartTimeSeconds;
                    bedtime = Entry.UNTILTIME;
                    app.WhenAdminPassword(TestApp.AdminPassword);
                    app.When<AddMinutes>(dialog =>
                    {
                        TestApp.Find<NumericUpDown>(dialog, "numMinutes").Value = 15;
                        TestApp.Press(dialog, "btnOK");
                    });
                    main.btnMoreTime.PerformClick();
                    after = main.StartTimeSeconds;
                    TestApp.Wait(1200);
                    shown = TestApp.Find<Label>(main, "txtTimer").Text;
                });
                // Thirty minutes plus fifteen is 2700 seconds. About 1.2 s later the label reads
                // something like 0:44:58, so only the hours and minutes are compared.
                Assert.Equal(before + 15 * 60, after);
                Assert.StartsWith("0:44:", shown);
                // The bedtime moves by the same 15 minutes as the countdown.
                Assert.Equal(bedtime.AddMinutes(15), Entry.UNTILTIME);
            }
        }

        [Fact]
        public void AWrongAdminPasswordIsRefusedAndCancelDoesNothing()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30", last: DateTime.Now));
                string message = null;
                bool minutesAsked = false;
                long before = 0, after = 0;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "kid", "k");
                    // Pausing first holds StartTimeSeconds still, so before and after can be
                    // compared exactly.
                    TestApp.Press(main, "btnPause");
                    before = main.StartTimeSeconds;
                    app.When<AddMinutes>(dialog => { minutesAsked = true; dialog.Close(); });
                    app.WhenAdminPassword("wrong");
                    app.WhenMessage((text, caption) => message = text);
                    main.btnMoreTime.PerformClick();
                    // The second click is cancelled at the password prompt, and that must not
                    // reach AddMinutes either.
                    app.When<AdminPassword>(dialog => TestApp.Press(dialog, "btnCancel"));
                    main.btnMoreTime.PerformClick();
                    after = main.StartTimeSeconds;
                });
                Assert.Equal("Invalid admin password", message);
                Assert.False(minutesAsked);
                Assert.Equal(before, after);
            }
        }
    }
}
