// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.User.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>What an account is as a person: the base of Account.</summary>
    [DataContract]
    public abstract class User : AbstractFolderEntity
    {
    }
}
