/*
 * Fills the email form from the Email element of the shared Config.Config_Xml document on load. On
 * Save it hands every field to Config.UpdateEmail and then calls Config.startingNotification. A
 * missing element or attribute, or any other exception, stops the step and only shows its message.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ADNotificationConfigurator
{
    /// <summary>
    /// Email settings: where the service sends its reports (the Email element of config.xml).
    /// </summary>
    public partial class frmEmailSettings : Form
    {
        public frmEmailSettings()
        {
            InitializeComponent();
        }

        private void frmEmailSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // Without an Email element this is null, so the next line throws, the catch shows
                // the error and every field stays empty.
                XmlNode email = Config.Config_Xml.GetElementsByTagName("Email")[0];
                txtSmtpServer.Text = email["SmtpServer"].InnerText;
                txtFrom.Text = email["From"].InnerText;
                txtTo.Text = email["To"].InnerText;
                // Convert.ToBoolean accepts only true or false in any letter case, so other text
                // throws and the fields after it stay unfilled.
                chkAuthentication.Checked = Convert.ToBoolean(email["Authentication"].Attributes["Enabled"].Value);
                txtUserName.Text = email["Authentication"].Attributes["Username"].Value;
                txtPassword.Text = email["Authentication"].Attributes["Password"].Value;
                // Text that matches neither YES nor NO leaves the list with nothing selected.
                cmbNotification.SelectedItem = email["Notification"].InnerText;
                chkSSL.Checked = Convert.ToBoolean(email["SecureConnection"].Attributes["Checked"].Value);
                txtPort.Text = email["PortNumber"].InnerText;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If no notification choice is made, Convert.ToString turns the null SelectedItem into
            // an empty string, and the port is passed on as unparsed text.
            try
            {
                // UpdateEmail says "Successfully Saved." itself.
                Config.UpdateEmail(txtSmtpServer.Text, txtFrom.Text, txtTo.Text, chkAuthentication.Checked,
                    txtUserName.Text, txtPassword.Text, Convert.ToString(cmbNotification.SelectedItem), chkSSL.Checked, txtPort.Text);
                // Runs only when UpdateEmail returned without throwing.
                Config.startingNotification();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
