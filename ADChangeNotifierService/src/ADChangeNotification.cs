using System;
using System.Data;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.IO;
using System.Net;
using System.ServiceProcess;
using System.Timers;
using System.Xml;
using ADNotificationConfigurator;

namespace ADChangeNotifierService
{
    /// <summary>
    /// The service "ADChangeNotification": once a minute it searches the directory for objects
    /// changed since the last poll, and mails a report of each created, modified or deleted one
    /// whose kind and action are switched on in the audit settings.
    /// </summary>
    public class ADChangeNotification : ServiceBase
    {
        // OBJECT_ID as frmAuditSettings numbers the kinds: 1 to 8 by the last objectClass value,
        // else 9 to 17 by the container under the domain that holds the entry.
        private static readonly string[] classKinds = { "user", "computer", "group", "organizationalUnit", "contact", "groupPolicyContainer", "printQueue", "volume" };
        private static readonly string[] containerKinds = { "CN=Builtin", "CN=Computers", "CN=ForeignSecurityPrincipals", "CN=LostAndFound",
            "CN=Microsoft Exchange System Objects", "CN=NTDS Quotas", "CN=Program Data", "CN=System", "CN=Users" };

        private readonly Utils utils = new Utils();
        private readonly Timer timer = new Timer(60000);
        private string server, user, pass, defContext, domain;
        private bool notify;
        private DataTable auditSettings;
        private DateTime lastPoll;

        public ADChangeNotification()
        {
            ServiceName = "ADChangeNotification";
            timer.Elapsed += delegate { Poll(); };
        }

        protected override void OnStart(string[] args)
        {
            lastPoll = DateTime.UtcNow;
            try
            {
                ReadSettings();
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
            timer.Start();
        }

        protected override void OnStop()
        {
            timer.Stop();
        }

        /// <summary>
        /// The settings that the configurator writes: the Server and Email elements of config.xml
        /// and the audit table of settings.xml.
        /// </summary>
        private void ReadSettings()
        {
            XmlDocument settings = Config.Config_Xml;
            XmlElement email = (XmlElement)settings.GetElementsByTagName("Email")[0];
            Email.smtpserver = email["SmtpServer"].InnerText;
            Email.fromEmail = email["From"].InnerText;
            Email.toEmail = email["To"].InnerText;
            Email.IsAuthEnabled = Convert.ToBoolean(email["Authentication"].GetAttribute("Enabled"));
            // The name and password are stored whatever the flag, and SendMail sends them whenever
            // both are set: they are taken only when authentication is on.
            Email.Username = Email.IsAuthEnabled ? email["Authentication"].GetAttribute("Username") : "";
            Email.Password = Email.IsAuthEnabled ? email["Authentication"].GetAttribute("Password") : "";
            Email.PortNumber = email["PortNumber"].InnerText;
            Email.enablessl = Convert.ToBoolean(email["SecureConnection"].GetAttribute("Checked"));
            notify = email["Notification"].InnerText == "YES";
            auditSettings = Config.AuditSettings_Xml;

            XmlElement serverSettings = (XmlElement)settings.GetElementsByTagName("Server")[0];
            if (serverSettings == null)
                throw new InvalidOperationException("No server settings: save them in the configurator.");
            user = serverSettings.GetAttribute("User");
            pass = serverSettings.GetAttribute("Pass");
            defContext = serverSettings.GetAttribute("DefContext");
            domain = serverSettings.GetAttribute("Domain");
            server = serverSettings.GetAttribute("Name");
        }

        /// <summary>
        /// Reports each entry changed since the last poll. A failure goes to the log, and the next
        /// poll tries again from the same time.
        /// </summary>
        internal void Poll()
        {
            lock (timer)
            {
                try
                {
                    if (server == null)
                        ReadSettings();
                    DateTime now = DateTime.UtcNow;
                    string since = lastPoll.ToString("yyyyMMddHHmmss");
                    string until = now.ToString("yyyyMMddHHmmss");
                    using (LdapConnection connection = new LdapConnection(server))
                    {
                        connection.Credential = new NetworkCredential(user, pass, domain);
                        SearchRequest request = new SearchRequest(defContext, "(whenChanged>=" + utils.ToADDateString(lastPoll) + ")", System.DirectoryServices.Protocols.SearchScope.Subtree, null);
                        request.Controls.Add(new ShowDeletedControl());
                        SearchResponse response = (SearchResponse)connection.SendRequest(request);
                        foreach (SearchResultEntry entry in response.Entries)
                        {
                            // whenChanged has whole seconds (the filter whole minutes): each poll
                            // takes what changed from the last poll's second up to its own, and
                            // leaves what changes in its own second to the next poll.
                            string changed = Value(entry, "whenChanged");
                            if (string.CompareOrdinal(changed, since) >= 0 && string.CompareOrdinal(changed, until) < 0)
                                Report(entry, since);
                        }
                    }
                    lastPoll = now;
                }
                catch (Exception ex)
                {
                    Log(ex.Message);
                }
            }
        }

        private void Report(SearchResultEntry entry, string since)
        {
            string action = Value(entry, "isDeleted") == "TRUE" ? "Delete"
                : string.CompareOrdinal(Value(entry, "whenCreated"), since) >= 0 ? "Create" : "Modify";
            string enabled = action == "Create" ? "IS_CRT_ENABLED" : action == "Modify" ? "IS_MDY_ENABLED" : "IS_DEL_ENABLED";
            DataRow[] kind = auditSettings.Select("OBJECT_ID = '" + Kind(entry) + "'");
            if (!notify || kind.Length == 0 || kind[0][enabled].ToString() != "Y")
                return;

            string dn = entry.DistinguishedName;
            string name = dn.Split(',')[0];
            Email.subject = action + " " + kind[0]["TYPE"] + " : " + name.Substring(name.IndexOf('=') + 1);
            string body = "<b>Location</b> : " + utils.ModifiedPath(dn) + "<br />"
                + utils.SpecialCaseAttr(entry, new DirectoryEntry("LDAP://" + server + "/" + dn, user, pass));
            string result = Email.SendMail(body);
            if (result.Length > 0)
                Log(result);
        }

        private int Kind(SearchResultEntry entry)
        {
            DirectoryAttribute objectClass = entry.Attributes["objectClass"];
            int kind = Array.IndexOf(classKinds, objectClass[objectClass.Count - 1].ToString());
            if (kind >= 0)
                return kind + 1;
            for (int i = 0; i < containerKinds.Length; i++)
            {
                if (entry.DistinguishedName.EndsWith("," + containerKinds[i] + "," + defContext, StringComparison.OrdinalIgnoreCase))
                    return i + 9;
            }
            return 0;
        }

        /// <summary>The first value of an attribute, or "" when the entry has none.</summary>
        private static string Value(SearchResultEntry entry, string name)
        {
            DirectoryAttribute attribute = entry.Attributes[name];
            return attribute == null ? "" : attribute[0].ToString();
        }

        private static void Log(string message)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADChangeNotification.log"), DateTime.Now + " " + message + Environment.NewLine);
        }
    }
}
