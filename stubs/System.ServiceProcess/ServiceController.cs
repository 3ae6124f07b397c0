// Stand-in for the Windows service control manager, as the configurator reaches it through
// System.ServiceProcess.ServiceController (Config.startingNotification). Mono's ServiceController
// throws NotImplementedException for every member. Here the service runs under mono-service, which
// keeps its process id in the lock file <folder>/<service name>.lock, where <folder> is the
// configurator's own folder (the README's start command uses the same lock file).
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController
    {
        private static readonly string folder = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string lockFile;

        public ServiceController(string name)
        {
            lockFile = Path.Combine(folder, name + ".lock");
        }

        /// <summary>Running while the process named in the lock file lives, else Stopped.</summary>
        public ServiceControllerStatus Status
        {
            get { return ProcessId() > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped; }
        }

        /// <summary>
        /// Starts the service's exe in this folder under mono-service, which will not start while
        /// its lock file is there: a lock file left by a process that ended without its OnStop
        /// goes first.
        /// </summary>
        public void Start()
        {
            if (ProcessId() == 0)
            {
                File.Delete(lockFile);
            }
            Run("mono-service", "-d:\"" + folder + "\" -l:\"" + lockFile + "\" \"" + Path.Combine(folder, "ADChangeNotifierService.exe") + "\"");
        }

        /// <summary>SIGTERM makes mono-service call OnStop and remove the lock file.</summary>
        public void Stop()
        {
            int id = ProcessId();
            if (id > 0)
            {
                Run("kill", "-TERM " + id);
            }
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
            {
                Thread.Sleep(200);
            }
        }

        public void Close()
        {
        }

        private int ProcessId()
        {
            try
            {
                int id = int.Parse(File.ReadAllText(lockFile).Trim());
                return Directory.Exists("/proc/" + id) ? id : 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private static void Run(string file, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();
            }
        }
    }
}
