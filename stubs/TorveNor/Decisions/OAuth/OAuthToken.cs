// Stand-in for the platform's type Decisions.OAuth.OAuthToken.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace Decisions.OAuth
{
    /// <summary>
    /// An OAuth token the platform keeps for a service, picked by its id: the address of the
    /// instance it was issued for and the access token itself (table oauth_token).
    /// </summary>
    [ORMEntity("oauth_token")]
    [DataContract]
    public class OAuthToken : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string TokenId { get; set; }

        [ORMField]
        [DataMember]
        public string InstanceUrl { get; set; }

        [ORMField]
        [DataMember]
        public string TokenData { get; set; }
    }
}
