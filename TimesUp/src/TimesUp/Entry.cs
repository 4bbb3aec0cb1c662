/*
 * Entry is the static class that starts the program and holds the state shared across it.
 * EntryPoint reads a language and tracing code from the current user's registry, sets LANG, the
 * trace flags and SYSTEMNAME, and writes a launch trace. It then runs MainForm when the config
 * file exists, or Welcome when it does not. Trace is the logging path: it appends to a per-user
 * temp log and can also show a dialog. GetOSVersion turns the platform and version numbers into a
 * display name, and AddAccessEveryone grants file rights to the Everyone group.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Net.Sockets;
using System.Resources;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;

using Microsoft.Win32;

namespace TimesUp
{
    public static class Entry
    {
        //communication from TimesUpProcess
        public static string CURRENTUSER = "";
        public static string ADMINPASSWORD = "";
        public static DateTime LASTCONNECTION = DateTime.MaxValue;
        public static Boolean ISUSERADMIN = false;
        public static Boolean HASUSERUNLIMITED = false;
        public static int CURRENTUSERREMAININGMINUTES = 0;
        public static int CURRENTUSERALLOCATION = 0;
        public static DateTime UNTILTIME = DateTime.MaxValue;
        public static Boolean SHUTDOWN = false; 

        //settings
        public static string DATAFOLDER = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TimesUp";
        public static string DATAFILE = DATAFOLDER + @"\ConfigData.xml";
        public static string CLICKNOTIFYICON = DATAFOLDER + @"\ClickNotifyIcon.txt";
        public static String LANG;
        public static string SYSTEMNAME;
        public static string OSNAME = "Windows XP";
        public static string EXEPATH = Application.StartupPath;
        public static string CURRENTUSERSCHEDULE = "";
        public static string ORIGINALPROXY = "";
        public static string ORIGINALPROXYSTATUS = "0";

        /// <summary>
        /// GetTempPath comes from the running user's TMP or TEMP setting, so each account writes
        /// its own log.
        /// </summary>
        public static string TEMPFILE = Path.GetTempPath() + @"\TimesUp.log";
        public static bool TRACEFILE = false; //Trace can write info to temp files  
        public static bool TRACEDIALOG = false; //Trace can popup a dialog for tracing 

        /// <summary>
        /// The rule only takes effect once SetAccessControl writes back the modified copy of the
        /// ACL. WorldSid is the Everyone group. accessType decides whether the rule allows or
        /// denies the given rights.
        /// </summary>
        public static void AddAccessEveryone(this FileInfo file, FileSystemRights rights, AccessControlType accessType)
        {
            FileSecurity fs = file.GetAccessControl();
            SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
            fs.AddAccessRule(new FileSystemAccessRule(everyone, rights, accessType));
            file.SetAccessControl(fs);
        }
        /// <summary>
        /// The choice between MainForm and Welcome, and the setup before it, happen inside one try
        /// block. An exception thrown while a form runs under Application.Run is therefore caught
        /// here and forced into the log file, even when tracing is off.
        /// </summary>
        public static void EntryPoint(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                if (args.Length == 0)
                {

                    // CreateSubKey opens the key if it exists and creates it otherwise. The key
                    // sits under HKEY_CURRENT_USER, so each Windows account can have its own
                    // language code.
                    RegistryKey Key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings");
                    // The stored code packs two choices: the first digit picks the language (1
                    // English, 2 Hebrew) and the last digit picks tracing (0 file, 1 dialog,
                    // 2 file and dialog). For example, "102" means English with the trace file and
                    // dialog on. A missing value reads as "1", which falls to the default case.
                    LANG = Key.GetValue("TimesUpLanguage", "1").ToString();
                    // After this switch, LANG no longer holds the raw code. It is replaced by
                    // "ENGLISH" or "HEBREW", and later code compares against those words.
                    switch (LANG)
                    {
                        case "100":
                            {
                                LANG = "ENGLISH";
                                TRACEFILE = true;
                                break;
                            }
                        case "200":
                            {
                                LANG = "HEBREW";
                                TRACEFILE = true;
                                break;
                            }
                        case "101":
                            {
                                LANG = "ENGLISH";
                                TRACEDIALOG = true;
                                break;
                            }
                        case "201":
                            {
                                LANG = "HEBREW";
                                TRACEDIALOG = true;
                                break;
                            }
                        case "102":
                            {
                                LANG = "ENGLISH";
                                TRACEFILE = true;
                                TRACEDIALOG = true;
                                break;
                            }
                        case "202":
                            {
                                LANG = "HEBREW";
                                TRACEFILE = true;
                                TRACEDIALOG = true;
                                break;
                            }
                        default:
                            {
                                // Any value outside the six listed codes turns tracing off. Only
                                // "1" gives English; anything else becomes Hebrew. For example,
                                // "103" yields Hebrew with no tracing.
                                TRACEFILE = false;
                                TRACEDIALOG = false;
                                LANG = (LANG == "1") ? "ENGLISH" : "HEBREW";
                                break;
                            }
                    }
                }
                else
                {
                    // With command-line arguments, the registry is not read at all. Both trace
                    // flags keep their false defaults, so Trace writes nothing unless called with
                    // force.
                    LANG = "HEBREW";
                }
                // SYSTEMNAME must be set before the first Trace call, because Trace uses it as the
                // caption of its message box.
                SYSTEMNAME = (LANG == "HEBREW") ? "פסק זמן" : "Pesek Zman";
                Trace("**** Launch System 1. DATAFILE = " + DATAFILE + "  LOGFILE= " + TEMPFILE + " ****");

                // The existence of the config file alone picks the form, not its contents.
                // Deleting ConfigData.xml sends the next launch to the Welcome form.
                if (File.Exists(DATAFILE))
                {
                    Application.Run(new MainForm());
                }
                else
                {
                    Application.Run(new Welcome());
                }
            }
            catch (Exception ex)
            {
                Trace("Crash. EntryPoint:" + ex.Message, true);
                Trace("Crash. EntryPoint:" + ex.StackTrace, true);

            }
        }

        /// <summary>
        /// force only bypasses the TRACEFILE check for the log file. The dialog still depends
        /// solely on TRACEDIALOG. An I/O failure in AppendAllText is not caught here and reaches
        /// the caller.
        /// </summary>
        public static void Trace(string position ,bool force = false)
        {   
 
            if (TRACEFILE || force)
            {
                // A null or empty CURRENTUSER is logged as "BLANK", so lines written before a user
                // is known are still marked.
                string sUser = String.IsNullOrEmpty(CURRENTUSER)?"BLANK": "USER: " + CURRENTUSER;
                // AppendAllText creates the log if it is missing. The timestamp format has no year
                // and joins day and month with a colon. For example, 5 March at 14:07:09 prints as
                // "5:3 14:07 09".
                File.AppendAllText(TEMPFILE, position + " - " + sUser + " - " + DateTime.Now.ToString("d:M HH:mm ss") + Environment.NewLine);
            }

            if(TRACEDIALOG )
            {
                MessageBox.Show(position, Entry.SYSTEMNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    
    
        /// <summary>
        /// Each recognised platform and version pair returns its name directly. Any pair not listed
        /// falls out of the switch and returns "Unknown", for example NT version 10.0 or 6.3.
        /// </summary>
        public static string GetOSVersion()
        {
            string OSVersion = "Unknown";

            switch (Environment.OSVersion.Platform)
            {
                case PlatformID.Win32S:
                    return ("Windows 3.1");
                case PlatformID.Win32Windows:
                    // The 9x family is told apart by the minor version. For example, version 4.90
                    // returns "Windows ME".
                    int minorver = Environment.OSVersion.Version.Minor;
                    switch (minorver)
                    {
                        case 0:
                            return ("Windows 95");
                        case 10:
                            if (Environment.OSVersion.Version.Revision.ToString() == "2222A")
                            {
                                return ("Windows 98 Second Edition");
                            }
                            else
                            {
                                return ("Windows 98");
                            }
                        case 90:
                            return ("Windows ME");
                    }
                    break;
                case PlatformID.Win32NT:
                    // The NT family is split by the major version and then the minor one. For
                    // example, 5.1 returns "Windows XP" and 5.2 returns "Windows 2003".
                    int majorver = Environment.OSVersion.Version.Major;
                    switch (majorver)
                    {
                        case 3:
                            return ("Windows NT 3.51");
                        case 4:
                            return ("Windows NT 4.0");
                        case 5:
                            switch (Environment.OSVersion.Version.Minor)
                            {
                                case 0:
                                    return ("Windows 2000");
                                case 1:
                                    return ("Windows XP");
                                case 2:
                                    return ("Windows 2003");
                            }
                            break;
                        case 6:
                            switch (Environment.OSVersion.Version.Minor)
                            {
                                case 0:
                                    return ("Windows Vista");
                                case 1:
                                    return ("Windows 2008");
                                case 2:
                                    return ("Windows 7");
                            }
                            break;
                    }
                    break;
                case PlatformID.WinCE:
                    return ("Windows CE");
                // PlatformID.Unix is reported by .NET runtimes on Unix-like systems, so this
                // branch covers non-Windows hosts.
                case PlatformID.Unix:
                    return ("Unix");
            }

            return OSVersion;
        }  

      }
}
