// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>A user named by account id (e-mail) and password.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
    public class PasswordCredentialsUserContext : AbstractUserContext
    {
        public PasswordCredentialsUserContext()
        {
        }

        public PasswordCredentialsUserContext(string userId, string password)
        {
            UserID = userId;
            Password = password;
        }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public string Password { get; set; }

        public override string GetCurrentUserString()
        {
            return UserID;
        }
    }
}
