using System;
using System.Text;
using System.Windows.Forms;

namespace ADNotificationConfigurator
{
    /// <summary>
    /// The main window: its menu opens each settings screen inside the window's panel.
    /// </summary>
    public partial class frmHome : Form
    {
        /// <summary>Errors met before the window opens, such as the trial check's.</summary>
        public static StringBuilder errorBuilder = new StringBuilder();

        public frmHome()
        {
            InitializeComponent();
        }

        private void mnuServerSettings_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmDomainSettings());
        }

        private void mnuEmailSettings_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmEmailSettings());
        }

        private void mnuAuditSettings_Click(object sender, EventArgs e)
        {
            ShowScreen(new frmAuditSettings());
        }

        /// <summary>
        /// The screens are borderless forms: each is shown as a child of the panel, in place of
        /// the one shown before.
        /// </summary>
        private void ShowScreen(Form screen)
        {
            while (pnlScreen.Controls.Count > 0)
            {
                pnlScreen.Controls[0].Dispose();
            }
            screen.TopLevel = false;
            screen.Dock = DockStyle.Fill;
            pnlScreen.Controls.Add(screen);
            screen.Show();
        }
    }
}
