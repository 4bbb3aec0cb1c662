/*
 * Lists, adds, edits and deletes the user records kept in the XML file at Entry.DATAFILE, with
 * screen text chosen by Entry.LANG. The constructors build the form and call Populate, which
 * localizes the controls, fills the choice lists, loads user names into a one-column grid and
 * shows one user's details. Edits to the detail controls only set bDirty; SaveUsersDetails then
 * rewrites the file, either updating the record whose Name matches the selected grid cell or
 * inserting a new record when bNewUser is set. After each write, xmlElement is reloaded from the
 * file so that later displays read the saved data.
 */
namespace TimesUp
{
    using System;
    using System.Linq;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;
    using System.IO;
    using System.Management;
    using System.Diagnostics;
    using Microsoft.Win32;

    public partial class ManageUsers : System.Windows.Forms.Form
    {

        // Disable Close (X) button on form
        private const int WS_SYSMENU = 0x00080000;
        /// <summary>
        /// Set by the click and keypress handlers of the detail controls. It drives the
        /// save-before-new-user prompt and the exit confirmation, and SaveUsersDetails writes only
        /// when this flag or bNewUser is true.
        /// </summary>
        private bool bDirty     = false; // if bDirty changes were made to the current written user
        /// <summary>
        /// True from the moment btnNewUser_Click adds a grid row until that row is written to the
        /// file. While it is set, SaveUsersDetails inserts a new User element instead of updating
        /// one, and btnDelete_Click discards the row by reloading the grid from the file.
        /// </summary>
        private bool bNewUser   = false; // if new user the was saved untill now
        XDocument xmlDoc;
        XElement xmlElement;

