/*
 * Exercises the configurator's Config, Email and Error helpers: settings are written through
 * Config's update methods and read back through its XML properties or through Decrypt, and mail
 * goes to a local SMTP listener whose deliveries Hosts.MailsDuring captures. Each settings test
 * runs inside ScratchSettings, where the settings files start absent, as the empty-name test
 * relies on. DialogCloser dismisses the message boxes the code shows and records their text in
 * Messages. The Email fields are static and shared, so SendMail sees whatever the test last
 * assigned to them.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using ADNotificationConfigurator;
using Xunit;

namespace ADNotifierTests
{
    /// <summary>The encrypted settings files, mail and error display of the configurator.</summary>
    public class ConfigTests
    {
        [Fact]
        public void EmailAndServerSettingsAreStoredEncryptedAndReadBack()
        {
            using (var scratch = new ScratchSettings())
            using (new DialogCloser())
            {
                // The two true flags come back below as "True" attributes on Authentication and
                // SecureConnection, and the last argument is stored as the port.
                Config.UpdateEmail("127.0.0.1", "from@corp.local", "to@corp.local", true, "mailer", "pw", "NO", true, "2525");
                Config.AddNewServer("dc1", "cn=admin", "secret", "DC=corp,DC=local", "corp.local", "admin");
                // A second AddNewServer replaces the first rather than adding to it, so only dc2
                // remains below.
                Config.AddNewServer("dc2", "cn=other", "secret2", "DC=corp,DC=local", "corp.local", "other");

                // The raw file must not show the root element, which shows that the saved text is
                // encrypted.
                Assert.DoesNotContain("<ADNotify", File.ReadAllText(Config.confpath));
                // Encrypted with the key from the settings (the tests' App.config).
                Assert.Single(Config.Decrypt(Config.confpath, "tortatia", "tests' key").GetElementsByTagName("Server"));
                // Config_Xml decrypts with the configured key, so it sees the same single Server
                // that the explicit Decrypt found.
                XmlDocument settings = Config.Config_Xml;
                XmlElement server = (XmlElement)settings.GetElementsByTagName("Server").Cast<XmlNode>().Single();
                Assert.Equal("dc2", server.GetAttribute("Name"));
                Assert.Equal("cn=other", server.GetAttribute("User"));
                XmlElement email = (XmlElement)settings.GetElementsByTagName("Email")[0];
                Assert.Equal("127.0.0.1", email["SmtpServer"].InnerText);
                Assert.Equal("True", email["Authentication"].GetAttribute("Enabled"));
                Assert.Equal("mailer", email["Authentication"].GetAttribute("Username"));
                Assert.Equal("NO", email["Notification"].InnerText);
                Assert.Equal("True", email["SecureConnection"].GetAttribute("Checked"));
                Assert.Equal("2525", email["PortNumber"].InnerText);
            }
        }

        [Fact]
        public void AnEmptyServerNameStoresNothing()
        {
            using (new ScratchSettings())
            {
                // An empty server name makes AddNewServer write nothing, so not even an empty
                // settings file appears.
                Config.AddNewServer("", "cn=admin", "secret", "DC=corp,DC=local", "corp.local", "admin");
                Assert.False(File.Exists(Config.confpath));
            }
        }

        [Fact]
        public void SqlSettingsGoToTheirOwnFile()
        {
            using (new ScratchSettings())
            {
                // Reading Config_SQL creates the SQL file on first use, while the main settings
                // file stays absent.
                XmlDocument sql = Config.Config_SQL;

                Assert.True(File.Exists(Config.Sqlpath));
                Assert.False(File.Exists(Config.confpath));
                sql.GetElementsByTagName("SQLServer")[0].InnerText = "db1";
                // Assigning the property writes the document back; the next read returns the
                // changed server, and the DB text keeps its default.
                Config.Config_SQL = sql;
                Assert.Equal("db1", Config.Config_SQL.GetElementsByTagName("SQLServer")[0].InnerText);
                Assert.Equal("Databa Insertion", Config.Config_SQL.GetElementsByTagName("DB")[0].InnerText);
            }
        }

        [Fact]
        public void AFileWrittenWithAnotherKeyDoesNotRead()
        {
            using (new ScratchSettings())
            {
                File.WriteAllText(Config.confpath, "<ADNotify><Email><From>a@b</From></Email></ADNotify>");
                // Re-encrypting in place under a different password leaves a file that only that
                // password opens.
                Config.Encrypt(Config.confpath, "tortatia", "another password");

                // Config_Xml uses the configured key, so it must fail here, while Decrypt with the
                // matching password still yields the plain XML.
                Assert.ThrowsAny<Exception>(() => Config.Config_Xml);
                Assert.Equal("a@b", Config.Decrypt(Config.confpath, "tortatia", "another password").GetElementsByTagName("From")[0].InnerText);
            }
        }

        [Fact]
        public void SendMailDeliversHtmlOrReturnsTheError()
        {
            // These static fields feed SendMail directly, without reading the settings file; 2525
            // is the port on which the captured mails arrive.
            Email.smtpserver = "127.0.0.1";
            Email.PortNumber = "2525";
            Email.fromEmail = "notifier@corp.local";
            Email.toEmail = "admin@corp.local";
            Email.Username = Email.Password = "";
            Email.enablessl = false;
            Email.subject = "Report";
            string result = null;

            var mails = Hosts.MailsDuring(() => result = Email.SendMail("<b>changed</b>"));

            // An empty string is SendMail's success result, and the body goes out as HTML after
            // the blank line that ends the headers.
            Assert.Equal("", result);
            Assert.Contains("Content-Type: text/html", Assert.Single(mails));
            Assert.EndsWith("\n\n<b>changed</b>", mails[0]);
            // With credentials set, the mail is still delivered to the same listener.
            Email.Username = "mailer";
            Email.Password = "pw";
            Assert.Single(Hosts.MailsDuring(() => result = Email.SendMail("<b>changed</b>")));
            Assert.Equal("", result);
            // Port 1 makes delivery fail, and SendMail then returns non-empty error text instead
            // of throwing.
            Email.PortNumber = "1";
            Assert.NotEqual("", Email.SendMail("<b>changed</b>"));
        }

        [Fact]
        public void DisplayErrorShowsTheInnerException()
        {
            using (var dialogs = new DialogCloser())
            {
                // The IOException is wrapped inside another exception, so the dialog must show
                // both the outer message and the inner exception's type and message.
                Error.DisplayError(new InvalidOperationException("Save failed", new IOException("disk full")));

                Assert.Contains("Save failed", dialogs.Messages.Single());
                Assert.Contains("System.IO.IOException: disk full", dialogs.Messages.Single());
            }
        }
    }
}
