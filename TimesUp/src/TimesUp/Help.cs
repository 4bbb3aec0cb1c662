/*
 * Read-only help window whose caption, close button and six instruction lines come in Hebrew or
 * English by Entry.LANG; it only sets these texts.
 */
namespace TimesUp
{
    using System;
    using System.Windows.Forms;

    public partial class Help : System.Windows.Forms.Form
    {
        public Help()
        {
            InitializeComponent();
            this.Text           = (Entry.LANG == "HEBREW" ? "עזרה - " : "Help - ") + Entry.SYSTEMNAME;
            // RightToLeft mirrors the text box and button for Hebrew so the lines read from the
            // right.
            this.RightToLeft    = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            // Close is both AcceptButton and CancelButton in the designer, so Enter and Esc both
            // shut the window.
            btnClose.Text       = (Entry.LANG == "HEBREW" ? "סגירה" : "Close");
            // Lines takes one array entry per line; both arrays list the same topics in the same
            // order, so a new topic needs a line in each to keep the languages matched.
            txtHelp.Lines       = (Entry.LANG == "HEBREW" ? new string[] {
                                      "כניסה: הזינו שם משתמש וססמה ולחצו אישור; הזמן שנותר לכם מתחיל לרדת.",
                                      "הפסק / התחל: עוצר את ספירת הזמן ומחדש אותה.",
                                      "יציאה: מנתק את המשתמש ושומר את הזמן שנותר.",
                                      "הוסף זמן: המנהל מוסיף דקות באופן זמני (נדרשת ססמת מנהל).",
                                      "ניהול משתמשים: המנהל מוסיף, משנה ומוחק משתמשים, הקצאות ושעת סיום.",
                                      "הכפתור הקטן משבית את פסק זמן ומפעיל אותו שוב (נדרשת ססמת מנהל)."
                                  } : new string[] {
                                      "Log in: enter your user name and password and press OK; your time left starts to count down.",
                                      "Pause / Start: stops the countdown and starts it again.",
                                      "Exit: logs you out and saves the time left.",
                                      "Add Time: the administrator adds minutes for now (admin password needed).",
                                      "Manage Users: the administrator adds, changes and deletes users, their allocation and bedtime.",
                                      "The small button disables Pesek Zman and enables it again (admin password needed)."
                                  });
        }
    }
}
