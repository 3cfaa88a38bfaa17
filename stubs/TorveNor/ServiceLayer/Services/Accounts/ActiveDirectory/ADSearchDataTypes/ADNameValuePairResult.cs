// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes.ADNameValuePairResult.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes
{
    /// <summary>A name and the value found for it (a group's name and its id).</summary>
    [DataContract]
    public class ADNameValuePairResult
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
