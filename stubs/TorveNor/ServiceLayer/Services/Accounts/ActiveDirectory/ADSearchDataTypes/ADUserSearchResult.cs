// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes.ADUserSearchResult.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes
{
    /// <summary>
    /// One page of the users a directory search found; NextRangeIndex asks for the next page, or
    /// is -1 after the last.
    /// </summary>
    [DataContract]
    public class ADUserSearchResult
    {
        [DataMember]
        public ActiveDirectoryMember[] Users { get; set; }

        [DataMember]
        public int NextRangeIndex { get; set; }

        public override string ToString()
        {
            return (Users == null ? 0 : Users.Length) + " users, next range " + NextRangeIndex;
        }
    }
}
