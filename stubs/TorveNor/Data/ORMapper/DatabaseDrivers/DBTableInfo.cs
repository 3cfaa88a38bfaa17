// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.DBTableInfo.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>A table or view of a database.</summary>
    [DataContract]
    public class DBTableInfo
    {
        public DBTableInfo(string catalogName, string schemaName, string tableName)
        {
            CatalogName = catalogName;
            SchemaName = schemaName;
            TableName = tableName;
        }

        [DataMember]
        public string CatalogName { get; set; }

        [DataMember]
        public string SchemaName { get; set; }

        [DataMember]
        public string TableName { get; set; }
    }
}
