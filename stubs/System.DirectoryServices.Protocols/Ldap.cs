// Stand-in for System.DirectoryServices.Protocols: Mono's implementation throws
// NotImplementedException from LdapConnection's constructor. Only the members that the service and
// Utils call, with the framework's names; the LDAP work is handed on to Novell.Directory.Ldap, the
// copy that Mono ships. Errors are Novell's LdapException.
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Novell.Directory.Ldap;
using NovellConnection = Novell.Directory.Ldap.LdapConnection;

namespace System.DirectoryServices.Protocols
{
    /// <summary>Same numbers as Novell's SCOPE_BASE, SCOPE_ONE and SCOPE_SUB.</summary>
    public enum SearchScope
    {
        Base = 0,
        OneLevel = 1,
        Subtree = 2
    }

    public class DirectoryControl
    {
        internal readonly string Oid;

        public DirectoryControl(string oid)
        {
            Oid = oid;
        }
    }

    /// <summary>Asks a domain controller to return deleted objects (tombstones) too.</summary>
    public class ShowDeletedControl : DirectoryControl
    {
        public ShowDeletedControl() : base("1.2.840.113556.1.4.417")
        {
        }
    }

    public class SearchRequest
    {
        internal readonly string Base;
        internal readonly string Filter;
        internal readonly SearchScope Scope;
        internal readonly string[] AttributeList;

        public SearchRequest(string distinguishedName, string ldapFilter, SearchScope searchScope, params string[] attributeList)
        {
            Base = distinguishedName;
            Filter = ldapFilter;
            Scope = searchScope;
            AttributeList = attributeList;
        }

        public List<DirectoryControl> Controls { get; } = new List<DirectoryControl>();
    }

    public class SearchResponse
    {
        public List<SearchResultEntry> Entries { get; } = new List<SearchResultEntry>();
    }

    public class SearchResultEntry
    {
        internal SearchResultEntry(LdapEntry entry)
        {
            DistinguishedName = entry.DN;
            foreach (LdapAttribute attribute in entry.getAttributeSet())
            {
                Attributes.Add(attribute.Name, new DirectoryAttribute(attribute.ByteValueArray));
            }
        }

        public string DistinguishedName { get; }

        public SearchResultAttributeCollection Attributes { get; } = new SearchResultAttributeCollection();
    }

    /// <summary>Attribute names compare without regard to case, as the directory's do.</summary>
    public class SearchResultAttributeCollection
    {
        private readonly Dictionary<string, DirectoryAttribute> attributes = new Dictionary<string, DirectoryAttribute>(StringComparer.OrdinalIgnoreCase);

        internal void Add(string name, DirectoryAttribute attribute)
        {
            attributes[name] = attribute;
        }

        public ICollection AttributeNames
        {
            get { return attributes.Keys; }
        }

        /// <summary>Null when the entry has no such attribute.</summary>
        public DirectoryAttribute this[string attributeName]
        {
            get
            {
                DirectoryAttribute attribute;
                attributes.TryGetValue(attributeName, out attribute);
                return attribute;
            }
        }
    }

    public class DirectoryAttribute
    {
        private static readonly Encoding utf8 = new UTF8Encoding(false, true);
        private readonly sbyte[][] values;

        internal DirectoryAttribute(sbyte[][] values)
        {
            this.values = values;
        }

        public int Count
        {
            get { return values.Length; }
        }

        /// <summary>A value that is UTF-8 text comes back as a string, any other as byte[].</summary>
        public object this[int index]
        {
            get
            {
                byte[] bytes = new byte[values[index].Length];
                Buffer.BlockCopy(values[index], 0, bytes, 0, bytes.Length);
                try
                {
                    return utf8.GetString(bytes);
                }
                catch (ArgumentException)
                {
                    return bytes;
                }
            }
        }
    }

    public class LdapConnection : IDisposable
    {
        private readonly string host;
        private readonly int port = 389;

        /// <summary>server is "host" or "host:port".</summary>
        public LdapConnection(string server)
        {
            host = server;
            int colon = server.LastIndexOf(':');
            if (colon > 0)
            {
                host = server.Substring(0, colon);
                port = int.Parse(server.Substring(colon + 1));
            }
        }

        /// <summary>A simple bind with UserName (a DN here) and Password; the domain is not used.</summary>
        public NetworkCredential Credential { private get; set; }

        public SearchResponse SendRequest(SearchRequest request)
        {
            NovellConnection connection = new NovellConnection();
            try
            {
                connection.Connect(host, port);
                if (Credential != null)
                {
                    connection.Bind(NovellConnection.Ldap_V3, Credential.UserName, Credential.Password);
                }

                // Controls are sent as non-critical: a server that does not know one (OpenLDAP does
                // not know show-deleted) then ignores it instead of refusing the search.
                LdapSearchConstraints constraints = connection.SearchConstraints;
                constraints.setControls(request.Controls.ConvertAll(control => new LdapControl(control.Oid, false, null)).ToArray());

                LdapSearchResults results = connection.Search(request.Base, (int)request.Scope, request.Filter, request.AttributeList, false, constraints);
                SearchResponse response = new SearchResponse();
                while (results.hasMore())
                {
                    response.Entries.Add(new SearchResultEntry(results.next()));
                }
                return response;
            }
            finally
            {
                try
                {
                    if (connection.Connected)
                    {
                        connection.Disconnect();
                    }
                }
                catch (NullReferenceException)
                {
                    // Novell's Disconnect now and then throws this, racing its own reader thread,
                    // after the search is done: the results stand.
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
