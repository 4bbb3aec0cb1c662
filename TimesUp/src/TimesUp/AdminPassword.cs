/*
 * Dialog that collects an admin password as masked text and returns it unchanged in
 * AdminPasswordValue; nothing is compared here.
 */
namespace TimesUp
{
    using System;
    using System.Windows.Forms;

    public partial class AdminPassword : System.Windows.Forms.Form
    {
        public string AdminPasswordValue = ""; // what was typed, after OK; empty after Cancel

        public AdminPassword()
        {
            InitializeComponent();
            this.Text           = Entry.SYSTEMNAME;
            this.RightToLeft    = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            lblPassword.Text    = (Entry.LANG == "HEBREW" ? "ססמת מנהל" : "Admin password");
            btnOK.Text          = (Entry.LANG == "HEBREW" ? "אישור" : "OK");
            btnCancel.Text      = (Entry.LANG == "HEBREW" ? "ביטול" : "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cancel never runs this handler, so an empty value cannot tell Cancel apart from OK
            // pressed with an empty box.
            AdminPasswordValue = txtPassword.Text;
            this.Close();
        }
    }
}
