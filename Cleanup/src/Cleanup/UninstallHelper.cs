/*
 * Undoes the program's per-user changes during uninstall. Uninstall reads saved proxy settings
 * from a shared XML config file and writes them back into the current user's Internet Settings. It
 * then removes the program's Run entry and an extra registry value, and enables any adapter whose
 * connection is named "Wireless Network Connection". An exception anywhere in the try block
 * silently ends these steps, but the finally block still tries to delete the Startup-folder
 * shortcut.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;
using System.IO;
using System.Management;
using System.Xml;

namespace Cleanup
{
    [RunInstaller(true)]
    public class UninstallHelper : Installer
    {
        private System.ComponentModel.IContainer components;

        public UninstallHelper()
        {
            // This call is required by the Designer.
            InitializeComponent();

        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);

            string datalocation = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TimesUp";
            string configfile = datalocation + @"\ConfigData.xml";

            string proxyaddress, proxystatus;

            try
            {
                // These fallback values are used when the config file or an admin entry is
                // missing; a status of "0" switches the proxy off when it is written below.
                proxyaddress = "10.0.0.1:5555";
                proxystatus = "0";

                if (File.Exists(configfile))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(configfile);
                    XmlNodeList xmlnodelist = xmldoc.SelectNodes("/Users/User");

                    // Each User node named admin overwrites both values, so if there are two admin
                    // entries the later one wins.
                    foreach (XmlNode child in xmlnodelist)
                    {
                        if (child["Name"].InnerText == "admin")
                        {
                            if (child["Proxy"].InnerText != null)
                            {
                                proxyaddress = child["Proxy"].InnerText;
                            }
                            if (child["ProxyStatus"].InnerText != null)
                            {
                                proxystatus = child["ProxyStatus"].InnerText;
                            }
                        }
                    }
                }

                // CreateSubKey opens the key or creates it, and passing false to DeleteValue means
                // a missing value does not throw.
                RegistryKey ourKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                ourKey.DeleteValue("TimesUp", false);
                RegistryKey IEProxy = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings");
                // Convert.ToInt32 throws on a non-numeric status, which jumps to the catch and
                // skips the remaining registry and adapter steps.
                IEProxy.SetValue("ProxyEnable", Convert.ToInt32(proxystatus));
                IEProxy.SetValue("ProxyServer", proxyaddress);
                IEProxy.DeleteValue("TimesUpLanguage", false);

                // enable wifi
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapter");
                ManagementObjectCollection moc = mc.GetInstances();

                foreach (ManagementObject adapter in moc)
                {
                    // The null check comes first because adapters without a connection ID report
                    // null; the name match is exact and case-sensitive.
                    if (adapter["NetConnectionID"] != null && adapter["NetConnectionID"].Equals("Wireless Network Connection"))
                    {
                        adapter.InvokeMethod("Enable", null);
                    }
                }

                
            }
            catch (Exception)
            {

            }
            finally
            {
                // delete startup shortcut
                string startmenufolderpath = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\TimesUp.lnk";
                // This runs even after a failed try block, and File.Delete does nothing if the
                // shortcut is already gone.
                File.Delete(startmenufolderpath);

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
