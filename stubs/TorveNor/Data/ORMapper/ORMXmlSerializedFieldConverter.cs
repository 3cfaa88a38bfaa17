// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMXmlSerializedFieldConverter.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Stores an object as XML text (data contract serialization, its type named first).</summary>
    public class ORMXmlSerializedFieldConverter : BaseFieldConverter
    {
        public override string GetSqlType(Type memberType)
        {
            return "TEXT";
        }

        public override object ToDatabase(object value, Type memberType)
        {
            return ORMTypeInfo.SerializeToXml(value);
        }

        public override object FromDatabase(object value, Type memberType)
        {
            return ORMTypeInfo.DeserializeFromXml(value as string, memberType);
        }
    }
}
