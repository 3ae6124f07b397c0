using System;
using System.Collections;
using System.Configuration.Install;
using ADChangeNotifierService;

namespace InstallerExample
{
    /// <summary>
    /// Does installutil's part for the service's ProjectInstaller, which Mono's installutil.exe
    /// cannot create: Install with DP_TargetDir, then Commit, and, when asked, Uninstall with the
    /// saved state. Usage: mono InstallerExample.exe TARGET_FOLDER [uninstall]
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            var installer = new ProjectInstaller { Context = new InstallContext(null, new[] { "DP_TargetDir=" + args[0] }) };
            var state = new Hashtable();

            installer.Install(state);
            Console.WriteLine("Installed; the saved state keeps TargetDir = " + state["TargetDir"]);
            try
            {
                installer.Commit(state);
                Console.WriteLine("Committed; the service is started.");
            }
            catch (NotImplementedException)
            {
                Console.WriteLine("Commit: ServiceController.Start is the Windows service control manager's, and Mono has none (NotImplementedException). Start the service with mono-service (README).");
            }

            if (args.Length > 1 && args[1] == "uninstall")
            {
                installer.Uninstall(state);
                Console.WriteLine("Uninstalled; deleted " + args[0]);
            }
        }
    }
}
