// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADGroupSearchResult.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory
{
    /// <summary>The groups a directory search found.</summary>
    [DataContract]
    public class ADGroupSearchResult
    {
        [DataMember]
        public ActiveDirectoryMember[] Groups { get; set; }
    }
}
