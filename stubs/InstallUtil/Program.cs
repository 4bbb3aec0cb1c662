// Stands in for the Windows installer host (Windows Installer / InstallUtil), which does not exist
// here; Mono's installutil never calls Uninstall and never sets Context. This does the host's part
// only: InstallUtil.exe [/u] [/Name=Value ...] Assembly.exe creates each [RunInstaller(true)]
// Installer in the assembly, sets its Context with the /Name=Value pairs, and calls Install, or
// Uninstall with /u.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;

namespace InstallUtil
{
    class Program
    {
        static int Main(string[] args)
        {
            bool uninstall = false;
            string assemblyPath = null;
            InstallContext context = new InstallContext();
            foreach (string arg in args)
            {
                int equals = arg.IndexOf('=');
                if (arg.Equals("/u", StringComparison.OrdinalIgnoreCase))
                {
                    uninstall = true;
                }
                else if (arg.StartsWith("/") && equals > 1)
                {
                    context.Parameters[arg.Substring(1, equals - 1)] = arg.Substring(equals + 1);
                }
                else
                {
                    assemblyPath = arg;
                }
            }
            if (assemblyPath == null)
            {
                Console.Error.WriteLine("usage: InstallUtil.exe [/u] [/Name=Value ...] Assembly.exe");
                return 2;
            }
            foreach (Type type in Assembly.LoadFrom(assemblyPath).GetTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
                {
                    continue;
                }
                Installer installer = (Installer)Activator.CreateInstance(type);
                installer.Context = context;
                if (uninstall)
                {
                    installer.Uninstall(new Hashtable());
                }
                else
                {
                    installer.Install(new Hashtable());
                }
                Console.WriteLine((uninstall ? "Uninstall" : "Install") + " ran: " + type.FullName);
            }
            return 0;
        }
    }
}
