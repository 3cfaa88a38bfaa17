// Stand-in for the platform's type TorveNor.Data.ORMapper.BaseORMEntityWithLogicalDelete.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper
{
    /// <summary>An ORM entity that is marked deleted rather than removed.</summary>
    [DataContract]
    public class BaseORMEntityWithLogicalDelete : BaseORMEntity
    {
        [DataMember]
        public bool Deleted { get; set; }
    }
}
