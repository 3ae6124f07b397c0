using System.ServiceProcess;

namespace ADChangeNotifierService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the service.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ADChangeNotification());
        }
    }
}
