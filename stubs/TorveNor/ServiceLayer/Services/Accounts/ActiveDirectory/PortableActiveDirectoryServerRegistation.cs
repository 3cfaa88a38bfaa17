// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.PortableActiveDirectoryServerRegistation.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    /// <summary>
    /// A registered directory server as the server hands it to agents: where it is
    /// (BaseLDAPPath, e.g. LDAP://127.0.0.1:389/dc=example,dc=org), the account to search with,
    /// how its users log in, and how it is synced.
    /// </summary>
    [DataContract]
    public class PortableActiveDirectoryServerRegistation
    {
        [DataMember]
        public string ServerId { get; set; }

        [DataMember]
        public string Domain { get; set; }

        [DataMember]
        public string DomainLoginPrefix { get; set; }

        [DataMember]
        public bool UseBlankLoginPrefix { get; set; }

        /// <summary>Whether the server reaches this directory through an agent.</summary>
        [DataMember]
        public bool UseAgent { get; set; }

        [DataMember]
        public string BaseLDAPPath { get; set; }

        [DataMember]
        public string LDAPSchema { get; set; }

        [DataMember]
        public string ServerUserName { get; set; }

        [DataMember]
        public string ServerPassword { get; set; }

        [DataMember]
        public ActiveDirectorySyncOption SyncOption { get; set; }

        [DataMember]
        public string[] SelectedOrgUnits { get; set; }

        [DataMember]
        public bool SyncOnlyUsers { get; set; }

        [DataMember]
        public long LastGroupUSN { get; set; }

        /// <summary>Where users are searched for a sync (a base DN); the base path's if empty.</summary>
        [DataMember]
        public string UserSearchBaseString { get; set; }

        /// <summary>A format whose {0} is a group member's value, giving the base to find that member at.</summary>
        [DataMember]
        public string MemberBaseString { get; set; }

        /// <summary>
        /// Checks the user's password by binding as the user, found by account name under the base
        /// path (or one of the selected organizational units).
        /// </summary>
        public bool PerformInternalADLDAPAuthentication(string baseLDAPPath, string ldapSchema, string domainUser, string password, ActiveDirectorySyncOption syncOption, string[] selectedOrgUnits)
        {
            return ActiveDirectoryQueryUtility.Authenticate(this, baseLDAPPath, domainUser, password, selectedOrgUnits);
        }
    }
}
