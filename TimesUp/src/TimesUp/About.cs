/*
 * Sets the About dialog's caption, labels and button from Entry.LANG, showing Entry.SYSTEMNAME and
 * the running assembly's version.
 */
namespace TimesUp
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class About : System.Windows.Forms.Form
    {
        public About()
        {
            InitializeComponent();
            this.Text           = (Entry.LANG == "HEBREW" ? "אודות " : "About ") + Entry.SYSTEMNAME;
            this.RightToLeft    = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            lblName.Text        = Entry.SYSTEMNAME;
            // The version comes from the executing assembly's metadata, so the designer text
            // "Version" is always replaced.
            lblVersion.Text     = (Entry.LANG == "HEBREW" ? "גרסה " : "Version ") + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            btnOK.Text          = (Entry.LANG == "HEBREW" ? "אישור" : "OK");
        }
    }
}
