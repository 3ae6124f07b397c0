/*
 * Helpers that turn Active Directory data into report text: flag enums for userAccountControl and
 * groupType, LDAP searches for a group's members, string-column DataTables for report headers,
 * parsers that pull a domain, controller or OU chain out of LDAP paths, date helpers, and mappers
 * from numeric settings to display text. The central method, SpecialCaseAttr, walks the attribute
 * names of an LDAP search result and looks up a display label in Rpt_Attributes.xml. It converts
 * each raw value by attribute-specific rules (SIDs, GUIDs, FILETIME numbers, flag masks, Exchange
 * strings) and emits one HTML table row per attribute. Most values come from the
 * SearchResultEntry, but COM-typed ones such as LargeInteger are read from the DirectoryEntry
 * argument. The class keeps no state between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.DirectoryServices;
using System.Text;
using System.IO;
using System.DirectoryServices.Protocols;
using ActiveDs;
using System.Security;
using System.Security.Principal;

namespace ADChangeNotifierService
{
   /// <summary>
    /// Utility class holding Active Directory attribute enums,
    /// DataTable creation, IsAccountActive, report formatting etc.,
   /// </summary>
    internal class Utils
    {
        /// <summary>
        /// Constructor of Utils.cs
        /// </summary>
        public Utils()
        {
        }

        #region User Account Options Enumeration
        /// <summary>
        /// code for user object userAccountControl property flag meanings
        /// </summary>
        internal enum ADAccountOptions : int
        {
            /// <summary>
            /// Bit masks for the userAccountControl attribute, tested with a bitwise AND. In this
            /// class only UF_ACCOUNTDISABLE is read, by IsAccountActive. UF_LOCKOUT and
            /// UF_ACCOUNT_LOCKOUT share the value 0x0010, so converting that number back to an enum
            /// name may give either one.
            /// </summary>
            UF_TEMP_DUPLICATE_ACCOUNT = 0X0100,
            UF_NORMAL_ACCOUNT = 0x0200,
            UF_INTERDOMAIN_TRUST_ACCOUNT = 0x0800,
            UF_WORKSTATION_TRUST_ACCOUNT = 0x1000,
            UF_SERVER_TRUST_ACCOUNT = 0x2000,
            UF_DONT_EXPIRE_PASSWD = 0x10000,            
            UF_SCRIPT = 0x0001,
            UF_ACCOUNTDISABLE = 0x0002,   //Account Disabled
            UF_HOMEDIR_REQUIRED = 0x0008,
            UF_LOCKOUT = 0x0010,
            UF_PASSWD_NOTREQD = 0X0020,
            UF_PASSWD_CANT_CHANGE = 0x0040,
            UF_ACCOUNT_LOCKOUT = 0x0010,
            UF_ENCRYPTED_TEXT_PASSWORD_ALLOWED = 0x0080
        }
        #endregion

        #region Group Scope Enumeration
        /// <summary>
        /// code for group object / group account types flag meanings
        /// </summary>
        internal enum ADGroupScopeOptions : int
        {
            /// <summary>
            /// Scope bits of the groupType attribute, each ANDed against the value in GroupScope.
            /// The top (sign) bit is not listed here; SpecialCaseAttr tests it by checking whether
            /// the int is negative.
            /// </summary>
            ConstADS_GROUP_TYPE_GLOBAL_GROUP = 0x00000002,//Global
            ConstADS_GROUP_TYPE_LOCAL_GROUP = 0x00000004,//Domain Local
            ConstADS_GROUP_TYPE_UNIVERSAL_GROUP = 0x00000008//Universal
        }
        #endregion

        /// <summary>
        /// Returns the ArrayList with GroupMember Names
        /// </summary>
        /// <param name="groupname">Group Name</param>
        /// <param name="entry">Directory entry of the Object name</param>
        /// <returns>ArrayList with GroupMember Names</returns>
        public ArrayList GetMembersArray(string groupname, DirectoryEntry entry)
        {
            #region
            // Raw member values are collected exactly as stored, as distinguished names. They come
            // from every group whose sAMAccountName matches, and a name that matches no group
            // yields an empty list rather than null.
            ArrayList groupMembers = new ArrayList();
            using (DirectorySearcher srch = new DirectorySearcher(entry))
            {
                // The group name is escaped before it goes into the filter, so '*', '(' , ')' and
                // backslashes match literally instead of widening or breaking the filter. For
                // example, 'a*b' becomes 'a\2ab'.
                srch.Filter = "(&(objectClass=group)(SAMACCOUNTNAME=" + EscapeLdapFilterValue(groupname) + "))";

                // The using block disposes the SearchResultCollection once the member values have
                // been copied out as plain strings.
                using (SearchResultCollection results = srch.FindAll())
                {
                    foreach (SearchResult res in results)
                    {
                        for (int i = 0; i < res.Properties["member"].Count; i++)
                        {
                            groupMembers.Add(res.Properties["member"][i].ToString());
                        }
                    }
                }
            }
            #endregion
            return groupMembers;
        }

        /// <summary>
        /// Returns the DataTable with Columns from AttributArray,
        /// This is used for generating Report header
        /// </summary>
        /// <param name="attrArray">string[] attrArray</param>
        /// <returns>DataTable</returns>
        public DataTable GetReportTable(string[] attrArray)
        {
            // Creates an empty table whose columns, all typed string, follow the order of
            // attrArray. A duplicate name in the array makes Columns.Add throw a
            // DuplicateNameException.
            DataTable dTable = new DataTable();

            foreach (string attr in attrArray)
            {
                dTable.Columns.Add(attr, typeof(string));
            }

            return dTable;
        }
      /// <summary>
      /// Returns the DataTable with Columns from AttributArray,
      /// This is used for generating Report header
      /// </summary>
      /// <param name="attrArray">ArrayList attrArray</param>
      /// <returns>DataTable</returns>
        public DataTable GetReportTable(ArrayList attrArray)
        {
            #region
            DataTable dTable = new DataTable();
            // foreach casts each ArrayList element to string, so a non-string element throws an
            // InvalidCastException. Otherwise this overload behaves like the string[] one.
            foreach (string attr in attrArray)
            {
                dTable.Columns.Add(attr, typeof(string));
            }
            #endregion
            return dTable;
        }
        /// <summary>
        /// Returns the entrypath domain
        /// </summary>
        /// <param name="entryPath">entryPath</param>
        /// <returns>Domain based on the Path</returns>
        public string DomainFromEntryPath(string entryPath)
        {
            #region
            string EntryDomain = string.Empty;
            if (!string.IsNullOrEmpty(entryPath) && entryPath.Contains("DC="))
            {
                string domain = entryPath.Substring(entryPath.IndexOf("DC="));
                EntryDomain = domain.Replace("DC=", "").Replace(",", ".");
            }
            #endregion
            return EntryDomain;
        }
        /// <summary>
        /// Finds the Domain Controller Server Name of the Entry Path
        /// </summary>
        /// <param name="entryPath">Path of the Computer</param>
        /// <returns></returns>
        public string DomainController(string entryPath)
        {
            string strDC = string.Empty;
            // A serverless path (no "/" after the prefix) names no controller: empty.
            if (!string.IsNullOrEmpty(entryPath) && entryPath.Contains("LDAP://") && entryPath.Replace("LDAP://", "").Contains("/"))
            {
                strDC = entryPath.Replace("LDAP://", "");                
                strDC = strDC.Substring(0, strDC.IndexOf("/"));
            }
            return strDC;
        }
        /// <summary>
        /// Checks the Protocol Settings and Deplays the Exchange Features of the user
        /// </summary>
        /// <param name="protocol">ProtocolNames seperated by ,</param>
        /// <param name="dr">DataRow</param>
        public void ProtocolStatus(string protocol, DataRow dr)
        {
            // The whole protocolSettings string is compared exactly, and only the six listed forms
            // change the row; any other string leaves it untouched. Each write is skipped when the
            // row's table lacks that column, so callers may pass tables that omit any of HTTP,
            // POP3 or IMAP4.
            switch (protocol)
            {
                // In each Disabled/Enabled pair the strings differ only in the field right after
                // the protocol name: 0 sets Disabled and 1 sets Enabled. All other characters must
                // match exactly.
                case "HTTP§0§1§§§§§§":
                    #region
                    if (dr.Table.Columns.Contains("HTTP"))
                    {
                        dr["HTTP"] = "Disabled";
                    }
                    #endregion
                    break;
                case "HTTP§1§1§§§§§§":
                    #region
                    if (dr.Table.Columns.Contains("HTTP"))
                    {
                        dr["HTTP"] = "Enabled";
                    }
                    #endregion
                    break;
                case "POP3§1§1§4§ISO-8859-1§0§§§":
                    #region
                    if (dr.Table.Columns.Contains("POP3"))
                    {
                        dr["POP3"] = "Enabled";
                    }
                    #endregion
                    break;
                case "POP3§0§1§4§ISO-8859-1§0§§§":
                    #region
                    if (dr.Table.Columns.Contains("POP3"))
                    {
                        dr["POP3"] = "Disabled";
                    }
                    #endregion
                    break;
                case "IMAP4§1§1§4§ISO-8859-1§0§1§0§0":
                    #region
                    if (dr.Table.Columns.Contains("IMAP4"))
                    {
                        dr["IMAP4"] = "Enabled";
                    }
                    #endregion
                    break;
                case "IMAP4§0§1§4§ISO-8859-1§0§1§0§0":
                    #region
                    if (dr.Table.Columns.Contains("IMAP4"))
                    {
                        dr["IMAP4"] = "Disabled";
                    }
                    #endregion
                    break;
            }
        }
        /// <summary>
        /// Returns the Domain Name with dots
        /// </summary>
        /// <param name="entry">DirectoryEntry</param>        
        private string LdapDomain(DirectoryEntry entry)
        {
            // Applies the same DC-to-dotted transformation as DomainFromEntryPath, but only a null
            // entry is guarded. A path without 'DC=' makes IndexOf return -1, and Substring then
            // throws an ArgumentOutOfRangeException.
            string LdapDomain = string.Empty;

            if (entry != null)
            {
                string name = entry.Path;

                LdapDomain = name.Substring(name.IndexOf("DC="));

                LdapDomain = LdapDomain.Replace("DC=", "");

                LdapDomain = LdapDomain.Replace(",", ".");
            }
            return LdapDomain;
        }
        /// <summary>
        /// Returns OU name from Path
        /// </summary>
        /// <param name="path">path</param>
        /// <returns>OU name from Path, outermost OU first, separated by /</returns>
        public string OUNameFromPath(string path)
        {
            #region
            string OUName = string.Empty;
            string[] ic;

            // A path without any 'OU=' returns '--'. Otherwise the path must contain ',DC=' after
            // the first OU, or IndexOf returns -1 and Substring throws.
            if (path.Contains("OU="))
            {
                path = path.Substring(path.IndexOf("OU="));
                path = path.Substring(0, path.IndexOf(",DC=")).Replace("OU=", "");

                ic = path.Split(',');

                if (ic.Length > 1)
                {
                    OUName = "";

                    // Walks the pieces backwards, so [Team, Sales] builds 'Sales/Team/' and the
                    // final TrimEnd removes the trailing slash. A single OU skips the loop and is
                    // returned as cut.
                    for (int i = (ic.Length - 1); i >= 0; i--)
                    {
                        OUName = OUName + ic[i] + "/";
                    }
                }
                else
                {
                    OUName = path;
                }
            }
            else
            {
                OUName = "--";
            }

            #endregion
            return OUName.TrimEnd('/');
        }
        /// <summary>
        /// Returns the DateTime by substracting days from the System date
        /// </summary>
        /// <param name="noOfDays">No Of Days</param>
        /// <returns>DateTime</returns>
        public DateTime GetDate(int noOfDays)
        {
            // Starts from today's local date at midnight, so the result's time of day is zero. For
            // example, noOfDays 7 gives the date one week earlier at 00:00, and a negative count
            // moves the date forward.
            DateTime dt = DateTime.Now.Date;
            #region
            dt = DateTime.Parse(dt.ToString());
            dt = dt.AddDays(-noOfDays);                      
            #endregion
            return dt;
        }
        /// <summary>
        /// Format the Date Format to AD DateString
        /// ex. YYYYMMDDHHMMSS.0Z
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public string ToADDateString(DateTime date)
        {
            #region
            // Zero-pads month, day, hour and minute to two digits, so month 3 becomes '03' while
            // 11 stays '11'. Seconds are always written as '00', followed by '.0Z'. The year is
            // not padded. No time-zone conversion happens here, so the caller decides which clock
            // the digits come from.
            string year = date.Year.ToString();
            int month = date.Month;
            int day = date.Day;
            int hour = date.Hour;
            int minute = date.Minute;

            StringBuilder sb = new StringBuilder();

            sb.Append(year);

            if (month < 10)
                sb.Append("0");
            sb.Append(month.ToString());

            if (day < 10)
                sb.Append("0");
            sb.Append(day.ToString());

            if (hour < 10)
                sb.Append("0");
            sb.Append(hour.ToString());

            if (minute < 10)
                sb.Append("0");
            sb.Append(minute.ToString());

            sb.Append("00.0Z");
            #endregion
            return sb.ToString();
        }        
        /// <summary>
        /// Constructs Attributes as per the Report generation
        /// </summary>
        /// <param name="entry">entry</param>
        /// <param name="dentry">dentry</param>
        /// <returns>HTML</returns>
        public StringBuilder SpecialCaseAttr(SearchResultEntry entry, DirectoryEntry dentry)
        {
            #region
            string value = string.Empty;
            string attributeText = string.Empty;
            // The opening table tag is written first and closed after the loop. Every attribute
            // name adds exactly one <TR> with one cell, whether its conversion succeeds or throws.
            StringBuilder tbl = new StringBuilder("<TABLE BORDER='0' ALIGN='CENTER' CELLSPACING='0' CELLPADDING='0' STYLE='border: 1px solid #d9e6f7;' width='100%'>");

            // Rpt_Attributes.xml is read from disk on every call. A missing or malformed file
            // escapes this method, because Get_Rpt_Attributes rethrows. The first table must have
            // ATTRIBUTE_VALUE and ATTRIBUTE_TEXT columns.
            DataSet dsText = Get_Rpt_Attributes();
            DataRow[] drArray;
            foreach (string attribNames in entry.Attributes.AttributeNames)
            {
                // The first matching row's ATTRIBUTE_TEXT becomes the bold label. When there is no
                // match, the raw attribute name is shown instead.
                drArray = dsText.Tables[0].Select("ATTRIBUTE_VALUE='" + attribNames + "'");

                if (drArray.Length > 0)
                {
                    attributeText = drArray[0]["ATTRIBUTE_TEXT"].ToString();
                }
                else
                {
                    attributeText = attribNames;
                }

                tbl.Append("<TR>");

                // Any exception inside a conversion is caught below, for example a missing value,
                // a wrong cast or a null dentry. The cell then shows '< Value Changed >', so one
                // bad attribute does not stop the rest of the table.
                try
                {
                    // The name is lower-cased before matching, so every case label below must be
                    // written in lower case.
                    switch (attribNames.ToLower())
                    {
                        case "objectsid":
                            #region                            
                            // objectSid arrives as a byte array. SecurityIdentifier reads it from
                            // offset 0 and prints its 'S-1-...' string form.
                            SecurityIdentifier sidString = new SecurityIdentifier((byte[])entry.Attributes["objectsid"][0], 0);
                            value = sidString.ToString();

                            #endregion
                            break;
                        case "objectclass":
                            #region                            
                            // Only the last of the multi-valued objectClass values is shown.
                            value = entry.Attributes["objectclass"][entry.Attributes["objectclass"].Count - 1].ToString() ;
                            #endregion
                            break;
                        case "whencreated":
                            #region
                            // whenCreated and whenChanged are read from the DirectoryEntry, not
                            // the search result. Each value is passed through its string form,
                            // parsed with Convert.ToDateTime, then shifted with ToLocalTime.
                            DateTime date = System.Convert.ToDateTime(dentry.Properties["whencreated"].Value.ToString());
                            DateTime CreatedDate = date.ToLocalTime();
                            value = CreatedDate.ToString();
                            #endregion
                            break;
                        case "whenchanged":
                            #region
                            DateTime chdate = System.Convert.ToDateTime(dentry.Properties["whenchanged"].Value.ToString());
                            DateTime ModifiedDate = chdate.ToLocalTime();
                            value = ModifiedDate.ToString();
                            #endregion
                            break;
                        case "schedule":
                            #region
                            // The bytes are joined as decimal numbers with no separator, so {1,
                            // 23, 0} gives '1230'. The text cannot be split back into bytes. The
                            // dnsrecord and omobjectclass branches build their text the same way.
                            byte[] result3 = (byte[])entry.Attributes["schedule"][0];
                            for (int i = 0; i < result3.Length; i++) { value = value + result3[i]; }
                            #endregion
                            break;
                        case "dnsrecord":
                            #region
                            byte[] result4 = (byte[])entry.Attributes["dnsrecord"][0];
                            for (int i = 0; i < result4.Length; i++) { value = value + result4[i]; }
                            #endregion
                            break;

                        case "objectguid":
                            #region
                            // Guid(byte[]) needs exactly 16 bytes. Any other length throws, and
                            // the row falls back to '< Value Changed >'. The same applies to the
                            // parentguid and schemaidguid branches.
                            System.Guid guid = new System.Guid((byte[])entry.Attributes["objectguid"][0]);
                            value = guid.ToString();
                            #endregion
                            break;
                        case "parentguid":
                            #region
                            System.Guid parentGuid = new System.Guid((byte[])entry.Attributes["parentguid"][0]);
                            value = parentGuid.ToString();
                            #endregion
                            break;
                        // Only the disable bit is reported, as 'Disabled' or 'Enabled'. For
                        // example, 514 (0x202) has bit 0x2 set and gives 'Disabled', while 512
                        // (0x200) gives 'Enabled'.
                        case "useraccountcontrol":
                            //UserAccountControl
                            #region
                            value = this.IsAccountActive(Convert.ToInt32(entry.Attributes["useraccountcontrol"][0])).ToString();                           
                            #endregion
                            break;
                        case "lastlogon":
                            #region
                            // Both 0 and Int64.MaxValue count as no logon and print 'Never'. Any
                            // other value is a FILETIME count of 100-nanosecond ticks, which
                            // DateTime.FromFileTime turns into local time.
                            if (entry.Attributes["lastlogon"][0].ToString() != "0")
                            {
                                if (entry.Attributes["lastlogon"][0].ToString() != long.MaxValue.ToString())
                                {
                                    DateTime lastLogon = DateTime.FromFileTime(Convert.ToInt64(entry.Attributes["lastlogon"][0]));
                                    value = lastLogon.ToString();
                                }
                                else
                                    value = "Never";
                            }
                            else
                                value = "Never";
                            #endregion
                            break;
                        case "lastlogoff":
                            #region
                            // Uses the same two sentinels as lastLogon: 0 and Int64.MaxValue both
                            // print 'Never'.
                            if (entry.Attributes["lastlogoff"][0].ToString() != "0")
                            {
                                if (entry.Attributes["lastlogoff"][0].ToString() != long.MaxValue.ToString())
                                {
                                    DateTime logOff = DateTime.FromFileTime(Convert.ToInt64(entry.Attributes["lastlogoff"][0]));
                                    value = logOff.ToString();
                                }
                                else
                                    value = "Never";
                            }
                            else
                                value = "Never";
                            #endregion
                            break;
                        case "accountexpires":
                            //ACCOUNT EXPIRES                            
                            #region
                            LargeInteger ExpireLI = (LargeInteger)dentry.Properties["accountexpires"].Value;
                            // accountExpires comes through ADSI as a LargeInteger COM object with
                            // two signed 32-bit halves. A zero in either half prints 'Never'. So
                            // does HighPart int.MaxValue with LowPart -1, the halves of
                            // Int64.MaxValue.
                            if (ExpireLI.HighPart == 0 || ExpireLI.LowPart == 0 || ExpireLI == null)
                                value = "Never";
                            else
                            {
                                if (ExpireLI.HighPart == int.MaxValue && ExpireLI.LowPart == -1)
                                    value = "Never";
                                else
                                {
                                    // The halves are recombined by shifting HighPart left 32 bits.
                                    // LowPart is cast to uint first, so a LowPart of -1 adds
                                    // 4294967295 instead of subtracting 1.
                                    long AccountExpirationLong = (((long)ExpireLI.HighPart) << 32) + (uint)ExpireLI.LowPart;
                                    DateTime ExpiryDate = DateTime.FromFileTime(AccountExpirationLong);
                                    value = ExpiryDate.ToString("MM/dd/yyyy HH:mm:ss");
                                }
                            }
                            #endregion
                            break;
                        case "badpasswordtime":
                            #region
                            // Uses the same sentinel tests as lastLogon, but the sentinel cases
                            // print '0' instead of 'Never'.
                            if (entry.Attributes["badpasswordtime"][0].ToString() != "0")
                            {
                                if (entry.Attributes["badpasswordtime"][0].ToString() != long.MaxValue.ToString())
                                {
                                    DateTime badpwd = DateTime.FromFileTime(Convert.ToInt64(entry.Attributes["badpasswordtime"][0]));
                                    value = badpwd.ToString();
                                }
                                else
                                    value = "0";
                            }
                            else
                                value = "0";
                            #endregion
                            break;
                        case "pwdlastset":
                            #region
                            LargeInteger passwordlastsetLI = (LargeInteger)dentry.Properties["pwdlastset"].Value;
                            // Recombined the same way as accountExpires, but with no sentinel
                            // check. FromFileTime already returns a Local-kind value, and
                            // ToLocalTime leaves such a value unchanged.
                            long passwordlastsetLong = (((long)passwordlastsetLI.HighPart) << 32) +
                                                                (uint)passwordlastsetLI.LowPart;
                            DateTime pwdlastset = DateTime.FromFileTime(passwordlastsetLong);
                            DateTime tempPwdlastset = pwdlastset.ToLocalTime();
                            value = tempPwdlastset.ToString();
                            #endregion
                            break;

                        case "lockouttime":
                            #region
                            // Uses the same LargeInteger recombination as pwdLastSet, with no
                            // sentinel check.
                            LargeInteger lockOutTimeLI = (LargeInteger)dentry.Properties["lockouttime"].Value;
                            long lockOutTimeLong = (((long)lockOutTimeLI.HighPart) << 32) +
                                                                (uint)lockOutTimeLI.LowPart;
                            DateTime lockOutTime = DateTime.FromFileTime(lockOutTimeLong);
                            value = lockOutTime.ToLocalTime().ToString();
                            #endregion
                            break;
                        case "grouptype":
                            #region
                            // A negative groupType, meaning the top bit is set, prints 'Security',
                            // and any other value prints 'Distribution'. The scope line follows.
                            // For example, 0x80000002 is negative and has bit 0x2 set, giving
                            // Security and Global.
                            int iGroupType = (int)dentry.Properties["grouptype"].Value;

                            if (iGroupType < 0)
                                value += "Group Type : Security<br>";
                            else
                                value += "Group Type : Distribution<br>";

                            value += this.GroupScope(iGroupType);
                            #endregion
                            break;
                        case "schemaidguid":
                            #region
                            System.Guid ssidguid = new System.Guid((byte[])entry.Attributes["schemaidguid"][0]);
                            value = ssidguid.ToString();
                            #endregion
                            break;
                        case "omobjectclass":
                            #region
                            // Joins the bytes as decimal digits with no separator, the same way as
                            // the schedule branch.
                            byte[] omval = (byte[])entry.Attributes["omobjectclass"][0];                           
                            string st = string.Empty;
                            for (int j = 0; j < omval.Length; j++)
                            {
                                st = st + omval[j].ToString();
                            }
                            value = st;
                            #endregion
                            break;                            
                        case "garbagecollperiod":
                            #region
                            // The value is treated as seconds, and only the whole-day part is
                            // shown. For example, 90000 seconds is 1 day and 1 hour, so '1' is
                            // printed.
                            int samPeriod = Convert.ToInt32(entry.Attributes["garbagecollperiod"][0]);
                            TimeSpan ts = TimeSpan.FromSeconds(samPeriod);
                            value = ts.Days.ToString();
                            #endregion
                            break;
                        // Every member value is XML-escaped and followed by a line break. The
                        // default branch, by contrast, shows only the first value.
                        case "member":
                            #region
                            //Group Membership Changed               
                            for (int i = 0; i < entry.Attributes["member"].Count; i++)
                            {
                                value = value + SecurityElement.Escape(entry.Attributes["member"][i].ToString()) + "<br />";
                            }
                            #endregion
                            break;
                        case "protocolsettings":
                            #region
                            object[] protocol;
                            // When dentry has no protocolSettings, all three protocols are listed
                            // as enabled. A single stored value arrives as a string and is wrapped
                            // in a one-element array. Several values arrive as an object[].
                            if (dentry.Properties["protocolSettings"].Value == null)//First Time
                                protocol = new object[3] { "HTTP§1§1§§§§§§", "POP3§1§1§4§ISO-8859-1§0§§§", "IMAP4§1§1§4§ISO-8859-1§0§1§0§0" };
                            else
                            {
                                if (dentry.Properties["protocolSettings"].Value.GetType().ToString() == "System.String") //When it Exceed Protocol Count
                                    protocol = new object[1] { dentry.Properties["protocolSettings"].Value.ToString() };
                                else
                                    protocol = (object[])dentry.Properties["protocolSettings"].Value;
                            }
                           
                            // Each line starts as Enabled and flips to Disabled only when a value
                            // equals that protocol's exact disabled string. Values matching none
                            // of the three strings are ignored.
                            string OWA = "OutLook Web Access : Enabled<br>";
                            string pop3 = "POP3 : Enabled<br>";
                            string imap4 = "IMAP4 : Enabled<br>";

                            for (int i = 0; i < protocol.Length; i++)
                            {
                                switch (protocol[i].ToString())
                                {
                                    case "HTTP§0§1§§§§§§":
                                        OWA = "OutLook Web Access : Disabled<br>";
                                        break;
                                    case "POP3§0§1§4§ISO-8859-1§0§§§":
                                        pop3 = "POP3 : Disabled<br>";
                                        break;
                                    case "IMAP4§0§1§4§ISO-8859-1§0§1§0§0":
                                        imap4 = "IMAP4 : Disabled<br>";
                                        break;
                                }
                            }
                            value = OWA + pop3 + imap4;
                            #endregion
                            break;
                        case "msexchomaadminwirelessenable":
                            #region
                            string objOmaAccess = string.Empty;
                            string Outlookmobileaccess = string.Empty;
                            string Usersync = string.Empty;
                            string Viewmobilenotification = string.Empty;
                            // A null or empty msExchOmaAdminWirelessEnable is read as '0'. The
                            // values 0, 1, 2, 3, 5 and 7 each map to a fixed set of three lines.
                            // Any other value, 4 and 6 included, falls to default and shows all
                            // three lines enabled, the same as 0.
                            if (string.IsNullOrEmpty(Convert.ToString(dentry.Properties["msExchOmaAdminWirelessEnable"].Value)))
                                objOmaAccess = "0";
                            else
                                objOmaAccess = dentry.Properties["msExchOmaAdminWirelessEnable"].Value.ToString();
                            switch (objOmaAccess)
                            {
                                case "0":                                  
                                    Outlookmobileaccess = "Out Look Mobile Access : Enabled<br>";
                                    Usersync = "User Intiated sychronization : Enabled<br>";
                                    Viewmobilenotification = "Up-to-date Notifications : Enabled<br>";
                                    break;
                                case "1":                                    
                                    Outlookmobileaccess = "Out Look Mobile Access : Enabled<br>";
                                    Usersync = "User Intiated sychronization : Enabled<br>";
                                    Viewmobilenotification = "Up-to-date Notifications : Disabled<br>";
                                    break;
                                case "2":                                   
                                    Outlookmobileaccess = "Out Look Mobile Access : Disabled<br>";
                                    Usersync = "User Intiated sychronization : Enabled<br>";
                                    Viewmobilenotification = "Up-to-date Notifications : Enabled<br>";
                                    break;
                                case "3":                                    
                                    Outlookmobileaccess = "Out Look Mobile Access : Disabled<br>";
                                    Usersync = "User Intiated sychronization : Enabled<br>";
                                    Viewmobilenotification = "Up-to-date Notifications : Disabled<br>";
                                    break;
                                case "5":                                    
                                    Outlookmobileaccess = "Out Look Mobile Access : Enabled<br>";
                                    Usersync = "User Intiated sychronization : Disabled<br>";
                                    Viewmobilenotification = "Up-to-date Notifications : Disabled<br>";
                                    break;
                                case "7":                                    
                                    Outlookmobileaccess = "Out Look Mobile Access : Disabled<br>";
                                    Usersync = "User Intiated sychronization : Disabled<br>";
                                    Viewmobilenotification = "Up-to-date Notifications : Disabled<br>";
                                    break;
                                default:                                   
                                    Outlookmobileaccess = "Out Look Mobile Access : Enabled<br>";
                                    Usersync = "User Intiated sychronization : Enabled<br>";
                                    Viewmobilenotification = "Up-to-date Notifications : Enabled<br>";
                                    break;
                            }
                            value = Outlookmobileaccess + Usersync + Viewmobilenotification;
                            #endregion
                            break;
                        case "flags":
                            #region
                            // Only the values 0 to 3 get a text. Any other value leaves value
                            // empty, so the cell shows just the label and ' : '.
                            switch (entry.Attributes["flags"][0].ToString())
                            {
                                case "0":
                                    value = "Enabled";
                                    break;
                                case "1":
                                    value = "User configuration disabled";
                                    break;
                                case "2":
                                    value = "Computer configuration settings disabled";
                                    break;
                                case "3":
                                    value = "All Settings disabled";
                                    break;
                            }
                            #endregion
                            break;
                        case "gpoptions":
                            #region
                            // Only '0' and '1' produce text. Any other value leaves the cell empty
                            // after the label.
                            string fl = entry.Attributes[attribNames][0].ToString();

                            if (fl == "0")
                                value = "Disabled";
                            if (fl == "1")
                                value = "Enabled";
                            #endregion
                            break;
                        // These attributes are never rendered. Their cell only reports that the
                        // value changed.
                        case "ntsecuritydescriptor":
                        case "logonhours":
                        case "userparameters":
                        case "usercertificate":
                        case "securityprotocol":                            
                            #region
                            value = "< Value Changed >";
                            #endregion
                            break;
                        default:
                            #region
                            // An attribute present with no values shows '- Empty -'. Otherwise
                            // only its first value is shown, XML-escaped so that characters such
                            // as < and & appear as text in the HTML.
                            if (entry.Attributes[attribNames].Count == 0)
                                value = "- Empty -";
                            else
                                value = SecurityElement.Escape(entry.Attributes[attribNames][0].ToString());
                            #endregion
                            break;
                    }                    
                   
                    // A binary value reaching the default branch prints its type name,
                    // System.Byte[]. This check replaces that text with '< Value Changed >'.
                    if (value.ToLower() == "system.byte[]")
                        value = "< Value Changed >";
                    // The label and the converted value share one cell, in the form 'label :
                    // value'.
                    tbl.Append("<TD  ALIGN='LEFT' VALIGN='TOP' BGCOLOR='#F4FAFF' STYLE='font-family:Verdana, Arial, Helvetica, sans-serif;font-size: 11px;font-weight: normal;color: #314973;'><b>" + attributeText + "</b> : " + value);
                    tbl.Append("</TD>");
                }
                catch (Exception)
                {
                    // Uses the same cell styling as the success path, so a failed conversion looks
                    // like any other changed value.
                    tbl.Append("<TD  ALIGN='LEFT' VALIGN='TOP' BGCOLOR='#F4FAFF' STYLE='font-family:Verdana, Arial, Helvetica, sans-serif;font-size: 11px;font-weight: normal;color: #314973;'><b>" + attributeText + "</b> : < Value Changed >");
                    tbl.Append("</TD>");
                }
                tbl.Append("</TR>");
                // These must be reset here. Several branches append with += or leave value
                // unchanged, so a leftover would carry into the next attribute's cell.
                value = string.Empty;
                attributeText = string.Empty;
            }
            tbl.Append("</TABLE>");
            #endregion
            return tbl;
        }

        /// <summary>
        /// Checks Whether the Account is Active or Disabled
        /// </summary>
        /// <param name="userAccountControl">userAccountControl</param>
        /// <returns>Disable OR Enabled</returns>
        private string IsAccountActive(int userAccountControl)
        {
            // Tests only bit 0x0002. For example, 66050 (0x10202) ANDed with 2 gives 2, so the
            // result is 'Disabled'.
            int dValue = System.Convert.ToInt32(ADAccountOptions.UF_ACCOUNTDISABLE);
            int res = userAccountControl & dValue;

            if (res > 0)
                return "Disabled";
            else
                return "Enabled";
        }
        /// <summary>
        /// Finds the AD Group Scope, Used for Add, Modify and Delete Group Object
        /// </summary>
        /// <param name="groupType">GroupType as Integer</param>
        /// <returns>The GroupScope String</returns>
        private string GroupScope(int groupType)
        {
            #region
            string groupScope = string.Empty;
            // The checks run in the order local, global, universal, and each later match
            // overwrites the earlier one. If several bits are set, universal wins, then global.
            // With none set the result is empty. For example, 0x80000004 gives 'Group Scope :
            // Domain local'.
            int iLocalGroup = System.Convert.ToInt32(ADGroupScopeOptions.ConstADS_GROUP_TYPE_LOCAL_GROUP);
            int iGlobalGroup = System.Convert.ToInt32(ADGroupScopeOptions.ConstADS_GROUP_TYPE_GLOBAL_GROUP);
            int iUniversalGroup = System.Convert.ToInt32(ADGroupScopeOptions.ConstADS_GROUP_TYPE_UNIVERSAL_GROUP);
            
            int resLocalGroup = groupType & iLocalGroup;
            int resGlobalGroup = groupType & iGlobalGroup;
            int resUniversalGroup = groupType & iUniversalGroup;

            if (resLocalGroup > 0)
                groupScope = "Group Scope : Domain local";
            if (resGlobalGroup > 0)
                groupScope = "Group Scope : Global";
            if (resUniversalGroup > 0)
                groupScope = "Group Scope : Universal";
            #endregion
            return groupScope;
        }
        /// <summary>
        /// Returns the Group Members, Used for Add, Delete and Modify
        /// </summary>
        /// <param name="groupname">Group Name</param>
        /// <param name="entry">DirectoryEntry</param>
        /// <returns>GroupMembers</returns>
        private string GetMembers(string groupname, DirectoryEntry entry)
        {
            // Runs the same escaped sAMAccountName search as GetMembersArray, then reduces each DN
            // to a short name through GroupMembers.
            ArrayList groupMembers = new ArrayList();
            using (DirectorySearcher srch = new DirectorySearcher(entry))
            {
                srch.Filter = "(&(objectClass=group)(SAMACCOUNTNAME=" + EscapeLdapFilterValue(groupname) + "))";

                using (SearchResultCollection results = srch.FindAll())
                {
                    foreach (SearchResult res in results)
                    {
                        for (int i = 0; i < res.Properties["member"].Count; i++)
                        {
                            groupMembers.Add(res.Properties["member"][i].ToString());
                        }
                    }
                }
            }

            string members = GroupMembers(groupMembers);
            // An empty member list becomes '---', so the report never shows a blank member field.
            members = members == "" ? "---" : members;

            return members;
        }
        /// <summary>
        /// Escapes the characters that have a special meaning in an LDAP search filter
        /// </summary>
        /// <param name="value">value to be placed in a filter</param>
        /// <returns>escaped value</returns>
        private static string EscapeLdapFilterValue(string value)
        {
            // Null or empty input is returned unchanged. Each of the five special characters
            // becomes a backslash plus its two-digit hex code. For example, 'R&D (EU)' becomes
            // 'R&D \28EU\29'.
            if (string.IsNullOrEmpty(value))
                return value;

            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Returns group members seperate by ','
        /// </summary>
        /// <param name="userNames">userNames</param>
        /// <returns>seperate by ','</returns>
        private string GroupMembers(ArrayList userNames)
        {
            #region
            string users = string.Empty;

            for (int j = 0; j < userNames.Count; j++)
            {
                string user = userNames[j].ToString();
                // Each entry must be a DN with a three-character prefix such as "CN=" and a comma
                // after the name; the text between is kept (an escaped "\," is part of it), and an
                // entry without a comma throws.
                user = user.Substring(3, user.Length - 3);
                // Example: 'CN=Doe\, Jane,OU=Staff,DC=corp' loses three characters to become
                // 'Doe\, Jane,OU=Staff,DC=corp'. The regex then matches 'Doe\, Jane,', and Length
                // - 1 keeps 'Doe\, Jane'.
                user = user.Substring(0, System.Text.RegularExpressions.Regex.Match(user, @"^(?:\\.|[^\\,])*,").Length - 1);
                users = users + user + ",";
            }
            // Names are joined with commas, and the last comma becomes a period, so [A, B] gives
            // 'A,B.'. An empty list gives an empty string.
            if (userNames.Count > 0)
                users = users.Substring(0, users.LastIndexOf(",")) + ".";
            #endregion
            return users;
        }       
        /// <summary>
        /// Accounts allowed to log on to the terminal server
        /// </summary>
        /// <param name="allowLogin">property value</param>
        /// <returns>Enabled / Disabled</returns>
        public string AllowLogin(int allowLogin)
        {
            // Only exactly 1 gives 'Enabled'; 0 and every other value give 'Disabled'.
            if (allowLogin == 1)
                return "Enabled";
            else
                return "Disabled";
        }
        /// <summary>
        /// Broken or timed-out connections
        /// </summary>
        /// <param name="brokenConnection">property value</param>
        /// <returns>End Session / Disconnect Session</returns>
        public string BrokenConnection(int brokenConnection)
        {
            // Only exactly 1 gives 'End Session'; any other value gives 'Disconnect Session'.
            if (brokenConnection == 1)
                return "End Session";
            else
                return "Disconnect Session";
        }
        /// <summary>
        /// Connect client drives at logon
        /// </summary>
        /// <param name="clientDrives">property value</param>
        /// <returns>Enabled / Disabled</returns>
        public string ClientDrives(int clientDrives)
        {
            // Only exactly 1 gives 'Enabled'; any other value gives 'Disabled'.
            if (clientDrives == 1)
                return "Enabled";
            else
                return "Disabled";
        }
        /// <summary>
        /// Client devices
        /// </summary>
        /// <param name="clientPrinters">property value</param>
        /// <returns>Enabled / Disabled</returns>
        public string ClientPrinters(int clientPrinters)
        {
            // Only exactly 1 gives 'Enabled'; any other value gives 'Disabled'.
            if (clientPrinters == 1)
                return "Enabled";
            else
                return "Disabled";
        }
        /// <summary>
        /// Client devices
        /// </summary>
        /// <param name="mainPrinter">property value</param>
        /// <returns>Enabled / Disabled</returns>
        public string MainPrinter(int mainPrinter)
        {
            // Only exactly 1 gives 'Enabled'; any other value gives 'Disabled'.
            if (mainPrinter == 1)
                return "Enabled";
            else
                return "Disabled";
        }
        /// <summary>
        /// Remote control
        /// </summary>
        /// <param name="remoteControl">property value</param>
        /// <returns>Enabled with / withouyt permission</returns>
        public string RemoteControl(int remoteControl)
        {
            // The values 0 to 4 each have a text. Anything else, negative or above 4, returns an
            // empty string.
            if (remoteControl == 0)
                return "Disabled";
            else if (remoteControl == 1)
                return "Enabled with userpermissions to Interact with user session";
            else if (remoteControl == 2)
                return "Enabled without userpermissions to Interact with user session";
            else if (remoteControl == 3)
                return "Enabled with userpermissions to view user session only";
            else if (remoteControl == 4)
                return "Enabled without userpermissions to view user session only";
            return "";
        }
        /// <summary>
        /// Select a session to reconnect
        /// </summary>
        /// <param name="reconnectionAction">property value</param>
        /// <returns>From Original Client Only / From any Client</returns>
        public string ReconnectionAction(int reconnectionAction)
        {
            // Only exactly 1 gives 'From Original Client Only'; any other value gives 'From any
            // Client'.
            if (reconnectionAction == 1)
                return "From Original Client Only";
            else
                return "From any Client";
        }
        /// <summary>
        /// Loads Rpt_Attributes.XML from the application base directory
        /// </summary>
        /// <returns>Dataset with Rpt_Attributes.XML</returns>
        private DataSet Get_Rpt_Attributes()
        {
            try
            {
                DataSet ds = new DataSet();
                // The path is built from the application base directory, so the lookup does not
                // depend on the process's current directory.
                ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rpt_Attributes.xml"));
                return ds;
            }
            catch (Exception)
            {
                // 'throw;' keeps the original stack trace, so callers see the underlying IO or XML
                // exception.
                throw;
            }
        }
        /// <summary>
        /// Returns the modifined path from the given path
        /// </summary>
        /// <param name="strPath">path</param>
        /// <returns>FQDN</returns>
        public string ModifiedPath(string strPath)
        {
            string strFQDN = string.Empty;
            string domain = string.Empty;
            string ou = string.Empty;
            string[] dcArray;
            strPath.Replace("LDAP://", "");

            try
            {
                // The domain is built from exactly the first two DC components. A path with fewer
                // than two makes dcArray[1] throw; the catch below swallows that, and the method
                // returns an empty string.
                ou = strPath.Substring(strPath.IndexOf("DC="));
                dcArray = ou.Split(',');
                dcArray[0] = dcArray[0].Remove(0,3);
                dcArray[1] = dcArray[1].Remove(0, 3);
                domain = dcArray[0] + "." + dcArray[1];

                strPath = strPath.Substring(strPath.LastIndexOf("/") + 1, strPath.Length - strPath.LastIndexOf("/") - 1);
                // A DN without ',DC=' throws here. As with every failure in the try block, the
                // method then returns an empty string.
                strPath = strPath.Substring(0, strPath.IndexOf(",DC="));

                string[] ic = strPath.Replace("OU=", "").Split(',');

                if (ic.Length >= 1)
                {
                    for (int i = (ic.Length - 1); i >= 0; i--)
                    {
                        strFQDN = strFQDN + ic[i] + "/";
                    }
                    strFQDN = domain + "/" + strFQDN.TrimEnd('/');
                }
            }
            catch (Exception)
            {
            }

            // On success this is the domain followed by the reversed OU chain. After any exception
            // it is the empty string it started as.
            return strFQDN;
        }       
    }
}
