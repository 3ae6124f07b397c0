/*
 * Loads the directory server settings from the shared Config.Config_Xml document into the text
 * boxes when the form opens. On Save it passes all six values to Config.AddNewServer, calls
 * Email.notificationMail with the domain and server name, and then calls
 * Config.startingNotification. Any exception in either handler only shows its message.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ADNotificationConfigurator
{
    /// <summary>
    /// Server settings: which directory server the service watches (the Server element of
    /// config.xml).
    /// </summary>
    public partial class frmDomainSettings : Form
    {
        public frmDomainSettings()
        {
            InitializeComponent();
        }

        private void frmDomainSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // The list indexer returns null rather than throwing when there is no Server
                // element, so the check below leaves every box empty in that case.
                XmlNode server = Config.Config_Xml.GetElementsByTagName("Server")[0];
                if (server != null)
                {
                    // A missing attribute makes Value throw, so boxes filled before it keep their
                    // text and the rest stay empty.
                    txtServerName.Text = server.Attributes["Name"].Value;
                    txtUser.Text = server.Attributes["User"].Value;
                    txtPassword.Text = server.Attributes["Pass"].Value;
                    txtDefContext.Text = server.Attributes["DefContext"].Value;
                    txtDomain.Text = server.Attributes["Domain"].Value;
                    txtLogonUser.Text = server.Attributes["LogonUser"].Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // AddNewServer saves nothing without a server name.
                if (txtServerName.Text.Length == 0)
                {
                    MessageBox.Show("Enter the server name.");
                    return;
                }

                // These steps run in order and stop at the first exception: if saving fails, no
                // mail is sent, no success message appears and startingNotification is not called.
                Config.AddNewServer(txtServerName.Text, txtUser.Text, txtPassword.Text, txtDefContext.Text, txtDomain.Text, txtLogonUser.Text);
                Email.notificationMail(txtDomain.Text, txtServerName.Text);

                MessageBox.Show("Successfully Saved.");
                Config.startingNotification();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
