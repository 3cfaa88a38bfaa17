// Stand-in for the platform's type TorveNor.Data.ORMapper.DatabaseDrivers.DataBaseTypeEnum.
using System.Runtime.Serialization;

namespace TorveNor.Data.ORMapper.DatabaseDrivers
{
    /// <summary>The kinds of database the platform integrates with.</summary>
    [DataContract]
    public enum DataBaseTypeEnum
    {
        [EnumMember] SQLSERVER,
        [EnumMember] Oracle,
        [EnumMember] MySQL,
        [EnumMember] PostgreSQL,
        /// <summary>The platform's own local database (the settings' DataBaseType).</summary>
        [EnumMember] Local
    }
}
