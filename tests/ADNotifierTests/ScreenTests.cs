/*
 * Drives the configurator's forms the way a user would: it opens them with Show so their load code
 * runs, finds controls by name, sets text and checks, and clicks buttons through PerformClick.
 * Saves go to ScratchSettings while DialogCloser records each message box text, and reopening a
 * form shows what it reads back. RunningService reports the notifier service's process id, which
 * some saves start or restart. The constructor and Dispose stop the service, so each test begins
 * and ends with no service running.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ADNotificationConfigurator;
using Xunit;

namespace ADNotifierTests
{
    /// <summary>The main window and the settings screens, used as a user would.</summary>
    public class ScreenTests : IDisposable
    {
        public ScreenTests()
        {
            RunningService.Stop();
        }

        public void Dispose()
        {
            RunningService.Stop();
        }

        /// <summary>
        /// Show, not construction alone, makes the form's Load handler fill its controls from the
        /// stored settings.
        /// </summary>
        private static T Open<T>() where T : Form, new()
        {
            T screen = new T();
            screen.Show();
            return screen;
        }

        /// <summary>
        /// Searches nested containers too, and Single fails the test if the name is missing or
        /// appears more than once.
        /// </summary>
        private static T Find<T>(Form screen, string name) where T : Control
        {
            return (T)screen.Controls.Find(name, true).Single();
        }

        [Fact]
        public void TheMenuOpensEachSettingsScreenInsideTheMainWindow()
        {
            using (new ScratchSettings())
            using (new DialogCloser())
            using (frmHome home = Open<frmHome>())
            {
                // The Settings dropdown lists the server, email and audit items in that order,
                // which matches the screens array.
                var items = ((ToolStripMenuItem)home.Controls.OfType<MenuStrip>().Single().Items[0]).DropDownItems;
                Panel panel = home.Controls.OfType<Panel>().Single();
                Type[] screens = { typeof(frmDomainSettings), typeof(frmEmailSettings), typeof(frmAuditSettings) };
                for (int i = 0; i < screens.Length; i++)
                {
                    items[i].PerformClick();
                    // Single proves that each click replaces the previous screen in the panel
                    // rather than adding a second one.
                    Form screen = (Form)panel.Controls.Cast<Control>().Single();
                    Assert.IsType(screens[i], screen);
                    // The screen is embedded as a child control, which a form allows only when
                    // TopLevel is false.
                    Assert.False(screen.TopLevel);
                    Assert.True(screen.Visible);
                }
            }
        }

        [Fact]
        public void TheServerScreenSavesItsBoxesAndShowsThemAgain()
        {
            using (new ScratchSettings())
            using (var dialogs = new DialogCloser())
            {
                using (frmDomainSettings screen = Open<frmDomainSettings>())
                {
                    Find<TextBox>(screen, "txtServerName").Text = "127.0.0.1:3890";
                    Find<TextBox>(screen, "txtUser").Text = Hosts.Admin;
                    Find<TextBox>(screen, "txtPassword").Text = "secret";
                    Find<TextBox>(screen, "txtDefContext").Text = "DC=corp,DC=local";
                    Find<TextBox>(screen, "txtDomain").Text = "corp.local";
                    Find<TextBox>(screen, "txtLogonUser").Text = "admin";
                    // DialogCloser dismisses the save dialog, and disposing the screen before
                    // reopening forces a fresh read of the stored settings.
                    Find<Button>(screen, "btnSave").PerformClick();
                }
                Assert.Equal(new[] { "Successfully Saved." }, dialogs.Messages);

                // A new screen must show every box as it was saved, password included, so the
                // values made the round trip through the encrypted file.
                using (frmDomainSettings screen = Open<frmDomainSettings>())
                {
                    Assert.Equal("127.0.0.1:3890", Find<TextBox>(screen, "txtServerName").Text);
                    Assert.Equal(Hosts.Admin, Find<TextBox>(screen, "txtUser").Text);
                    Assert.Equal("secret", Find<TextBox>(screen, "txtPassword").Text);
                    Assert.Equal("DC=corp,DC=local", Find<TextBox>(screen, "txtDefContext").Text);
                    Assert.Equal("corp.local", Find<TextBox>(screen, "txtDomain").Text);
                    Assert.Equal("admin", Find<TextBox>(screen, "txtLogonUser").Text);
                }
            }
        }

        [Fact]
        public void TheServerScreenSavesNothingWithoutAServerName()
        {
            using (new ScratchSettings())
            using (var dialogs = new DialogCloser())
            using (frmDomainSettings screen = Open<frmDomainSettings>())
            {
                Find<TextBox>(screen, "txtUser").Text = Hosts.Admin;
                // Without a server name the save stops at the prompt: no Server element is written
                // and no service is started.
                Find<Button>(screen, "btnSave").PerformClick();

                Assert.Equal(new[] { "Enter the server name." }, dialogs.Messages);
                Assert.Empty(Config.Config_Xml.GetElementsByTagName("Server"));
                Assert.Null(RunningService.ProcessId());
            }
        }

        [Fact]
        public void TheEmailScreenSavesItsBoxesAndShowsThemAgain()
        {
            using (new ScratchSettings())
            using (var dialogs = new DialogCloser())
            {
                using (frmEmailSettings screen = Open<frmEmailSettings>())
                {
                    // With no stored email settings, the SMTP box shows its default text.
                    Assert.Equal("smtp server name", Find<TextBox>(screen, "txtSmtpServer").Text);
                    Find<TextBox>(screen, "txtSmtpServer").Text = "127.0.0.1";
                    Find<TextBox>(screen, "txtFrom").Text = "notifier@corp.local";
                    Find<TextBox>(screen, "txtTo").Text = "admin@corp.local";
                    Find<CheckBox>(screen, "chkAuthentication").Checked = true;
                    Find<TextBox>(screen, "txtUserName").Text = "mailer";
                    Find<TextBox>(screen, "txtPassword").Text = "pw";
                    Find<ComboBox>(screen, "cmbNotification").SelectedItem = "NO";
                    Find<CheckBox>(screen, "chkSSL").Checked = true;
                    Find<TextBox>(screen, "txtPort").Text = "2525";
                    Find<Button>(screen, "btnSave").PerformClick();
                }
                Assert.Equal(new[] { "Successfully Saved." }, dialogs.Messages);
                // A successful email save also starts the service.
                Assert.NotNull(RunningService.ProcessId());

                using (frmEmailSettings screen = Open<frmEmailSettings>())
                {
                    Assert.Equal("127.0.0.1", Find<TextBox>(screen, "txtSmtpServer").Text);
                    Assert.Equal("notifier@corp.local", Find<TextBox>(screen, "txtFrom").Text);
                    Assert.Equal("admin@corp.local", Find<TextBox>(screen, "txtTo").Text);
                    Assert.True(Find<CheckBox>(screen, "chkAuthentication").Checked);
                    Assert.Equal("mailer", Find<TextBox>(screen, "txtUserName").Text);
                    Assert.Equal("pw", Find<TextBox>(screen, "txtPassword").Text);
                    Assert.Equal("NO", Find<ComboBox>(screen, "cmbNotification").SelectedItem);
                    Assert.True(Find<CheckBox>(screen, "chkSSL").Checked);
                    Assert.Equal("2525", Find<TextBox>(screen, "txtPort").Text);
                }
            }
        }

        [Fact]
        public void TheAuditScreenShowsTheSettingsAndSaveWritesTheBoxesBackAndRestartsTheService()
        {
            DataTable original = Config.AuditSettings_Xml;
            try
            {
                // Works on a copy, so the original snapshot stays intact for the finally block.
                DataTable table = original.Copy();
                // Row 3's modify flag set to N must load as chkModifyGroup unchecked, while its
                // create flag stays on.
                table.Select("OBJECT_ID = '3'")[0]["IS_MDY_ENABLED"] = "N";
                Config.AuditSettings_Xml = table;

                using (var dialogs = new DialogCloser())
                using (frmAuditSettings screen = Open<frmAuditSettings>())
                {
                    Assert.False(Find<CheckBox>(screen, "chkModifyGroup").Checked);
                    Assert.True(Find<CheckBox>(screen, "chkCreateGroup").Checked);
                    Find<CheckBox>(screen, "chkDeleteUsers").Checked = false;

                    // The first save starts the service and the second restarts it, so the process
                    // id must change. The loop waits up to 100 tries of 100 ms (10 s) while no
                    // process id is reported.
                    Find<Button>(screen, "btnSaveDomain").PerformClick();
                    string started = RunningService.ProcessId();
                    Assert.NotNull(started);
                    Find<Button>(screen, "btnSaveDomain").PerformClick();
                    for (int i = 0; i < 100 && RunningService.ProcessId() == null; i++)
                        Thread.Sleep(100);
                    Assert.NotEqual(started, RunningService.ProcessId());
                    Assert.Equal(new[] { "Succesfully Saved.", "Succesfully Saved." }, dialogs.Messages);
                }

                // The unchecked box wrote N to row 17's delete flag, the row's other flags kept
                // their values, and row 3 kept the N set before the screen opened.
                DataRow users = Config.AuditSettings_Xml.Select("OBJECT_ID = '17'")[0];
                Assert.Equal("N", users["IS_DEL_ENABLED"]);
                Assert.Equal("Y", users["IS_CRT_ENABLED"]);
                Assert.Equal("N", Config.AuditSettings_Xml.Select("OBJECT_ID = '3'")[0]["IS_MDY_ENABLED"]);
            }
            finally
            {
                // This test uses no ScratchSettings, so the original table is written back even
                // when an assertion fails.
                Config.AuditSettings_Xml = original;
            }
        }
    }
}
