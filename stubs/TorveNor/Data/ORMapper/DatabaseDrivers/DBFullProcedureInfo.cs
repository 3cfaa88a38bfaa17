// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.DBFullProcedureInfo.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>A stored procedure with its parameters.</summary>
    [DataContract]
    public class DBFullProcedureInfo
    {
        [DataMember]
        public string SchemaName { get; set; }

        [DataMember]
        public string ProcedureName { get; set; }

        [DataMember]
        public DBParameterInfo[] Parameters { get; set; }
    }
}
