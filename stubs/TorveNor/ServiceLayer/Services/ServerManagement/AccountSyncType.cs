// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServerManagement.AccountSyncType.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ServerManagement
{
    /// <summary>
    /// What an account synchronization does to an account. The modules name each change by
    /// several names (the sending side one, the receiving side another), which are one value here.
    /// </summary>
    [DataContract]
    public enum AccountSyncType
    {
        [EnumMember] New,
        [EnumMember] Update,
        [EnumMember] Delete,
        [EnumMember] UpdateLoginHistory,
        Add = New,
        AddNewAccount = New,
        Modify = Update,
        UpdateAccount = Update,
        DeleteAccount = Delete
    }
}
