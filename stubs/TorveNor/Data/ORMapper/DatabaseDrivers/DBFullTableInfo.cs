// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.DBFullTableInfo.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>A table or view with its columns.</summary>
    [DataContract]
    public class DBFullTableInfo : DBTableInfo
    {
        public DBFullTableInfo(string catalogName, string schemaName, string tableName)
            : base(catalogName, schemaName, tableName)
        {
        }

        [DataMember]
        public DBColumnInfo[] ColumnInfo { get; set; }
    }
}