        /// <summary>
        /// Windows builds the window from these parameters, so clearing the system-menu style here
        /// removes the title-bar menu and its close box. The form can then only be left through
        /// btnExit_Click, which checks bDirty first.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                parms.Style &= ~WS_SYSMENU;
                return parms;
            }
        }

        public ManageUsers()
        {
            InitializeComponent();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Populate();
        }

        private System.Windows.Forms.Form ParentHandle;
        /// <summary>
        /// This overload disables the caller's btnManageUser button, so a second copy cannot be
        /// opened from that form. ManageUsers_FormClosing turns the button back on, and the cast
        /// assumes the caller is a MainForm.
        /// </summary>
        public ManageUsers(System.Windows.Forms.Form parentForm)
        {
            InitializeComponent();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ParentHandle = parentForm;
            ((MainForm)ParentHandle).btnManageUser.Enabled = false;
            Populate();
        }

        /// <summary>
        /// Design runs first so that the labels and the right-to-left settings are in place before
        /// any data is shown.
        /// </summary>
        private void Populate()
        {
            Design();
            xmlDoc     = XDocument.Load(Entry.DATAFILE);
            xmlElement = XElement.Load(Entry.DATAFILE);

            // Adding Allocations items to combo
            cmbAllocation.Items.Clear();
            // Index 0 is the "unlimited" text and is not a number. Every later item is i*10 for i
            // from 1 to 299, so the numeric choices run from 10 to 2990 in steps of 10.
            cmbAllocation.Items.Add((Entry.LANG == "HEBREW" ? "לא מוגבל":"Unlimited"));
            for (int i = 1; i < 300; i++)
            {
                cmbAllocation.Items.Add(i * 10);
            }
            cmbAllocation.SelectedIndex = 0;


            // Adding Limit Hours items to combo
            cmbLimitHours.Items.Clear();
            cmbLimitMinutes.Items.Clear();

            // Hours "00"–"23" and minutes "00"–"59" are always two digits. A saved curfew
            // therefore always has the five-character form "HH:MM", which DisplayUserDetails
            // splits at fixed positions.
            for (int i = 0; i < 24; i++)
            {
                cmbLimitHours.Items.Add(i.ToString("00"));
            }

            for (int i = 0; i < 60; i++)
            {
                cmbLimitMinutes.Items.Add(i.ToString("00"));
            }
            cmbLimitHours.SelectedIndex = 0;
            cmbLimitMinutes.SelectedIndex = 0;

            // Adding Schedule Hours items to combo
            cmbSchedule.Items.Clear();
            cmbSchedule.Items.Add((Entry.LANG == "HEBREW" ? "יומי" : "Daily"));
            cmbSchedule.Items.Add((Entry.LANG == "HEBREW" ? "שבועי" : "Weekly"));
            cmbSchedule.SelectedIndex = 0;

            // Hide Selection
            cmbAllocation.SelectionLength = 0;
            cmbSchedule.SelectionLength = 0;
            lblLimitMinutes.Text = Entry.LANG == "HEBREW" ? "דקות" : "mins";
            lblLimitHours.Text   = Entry.LANG == "HEBREW" ? "שעה"  : "hour";

            // Adding the name column
            this.gridUserNames.Rows.Clear();
            // The Name column is created in code rather than in the designer. Every other method
            // reads the user name from Cells[0] of a row.
            System.Windows.Forms.DataGridViewColumn dataGridViewColumn1 = new System.Windows.Forms.DataGridViewColumn();
            dataGridViewColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumn1.Name = "Name";
            dataGridViewColumn1.HeaderText = Entry.LANG == "HEBREW" ? "שם" : "Name";
            System.Windows.Forms.DataGridViewCell cellTemplate1 = new System.Windows.Forms.DataGridViewTextBoxCell();
            dataGridViewColumn1.CellTemplate = cellTemplate1;
            this.gridUserNames.Columns.Add(dataGridViewColumn1);

            // Load User Names from DATAFILE to the grid
            int iActiveUser = 0;
            int Index       = 0; // current user selected
            foreach (var user in xmlElement.Descendants("User").Elements("Name").ToList())
            {
                this.gridUserNames.Rows.Add(new object[] { user.Value });
                if (Entry.CURRENTUSER == user.Value) // get current user index
                {
                    Index = iActiveUser;
                }
                iActiveUser++;
            }

            this.gridUserNames.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            DisplayUserDetails(Index);
        }

        /// <summary>
        /// Rebuilds only the grid rows from the file, keeping the column and the combo lists that
        /// Populate created. It then shows the first row. Any grid row that was never saved, such
        /// as an unsaved new user, disappears.
        /// </summary>
        private void PopulateData()
        {
            xmlElement = XElement.Load(Entry.DATAFILE);
            this.gridUserNames.Rows.Clear();
            // Load User Names
            foreach (var user in xmlElement.Descendants("User").Elements("Name").ToList())
            {
                this.gridUserNames.Rows.Add(new object[] { user.Value});
            }
            DisplayUserDetails(0);
        }

        private void Design()
        {
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.btnLog, "Clear this log by manually selecting all and delete contents, then save");

            // The label names the opposite of the box's current state, matching the logic in
            // chkHidePassword_CheckedChanged.
            this.lblShowHide.Text = this.chkHidePassword.Checked ? (Entry.LANG == "HEBREW" ? "הסתר" : "Hide") : (Entry.LANG == "HEBREW" ? "הצג" : "Show");
            this.btnLog.Visible   = Entry.TRACEFILE;
            // Setting Checked to a value different from the current one raises
            // chkDebug_CheckedChanged during construction, which also writes the registry value.
            this.chkDebug.Checked = Entry.TRACEFILE;
            this.TopMost = true;
            this.Text = (Entry.LANG == "HEBREW" ? "ניהול משתמשים" : "Manage Users");
            cmbLimitHours.Enabled = false;
            cmbLimitMinutes.Enabled = false;
            grpUserList.Text    = (Entry.LANG == "HEBREW" ? "משתמשים" : "Users");
            grpDetails.Text     = (Entry.LANG == "HEBREW" ? "פרטי משתמש:" : "User Details:");
            lblPassword.Text    = (Entry.LANG == "HEBREW" ? "ססמה" : "Password");
            lblAllocation.Text  = (Entry.LANG == "HEBREW" ? "הקצאה (דקות)" : "Allocation (mins)");
            lblSchedule.Text    = (Entry.LANG == "HEBREW" ? "לוח-זמנים" : "Schedule");
            btnSave.Text        = (Entry.LANG == "HEBREW" ? "שמירה" : "Save");
            btnDelete.Text      = (Entry.LANG == "HEBREW" ? "מחיקה" : "Delete");
            btnExit.Text        = (Entry.LANG == "HEBREW" ? "יציאה" : "Exit");
            chkUntil.Text       = (Entry.LANG == "HEBREW" ? "סוף גלישה:" : "Bedtime");
            chkUntil.RightToLeft = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            btnNewUser.Text     = (Entry.LANG == "HEBREW" ? "משתמש חדש" : "New User");
            tableLayoutPanel1.RightToLeft = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            flowLayoutPanel1.RightToLeft  = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            cmbLimitMinutes.RightToLeft   = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
            cmbLimitHours.RightToLeft     = (Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No);
        }

        private void DisplayUserDetails(int index)
        {

            // The grid reports a row index of -1 for clicks on the column header. Returning here
            // keeps those clicks from indexing into Rows.
            if (index < 0)
            {
                return;
            }

            // This query is deferred: the Count and each ElementAt call below re-run the search
            // over xmlElement. The lookup compares the Name element with the grid cell's text
            // exactly, so case matters.
            var namesTable = from User in xmlElement.Descendants("User")
                             where (string)User.Element("Name") == gridUserNames.Rows[index].Cells[0].Value.ToString()
                             select User;
            // The record whose name is exactly "admin" is shown with its allocation, schedule and
            // curfew lists disabled.
            if (gridUserNames.Rows[index].Cells[0].Value.ToString().Equals("admin"))
            {
                // admin cannot change allocation,schedule.
                this.cmbAllocation.Enabled           = false;
                this.cmbSchedule.Enabled             = false;
                this.cmbLimitHours.Enabled           = false;
                this.cmbLimitMinutes.Enabled         = false;
            }
            else
            {
                // all other users can change allocation, schedule.        
                this.cmbAllocation.Enabled       = true;
                this.cmbSchedule.Enabled         = true;
                this.cmbLimitHours.Enabled       = true;
                this.cmbLimitMinutes.Enabled     = true;
            }
            if (namesTable.Count() > 0)
            {

                this.txtPassword.Text            = namesTable.ElementAt(0).Element("Password").Value;
                this.txtPassword.SelectionStart  = 0;

                // On a DropDownList combo, setting Text selects the item with matching text. The
                // stored value must therefore equal a list entry, such as "60" or the "unlimited"
                // word, to be selected.
                this.cmbAllocation.Text          = namesTable.ElementAt(0).Element("Allocation").Value;
                this.cmbSchedule.Text            = namesTable.ElementAt(0).Element("Schedule").Value;
                // An empty Until means no curfew. Otherwise a value such as "21:30" is split into
                // "21" (characters 0–1) and "30" (characters 3–4), skipping the colon.
                if (namesTable.ElementAt(0).Element("Until").Value.Length > 0)
                {
                    this.chkUntil.Checked = true;
                    this.cmbLimitHours.Text = namesTable.ElementAt(0).Element("Until").Value.Substring(0, 2);
                    this.cmbLimitMinutes.Text = namesTable.ElementAt(0).Element("Until").Value.Substring(3, 2);
                    this.cmbLimitMinutes.Enabled = true;
                    this.cmbLimitHours.Enabled = true;
                }
                else
                {        
                    this.chkUntil.Checked = false;
                    this.cmbLimitHours.SelectedIndex = 0;
                    this.cmbLimitMinutes.SelectedIndex = 0;
                    this.cmbLimitMinutes.Enabled = false;
                    this.cmbLimitHours.Enabled = false;
                }
            }
            // Selecting the cell matters beyond looks, because SaveUsersDetails and
            // btnDelete_Click identify the user through SelectedCells[0].
            gridUserNames.Rows[index].Cells[0].Selected = true;
            this.lblUserDisplayed.Text       = gridUserNames.Rows[index].Cells[0].Value.ToString();
        }

        private void btnNewUser_Click(object sender, EventArgs e)
        {
            string msg = "";
            string header = (Entry.LANG == "HEBREW" ? "אישור יציאה" : "Confirm exit");
            // Pending edits belong to the user currently shown. They are offered for saving before
            // the dialog, because the new row will take over the selection.
            if (bDirty)
            {
                msg = (Entry.LANG == "HEBREW" ? "לשמור שינויים לפני יצירת משתמש חדש?" : "Save changes before creating new user ? ");
                header = (Entry.LANG == "HEBREW" ? "אישור מעבר" : "Confirm move");
                DialogResult res1 = MessageBox.Show(msg, header, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (res1 == DialogResult.Yes)
                {
                    btnSave_Click(sender, e);
                }
            }

            NewUser newUser = new NewUser(this);
            newUser.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            newUser.ShowDialog();

            //  Add new user row to the grid-view    
            if (string.IsNullOrEmpty(newUser.NewUserName))
            {
                return;
            }

            // Check User has not been duplicated
            for(int i=0; i < this.gridUserNames.Rows.Count; i++)
            {
                if (newUser.NewUserName == gridUserNames.Rows[i].Cells[0].Value.ToString())
                {
                    msg = (Entry.LANG == "HEBREW" ? "קיים שם משתמש כפול" : "Duplicate user name");
                    MessageBox.Show(msg, header, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                   (Entry.LANG == "HEBREW" ? MessageBoxOptions.RtlReading : MessageBoxOptions.RightAlign));
                    Entry.Trace("Msg To User: " + msg);
                    return;
                }
            }

            // The detail controls are reset to defaults for the new user: no curfew, the first
            // allocation item and the first schedule item. The password comes from the dialog.
            this.chkUntil.Checked = false;
            this.cmbLimitHours.SelectedIndex = 0;
            this.cmbLimitMinutes.SelectedIndex = 0;
            this.gridUserNames.Rows.Add(new object[] { newUser.NewUserName});
            this.gridUserNames.ClearSelection();
            // Selecting the last row is what tells SaveUsersDetails which name to write, since it
            // reads SelectedCells[0].
            this.gridUserNames.Rows[this.gridUserNames.Rows.Count-1].Selected = true;
            this.txtPassword.Text              = newUser.NewPassword;
            this.cmbAllocation.SelectedIndex   = 0;
            this.cmbSchedule.SelectedIndex     = 0;

            bDirty      = true;
            bNewUser    = true;

            this.cmbAllocation.Enabled      = true;
            this.cmbSchedule.Enabled        = true;
            this.cmbLimitHours.Enabled      = false;
            this.cmbLimitMinutes.Enabled    = false;
            // The record is written at once. If the password is empty, UsersInvalid rejects the
            // save and bNewUser stays true, so a later Save inserts the record instead.
            SaveUsersDetails();

            this.lblUserDisplayed.Text = newUser.NewUserName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveUsersDetails())
            {
                string msg = (Entry.LANG == "HEBREW" ? "נשמר" : "Saved");  

                MessageBox.Show(msg, Entry.SYSTEMNAME, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                Entry.Trace("Msg To User: " + msg);
                bDirty = false;
            }
        }

        /// <summary>
        /// Returns true only when the file was written. It returns false when nothing changed or
        /// the password is empty, and btnSave_Click then shows no confirmation. It reloads the file
        /// with XmlDocument instead of the cached xmlElement, so records changed on disk since
        /// loading are kept.
        /// </summary>
        private bool SaveUsersDetails()
        {
            if (!bDirty && !bNewUser)
            {
                return false;
            }

            if (UsersInvalid())
            {
                return false;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(Entry.DATAFILE);
            XmlNodeList userList = xmlDoc.SelectNodes("/Users/User");

            if (!bNewUser)
            {   // Save same user
                foreach (XmlNode user in userList)
                {
                    if (user["Name"] != null)
                    {
                        // Every User whose Name equals the selected cell's text is updated.
                        // Records without a Name element are skipped.
                        if (this.gridUserNames.SelectedCells[0].Value.ToString() == user["Name"].InnerText) 
                        {
                                user["Password"].InnerText      = this.txtPassword.Text;
                                user["Schedule"].InnerText      = this.cmbSchedule.SelectedItem.ToString();
                                int mins=-1;
                                // Remaining is shifted by the change in allocation and never drops
                                // below 0. For example, moving from 60 to 90 with 20 remaining
                                // gives 20 + 30 = 50. Moving from 60 to 10 with 20 remaining gives
                                // -30, which is clamped to 0. A failed TryParse, as for the
                                // "unlimited" text, sets its result to 0, so that side counts as 0
                                // minutes.
                                int.TryParse(user["Allocation"].InnerText, out mins);
                                int iRemain=-1;
                                int.TryParse(user["Remaining"].InnerText, out iRemain);
                                user["Allocation"].InnerText    = this.cmbAllocation.SelectedItem.ToString();
                                int newMins = -1;
                                int.TryParse(this.cmbAllocation.SelectedItem.ToString(), out newMins);
                                iRemain += (newMins - mins);
                                iRemain = (iRemain < 0 ? 0 : iRemain);
                                user["Remaining"].InnerText     = iRemain.ToString();
                                user["Until"].InnerText = (this.chkUntil.Checked ? this.cmbLimitHours.SelectedItem.ToString() + ":" + this.cmbLimitMinutes.SelectedItem.ToString() : "");
                        }
                    }
                }
                // Writing the file and then reloading xmlElement keeps DisplayUserDetails in step
                // with what was just saved.
                xmlDoc.Save(Entry.DATAFILE);               
                xmlElement = XElement.Load(Entry.DATAFILE);
                bDirty     = false;
                Entry.Trace("Entry Updated:" + gridUserNames.SelectedCells[0].Value.ToString());
            }
            else
            {   // Save New User
                string Until = "";
                if(this.chkUntil.Checked)
                {
                    Until = this.cmbLimitHours.SelectedItem.ToString() + ":" + this.cmbLimitMinutes.SelectedItem.ToString();
                }

                // The record is built as markup text, so the free-typed name and password are
                // escaped to keep characters such as < and & from breaking the XML. The other
                // values come from fixed combo items. Remaining starts equal to the allocation,
                // and LastConnection starts empty.
                XmlDocumentFragment fragNewUser = xmlDoc.CreateDocumentFragment();
                fragNewUser.InnerXml = "<User><Name>" + System.Security.SecurityElement.Escape(this.gridUserNames.SelectedCells[0].Value.ToString())
                                + "</Name><Password>" + System.Security.SecurityElement.Escape(this.txtPassword.Text)
                                + "</Password><Allocation>" + this.cmbAllocation.SelectedItem.ToString()
                                + "</Allocation><Schedule>" + this.cmbSchedule.SelectedItem.ToString()
                                + "</Schedule><Remaining>" + this.cmbAllocation.SelectedItem.ToString()
                                + "</Remaining><Until>" + Until
                                + "</Until><LastConnection></LastConnection></User>";
                // The new User is inserted before the first existing User, so it is first in the
                // file even though its grid row was added last. The grid shows the file order
                // after the next PopulateData.
                xmlDoc.DocumentElement.InsertBefore(fragNewUser, xmlDoc.SelectSingleNode("/Users/User"));
                xmlDoc.Save(Entry.DATAFILE);
                xmlElement = XElement.Load(Entry.DATAFILE);
                bNewUser   = false;
                bDirty     = false;
                Entry.Trace("New Entry created:" + gridUserNames.SelectedCells[0].Value.ToString());
            }
            return true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // An unsaved new user has no record to remove, so reloading the grid from the file is
            // enough to drop it.
            if (bNewUser)
            {
                PopulateData();
                bNewUser = false;
                return;
            }

            bDirty = true;
            string msg = (Entry.LANG == "HEBREW" ? "למחוק שורה זאת" : "Are you sure you want to delete this row ? ");
            string header = (Entry.LANG == "HEBREW" ? "אישור מחיקה" : "Confirm deleting");
            DialogResult res = MessageBox.Show(msg, header, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            Entry.Trace("Msg To User: " + msg);
            if (res == DialogResult.Yes)
            {
                // The "admin" record is protected, and this check runs only after the user has
                // confirmed the delete.
                if (gridUserNames.SelectedCells[0].Value.ToString().Equals("admin"))
                {
                    // You cannot delete Administarator

                    msg = (Entry.LANG == "HEBREW" ? "אין אפשרות למחוק מנהל" : "Unable to delete administrator");
                    header = (Entry.LANG == "HEBREW" ? "שגיאת מחיקה" : "Deleting Error");
                    MessageBox.Show(msg, header, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                   (Entry.LANG == "HEBREW" ? MessageBoxOptions.RtlReading : MessageBoxOptions.RightAlign));
                    Entry.Trace("Msg To User: " + msg);
                    return;
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Entry.DATAFILE);
                XmlNodeList userList = xmlDoc.SelectNodes("/Users/User");

                foreach (XmlNode user in userList)
                {
                    if (user["Name"] != null)
                    { // Get matchin user to delete
                        if (gridUserNames.SelectedCells[0].Value.ToString() == user["Name"].InnerText)
                        { 
                            // RemoveAll empties the User element but leaves the element in place.
                            // The text replace then drops it, which relies on the emptied element
                            // serializing as exactly "<User></User>". Any other empty User element
                            // in the document is removed by the same replace.
                            user.RemoveAll();
                            string xmlcontents = xmlDoc.OuterXml;
                            xmlcontents = xmlcontents.Replace("<User></User>", "");
                            XmlDocument xmlDoc1 = new XmlDocument();
                            xmlDoc1.LoadXml(xmlcontents);
                            xmlDoc1.Save(Entry.DATAFILE);
                            // The return stops the loop after the first match. Continuing would
                            // keep iterating a node list whose document has already been replaced
                            // on disk.
                            PopulateData();
                            return;
                        }
                    }
                }
                bDirty = false;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // With no pending edits the form closes at once. Otherwise closing needs a Yes, and
            // the edits are not saved.
            if (!bDirty)
            {
                this.Close();
                return;
            }
            string msg      = (Entry.LANG == "HEBREW" ? "לצאת בלא שמירה" : "Are you sure you want to exit without saving ? ");
            string header   = (Entry.LANG == "HEBREW" ? "אישור יציאה" : "Confirm exit");
            DialogResult result = MessageBox.Show(msg, header, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns true, after showing a message, when the form must not save. An empty password is
        /// the only reason the shown code rejects a save.
        /// </summary>
        private bool UsersInvalid()
        {
            string msg = "";
            string header = (Entry.LANG == "HEBREW" ? "שגיאת שם משתמש" : "User name Error");
            if (string.IsNullOrEmpty(this.txtPassword.Text)){
                msg = (Entry.LANG == "HEBREW" ? "ססמה ריקה" : "Empty Password");
                MessageBox.Show(msg, header, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                               (Entry.LANG == "HEBREW" ? MessageBoxOptions.RtlReading : MessageBoxOptions.RightAlign));
                Entry.Trace("Msg To User: " + msg);
                return true;
            }
            return false;
        }

        /// <summary>
        /// This pairs with the parent-form constructor, which disabled the button. With the
        /// parameterless constructor there is no parent and nothing to restore.
        /// </summary>
        private void ManageUsers_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ParentHandle != null)
            {
                ((MainForm)ParentHandle).btnManageUser.Enabled = true;
            }
        }

        /// <summary>
        /// A checked box means the password is shown in plain text.
        /// </summary>
        private void chkHidePassword_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPassword.UseSystemPasswordChar = !this.chkHidePassword.Checked;
            this.lblShowHide.Text = this.chkHidePassword.Checked ? (Entry.LANG == "HEBREW" ? "הסתר" : "Hide") : (Entry.LANG == "HEBREW" ? "הצג" : "Show");
        }

        /// <summary>
        /// Process.Start with a file path hands the file to the shell, which opens it in the
        /// program associated with its type.
        /// </summary>
        private void btnLog_Click(object sender, EventArgs e)
        {
            if (File.Exists(Entry.TEMPFILE))
            {
                Process.Start(Entry.TEMPFILE);
            }
            else
            {
                MessageBox.Show("No Log File set", Entry.SYSTEMNAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Entry.Trace("Msg To User: No Log File set");
            }
        }

        private void chkDebug_CheckedChanged(object sender, EventArgs e)
        {
            string langVal;
            // CreateSubKey opens the key under the current user, creating it if it does not exist.
            // The handle is closed at the end of the method.
            RegistryKey objRegistryKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");

            // The value written depends on both the box and the language: "200" or "100" when
            // checked, "2" or "1" when unchecked.
            if (this.chkDebug.Checked)
            {
                Entry.TRACEFILE = true;
                this.btnLog.Visible = true;
                langVal = (Entry.LANG == "HEBREW" ? "200" : "100");

                objRegistryKey.SetValue("TimesUpLanguage", langVal);
            }
            else
            {
                Entry.TRACEFILE = false;
                this.btnLog.Visible = false;
                langVal = (Entry.LANG == "HEBREW" ? "2" : "1");
                objRegistryKey.SetValue("TimesUpLanguage", langVal);
            }
            objRegistryKey.Close();
        }

    

        /// <summary>
        /// For a CheckBox, Click fires after Checked has already toggled, so the lists follow the
        /// new state. Turning the curfew off also resets both lists to "00".
        /// </summary>
        private void chkUntil_Click(object sender, EventArgs e)
        {
            this.cmbLimitHours.Enabled = this.chkUntil.Checked;
            this.cmbLimitMinutes.Enabled = this.chkUntil.Checked;
            if (!this.cmbLimitHours.Enabled)
            {
                this.cmbLimitHours.SelectedIndex = 0;
                this.cmbLimitMinutes.SelectedIndex = 0;
            }
            bDirty = true;
        }

        /// <summary>
        /// This handler sets ReadOnly back to true after any cell edit ends.
        /// </summary>
        private void gridUserNames_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.gridUserNames.ReadOnly = true;
        }

        /// <summary>
        /// The same handler serves click, double-click and content-click events on the grid, so any
        /// mouse selection of a row reloads that user's details.
        /// </summary>
        private void gridUserNames_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DisplayUserDetails(e.RowIndex);           
        }

        /// <summary>
        /// This handler is shared with the minutes list. A click on either list counts as a change,
        /// even if the same value is chosen again.
        /// </summary>
        private void cmbLimitHours_Click(object sender, EventArgs e)
        {
            bDirty = true;
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            bDirty = true;
        }

        private void cmbAllocation_Click(object sender, EventArgs e)
        {
            bDirty = true;
        }

        private void cmbSchedule_Click(object sender, EventArgs e)
        {
            bDirty = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Entry.LANG = Entry.LANG == "HEBREW" ? "ENGLISH" : "HEBREW";
            this.Design();
        }

        /// <summary>
        /// Suppressing every key stops the arrow keys from moving the selection without a click
        /// event. Otherwise the details shown, and the row that a save or delete acts on, could
        /// belong to different users.
        /// </summary>
        private void gridUserNames_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

         

    }
}
