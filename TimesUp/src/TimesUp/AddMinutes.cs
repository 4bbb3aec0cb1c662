/*
 * Dialog that asks for a number of minutes, from 1 to 1440 and starting at 15, and hands it back
 * through AddMinutesValue; its texts follow Entry.LANG.
 */
namespace TimesUp
{
    using System;
    using System.Windows.Forms;

    public partial class AddMinutes : System.Windows.Forms.Form
    {
        public int AddMinutesValue = 0; // the minutes chosen, after OK; 0 after Cancel

        public AddMinutes()
        {
            InitializeComponent();
            this.Text           = Entry.SYSTEMNAME;
            this.RightToLeft    = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            lblMinutes.Text     = (Entry.LANG == "HEBREW" ? "דקות להוספה" : "Minutes to add");
            btnOK.Text          = (Entry.LANG == "HEBREW" ? "אישור" : "OK");
            btnCancel.Text      = (Entry.LANG == "HEBREW" ? "ביטול" : "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The caller reads the field after the dialog closes; Cancel never runs this handler,
            // so the field stays 0.
            AddMinutesValue = (int)numMinutes.Value;
            this.Close();
        }
    }
}
