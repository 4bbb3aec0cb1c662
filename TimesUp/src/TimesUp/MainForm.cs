/*
 * Enforces a per-user internet time limit from one topmost window that switches between a login
 * panel and a countdown view, with a tray icon for status. btnConfirm_Click checks the typed name
 * and password against the users XML file at Entry.DATAFILE and computes the remaining minutes.
 * DisplayTimer then starts the one-second CountDownTimer, which counts down (or up for unlimited
 * users), saves the remainder back to the file, warns before the limit or bedtime, and logs out
 * when either runs out. While no countdown runs, DisableInternetConnection and, on Windows XP, the
 * XPKillBrowser timer end browser processes that own a window. Session state is shared through
 * static Entry fields plus StartTimeSeconds, and dialogs behind the admin password add minutes,
 * manage users or suspend enforcement.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Xml;

namespace TimesUp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Window class style bit added in CreateParams; it is the Win32 CS_NOCLOSE style, which
        /// disables the title-bar close box and the Close item of the system menu.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        /// <summary>
        /// Read by Windows Forms when the window handle is created, so the style is in place from
        /// the first show.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CP_NOCLOSE_BUTTON;
                return cp;
            }
        }

        /// <summary>
        /// Five minutes in DateTime ticks, 5 × 60 × 10,000,000 = 3,000,000,000; compared with
        /// differences of TimeOfDay.Ticks to decide when a bedtime warning begins.
        /// </summary>
        private long NumTicksInFiveMinutes = TimeSpan.FromMinutes(5).Ticks;
        private long NumTicksIn30Seconds = TimeSpan.FromSeconds(30).Ticks;
        /// <summary>
        /// The language is read once when the form is built, so a later change of Entry.LANG by
        /// SetDebug does not alter these two texts.
        /// </summary>
        private string InternetClosing = Entry.LANG == "HEBREW" ? "גלישה עומדת להיסגר" : "Surfing ending soon";
        private string BrowserClosed = Entry.LANG == "HEBREW" ? "פסק זמן מנע גלישה" : "Pesek Zman prevented surfing";
        /// <summary>
        /// Seconds left for a limited user, counted down; for an unlimited user it starts at zero
        /// and counts up as connected time. SaveRemainingTime stores it as whole minutes.
        /// </summary>
        public long StartTimeSeconds = 0;
        /// <summary>
        /// Tick counter that paces the periodic save in CountDownTimer_Tick.
        /// </summary>
        private int MinutePassed;
        /// <summary>
        /// True only while KillProc is in its loop; DisableInternetConnection and
        /// XPKillBrowser_Tick skip starting a new sweep while it is set.
        /// </summary>
        public bool InTheProcessOfKillingBrowsers = false;
        /// <summary>
        /// Optional owner form; MainForm_FormClosing closes it together with this window.
        /// </summary>
        private System.Windows.Forms.Form ParentHandle =null; 
        public long EndTime;
        /// <summary>
        /// Five o'clock this morning, rebuilt before each use; the daily allowance is refilled when
        /// the last connection was before it and the current time is after it.
        /// </summary>
        DateTime Today5Am;
        private ToolTip ToolTip1;

        public MainForm( Form parentForm)
        {
            // Init uses the designer controls, so it must run after InitializeComponent.
            InitializeComponent();
            this.ParentHandle = parentForm;
            Init();
        }
        public MainForm()
        {
            InitializeComponent();
            Init();
        }
        /// <summary>
        /// Puts the window into the state that matches Entry.CURRENTUSER: with nobody logged in it
        /// stops the countdown, ends browsers and shows the login panel; with a user it shows the
        /// countdown view. It runs from both constructors and again from the Cancel and Exit
        /// buttons.
        /// </summary>
        private void Init()
        {
            Entry.Trace("2. CURRENTUSER = " + Entry.CURRENTUSER, false);

            if (m_AnimTimer == null) // Init runs again on Cancel and Exit: the icons, timer and tooltip are made once
            {
                // Both icon files must sit in the application's startup folder; the first becomes
                // the window icon and the resting tray icon.
                SetIconRange(new object[2] { Application.StartupPath + @"\hourglass.ico", Application.StartupPath + @"\stop.ico" });
                m_AnimTimer = new Timer();
                m_AnimTimer.Interval = 175; // one icon a tick
                m_AnimTimer.Tick += new EventHandler(SysTrayAnimator);
                ToolTip1 = new ToolTip();
            }

            // Polls every 2 seconds for the show-window request file, whatever the login state.
            ClickTrayTimer.Start();
            this.Text = Entry.SYSTEMNAME;
            // The browser sweep timer starts only when Entry.OSNAME reads exactly "Windows XP".
            if (Entry.OSNAME == "Windows XP")
            {
                XPKillBrowser.Start();
            }
            // An empty name means no session: DisableInternetConnection ends any open browsers
            // before the login view appears, and the name box takes focus.
            if (Entry.CURRENTUSER == "")
            {
                DisableInternetConnection();
                DisplayAuthenticate();
                txtName.Select();
            }
            else
            {
                DisplayTimer();
            }

            // Resets the suspend/restore pair to the active look, with the suspend button showing.
            btnDisable.Visible = true;
            btnEnable.Visible = false;
        }
        #region IconAnimator
        /// <summary>
        /// Steps the tray icon through AnimIconList. In timed mode it stops once nTimeOut no longer
        /// exceeds one interval: with 2000 ms and the 175 ms interval, 11 frames are shown (2000,
        /// 1825 … 250 left) and the 12th tick, at 75 ms left, stops the timer. Untimed mode runs
        /// until StopAnimation.
        /// </summary>
        private void SysTrayAnimator(System.Object sender, System.EventArgs e)
        {
            if (bIsTimeOut)
            {
                if (nTimeOut > m_AnimTimer.Interval)
                {
                    // The modulo keeps the index inside the list, so with the two icons it
                    // alternates between them.
                    notifyIcon1.Icon = AnimIconList[nAnimIndex++ % AnimIconList.Length];
                    nTimeOut -= m_AnimTimer.Interval;
                    return;
                }
                m_AnimTimer.Stop();
                bIsTimeOut = false;
                return;
            }
            notifyIcon1.Icon = AnimIconList[nAnimIndex++ % AnimIconList.Length];
        }
        /// <summary>
        /// Builds AnimIconList from either file paths or Icon objects. The type of the first
        /// element picks the branch, so every element must be of that same type.
        /// </summary>
        public void SetIconRange(object[] IconList)
        {
            System.Type sType = IconList[0].GetType();
            if (sType.Name == "String")
            {
                AnimIconList = new Icon[IconList.Length];
                for (int i = 0; i < IconList.Length; i++)
                {
                    AnimIconList[i] = new Icon(IconList[i].ToString());
                }
            }
            if (sType.Name == "Icon")
            {

                AnimIconList = new Icon[IconList.Length];
                for (int i = 0; i < IconList.Length; i++)
                {
                    AnimIconList[i] = (Icon)IconList[i];
                }
            }
            if (IconList.Length > 0) this.Icon = AnimIconList[0];
        }
        /// <summary>
        /// Starts the endless animation; if the timer already runs, timed or not, nothing changes.
        /// </summary>
        public void StartAnimation()
        {
            if (!m_AnimTimer.Enabled)
            {
                m_AnimTimer.Start();
            }
        }
        /// <summary>
        /// Stops any animation, restores the first icon and turns the user label from its red
        /// warning color back to white. CountDownTimer_Tick calls it on every tick of an unlimited
        /// session.
        /// </summary>
        public void StopAnimation()
        {
            if (m_AnimTimer.Enabled)
            {
                m_AnimTimer.Stop();
            }
            notifyIcon1.Icon = AnimIconList[0];
            this.lblUser.ForeColor = Color.White;
        }
        /// <summary>
        /// Flashes for timeOut milliseconds. If an animation is already running the timeout is not
        /// armed, so a running endless animation stays endless.
        /// </summary>
        public void StartAnimation(int timeOut)
        {
            if (!m_AnimTimer.Enabled)
            {
                bIsTimeOut = true;
                nTimeOut = timeOut;
                m_AnimTimer.Start();
            }
        }
        private Timer m_AnimTimer;
        private Font NormalFont;
        private Font SmallFont;

        private int nTimeOut;
        private int nAnimIndex;
        private bool bIsTimeOut;

        private Icon[] AnimIconList;
        #endregion
        #region TimerDisplay
        /// <summary>
        /// Switches to the countdown view, placed 10 px in from the right edge of the primary
        /// working area and resting on its bottom: a 1920×1040 working area puts the 220×186 window
        /// at (1690, 854). Admins get the manage-users button, other users the add-time button.
        /// </summary>
        private void DisplayTimer()
        {
            this.Width = 220; this.Height = 186;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width - 10, Screen.PrimaryScreen.WorkingArea.Bottom - this.Height);
            this.help.Visible = true;
            StopAnimation();
            lblManageUsers.TextAlign = Entry.LANG == "HEBREW" ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight; 
            if (Entry.ISUSERADMIN)
            {
                lblManageUsers.Text = Entry.LANG == "HEBREW" ? "ניהול משתמשים" : "Manage Users";
                ToolTip1.SetToolTip(this.btnManageUser, lblManageUsers.Text);
                btnManageUser.Visible = true;
                btnMoreTime.Visible = false;
            }
            else
            {
                lblManageUsers.Text = Entry.LANG == "HEBREW" ? "הוסף זמן": "Add Time";
                ToolTip1.SetToolTip(this.btnMoreTime, Entry.LANG == "HEBREW" ? "הוסף דקות באופן זמני" : "Temporarily add minutes");
                btnManageUser.Visible = false;
                btnMoreTime.Visible = true;
            }
	        ToolTip1.SetToolTip(btnDisable, Entry.LANG == "HEBREW" ? "השביתו פסק זמן" : "Disable Pesek Zman");
            ToolTip1.SetToolTip(btnEnable, Entry.LANG == "HEBREW" ? "הפעילו פסק זמן" : "Enable Pesek Zman");
            // Fonts for CountDownTimer_Tick: the large one for the running clock, the small one
            // for the expired and bedtime texts.
            this.NormalFont = new Font("Garamond", 21.75F, FontStyle.Bold | FontStyle.Italic);
            this.SmallFont = new Font("Garamond", 14F, FontStyle.Bold);
            lblUser.ForeColor = Color.White;
            pnlAuthenticate.Visible = false;
            btnConfirm.Visible = false;
            btnCancel.Visible = false;
            btnExit.Text = Entry.LANG == "HEBREW" ? "יציאה" : "Exit";
            this.RightToLeft = Entry.LANG == "HEBREW" ? RightToLeft.Yes : RightToLeft.No;
            if (Entry.HASUSERUNLIMITED)
            {
                lblUser.Text = Entry.LANG == "HEBREW" ? "זמן חיבור עבור " + Entry.CURRENTUSER : Entry.CURRENTUSER + " connected for";
            }
            else
            {
                lblUser.Text = Entry.LANG == "HEBREW" ?"זמן נותר עבור " + Entry.CURRENTUSER : "Time left for " + Entry.CURRENTUSER;
            }
            // A running countdown keeps its own StartTimeSeconds; reloading from the stored
            // minutes would drop the seconds already counted and any minutes added through
            // MoreTime_Click.
            if (CountDownTimer.Enabled)
            {
                return;
            }
            // An unlimited user has zero stored minutes, so the count starts at 0:00:00 and
            // climbs.
            StartTimeSeconds = Entry.CURRENTUSERREMAININGMINUTES * 60;
            txtTimer.Text = ConvertToTime(StartTimeSeconds);
            EnableInternetConnection();
        }
        /// <summary>
        /// Whole hours, then two-digit minutes and seconds; hours do not wrap at 24, so 3725 gives
        /// "1:02:05" and 90000 gives "25:00:00".
        /// </summary>
        public string ConvertToTime(long seconds)
        {
            TimeSpan time = TimeSpan.FromSeconds(seconds);
            return string.Format("{0:F0}:{1:D2}:{2:D2}", (int)time.TotalHours, time.Minutes, time.Seconds);
        }
        private long ConvertSetTime(string theTime)
        {
            long time = 0;
            if (theTime.Trim().Substring(0, 1) == ":")
            {
                theTime = theTime.Substring(1);
            }
            string[] timeComp = theTime.Split(':', ' ', '.', '/');
            for (int i = 0; i < timeComp.Length; i++)
            {
                time += Convert.ToInt32(timeComp[i]) * (long) Math.Pow(60, (timeComp.Length - (1 + i)));
            }
            return time;
        }
        /// <summary>
        /// Toggles the countdown by its running state. Stopping also ends browsers through
        /// DisableInternetConnection; restarting succeeds only if time is left. bPaused keeps
        /// XPKillBrowser_Tick from bringing the window up while paused.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            if (this.CountDownTimer.Enabled)
            {
                DisableInternetConnection();
                bPaused = true;
            }
            else
            {
                EnableInternetConnection();
                bPaused = false;
            }
        }
        /// <summary>
        /// Runs each second. The bedtime check comes first so it also applies to unlimited users;
        /// then the periodic save; then unlimited users count up and return before any warning or
        /// refill; limited users count down, are warned in the last five minutes and are logged out
        /// at zero.
        /// </summary>
        private void CountDownTimer_Tick(object sender, EventArgs e)
        {
            string extraMsg = " זמן נותר עבור";
            if (DisconnectDueToBedtime(Entry.UNTILTIME,Entry.LANG == "HEBREW" ? "שעת סיום " : "bedtime at "))
            {
                this.notifyIcon1.Text = Entry.LANG == "HEBREW" ? "שעת סיום" : "Bedtime Arrived";
                this.txtTimer.Font = this.SmallFont;
                this.txtTimer.Text = this.notifyIcon1.Text;
                Logout();
                DisableInternetConnection();
                return;
            }
            // MinutePassed runs 1, 2 … 61; the save happens on the 61st tick and the count
            // restarts from 0, so the remaining time reaches the data file about once a minute.
            if (++MinutePassed > 60) // 1 min, saving
            {
                MinutePassed = 0;
                SaveRemainingTime();
            }
            if (Entry.HASUSERUNLIMITED)
            {
                StartTimeSeconds++;
                extraMsg = " זמן חיבור עבור";
                txtTimer.Text = ConvertToTime(StartTimeSeconds);
                notifyIcon1.Text = Entry.LANG == "HEBREW" ? txtTimer.Text + " " + Entry.CURRENTUSER + extraMsg : lblUser.Text + " " + txtTimer.Text;
                StopAnimation();
                return;
            }
            StartTimeSeconds--;
            txtTimer.Text = ConvertToTime(StartTimeSeconds);
            notifyIcon1.Text = Entry.LANG == "HEBREW" ? txtTimer.Text + " " + Entry.CURRENTUSER + extraMsg : lblUser.Text + " " + txtTimer.Text;
            txtTimer.Font = NormalFont;
            // Below 300 seconds, that is from 4:59 down, every tick repeats the balloon and keeps
            // the icon animating.
            if (StartTimeSeconds < (5 * 60))   // 5 minutes
            {
                Balloon(InternetClosing);
                this.StartAnimation();
                if (StartTimeSeconds <= 0)
                {
                    this.notifyIcon1.Text = Entry.LANG == "HEBREW" ? "תם הזמן" : "Time Expired";
                    this.txtTimer.Font = SmallFont;
                    this.txtTimer.Text = notifyIcon1.Text;
                    // Holds the UI thread for 3 seconds so the expired text is visible before the
                    // logout and browser sweep.
                    System.Threading.Thread.Sleep(3000);
                    Logout();
                    DisableInternetConnection();
                }
                else
                {
                    lblUser.ForeColor = Color.Red;
                    lblUser.Text = InternetClosing;
                }
            }
            else
            {
                // Ends the animation only when bedtime is at least five minutes away by time of
                // day, so a bedtime warning raised earlier in this tick survives. With no bedtime,
                // UNTILTIME is DateTime.MaxValue, whose time of day is 23:59:59.9999999, so from
                // about 23:55 to midnight the animation is left as it is.
                if ((Entry.UNTILTIME.TimeOfDay.Ticks - DateTime.Now.TimeOfDay.Ticks) >= NumTicksInFiveMinutes)
                {
                    this.StopAnimation();
                }
            
            }
            Today5Am = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 5, 0, 0);
            // Daily schedules only: a session running past 5 am is refilled in place. Example:
            // last connection 23:30 yesterday, now 05:00:01, so remaining becomes the allocation
            // and LASTCONNECTION becomes now, which keeps the refill from repeating. Weekly
            // schedules are refilled only at login.
            switch (Entry.CURRENTUSERSCHEDULE)
            {
                case "1" : if( Entry.LASTCONNECTION < Today5Am && DateTime.Now > Today5Am)
                            {
                                Entry.CURRENTUSERREMAININGMINUTES = Entry.CURRENTUSERALLOCATION;
                                Entry.LASTCONNECTION = DateTime.Now;
                                StartTimeSeconds = Entry.CURRENTUSERREMAININGMINUTES * 60;
                            }
                            break;
                default:
                                break;
                      }
        }
        /// <summary>
        /// Balloons appear only while the window is minimized, which MainForm_Resize turns into
        /// hidden-in-tray; with the window open, the red label carries the warning.
        /// </summary>
        private void Balloon(string msg)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                notifyIcon1.BalloonTipText = msg;
                notifyIcon1.ShowBalloonTip(3000);
            }
        }
        /// <summary>
        /// Starts the countdown and relabels the pause button. A limited user with under one second
        /// left gets false and nothing starts; unlimited users always start.
        /// </summary>
        private bool EnableInternetConnection()
        {
            if (StartTimeSeconds < 1 && !Entry.HASUSERUNLIMITED)
            {
                return false;
            }
            CountDownTimer.Start();
            this.btnPause.Text = (Entry.LANG == "HEBREW" ? "הפסק" : "Pause"); this.btnPause.Enabled = true;
            return true;
        }
        #endregion
        private bool Wifi(bool enable)
        {
            ManagementClass wifi = new ManagementClass("Win32_NetworkAdapter");
            ManagementObjectCollection alladapters = wifi.GetInstances();
            foreach (ManagementObject adapter in alladapters)
            {
                if (adapter["NetConnectionID"] != null)
                    if (adapter["NetConnectionID"].Equals("Wireless Network Connection"))
                        adapter.InvokeMethod(enable ? "Enable" : "Disable", null);
            }
            return true;
        }

        private bool browserOpen()
        {
            Process[] procs = Process.GetProcesses();
            foreach (Process proc in procs)
            {
                try 
                {

                    if (proc.MainWindowHandle != IntPtr.Zero)
                    {
                        if (proc.MainModule.FileName.Contains("taskkill"))
                        {
                            return false;
                        }
                        if (proc.MainModule.FileName.Contains("chrome") || proc.MainModule.FileName.Contains("iexplore") || proc.MainModule.FileName.Contains("firefox") || proc.MainModule.FileName.Contains("mozilla"))
                        {
                            return true;
                        }
                    }
                }
                catch (Exception)
                {
                    Entry.Trace("Exception. browserOpen: ",false);
                }
            }
            return false;
        }
        /// <summary>
        /// Looks up processes by exact name for the four listed browser executables and passes each
        /// non-empty list to KillProc; other browsers are not matched.
        /// </summary>
        private void KillOpenBrowsers()
        {
            Process[] proc = Process.GetProcessesByName("chrome");
            if (proc.Length > 0)
            {
                KillProc(proc);
            }
            proc = Process.GetProcessesByName("iexplore");
            if (proc.Length > 0)
            {
                KillProc(proc);
            }
            proc = Process.GetProcessesByName("firefox");
            if (proc.Length > 0)
            {
                KillProc(proc);
            }
            proc = Process.GetProcessesByName("mozilla");
            if (proc.Length > 0)
            {
                KillProc(proc);
            }
        }
        /// <summary>
        /// Set by KillProc on any kill and cleared only by XPKillBrowser_Tick after it has shown
        /// the window.
        /// </summary>
        private bool atLeastOneBrowserKilled = false;
        /// <summary>
        /// Kills only listed processes that own a main window, leaving windowless helpers alone.
        /// Each kill shows the blocked-browsing balloon for 2 seconds and a 2-second icon flash. An
        /// exception for one process, for instance while reading MainModule, is traced and the loop
        /// moves on. The result is the sticky flag, not just this call's outcome.
        /// </summary>
        private bool KillProc(Process[] procs)
        {
            // Raised for the whole loop so a timer tick or nested call arriving meanwhile does not
            // start a second sweep.
            InTheProcessOfKillingBrowsers = true;
            bool killNeeded = false;
            foreach (Process proc in procs)
            {
                try
                {

                    if (proc.MainWindowHandle != IntPtr.Zero)
                    {
                        killNeeded = true;
                        Entry.Trace("!!!!!!!!!! BEFORE KILL " + proc.MainModule.FileName + " !!!!!!!!!!",false);
                        if (!proc.HasExited)
                        {
                            proc.Kill();
                            atLeastOneBrowserKilled = true;
                            notifyIcon1.BalloonTipText = this.BrowserClosed;
                            notifyIcon1.ShowBalloonTip(2000);
                            StartAnimation(2000);
                        }
                        else
                        {
                            killNeeded = false;
                            Entry.Trace("!!!!!!!!!! PROCESS NOT EXITED  !!!!!!!!!!",false);
                            continue;
                        }
                        Entry.Trace("!!!!!!!!!! AFTER KILL:  !!!!!!!!!!",false);
                        killNeeded = false;
                    }
                }
                catch (Exception ex)
                {
                    Entry.Trace("EXCEPTION KillOpenBrowsers: IGNORING KILL ATTEMPT" + ex.Message, false);
                    if (killNeeded)
                    {
                        Entry.Trace("Inner Exception KillOpenBrowsers Before KillInstance:",true);
                        Entry.Trace("Inner Exception KillOpenBrowsers After KillInstance:",true);
                        killNeeded = false;
                    }
                }
            }
            InTheProcessOfKillingBrowsers = false;
            return atLeastOneBrowserKilled;
        }
        /// <summary>
        /// Stops the countdown and animation and sets the tray text to the login prompt. The
        /// finally block then sweeps browsers, unless a sweep is already running, and turns the
        /// pause button into a Start button that is enabled only when StartTimeSeconds is not zero.
        /// It then blocks the UI thread for one second and returns true.
        /// </summary>
        private bool DisableInternetConnection()
        {
            try
            {
                Entry.Trace("3. DisableInternetConnection: ", false);
                CountDownTimer.Stop();
                this.StopAnimation();
                notifyIcon1.Text = Entry.LANG == "HEBREW" ? Entry.SYSTEMNAME + System.Environment.NewLine + "אין גישה לאינטרנט." + System.Environment.NewLine + "יש להזין שם וססמה" : Entry.SYSTEMNAME + System.Environment.NewLine + "No connection to internet." + System.Environment.NewLine + "Enter name and password";
            }
            catch (Exception)
            {
                Entry.Trace("Exception. DisableInternetConnection: ",false);
            }
            finally
            {
                Entry.Trace("6. DisableInternetConnection finally",false);
                if (!InTheProcessOfKillingBrowsers) 
                    {
                        KillOpenBrowsers();
                    }
                btnPause.Text = Entry.LANG == "HEBREW" ? "התחל" : "Start"; btnPause.Enabled = StartTimeSeconds != 0;
                Entry.Trace("7. DisableInternetConnection end finally",false);
            }
            System.Threading.Thread.Sleep(1000);
            return true;
        }
        private void KillInstance(string instance)
        {
            Entry.Trace("Start KillInstance",false);
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
            info.FileName = "taskkill";
            info.Arguments = "/F /T /IM \"" + instance.Replace("\"", "") + ".exe\"";
            System.Diagnostics.Process.Start(info);
            Entry.Trace("Killing Browser " + instance,false);
            Entry.Trace("End KillInstance",false);
       }
       private string getDefaultBrowser()
        {
            string browser = string.Empty;
            RegistryKey key = null;
            try
            {
                key = Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);

                //trim off quotes
                browser = key.GetValue(null).ToString().ToLower().Replace("\"", "");
                if (!browser.EndsWith("exe"))
                {
                    //get rid of everything after the ".exe"
                    browser = browser.Substring(0, browser.LastIndexOf(".exe") + 4);
                    browser = browser.Remove(0, browser.LastIndexOf(@"\") + 1);

                }
            }
            finally
            {
                if (key != null) key.Close();
            }
            return browser;
        }

       /// <summary>
       /// Closing this window also closes the owner form passed to the constructor, if there is
       /// one.
       /// </summary>
       private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
       {
           if (ParentHandle != null)
           { ParentHandle.Close(); }
       }

       /// <summary>
       /// Minimizing hides the window completely; the tray icon, by double-click or the
       /// ClickTrayTimer request file, is then the way back.
       /// </summary>
       private void MainForm_Resize(object sender, EventArgs e)
       {
           if (this.WindowState == FormWindowState.Minimized)
           {
               this.Hide();
               notifyIcon1.Visible = true;
           }
       }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
           DoubleClickNotifyIcon();
        }

       /// <summary>
       /// Empties both login fields before showing, so earlier typing is not left in the boxes,
       /// then restores the window from minimized.
       /// </summary>
       private void DoubleClickNotifyIcon()
       {
           this.txtPassword.Text = ""; 
           this.txtName.Text = "";
           Show();
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
        }

        /// <summary>
        /// Ends the session: stops the countdown and ends browsers, saves and clears the user
        /// through Logout, then Init finds no user and builds the login view before the window
        /// drops to the tray. Logout must precede Init because Init picks the view from
        /// Entry.CURRENTUSER.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            DisableInternetConnection();
            Logout(CountDownTimer.Enabled);
            Init();
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// Switches to the login view: a larger window centered on screen, the login panel and its
        /// buttons shown, the manage-users button hidden, both fields emptied and the password
        /// masked, with texts and reading direction set for the current language.
        /// </summary>
        private void DisplayAuthenticate()
        {
            Entry.Trace("8. Start DisplayAuthenticate",false);
            StopAnimation();
            this.help.Visible = false;
            this.Width = 285; this.Height = 218;this.Text = Entry.SYSTEMNAME;
            this.StartPosition = FormStartPosition.Manual;
            CentreScreen();
            pnlAuthenticate.Visible = true;
            btnConfirm.Visible = true;
            btnCancel.Visible = true;
            this.btnManageUser.Visible = false;
            txtPassword.Text = "";
            txtName.Text = "";
            txtPassword.PasswordChar = '*';
            if (Entry.LANG == "HEBREW")
            {
                this.RightToLeft = RightToLeft.Yes;
                lblUser.Text = "הכניסו פרטי משתמש";
                btnConfirm.Text = "אישור"; btnCancel.Text = "ביטול";
                lblUserName.Text = "משתמש";
                lblPassword.Text = "ססמה"; 
                lblTitle.Text = "כניסה לפסק זמן";
            }
            else
            {
                lblTitle.Text = "Login to Pesek Zman";
                    this.RightToLeft = RightToLeft.No;
                    lblUser.Text = "Enter User details";
                    btnConfirm.Text = "OK"; btnCancel.Text = "Cancel";
                    lblUserName.Text = "User Name";
                    lblPassword.Text = "Password";
            }
            if (CountDownTimer.Enabled)
            {
                lblUser.Text = Entry.LANG == "HEBREW" ? "משתמש מחובר " + Entry.CURRENTUSER : Entry.CURRENTUSER + " logged in";
            }
            Entry.Trace("9. End DisplayAuthenticate",false);
        }

        /// <summary>
        /// Centers on the full primary screen bounds, not the working area; integer division rounds
        /// down, so a 285×218 window on 1920×1080 lands at (818, 431).
        /// </summary>
        private void CentreScreen()
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Size.Width / 2 - this.Size.Width / 2), Screen.PrimaryScreen.Bounds.Size.Height / 2 - this.Size.Height / 2);
        }
        /// <summary>
        /// Init redraws whichever view fits the login state; when no countdown is running, the
        /// window then drops to the tray.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Init();
            if(!this.CountDownTimer.Enabled)
            {this.WindowState = System.Windows.Forms.FormWindowState.Minimized; }
        }

        /// <summary>
        /// Checks the typed name and password against the users in Entry.DATAFILE. On the first
        /// exact, case-sensitive match it fills the Entry session fields, works out the remaining
        /// minutes, writes them and the new last-connection time back to the file, and shows the
        /// countdown. No match gives an error box and leaves the login view open.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Language and tracing flags are reread from the registry on every attempt, before any
            // message text is chosen.
            SetDebug();
            bool IncorrectDetails = true;
            Entry.Trace("10. Start btnConfirm_Click",false);
            if (!File.Exists(Entry.DATAFILE))
            {
                Entry.Trace("Msg To User: No users defined",false);
                MessageBox.Show("No users defined", Entry.SYSTEMNAME, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(Entry.DATAFILE);
            XmlNodeList nodes = doc.SelectNodes("/Users/User");

            // First pass: the admin password comes from the node named "admin" and is what
            // EnterAdminPassword compares against; if several nodes carry that name, the last one
            // wins.
            foreach (XmlNode xn in nodes)
            {
                if ((xn["Name"] != null) && (xn["Name"].InnerText.Equals("admin")))
                {
                    Entry.ADMINPASSWORD = xn["Password"].InnerText;
                }
            }

            foreach (XmlNode xn in nodes)
            {
                if (xn["Name"] != null) 
                {
                    Entry.Trace("10a. Confirming... ",false);
                    if (txtName.Text == xn["Name"].InnerText && txtPassword.Text == xn["Password"].InnerText)
                    {
                        Entry.CURRENTUSER = txtName.Text;
                        Entry.ISUSERADMIN = txtName.Text == "admin";
                        Entry.Trace("************10b. User Confirmed: " + Entry.CURRENTUSER, false);
                        Entry.Trace("************10c. Entry.LASTCONNECTION: " + Entry.LASTCONNECTION + ", LastConnection: " + xn["LastConnection"].InnerText + "*******",false);
                        // The stored value must match the format written back below; an unreadable
                        // one counts as connecting now, which rules out the daily and weekly
                        // refills for this login.
                        if (!DateTime.TryParseExact(xn["LastConnection"].InnerText, @"dd-MM-yyyy-H:mm:ss", null, System.Globalization.DateTimeStyles.None, out Entry.LASTCONNECTION))
                        {
                            Entry.LASTCONNECTION = DateTime.Now;
                        }
                        // With only a time in the format, the parsed value takes today's date; an
                        // empty or unreadable Until becomes DateTime.MaxValue, which
                        // DisconnectDueToBedtime and MoreTime_Click treat as no bedtime.
                        if (!DateTime.TryParseExact(xn["Until"].InnerText, @"HH:mm", null, System.Globalization.DateTimeStyles.None, out Entry.UNTILTIME))
                        {
                            Entry.UNTILTIME = DateTime.MaxValue;
                        }
                        Entry.Trace("************10d. Entry.LASTCONNECTION: " + Entry.LASTCONNECTION + "     Entry.UNTILTIME:  " + Entry.UNTILTIME + "   *******",false);

                        // GetRemainingTimeInMinutes also sets HASUSERUNLIMITED, the schedule and
                        // allocation, and may move LASTCONNECTION.
                        Entry.CURRENTUSERREMAININGMINUTES = GetRemainingTimeInMinutes(xn);
                        xn["Remaining"].InnerText = Entry.CURRENTUSERREMAININGMINUTES.ToString();
                        xn["LastConnection"].InnerText = DateTime.Now.ToString(@"dd-MM-yyyy-H:mm:ss");
                        doc.Save(Entry.DATAFILE);
                        // Stopping the previous countdown makes DisplayTimer load this user's
                        // minutes instead of keeping the old count.
                        CountDownTimer.Stop();
                        DisplayTimer();
                        IncorrectDetails = false;
                        Entry.Trace("************11. User Confirmed: " + Entry.CURRENTUSER + ", Remaining: " + Entry.CURRENTUSERREMAININGMINUTES.ToString() + "*******",false);
                        return;
                    }
                }
            }
            if (IncorrectDetails)
            { 
                String msg = Entry.LANG == "HEBREW" ?  "פרטי משתמש/ססמה שגוי" : "Invalid username/password";
                String caption = Entry.LANG == "HEBREW" ? "אימות משתמש" : "Authentication";
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Entry.Trace("Msg To User: " + msg,false);
            }
       }

        /// <summary>
        /// Reads a code from HKCU Internet Settings, creating the key if missing: hundreds digit 1
        /// is English and 2 Hebrew; last digit 0 traces to file, 1 to a dialog, 2 to both. Any
        /// other value turns tracing off and gives English for "1", also the default when unset,
        /// and Hebrew otherwise. The coded cases only switch flags on.
        /// </summary>
        private void SetDebug()
        {
            RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings");
            Entry.LANG = rk.GetValue("TimesUpLanguage", "1").ToString();
            switch (Entry.LANG)
            {
                case "100": Entry.LANG = "ENGLISH"; Entry.TRACEFILE = true; break;
                case "200": Entry.LANG = "HEBREW"; Entry.TRACEFILE = true; break;
                case "101": Entry.LANG = "ENGLISH"; Entry.TRACEDIALOG = true; break;
                case "201": Entry.LANG = "HEBREW"; Entry.TRACEDIALOG = true; break;
                case "102": Entry.LANG = "ENGLISH"; Entry.TRACEFILE = true; Entry.TRACEDIALOG = true; break;
                case "202": Entry.LANG = "HEBREW"; Entry.TRACEFILE = true; Entry.TRACEDIALOG = true; break;
                default: Entry.TRACEFILE = false; Entry.TRACEDIALOG = false; Entry.LANG = Entry.LANG == "1" ? "ENGLISH" : "HEBREW"; break;
            }
            rk.Close();
        }

        /// <summary>
        /// Decides whether bedtime has passed, treating a bedtime before 06:00 as belonging to the
        /// coming night. With bedtime 21:00: at 20:57 a red warning shows and it returns false, at
        /// 21:00 or 02:00 true, at 07:00 false. With bedtime 01:00: 23:00 false, 00:58 warns, 01:00
        /// true.
        /// </summary>
        private bool DisconnectDueToBedtime(DateTime bedTime, string msg)
        {
            if (Entry.UNTILTIME == DateTime.MaxValue)
            {
                return false;
            }
            if (DateTime.Now.Hour < 6)
            {
                if (DateTime.Now.Minute < 60)
                {
                    if (bedTime.Hour < 6 && bedTime.Minute < 60 )
                    {
                        if ((DateTime.Now.TimeOfDay.Ticks - Entry.UNTILTIME.TimeOfDay.Ticks) >= 0)
                        {
                            return true;
                        }
                        if ((Entry.UNTILTIME.TimeOfDay.Ticks - DateTime.Now.TimeOfDay.Ticks) < NumTicksInFiveMinutes)
                        {
                            lblUser.ForeColor = Color.Red;
                            lblUser.Text = msg + Entry.UNTILTIME.ToString("HH:mm");
                            Balloon(lblUser.Text);
                            StartAnimation();
                        }
                        return false;
                    }
                    else
                    {
                        // A bedtime of 06:00 or later, seen between midnight and 06:00, was passed
                        // the evening before.
                        return true;
                    }
                }
                
            }
            // From 06:00 on, a bedtime before 06:00 is still ahead tonight.
            if (bedTime.Hour < 6 && bedTime.Minute < 60)
            {
                return false;
            }
            if ((DateTime.Now.TimeOfDay.Ticks - Entry.UNTILTIME.TimeOfDay.Ticks) >= 0)
            {
                return true;
            }
            if ((Entry.UNTILTIME.TimeOfDay.Ticks - DateTime.Now.TimeOfDay.Ticks) < NumTicksInFiveMinutes)
            {
                    lblUser.Text = msg + Entry.UNTILTIME.ToString("HH:mm");
                    lblUser.ForeColor = Color.Red;
                Balloon(lblUser.Text);
                StartAnimation();
            }
            return false;
        }

        /// <summary>
        /// SaveRemainingTime finds the node by Entry.CURRENTUSER, so it must run before the name is
        /// cleared; it also stamps the last-connection time.
        /// </summary>
        private void Logout(bool save = true)
        {
            SaveRemainingTime(true);
            Entry.CURRENTUSER = "";
            Entry.HASUSERUNLIMITED = false;
            Entry.ISUSERADMIN = false;
            Entry.CURRENTUSERREMAININGMINUTES = 0;
            notifyIcon1.Text = Entry.SYSTEMNAME;
            StopAnimation();
        }
        /// <summary>
        /// Reloads the data file and updates each node whose Name equals the current user, saving
        /// after each. Remaining is StartTimeSeconds in whole minutes, truncated: 359 seconds gives
        /// "5". Unlimited users keep their stored Remaining. Failures, such as a missing file, are
        /// only traced, so the countdown goes on.
        /// </summary>
        private void SaveRemainingTime(bool SaveLastConnection = false)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Entry.DATAFILE);
                XmlNodeList nodes = doc.SelectNodes("/Users/User");
                foreach (XmlNode xn in nodes)
                {
                    if ((xn["Name"] != null) && Entry.CURRENTUSER == xn["Name"].InnerText)
                    {
                        if (SaveLastConnection)
                        {
                            xn["LastConnection"].InnerText = DateTime.Now.ToString(@"dd-MM-yyyy-H:mm:ss");
                        }
                        if (!Entry.HASUSERUNLIMITED)
                        {
                            xn["Remaining"].InnerText = (StartTimeSeconds / 60).ToString("0");
                        }
                        doc.Save(Entry.DATAFILE);
                    }
                }
            }
            catch (Exception ex)
            {
                Entry.Trace("EXCPETION SaveRemainingTime: " + Entry.CURRENTUSER + "," + Entry.CURRENTUSERREMAININGMINUTES.ToString() + "," + ex.Message,false);
            }
        }

        /// <summary>
        /// Works out minutes for a login from the user's node. An Allocation holding the unlimited
        /// word, English or Hebrew, gives 0 and marks the session unlimited. Otherwise the schedule
        /// picks the refill rule, and 200 is used wherever Allocation or Remaining is not a whole
        /// number.
        /// </summary>
        private int GetRemainingTimeInMinutes(XmlNode xn)
        {
            Today5Am = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 5, 0, 0);
            int minsRemaining = (xn["Allocation"].InnerText == "לא מוגבל" || xn["Allocation"].InnerText == "Unlimited") ? 0 : 200; // incase all else fails
            if (minsRemaining==0) //unlimited
            {
                Entry.HASUSERUNLIMITED = true;
                return minsRemaining;
            }
            CultureInfo ci = CultureInfo.CurrentCulture;
            // Week numbers count from January 1, with weeks starting on Sunday in Hebrew mode and
            // Monday otherwise.
            int LastWeek     = ci.Calendar.GetWeekOfYear(Entry.LASTCONNECTION, System.Globalization.CalendarWeekRule.FirstDay, Entry.LANG == "HEBREW" ? DayOfWeek.Sunday : DayOfWeek.Monday);
            int CurrentWeek  = ci.Calendar.GetWeekOfYear(DateTime.Now, System.Globalization.CalendarWeekRule.FirstDay, Entry.LANG == "HEBREW" ? DayOfWeek.Sunday : DayOfWeek.Monday);
            // Only the daily word of the current language means daily; any other text, including
            // the daily word of the other language, means weekly.
            string Schedule = Entry.LANG == "HEBREW" ? (xn["Schedule"].InnerText == "יומי" ? "1" : "2") : (xn["Schedule"].InnerText == "Daily" ? "1" : "2");
            Entry.CURRENTUSERSCHEDULE = Schedule;
            switch (Schedule)
            {
                case "1": // Daily
                    // a user is reset on Daily schedule only at 5am
                    if(Entry.LASTCONNECTION < Today5Am && DateTime.Now > Today5Am)
                    {
                        minsRemaining = int.TryParse(xn["Allocation"].InnerText,out minsRemaining) ? minsRemaining : 200;
                        Entry.LASTCONNECTION = DateTime.Now;
                    }
                    else
                    {
                        minsRemaining = int.TryParse(xn["Remaining"].InnerText, out minsRemaining) ? minsRemaining : 200;
                    }
                    // CURRENTUSERALLOCATION feeds the 5 am refill in CountDownTimer_Tick.
                    Entry.CURRENTUSERALLOCATION = int.TryParse(xn["Allocation"].InnerText, out Entry.CURRENTUSERALLOCATION) ? Entry.CURRENTUSERALLOCATION : 200;
                    break;
                case "2": // Weekly
                    // The year test covers week numbers restarting in January: a last connection
                    // in week 52 and a login in week 1 of the next year still refills.
                    if (CurrentWeek > LastWeek || DateTime.Now.Year > Entry.LASTCONNECTION.Year)
                    {
                        minsRemaining = int.TryParse(xn["Allocation"].InnerText, out minsRemaining) ? minsRemaining : 200;
                    }
                    else
                    {
                        minsRemaining = int.TryParse(xn["Remaining"].InnerText, out minsRemaining) ? minsRemaining : 200;
                    }
                    Entry.CURRENTUSERALLOCATION = int.TryParse(xn["Allocation"].InnerText, out Entry.CURRENTUSERALLOCATION) ? Entry.CURRENTUSERALLOCATION : 200;
                    break;
            }
            Entry.HASUSERUNLIMITED = false;
            return minsRemaining;
        }

        private void Login_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnConfirm_Click(sender, e);
            }
        }

        /// <summary>
        /// Behind the admin password, takes minutes from the AddMinutes dialog; zero or fewer does
        /// nothing. The minutes are added to StartTimeSeconds and to any bedtime, and a stopped
        /// countdown is restarted.
        /// </summary>
        private void MoreTime_Click(object sender, EventArgs e)
        {
            if (EnterAdminPassword())
            {
                AddMinutes addMins = new AddMinutes();
                addMins.StartPosition = FormStartPosition.CenterParent;
                Invoke(new Action(() =>
                {
                    addMins.ShowDialog();
                }));
                if (addMins.AddMinutesValue < 1)
                    return;
                StartTimeSeconds += (addMins.AddMinutesValue * 60);
                if (Entry.UNTILTIME != DateTime.MaxValue)
                {
                    // a bedtime before 6 am belongs to the coming night, as in DisconnectDueToBedtime
                    if ((DateTime.Now.Hour < 6) == (Entry.UNTILTIME.Hour < 6) ? (DateTime.Now.TimeOfDay.Ticks - Entry.UNTILTIME.TimeOfDay.Ticks) >= 0 : DateTime.Now.Hour < 6)
                    {
                        // UNTIL was exceeded for the last 4 minutes or so - it would look weird if you added time now
                        // i.e. you added 60 minutes, and it has not refreshed to show you 1:00:00 for another 100 seconds
                        Entry.UNTILTIME = DateTime.Now.AddMinutes(addMins.AddMinutesValue);
                    }
                    else
                    {
                        // A bedtime not yet passed moves later by the same amount: 21:00 plus 30
                        // minutes, asked at 20:00, becomes 21:30.
                        Entry.UNTILTIME=Entry.UNTILTIME.AddMinutes(addMins.AddMinutesValue);
                    }
                }
                if (Entry.HASUSERUNLIMITED)
                {
                    lblUser.Text = Entry.LANG == "HEBREW" ? "זמן חיבור עבור " + Entry.CURRENTUSER : Entry.CURRENTUSER + " connected for";
                }
                else
                {
                    lblUser.Text = Entry.LANG == "HEBREW" ? "זמן נותר עבור " + Entry.CURRENTUSER : "Time left for " + Entry.CURRENTUSER;
                }
                if (!CountDownTimer.Enabled)
                {
                    // Enabled is set before DisplayTimer so that DisplayTimer only relabels and
                    // returns early, instead of overwriting StartTimeSeconds, which now includes
                    // the added minutes, with the stored minutes.
                    CountDownTimer.Enabled = true;
                    EnableInternetConnection();
                    DisplayTimer();
                }
            }
        }

        private void btnManageUsers_Click(object sender, EventArgs e)
        {
            if (EnterAdminPassword())
            {
                RunManageUsers();
            }
        }
        
        /// <summary>
        /// An empty value from the AdminPassword dialog counts as cancel and returns false with no
        /// message; otherwise the value must equal Entry.ADMINPASSWORD, loaded from the data file
        /// at each login attempt.
        /// </summary>
        private bool EnterAdminPassword()
        {
            AdminPassword ap = new AdminPassword();
            ap.StartPosition=FormStartPosition.CenterParent;
            Invoke(new Action(() =>
            {
                ap.ShowDialog();
            }));
            if (String.IsNullOrEmpty(ap.AdminPasswordValue))
                return false;
            if (!ap.AdminPasswordValue.Equals(Entry.ADMINPASSWORD))
            {
                String msg = Entry.LANG == "HEBREW" ? "ססמת מנהל שגוי" : "Invalid admin password";
                String caption = Entry.LANG == "HEBREW" ? "אימות מנהל" : "Authentication";
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Entry.Trace("Msg To User: " + msg,false);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Opens user management modally, passing this form to it.
        /// </summary>
        private void RunManageUsers()
        {
            ManageUsers us = new ManageUsers(this);
            us.StartPosition = FormStartPosition.CenterScreen;
            Invoke(new Action(() =>
            {
                us.ShowDialog();
            }));
        }
        /// <summary>
        /// Wired to both login text boxes, so Enter in either field submits the login.
        /// </summary>
        private void Login_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnConfirm_Click(sender, e);
            }
        }

        /// <summary>
        /// Tray menu About entry, shown modally.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About a = new About();
            a.ShowDialog();
  
        }

        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help h = new Help();
            h.ShowDialog();
        }

        /// <summary>
        /// Shared by btnDisable and btnEnable, which sit at the same spot; the visible one tells
        /// the current state. Suspending stops the browser sweep and the countdown and greys out
        /// the timer controls; restoring starts both timers and re-enables the controls.
        /// </summary>
        private void Disable_Click(object sender, EventArgs e)
        {
            if (EnterAdminPassword())
            {
                if (btnDisable.Visible)
                {
                    btnDisable.Visible = false;
                    btnEnable.Visible = true;
                    XPKillBrowser.Stop();
                    CountDownTimer.Stop();
                    bPaused = true;
                    btnManageUser.Enabled = false;
                    lblManageUsers.Enabled = false;
                    lblUser.Enabled = false;
                    txtTimer.Enabled = false;
                    btnPause.Enabled = false;
                    btnExit.Enabled = false;
                }
                else
                {
                    btnDisable.Visible = true;
                    btnEnable.Visible = false;
                    XPKillBrowser.Start();
                    CountDownTimer.Start();
                    bPaused = false;
                    btnManageUser.Enabled = true;
                    lblManageUsers.Enabled = true;
                    lblUser.Enabled = true;
                    txtTimer.Enabled = true;
                    btnPause.Enabled = true;
                    btnExit.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Wired to both help buttons, one on the login panel and one on the countdown view.
        /// </summary>
        private void Help_Click(object sender, EventArgs e)
        {
            Help h = new Help();
            h.ShowDialog();
  
        }

        /// <summary>
        /// The file at Entry.CLICKNOTIFYICON acts as a one-time request to show the window;
        /// deleting it afterwards keeps the request from firing again on the next poll.
        /// </summary>
        private void ClickTrayTimer_Tick(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Entry.CLICKNOTIFYICON))
            {
                DoubleClickNotifyIcon();
                System.IO.File.Delete(Entry.CLICKNOTIFYICON);
            }
        }

        /// <summary>
        /// Set by the pause and suspend buttons; XPKillBrowser_Tick still ends browsers while it is
        /// true but does not bring the window up.
        /// </summary>
        private bool bPaused = false;
        /// <summary>
        /// Each second while the countdown is stopped and no sweep is under way, ends browsers.
        /// After a kill, when not paused, the flag is cleared and the window comes up with empty
        /// login fields, prompting a login.
        /// </summary>
        private void XPKillBrowser_Tick(object sender, EventArgs e)
        {
            if (!CountDownTimer.Enabled && !InTheProcessOfKillingBrowsers)
            {
                KillOpenBrowsers();
                if (atLeastOneBrowserKilled && !bPaused)
                {
                    atLeastOneBrowserKilled = false;
                    DoubleClickNotifyIcon();
                }
            }
        }
    }
}
