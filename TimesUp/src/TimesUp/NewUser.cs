/*
 * Dialog that takes a new user name and password and returns them in NewUserName and NewPassword;
 * it checks neither for empty nor for duplicate names.
 */
namespace TimesUp
{
    using System;
    using System.Windows.Forms;

    public partial class NewUser : System.Windows.Forms.Form
    {
        public string NewUserName = ""; // what was typed, after OK; empty after Cancel
        public string NewPassword = "";

        /// <summary>
        /// The caller passes the form that opens this dialog, and it becomes the Owner.
        /// </summary>
        public NewUser(System.Windows.Forms.Form parentForm)
        {
            InitializeComponent();
            this.Owner          = parentForm; // shows above ManageUsers, which is TopMost
            this.Text           = (Entry.LANG == "HEBREW" ? "משתמש חדש" : "New User");
            this.RightToLeft    = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            lblName.Text        = (Entry.LANG == "HEBREW" ? "משתמש" : "User Name");
            lblPassword.Text    = (Entry.LANG == "HEBREW" ? "ססמה" : "Password");
            btnOK.Text          = (Entry.LANG == "HEBREW" ? "אישור" : "OK");
            btnCancel.Text      = (Entry.LANG == "HEBREW" ? "ביטול" : "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both fields are read together on OK; Cancel bypasses this handler and leaves both
            // empty.
            NewUserName = txtName.Text;
            NewPassword = txtPassword.Text;
            this.Close();
        }
    }
}
