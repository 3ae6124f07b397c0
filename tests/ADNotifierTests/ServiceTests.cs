/*
 * Runs the notifier service inside the test process through a subclass that exposes its start and
 * stop, and calls Poll directly so that each test decides when a poll happens. The constructor
 * saves email and server settings through Config just as the configurator does, pointing at the
 * directory at Hosts.Directory. Tests push changes with Hosts.Change as LDIF records and capture
 * the mails a poll sends with Hosts.MailsDuring. Dispose halts the service, puts back the audit
 * table read at construction and then disposes the scratch settings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using ADChangeNotifierService;
using ADNotificationConfigurator;
using Xunit;

namespace ADNotifierTests
{
    /// <summary>
    /// The service against the stand-in directory and the SMTP server, with its settings saved as
    /// the configurator saves them.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// OnStart and OnStop are protected, so this subclass makes them callable; OnStart receives
        /// no arguments.
        /// </summary>
        private sealed class Service : ADChangeNotification
        {
            public void Start()
            {
                OnStart(null);
            }

            public void Halt()
            {
                OnStop();
            }
        }

        /// <summary>
        /// The service's log, read by line count to see how many entries a poll added.
        /// </summary>
        private static readonly string LogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADChangeNotification.log");
        private readonly ScratchSettings scratch = new ScratchSettings();
        /// <summary>
        /// A snapshot taken when the test class is built, restored in Dispose after tests that
        /// switch audit flags off.
        /// </summary>
        private readonly DataTable audit = Config.AuditSettings_Xml;
        private readonly Service service = new Service();

        public ServiceTests()
        {
            SaveEmail("YES");
            Config.AddNewServer(Hosts.Directory, Hosts.Admin, "secret", "DC=corp,DC=local", "corp.local", "admin");
        }

        public void Dispose()
        {
            service.Halt();
            Config.AuditSettings_Xml = audit;
            scratch.Dispose();
        }

        private static void SaveEmail(string notification)
        {
            // Credentials are dashes and SSL is off; only the notification value varies between
            // YES and NO.
            using (new DialogCloser())
                Config.UpdateEmail("127.0.0.1", "notifier@corp.local", "admin@corp.local", false, "-", "-", notification, false, "2525");
        }

        /// <summary>
        /// Starts the service a second after the last change; each poll comes a second after its
        /// change, as a poll takes only what changed before its own second.
        /// </summary>
        private List<string> StartThenPollAfter(string dn, string change)
        {
            Thread.Sleep(1100);
            service.Start();
            return PollAfter(dn, change);
        }

        private List<string> PollAfter(string dn, string change)
        {
            // Every change also replaces whenChanged with Hosts.Now(), so the entry counts as
            // changed at the current time.
            Hosts.Change("dn: " + dn + "\nchangetype: modify\n" + change + "-\nreplace: whenChanged\nwhenChanged: " + Hosts.Now() + "\n");
            Thread.Sleep(1100);
            return Hosts.MailsDuring(service.Poll);
        }

        private static int LogLines()
        {
            return File.Exists(LogFile) ? File.ReadAllLines(LogFile).Length : 0;
        }

        [Fact]
        public void AChangedUserIsMailedOnceWithItsAttributes()
        {
            string stamp = Hosts.Now();
            // The stamp makes the new description differ from any earlier run, so the replace is a
            // real change.
            var mails = StartThenPollAfter("CN=Bob Smith,OU=Sales,DC=corp,DC=local", "replace: description\ndescription: Head of sales " + stamp + "\n");

            string mail = Assert.Single(mails);
            Assert.Contains("Subject: Modify User : Bob Smith", mail);
            Assert.Contains("<b>Location</b> : corp.local/Sales/cn=Bob Smith<br />", mail);
            Assert.Contains("<b>Description</b> : Head of sales " + stamp, mail);
            Assert.Contains("<b>Logon Name</b> : bsmith", mail);
            Assert.Contains("<b>Account Status</b> : Enabled", mail);
            // A second poll with no new change must mail nothing, so each change is reported only
            // once.
            Assert.Empty(Hosts.MailsDuring(service.Poll));
        }

        [Fact]
        public void ACreatedAndADeletedEntryAreToldApart()
        {
            // A fresh name on each run, so the add never collides with an entry left by an earlier
            // run.
            string name = "Carol " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string dn = "CN=" + name + ",OU=Sales,DC=corp,DC=local";
            Thread.Sleep(1100);
            service.Start();
            var created = Hosts.MailsDuring(() =>
            {
                Hosts.Change("dn: " + dn + "\nchangetype: add\nobjectClass: top\nobjectClass: user\ncn: " + name
                    + "\nwhenCreated: " + Hosts.Now() + "\nwhenChanged: " + Hosts.Now() + "\n");
                Thread.Sleep(1100);
                service.Poll();
            });
            // Deletion is marked by setting isDeleted, and the service must report it as Delete
            // rather than Modify.
            var deleted = PollAfter(dn, "replace: isDeleted\nisDeleted: TRUE\n");

            Assert.Contains("Subject: Create User : " + name, Assert.Single(created));
            Assert.Contains("Subject: Delete User : " + name, Assert.Single(deleted));
        }

        [Fact]
        public void NothingIsMailedForAnActionOrKindSwitchedOffOrWithNotificationNo()
        {
            // Flags are switched off on a copy, and Dispose restores the snapshot.
            DataTable table = audit.Copy();
            table.Select("OBJECT_ID = '1'")[0]["IS_MDY_ENABLED"] = "N";
            table.Select("OBJECT_ID = '4'")[0]["IS_MDY_ENABLED"] = "N";
            table.Select("OBJECT_ID = '4'")[0]["IS_CRT_ENABLED"] = "N";
            table.Select("OBJECT_ID = '4'")[0]["IS_DEL_ENABLED"] = "N";
            Config.AuditSettings_Xml = table;

            // With those flags off, the user change and the OU change mail nothing, while the
            // group change still mails once.
            Assert.Empty(StartThenPollAfter("CN=Bob Smith,OU=Sales,DC=corp,DC=local", "replace: description\ndescription: x\n"));
            Assert.Empty(PollAfter("OU=Sales,DC=corp,DC=local", "replace: description\ndescription: x\n"));
            Assert.Single(PollAfter("CN=Sales Team,OU=Sales,DC=corp,DC=local", "replace: description\ndescription: x\n"));

            // The service is restarted with notification NO, and the same group change that mailed
            // above now sends nothing.
            service.Halt();
            SaveEmail("NO");
            Assert.Empty(StartThenPollAfter("CN=Sales Team,OU=Sales,DC=corp,DC=local", "replace: description\ndescription: y\n"));
        }

        [Fact]
        public void AFailedPollIsLoggedAndTheNextOneTriesAgain()
        {
            // With the settings file gone and only the email settings saved again, no server is
            // configured, so the poll fails and writes two log lines.
            File.Delete(Config.confpath);
            SaveEmail("YES");
            int lines = LogLines();
            Thread.Sleep(1100);
            service.Start();
            service.Poll();
            Assert.Equal(lines + 2, LogLines());

            // Once the server is added back, the same running service polls successfully and
            // writes no further log lines.
            Config.AddNewServer(Hosts.Directory, Hosts.Admin, "secret", "DC=corp,DC=local", "corp.local", "admin");
            Assert.Single(PollAfter("CN=Alice Jones,OU=Sales,DC=corp,DC=local", "replace: description\ndescription: z\n"));
            Assert.Equal(lines + 2, LogLines());
        }

        [Fact]
        public void APollWithTheDirectoryDownIsLogged()
        {
            // Replaces the server with port 1 on localhost, an address the poll cannot connect to;
            // the poll then writes one log line that mentions Connect.
            Config.AddNewServer("127.0.0.1:1", Hosts.Admin, "secret", "DC=corp,DC=local", "corp.local", "admin");
            int lines = LogLines();
            service.Start();
            service.Poll();

            Assert.Equal(lines + 1, LogLines());
            Assert.Contains("Connect", File.ReadAllLines(LogFile)[lines]);
        }
    }
}
