// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ActiveDirectoryUtilities.
using System.Collections.Generic;
using System.Linq;
using Novell.Directory.Ldap;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    /// <summary>The directory searches a sync makes (see ActiveDirectoryQueryUtility for the classes and attributes read).</summary>
    public static class ActiveDirectoryUtilities
    {
        /// <summary>Every group under the selected organizational units, or under the server's base.</summary>
        public static ActiveDirectoryMember[] GetGroupsForSync(PortableActiveDirectoryServerRegistation server)
        {
            return Bases(server, null)
                .SelectMany(b => ActiveDirectoryQueryUtility.Search(server, b, LdapConnection.SCOPE_SUB, ActiveDirectoryQueryUtility.GroupFilter))
                .ToArray();
        }

        /// <summary>The users under the base (itself included), by the base they were found under.</summary>
        public static Dictionary<string, ActiveDirectoryMember[]> GetActiveDirectoryMembers(PortableActiveDirectoryServerRegistation server, string baseString)
        {
            return Bases(server, baseString).Distinct().ToDictionary(
                b => b ?? server.BaseLDAPPath,
                b => ActiveDirectoryQueryUtility.Search(server, b, LdapConnection.SCOPE_SUB, ActiveDirectoryQueryUtility.UserFilter));
        }

        private static IEnumerable<string> Bases(PortableActiveDirectoryServerRegistation server, string baseString)
        {
            if (!string.IsNullOrEmpty(baseString)) return new[] { baseString };
            if (server.SelectedOrgUnits != null && server.SelectedOrgUnits.Length > 0) return server.SelectedOrgUnits;
            return new string[] { null };
        }
    }
}
