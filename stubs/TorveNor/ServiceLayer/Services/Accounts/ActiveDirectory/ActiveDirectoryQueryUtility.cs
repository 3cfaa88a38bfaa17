// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ActiveDirectoryQueryUtility.
using System;
using System.Collections.Generic;
using System.Linq;
using Novell.Directory.Ldap;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    /// <summary>
    /// Directory queries for a registered server, over LDAP (Mono's Novell.Directory.Ldap). Users
    /// are entries of class user or inetOrgPerson, groups of class group or groupOfNames (their
    /// members in "member"); the account name is sAMAccountName, else uid; the change number is
    /// uSNChanged; an entry's id is its objectGUID, else its entryUUID.
    /// </summary>
    public static class ActiveDirectoryQueryUtility
    {
        public const int PageSize = 1000;
        internal const string UserFilter = "(|(objectClass=user)(objectClass=inetOrgPerson))";
        internal const string GroupFilter = "(|(objectClass=group)(objectClass=groupOfNames))";
        private static readonly Dictionary<string, LdapConnection> Connections = new Dictionary<string, LdapConnection>();
        private static readonly string[] Attributes = { "cn", "ou", "sAMAccountName", "uid", "mail", "uSNChanged", "member", "objectGUID", "entryUUID" };

        /// <summary>The groups under a base DN; a value that starts with "(" is a filter instead, under the server's base.</summary>
        public static ADGroupSearchResult GetGroups(PortableActiveDirectoryServerRegistation server, string baseOrFilter)
        {
            bool isFilter = baseOrFilter != null && baseOrFilter.StartsWith("(");
            string filter = isFilter ? "(&" + GroupFilter + baseOrFilter + ")" : GroupFilter;
            return new ADGroupSearchResult { Groups = Search(server, isFilter ? null : baseOrFilter, LdapConnection.SCOPE_SUB, filter) };
        }

        /// <summary>The organizational units right under the parent (or the base), at most <paramref name="limit"/>.</summary>
        public static ActiveDirectoryMember[] GetActiveDirectoryMembersFromParentForADSettings(PortableActiveDirectoryServerRegistation server, string parentValue, string baseString, int limit)
        {
            string searchBase = !string.IsNullOrEmpty(parentValue) ? parentValue : baseString;
            return Search(server, searchBase, LdapConnection.SCOPE_ONE, "(objectClass=organizationalUnit)").Take(limit).ToArray();
        }

        public static ADGroupSearchResult GetGroupByObjectId(PortableActiveDirectoryServerRegistation server, string objectId)
        {
            string id = Escape(objectId);
            return new ADGroupSearchResult { Groups = Search(server, null, LdapConnection.SCOPE_SUB, "(&" + GroupFilter + "(|(objectGUID=" + id + ")(entryUUID=" + id + ")))") };
        }

        /// <summary>Each group's DN with the group's id.</summary>
        public static ADNameValuePairResult[] GetGroupIdsByGroupNames(PortableActiveDirectoryServerRegistation server, string[] groupNames)
        {
            return groupNames
                .SelectMany(dn => Search(server, dn, LdapConnection.SCOPE_BASE, GroupFilter))
                .Select(g => new ADNameValuePairResult { Name = g.DistinguishedName, Value = g.ObjectId })
                .ToArray();
        }

        /// <summary>The user with this login (DOMAIN\name or name), or null.</summary>
        public static ActiveDirectoryMember GetUserDetail(PortableActiveDirectoryServerRegistation server, string domainUser)
        {
            return FindUser(server, null, domainUser);
        }

        /// <summary>A page of the group's members, from <paramref name="rangeIndex"/> on.</summary>
        public static ADUserSearchResult GetUsersInGroup(PortableActiveDirectoryServerRegistation server, ActiveDirectoryMember group, int rangeIndex)
        {
            string[] members = group == null || group.Members == null ? new string[0] : group.Members;
            ActiveDirectoryMember[] users = members.Skip(rangeIndex).Take(PageSize)
                .SelectMany(dn => Search(server, dn, LdapConnection.SCOPE_BASE, UserFilter))
                .ToArray();
            return new ADUserSearchResult { Users = users, NextRangeIndex = rangeIndex + PageSize < members.Length ? rangeIndex + PageSize : -1 };
        }

        /// <summary>A page of the users changed after <paramref name="lastUSN"/>, under the organizational unit if given.</summary>
        public static ADUserSearchResult GetUsersSinceLastUSN(PortableActiveDirectoryServerRegistation server, long lastUSN, int rangeIndex, string optOrgUnit)
        {
            ActiveDirectoryMember[] all = Search(server, string.IsNullOrEmpty(optOrgUnit) ? null : optOrgUnit, LdapConnection.SCOPE_SUB,
                "(&" + UserFilter + "(uSNChanged>=" + (lastUSN + 1) + "))").OrderBy(u => u.USNChanged).ToArray();
            return new ADUserSearchResult
            {
                Users = all.Skip(rangeIndex).Take(PageSize).ToArray(),
                NextRangeIndex = rangeIndex + PageSize < all.Length ? rangeIndex + PageSize : -1
            };
        }

        internal static bool Authenticate(PortableActiveDirectoryServerRegistation server, string baseLDAPPath, string domainUser, string password, string[] selectedOrgUnits)
        {
            if (string.IsNullOrEmpty(password)) return false;
            string[] bases = selectedOrgUnits != null && selectedOrgUnits.Length > 0 ? selectedOrgUnits : new string[] { null };
            ActiveDirectoryMember user = bases.Select(b => FindUser(server, b, domainUser)).FirstOrDefault(u => u != null);
            if (user == null) return false;
            return WithConnection(baseLDAPPath ?? server.BaseLDAPPath, connection =>
            {
                try
                {
                    connection.Bind(user.DistinguishedName, password);
                    return true;
                }
                catch (LdapException)
                {
                    return false;
                }
            });
        }

        internal static ActiveDirectoryMember FindUser(PortableActiveDirectoryServerRegistation server, string searchBase, string domainUser)
        {
            if (string.IsNullOrEmpty(domainUser)) return null;
            string name = domainUser.Contains("\\") ? domainUser.Substring(domainUser.LastIndexOf('\\') + 1) : domainUser;
            name = Escape(name);
            return Search(server, searchBase, LdapConnection.SCOPE_SUB, "(&" + UserFilter + "(|(sAMAccountName=" + name + ")(uid=" + name + ")))").FirstOrDefault();
        }

        /// <summary>Entries under the base (the server's base DN when null) that match the filter.</summary>
        internal static ActiveDirectoryMember[] Search(PortableActiveDirectoryServerRegistation server, string searchBase, int scope, string filter)
        {
            return WithConnection(server.BaseLDAPPath, connection =>
            {
                // The shared connection may still be bound as the user a login checked last.
                if (string.IsNullOrEmpty(server.ServerUserName))
                {
                    connection.Bind(null, null);
                }
                else
                {
                    connection.Bind(server.ServerUserName, server.ServerPassword);
                }
                List<ActiveDirectoryMember> found = new List<ActiveDirectoryMember>();
                LdapSearchResults results = connection.Search(string.IsNullOrEmpty(searchBase) ? BaseDN(server.BaseLDAPPath) : searchBase, scope, filter, Attributes, false);
                while (results.hasMore())
                {
                    LdapEntry entry;
                    try
                    {
                        entry = results.next();
                    }
                    catch (LdapException e)
                    {
                        // A base that does not exist finds nothing.
                        if (e.ResultCode == LdapException.NO_SUCH_OBJECT) break;
                        throw;
                    }
                    found.Add(ToMember(entry));
                }
                return found.ToArray();
            });
        }

        private static ActiveDirectoryMember ToMember(LdapEntry entry)
        {
            string usn = Value(entry, "uSNChanged");
            LdapAttribute members = entry.getAttribute("member");
            return new ActiveDirectoryMember
            {
                Name = Value(entry, "cn") ?? Value(entry, "ou"),
                DistinguishedName = entry.DN,
                ObjectId = Value(entry, "objectGUID") ?? Value(entry, "entryUUID"),
                AccountName = Value(entry, "sAMAccountName") ?? Value(entry, "uid"),
                Email = Value(entry, "mail"),
                USNChanged = usn == null ? 0 : long.Parse(usn),
                Members = members == null ? null : members.StringValueArray
            };
        }

        private static string Value(LdapEntry entry, string attribute)
        {
            LdapAttribute value = entry.getAttribute(attribute);
            return value == null ? null : value.StringValue;
        }

        /// <summary>
        /// Runs <paramref name="use"/> on the open connection to the path's server, one caller at a
        /// time, connecting first where there is none or the server closed it. Connections are not
        /// disconnected: Mono's Novell.Directory.Ldap aborts its reader thread on Disconnect, which
        /// can crash the runtime.
        /// </summary>
        private static T WithConnection<T>(string ldapPath, Func<LdapConnection, T> use)
        {
            Uri uri = new Uri(ldapPath);
            int port = uri.Port > 0 ? uri.Port : LdapConnection.DEFAULT_PORT;
            string key = uri.Host + ":" + port;
            LdapConnection connection;
            lock (Connections)
            {
                if (!Connections.TryGetValue(key, out connection) || !connection.Connected)
                {
                    connection = new LdapConnection();
                    connection.Connect(uri.Host, port);
                    Connections[key] = connection;
                }
            }
            lock (connection)
            {
                return use(connection);
            }
        }

        private static string BaseDN(string ldapPath)
        {
            return Uri.UnescapeDataString(new Uri(ldapPath).AbsolutePath.TrimStart('/'));
        }

        private static string Escape(string value)
        {
            return (value ?? "").Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29");
        }
    }
}
