/*
 * Works the Manage Users window as the admin. InManageUsers logs in, answers the password prompt
 * and hands the open window to the test's steps. SelectUser picks a grid row the way a click does.
 * The tests add, change and delete users, then check both the messages shown and what is stored in
 * the data file. Duplicate names, empty passwords, the admin's own row and leaving with unsaved
 * changes are each refused or asked about.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Xunit;

namespace TimesUp.Tests
{
    public class ManageUsersTests
    {
        // Logs the admin in, opens Manage Users with the admin password and runs the steps in it.
        static void InManageUsers(TestApp app, Action<ManageUsers> steps)
        {
            app.Start(main =>
            {
                TestApp.LogIn(main, "admin", TestApp.AdminPassword);
                app.WhenAdminPassword(TestApp.AdminPassword);
                // The steps are registered for ManageUsers before the click that opens it.
                app.When<ManageUsers>(steps);
                main.btnManageUser.PerformClick();
            });
        }

        static void SelectUser(ManageUsers users, string name)
        {
            DataGridView grid = TestApp.Find<DataGridView>(users, "gridUserNames");
            // Single throws when no row, or more than one row, has that name, so a missing or
            // doubled user fails the test here.
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == name).Index;
            // as a click does: the clicked cell alone is selected, then CellClick is raised
            grid.ClearSelection();
            grid.CurrentCell = grid.Rows[row].Cells[0];
            // OnCellClick is protected, so it is called by name through TestApp.Invoke with the
            // chosen row.
            TestApp.Invoke(grid, "OnCellClick", new DataGridViewCellEventArgs(0, row));
        }

        [Fact]
        public void ANewUserIsSavedAndADuplicateNameRefused()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30"));
                string duplicate = null;
                InManageUsers(app, users =>
                {
                    // The same user is added and saved twice. The first save must go through, and
                    // only the second is expected to be refused.
                    for (int i = 0; i < 2; i++)
                    {
                        app.When<NewUser>(dialog =>
                        {
                            TestApp.Type(dialog, "txtName", "sam");
                            TestApp.Type(dialog, "txtPassword", "s1");
                            TestApp.Press(dialog, "btnOK");
                        });
                        // The message handler is set only on the second pass, the one expected to
                        // hit the duplicate.
                        if (i == 1) app.WhenMessage((text, caption) => duplicate = text);
                        TestApp.Press(users, "btnNewUser");
                        TestApp.Press(users, "btnSave");
                    }
                    TestApp.Press(users, "btnExit");
                });
                Assert.Equal("Duplicate user name", duplicate);
                // Exactly one sam in the file shows that the refused save wrote nothing.
                Assert.Equal(1, XElement.Load(Entry.DATAFILE).Elements("User").Count(u => (string)u.Element("Name") == "sam"));
                Assert.Equal("s1", (string)app.Stored("sam").Element("Password"));
                // A user created with only a name and a password is stored with an Unlimited
                // allocation.
                Assert.Equal("Unlimited", (string)app.Stored("sam").Element("Allocation"));
            }
        }

        [Fact]
        public void SaveChangesAUserAndMovesRemainingWithTheAllocation()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30"));
                string saved = null, password = null;
                InManageUsers(app, users =>
                {
                    SelectUser(users, "kid");
                    password = TestApp.Find<TextBox>(users, "txtPassword").Text;
                    ComboBox allocation = TestApp.Find<ComboBox>(users, "cmbAllocation");
                    allocation.SelectedItem = 90;
                    // Setting SelectedItem raises no Click, so a click is sent after it, as a
                    // user's click would follow the choice.
                    TestApp.Click(allocation);
                    TestApp.Find<ComboBox>(users, "cmbSchedule").SelectedItem = "Weekly";
                    // Until is switched on by a click, and the hour and minute boxes then give 21
                    // and 30.
                    TestApp.Click(TestApp.Find<CheckBox>(users, "chkUntil"));
                    TestApp.Find<ComboBox>(users, "cmbLimitHours").SelectedItem = "21";
                    TestApp.Find<ComboBox>(users, "cmbLimitMinutes").SelectedItem = "30";
                    app.WhenMessage((text, caption) => saved = text);
                    TestApp.Press(users, "btnSave");
                    TestApp.Press(users, "btnExit");
                });
                Assert.Equal("k", password);
                Assert.Equal("Saved", saved);
                Assert.Equal("90", (string)app.Stored("kid").Element("Allocation"));
                // Remaining moves by the change in allocation: 30 + (90 - 60) = 60.
                Assert.Equal("60", (string)app.Stored("kid").Element("Remaining"));
                Assert.Equal("Weekly", (string)app.Stored("kid").Element("Schedule"));
                Assert.Equal("21:30", (string)app.Stored("kid").Element("Until"));
            }
        }

        [Fact]
        public void AnEmptyPasswordIsNotSaved()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30"));
                string refused = null, refusedNew = null, shown = null, asked = null;
                InManageUsers(app, users =>
                {
                    // a new user with no password is refused, and a click on its row still shows it
                    app.When<NewUser>(dialog =>
                    {
                        TestApp.Type(dialog, "txtName", "sam");
                        TestApp.Press(dialog, "btnOK");
                    });
                    // The handler is set before the press whose refusal it captures.
                    app.WhenMessage((text, caption) => refusedNew = text);
                    TestApp.Press(users, "btnNewUser");
                    SelectUser(users, "sam");
                    // The grid still lists sam, and clicking the row shows the name, though sam is
                    // never stored.
                    shown = TestApp.Find<Label>(users, "lblUserDisplayed").Text;
                    SelectUser(users, "kid");
                    TextBox password = TestApp.Find<TextBox>(users, "txtPassword");
                    password.Text = "";
                    // Setting Text is not typing. The backspace press is raised as well, so the
                    // emptied box counts as an edit, and the exit prompt below depends on that.
                    TestApp.Invoke(password, "OnKeyPress", new KeyPressEventArgs('\b'));
                    app.WhenMessage((text, caption) => refused = text);
                    TestApp.Press(users, "btnSave");
                    // the change is still unsaved
                    app.WhenMessage((text, caption) => asked = text, DialogResult.Yes);
                    TestApp.Press(users, "btnExit");
                });
                Assert.Equal("Empty Password", refusedNew);
                Assert.Equal("sam", shown);
                Assert.Null(app.Stored("sam"));
                Assert.Equal("Empty Password", refused);
                Assert.Equal("Are you sure you want to exit without saving ? ", asked);
                // The refused save left kid's password as it was.
                Assert.Equal("k", (string)app.Stored("kid").Element("Password"));
            }
        }

        [Fact]
        public void DeleteRemovesAUserButNotTheAdmin()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30"), TestApp.User("sam", "s", "60", "30"));
                string refused = null;
                string[] listed = null;
                InManageUsers(app, users =>
                {
                    SelectUser(users, "kid");
                    // The delete confirmation is answered Yes, and nothing is recorded from it.
                    app.WhenMessage((text, caption) => { }, DialogResult.Yes);
                    TestApp.Press(users, "btnDelete");
                    SelectUser(users, "admin");
                    // Deleting the admin brings two messages. The confirmation is answered Yes,
                    // and its handler then sets up the handler that catches the error that
                    // follows.
                    app.WhenMessage((text, caption) => app.WhenMessage((error, header) => refused = error), DialogResult.Yes);
                    TestApp.Press(users, "btnDelete");
                    listed = TestApp.Find<DataGridView>(users, "gridUserNames").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                    users.Close();
                });
                Assert.Equal("Unable to delete administrator", refused);
                // The grid drops kid and keeps admin and sam, in that order.
                Assert.Equal(new[] { "admin", "sam" }, listed);
                Assert.Null(app.Stored("kid"));
                Assert.NotNull(app.Stored("admin"));
                // Only the two remaining users, admin and sam, are left as elements in the file.
                Assert.Equal(2, XElement.Load(Entry.DATAFILE).Elements().Count());
            }
        }

        [Fact]
        public void DebugWritesTheTraceCodeAndViewLogSaysWhenThereIsNoLog()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers();
                string on = null, off = null, noLog = null;
                bool viewLog = false;
                InManageUsers(app, users =>
                {
                    // Checking the box writes TimesUpLanguage at once, without a save: 100 with
                    // debug on and 1 again once it is off.
                    TestApp.Find<CheckBox>(users, "chkDebug").Checked = true;
                    on = (string)Registry.CurrentUser.OpenSubKey(TestApp.Settings).GetValue("TimesUpLanguage");
                    viewLog = TestApp.Find<Button>(users, "btnLog").Visible;
                    // With no temp log file, View Log can only report that none is set.
                    System.IO.File.Delete(Entry.TEMPFILE);
                    app.WhenMessage((text, caption) => noLog = text);
                    TestApp.Press(users, "btnLog");
                    TestApp.Find<CheckBox>(users, "chkDebug").Checked = false;
                    off = (string)Registry.CurrentUser.OpenSubKey(TestApp.Settings).GetValue("TimesUpLanguage");
                    users.Close();
                });
                Assert.Equal("100", on);
                Assert.True(viewLog);
                Assert.Equal("No Log File set", noLog);
                Assert.Equal("1", off);
            }
        }

        [Fact]
        public void ExitAsksWhenThereAreUnsavedChanges()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers(TestApp.User("kid", "k", "60", "30"));
                string asked = null;
                bool openAfterNo = false, closedAfterYes = false;
                InManageUsers(app, users =>
                {
                    SelectUser(users, "kid");
                    // A click on the schedule box counts as an unsaved change even though no new
                    // value is picked.
                    TestApp.Click(TestApp.Find<ComboBox>(users, "cmbSchedule"));
                    // No keeps the window open, and the Yes that follows lets it close.
                    app.WhenMessage((text, caption) => asked = text, DialogResult.No);
                    TestApp.Press(users, "btnExit");
                    openAfterNo = users.Visible;
                    app.WhenMessage((text, caption) => { }, DialogResult.Yes);
                    TestApp.Press(users, "btnExit");
                    closedAfterYes = !users.Visible;
                });
                Assert.Equal("Are you sure you want to exit without saving ? ", asked);
                Assert.True(openAfterNo);
                Assert.True(closedAfterYes);
            }
        }
    }
}
