using System;
using System.Collections;
using System.Configuration.Install;
using System.Reflection;
using MyInstaller;

namespace InstallHost
{
    /// <summary>
    /// Example host: does the install tool's part for Installer1. "install folder=PATH" grants
    /// Authenticated Users modify rights on PATH; "uninstall Name=NAME" runs Uninstall and then
    /// OnAfterUninstall, as the .NET installer chain does.
    /// </summary>
    public static class InstallHost
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0 || (args[0] != "install" && args[0] != "uninstall"))
            {
                Console.Error.WriteLine("usage: InstallHost install folder=PATH | uninstall Name=NAME");
                return 2;
            }

            // Keys are given without a leading '/', which Mono's InstallContext would keep.
            string[] parameters = new string[args.Length - 1];
            Array.Copy(args, 1, parameters, 0, parameters.Length);
            Installer1 installer = new Installer1();
            installer.Context = new InstallContext(null, parameters);
            IDictionary state = new Hashtable();

            if (args[0] == "install")
            {
                installer.Install(state);
                Console.WriteLine("Installed");
                return 0;
            }

            // An empty Name would make Uninstall delete the whole common data folder.
            if (string.IsNullOrEmpty(installer.Context.Parameters["Name"]))
            {
                Console.Error.WriteLine("uninstall needs Name=NAME");
                return 2;
            }
            installer.Uninstall(state);
            typeof(Installer).GetMethod("OnAfterUninstall", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(installer, new object[] { state });
            Console.WriteLine("Uninstalled");
            return 0;
        }
    }
}
