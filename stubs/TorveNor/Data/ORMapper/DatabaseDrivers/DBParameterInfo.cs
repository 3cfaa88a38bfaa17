// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.DBParameterInfo.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>A parameter of a stored procedure.</summary>
    [DataContract]
    public class DBParameterInfo
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string DBType { get; set; }

        /// <summary>IN, OUT or INOUT.</summary>
        [DataMember]
        public string Direction { get; set; }
    }
}
