// Stand-in for the platform's type TorveNor.Data.ORMapper.EnumFieldConverter.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Stores an enum value by its name rather than its number.</summary>
    public class EnumFieldConverter : BaseFieldConverter
    {
        public override string GetSqlType(Type memberType)
        {
            return "TEXT";
        }

        public override object ToDatabase(object value, Type memberType)
        {
            if (value == null)
                return null;
            if (value is Enum)
                return value.ToString();
            return value.ToString();
        }

        public override object FromDatabase(object value, Type memberType)
        {
            if (value == null || value is DBNull)
                return null;
            Type enumType = Nullable.GetUnderlyingType(memberType) ?? memberType;
            if (!enumType.IsEnum)
                return ORMTypeInfo.DefaultFromDatabase(value, memberType);
            string text = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            long number;
            if (long.TryParse(text, out number))
                return Enum.ToObject(enumType, number);
            return Enum.Parse(enumType, text, true);
        }
    }
}
