/*
 * Checks the Utils helpers that turn directory data into report text: AD-style date strings, OU
 * and location paths built from distinguished names, and per-attribute rendering in
 * SpecialCaseAttr. Report reads one entry from the directory at Hosts.Directory twice, once
 * through an LDAP SearchRequest and once as a DirectoryEntry, because SpecialCaseAttr takes both,
 * and returns the text it builds.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.Net;
using ADChangeNotifierService;
using Xunit;

namespace ADNotifierTests
{
    /// <summary>The rules that the service's reports rest on.</summary>
    public class UtilsTests
    {
        private readonly Utils utils = new Utils();

        [Fact]
        public void ToADDateStringPadsEachPartAndDropsTheSeconds()
        {
            // 2026-03-05 09:07:45 becomes year 2026, month 03, day 05, hour 09 and minute 07, then
            // 00 in place of the seconds and a fixed ".0Z".
            Assert.Equal("20260305090700.0Z", utils.ToADDateString(new DateTime(2026, 3, 5, 9, 7, 45)));
            Assert.Equal("20261214235900.0Z", utils.ToADDateString(new DateTime(2026, 12, 14, 23, 59, 0)));
        }

        [Fact]
        public void OUNameFromPathGivesTheOUsOutermostFirst()
        {
            // The OUs are read Staff then Sales from the inner end and reversed to give
            // "Sales/Staff"; a DN with no OU gives "--".
            Assert.Equal("Sales/Staff", utils.OUNameFromPath("CN=Bob,OU=Staff,OU=Sales,DC=corp,DC=local"));
            Assert.Equal("Sales", utils.OUNameFromPath("CN=Bob,OU=Sales,DC=corp,DC=local"));
            Assert.Equal("--", utils.OUNameFromPath("CN=Bob,CN=Users,DC=corp,DC=local"));
        }

        [Fact]
        public void ModifiedPathGivesTheDomainThenTheOUs()
        {
            Assert.Equal("corp.local/Sales/Staff/CN=Bob", utils.ModifiedPath("LDAP://dc1/CN=Bob,OU=Staff,OU=Sales,DC=corp,DC=local"));
            Assert.Equal("", utils.ModifiedPath("CN=Bob,DC=local"));
        }

        private static string Report(string dn)
        {
            var connection = new LdapConnection(Hosts.Directory) { Credential = new NetworkCredential(Hosts.Admin, "secret") };
            // Base scope returns only the entry itself, so Entries[0] is that entry.
            var request = new SearchRequest(dn, "(objectClass=*)", System.DirectoryServices.Protocols.SearchScope.Base, null);
            SearchResultEntry entry = connection.SendRequest(request).Entries[0];
            return new Utils().SpecialCaseAttr(entry, new DirectoryEntry("LDAP://" + Hosts.Directory + "/" + dn, Hosts.Admin, "secret")).ToString();
        }

        [Fact]
        public void SpecialCaseAttrRendersEachValueCase()
        {
            string group = Report("CN=Sales Team,OU=Sales,DC=corp,DC=local");
            // Each member value is followed by a line break, in stored order.
            Assert.Contains("<b>Members</b> : CN=Bob Smith,OU=Sales,DC=corp,DC=local<br />CN=Alice Jones,OU=Sales,DC=corp,DC=local<br />", group);
            // The expected text is built with the Guid constructor over the stored bytes, so the
            // report must render objectGUID in that same byte order.
            Assert.Contains("<b>Object GUID</b> : " + new Guid(new byte[] { 0xff, 0xfe, 8, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x19, 0x1a, 0x1b, 0x1c }), group);
            // Mono's DirectoryEntry gives every value as a string, so the (int) cast fails and
            // that row alone falls to the catch block.
            Assert.Contains("<b>Group Type</b> : < Value Changed >", group);
            Assert.Contains("<b>Logon Name</b> : SalesTeam", group);

            string bob = Report("CN=Bob Smith,OU=Sales,DC=corp,DC=local");
            Assert.Contains("<b>Account Status</b> : Enabled", bob);
            // Logon times are file times, read as numbers; 0 means none.
            Assert.Contains("<b>lastLogon</b> : " + DateTime.FromFileTime(134090496000000000), bob);
            Assert.Contains("<b>badPasswordTime</b> : " + DateTime.FromFileTime(134090496000000000), bob);
            // A zero lastLogoff is shown as Never rather than as a date.
            Assert.Contains("<b>lastLogoff</b> : Never", bob);
            // Alice's account flags must render as Disabled, where Bob's render as Enabled.
            Assert.Contains("<b>Account Status</b> : Disabled", Report("CN=Alice Jones,OU=Sales,DC=corp,DC=local"));
        }
    }
}
