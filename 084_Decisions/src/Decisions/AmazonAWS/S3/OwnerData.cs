/*
 * Holds an S3 owner's display name and id, both marked for data contract serialization.
 */
using System.Runtime.Serialization;

namespace Decisions.AmazonAWS.S3
{
    [DataContract]
    public class OwnerData
    {
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string Id { get; set; }
    }
}
