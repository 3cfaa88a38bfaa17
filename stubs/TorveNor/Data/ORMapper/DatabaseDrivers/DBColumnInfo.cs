// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.DBColumnInfo.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>A column of a table or view: its name, its database type and whether it takes null.</summary>
    [DataContract]
    public class DBColumnInfo
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DBType { get; set; }

        [DataMember]
        public bool IsNullable { get; set; }

        [DataMember]
        public string Type { get; set; }
    }
}
