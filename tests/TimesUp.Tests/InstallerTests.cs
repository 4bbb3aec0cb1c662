/*
 * Runs CustomInstall's InstallerHelper and Cleanup's UninstallHelper directly, each with a fresh
 * InstallContext as the installer host does. It then checks the registry, the data folder, the
 * startup shortcut and the adapters file. The constructor moves the data folder aside and points
 * TIMESUP_ADAPTERS at an empty temp file, so each test starts with no data folder and no adapters.
 * The Uninstall helper sets up the Run value, both adapters as Disabled, the shortcut and, on
 * request, a data file with the admin's proxy.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Xml.Linq;
using Cleanup;
using CustomInstall;
using Microsoft.Win32;
using Xunit;

namespace TimesUp.Tests
{
    // Install and Uninstall as the installer host runs them: a Context with the parameters, then the call.
    // The real data folder, shortcut and adapters file are put back as they were.
    public class InstallerTests : IDisposable
    {
        const string Run = @"Software\Microsoft\Windows\CurrentVersion\Run";
        static readonly string DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TimesUp";
        static readonly string Shortcut = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\TimesUp.lnk";
        /// <summary>
        /// A new name for each instance, so moving the folder aside never runs into a leftover
        /// folder.
        /// </summary>
        readonly string keptData = Path.Combine(Path.GetTempPath(), "TimesUpKept" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read when the instance is made, before any test writes the shortcut.
        /// </summary>
        readonly bool shortcutWasThere = File.Exists(Shortcut);
        /// <summary>
        /// GetTempFileName creates the file empty, and the stub reads an empty file as no adapters.
        /// </summary>
        readonly string adapters = Path.GetTempFileName();
        readonly TestApp registry = new TestApp(); // puts the Internet Settings values back

        public InstallerTests()
        {
            if (Directory.Exists(DataFolder)) Directory.Move(DataFolder, keptData);
            Environment.SetEnvironmentVariable("TIMESUP_ADAPTERS", adapters);
        }

        public void Dispose()
        {
            // The test's own folder is removed first, since Directory.Move throws when the target
            // already exists.
            if (Directory.Exists(DataFolder)) Directory.Delete(DataFolder, true);
            if (Directory.Exists(keptData)) Directory.Move(keptData, DataFolder);
            // A shortcut that was there before comes back as an empty file, not with its old
            // content.
            if (shortcutWasThere) File.WriteAllText(Shortcut, ""); else File.Delete(Shortcut);
            File.Delete(adapters);
            Environment.SetEnvironmentVariable("TIMESUP_ADAPTERS", null);
            registry.Dispose();
        }

        static void Install(params string[] parameters)
        {
            InstallerHelper installer = new InstallerHelper { Context = new InstallContext() };
            // Parameters come as name and value pairs. An odd count throws on parameters[i + 1].
            for (int i = 0; i < parameters.Length; i += 2) installer.Context.Parameters[parameters[i]] = parameters[i + 1];
            installer.Install(new Hashtable());
        }

        static string Setting(string name)
        {
            // Returns null when the value is missing, so tests can assert that it was deleted.
            object value = Registry.CurrentUser.OpenSubKey(TestApp.Settings).GetValue(name);
            return value == null ? null : value.ToString();
        }

        [Fact]
        public void InstallStoresTheLanguageAndDeletesUsersOnlyWhenAsked()
        {
            Directory.CreateDirectory(DataFolder);
            Install("SelectedLanguage", "1", "CheckBoxDeleteUsers", "0");
            Assert.Equal("1", Setting("TimesUpLanguage"));
            Assert.True(Directory.Exists(DataFolder));
            // Without SelectedLanguage this install leaves TimesUpLanguage at 2. With
            // CheckBoxDeleteUsers at 1, it removes the folder that the value 0 kept.
            Install("CheckBoxDeleteUsers", "1");
            Assert.Equal("2", Setting("TimesUpLanguage"));
            Assert.False(Directory.Exists(DataFolder));
        }

        void Uninstall(string proxyStatus)
        {
            // Null writes no data file at all, which is the defaults case.
            if (proxyStatus != null)
            {
                Directory.CreateDirectory(DataFolder);
                XElement admin = TestApp.User("admin", "pw", "Unlimited", "0");
                admin.Add(new XElement("Proxy", "localhost:3128"), new XElement("ProxyStatus", proxyStatus));
                new XElement("Users", TestApp.User("kid", "k", "60", "30"), admin).Save(DataFolder + @"\ConfigData.xml");
            }
            Registry.CurrentUser.CreateSubKey(Run).SetValue("TimesUp", "TimesUp.exe");
            // Both adapters start Disabled, so enabling one shows up as a changed line.
            File.WriteAllLines(adapters, new[] { "Wireless Network Connection Disabled", "Local Area Connection Disabled" });
            File.WriteAllText(Shortcut, "");
            new UninstallHelper { Context = new InstallContext() }.Uninstall(new Hashtable());
        }

        [Fact]
        public void UninstallRestoresTheAdminsProxyAndCleansUp()
        {
            Uninstall("1");
            Assert.Equal("localhost:3128", Setting("ProxyServer"));
            Assert.Equal("1", Setting("ProxyEnable"));
            Assert.Null(Setting("TimesUpLanguage"));
            Assert.Null(Registry.CurrentUser.OpenSubKey(Run).GetValue("TimesUp"));
            // Only the wireless adapter is enabled; the wired one stays Disabled.
            Assert.Equal(new[] { "Wireless Network Connection Enabled", "Local Area Connection Disabled" }, File.ReadAllLines(adapters));
            Assert.False(File.Exists(Shortcut));
        }

        [Fact]
        public void UninstallWithoutADataFileWritesTheDefaults()
        {
            Uninstall(null);
            Assert.Equal("10.0.0.1:5555", Setting("ProxyServer"));
            Assert.Equal("0", Setting("ProxyEnable"));
            Assert.Null(Setting("TimesUpLanguage"));
        }

        [Fact]
        public void UninstallWithABadProxyStatusSkipsTheRestButDeletesTheShortcut()
        {
            // Removing ProxyServer first means a null afterwards shows that nothing was written.
            Registry.CurrentUser.CreateSubKey(TestApp.Settings).DeleteValue("ProxyServer", false);
            Uninstall("on");
            Assert.Null(Setting("ProxyServer"));
            // With the status "on", the language value and the adapters are left alone, yet the
            // shortcut is still deleted.
            Assert.Equal("1", Setting("TimesUpLanguage"));
            Assert.Equal("Wireless Network Connection Disabled", File.ReadAllLines(adapters)[0]);
            Assert.False(File.Exists(Shortcut));
        }
    }
}
