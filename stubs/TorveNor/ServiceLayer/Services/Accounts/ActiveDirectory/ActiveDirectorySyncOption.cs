// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ActiveDirectorySyncOption.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    /// <summary>What an AD sync brings in: groups and all users, the whole server, or only groups (and their members).</summary>
    [DataContract]
    public enum ActiveDirectorySyncOption
    {
        [EnumMember] SyncGroupsAndAllUsers,
        [EnumMember] SyncWholeServer,
        [EnumMember] SyncOnlyGroups
    }
}
