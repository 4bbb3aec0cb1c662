/*
 * Opens Help from its button and About from the tray menu, reads each dialog's text and closes it
 * through its own button. No Help form may stay open afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimesUp.Tests
{
    public class HelpAboutTests
    {
        [Fact]
        public void TheHelpButtonAndTheTrayMenuOpenHelpAndAbout()
        {
            using (TestApp app = new TestApp())
            {
                app.WriteUsers();
                string help = null, about = null;
                app.Start(main =>
                {
                    TestApp.LogIn(main, "admin", TestApp.AdminPassword);
                    // Each handler is set before the action that opens its dialog.
                    app.When<Help>(dialog =>
                    {
                        help = TestApp.Find<TextBox>(dialog, "txtHelp").Text;
                        TestApp.Press(dialog, "btnClose");
                    });
                    // The Help handler registered above is what captures the text this click
                    // brings up.
                    TestApp.Press(main, "button2");
                    app.When<About>(dialog =>
                    {
                        about = TestApp.Find<Label>(dialog, "lblName").Text + " " + TestApp.Find<Label>(dialog, "lblVersion").Text;
                        TestApp.Press(dialog, "btnOK");
                    });
                    ((ToolStripMenuItem)TestApp.Field(main, "aboutToolStripMenuItem")).PerformClick();
                });
                Assert.Contains("Pause / Start", help);
                // The pattern needs at least a major and a minor number after the name.
                Assert.Matches(@"^Pesek Zman Version \d+\.\d+", about);
                Assert.Empty(Application.OpenForms.OfType<Help>());
            }
        }
    }
}
