using System.Configuration.Install;
using Microsoft.Win32;
using System;

/// <summary>
///  You need to install in the Installer class all methods you get in
///  the Context.Parameters[] array that you have defined as visible param in the main installer implementation.
/// </summary>
namespace CustomInstall
{
  [System.ComponentModel.RunInstaller(true)]
  public partial class InstallerHelper : Installer
  {
    public InstallerHelper()
    {
      InitializeComponent();
    }

    public override void Install(System.Collections.IDictionary stateSaver)
    {
        base.Install(stateSaver);

        try
        {

            string language = Context.Parameters["SelectedLanguage"];
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings");

            // An absent or empty SelectedLanguage stores "2" instead, so the value written is
            // never empty.
            language = string.IsNullOrEmpty(language) ? "2" : language;

            key.SetValue("TimesUpLanguage", language);

            string deleteUsers = Context.Parameters["CheckBoxDeleteUsers"];
            // Only the exact string "1" deletes; a missing parameter or any other value keeps the
            // folder.
            if (deleteUsers == "1")
            {
                string MyPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\TimesUp";
                if (System.IO.Directory.Exists(MyPath))
                {
                    // Recursive delete removes every file and subfolder of the shared folder for
                    // all users.
                    System.IO.Directory.Delete(MyPath, true);
                }
            }
        }
        catch (FormatException e)
        {
            // Only FormatException is shown; rethrowing it makes the install fail.
            System.Windows.Forms.MessageBox.Show(e.Message, "TimesUpInstall", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            throw e;
        }
    }
    
  }
}
