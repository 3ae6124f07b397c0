using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace ADChangeNotifierService
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : System.Configuration.Install.Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            // Setup must pass DP_TargetDir; it is kept in the saved state because Uninstall gets
            // only that state, not the install parameters.
            stateSaver.Add("TargetDir", Context.Parameters["DP_TargetDir"].ToString());
        }

        /// <summary>
        /// Called after the Install, Rollback, and Uninstall methods are called to commit the installation.
        /// </summary>
        /// <param name="savedState">saveState in Install method</param>
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
            // The name must match the ServiceName set in InitializeComponent.
            var controller = new ServiceController("ADChangeNotification");
            controller.Start();
            controller.Close();
        }
        /// <summary>
        /// Called after the Uninstall methods are called.
        /// </summary>
        /// <param name="savedState">saveState in Install method</param>
        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            try
            {
                string dirTarget = savedState["TargetDir"].ToString();
                // Removes the install folder and everything in it; failures are ignored so
                // uninstall still completes.
                System.IO.Directory.Delete(dirTarget, true);
            }
            catch
            {

            }
        }
    }
}
