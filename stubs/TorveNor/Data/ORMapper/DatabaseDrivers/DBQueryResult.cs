// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.DBQueryResult.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>What a query returned: its column names and rows.</summary>
    [DataContract]
    public class DBQueryResult
    {
        [DataMember]
        public string[] Columns { get; set; }

        [DataMember]
        public RowInfo[] Rows { get; set; }
    }
}
