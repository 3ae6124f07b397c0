/*
 * Drives ProjectInstaller through Install and Uninstall, passing one saved-state Hashtable between
 * the two calls the way a setup program carries state between runs.
 */
using System.Collections;
using System.Configuration.Install;
using System.IO;
using ADChangeNotifierService;
using Xunit;

namespace ADNotifierTests
{
    /// <summary>ProjectInstaller as installutil or a setup program drives it.</summary>
    public class InstallerTests
    {
        /// <summary>
        /// InstallContext parses the name=value arguments into Context.Parameters, which is where
        /// the installer reads DP_TargetDir.
        /// </summary>
        private static ProjectInstaller Installer(params string[] arguments)
        {
            return new ProjectInstaller { Context = new InstallContext(null, arguments) };
        }

        [Fact]
        public void InstallKeepsTheTargetFolderAndUninstallDeletesIt()
        {
            // The folder holds a file, so Uninstall must remove the folder together with its
            // contents.
            string target = Path.Combine(Path.GetTempPath(), "adnotifier-install");
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(target, "config.xml"), "x");
            var state = new Hashtable();

            // Install copies DP_TargetDir into the state under TargetDir; the uninstaller below
            // gets no arguments, so that state is its only way to find the folder.
            Installer("DP_TargetDir=" + target).Install(state);
            Assert.Equal(target, state["TargetDir"]);
            Installer().Uninstall(state);

            Assert.False(Directory.Exists(target));
        }

        [Fact]
        public void UninstallOfAStateWithoutATargetFolderStillCompletes()
        {
            // The state has no TargetDir, and Uninstall must still return without throwing.
            Installer().Uninstall(new Hashtable());
        }
    }
}
