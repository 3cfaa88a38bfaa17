// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMFieldAttribute.
using System;
using System.Reflection;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// Marks a field or property that is stored as a column: the given name, else the snake_case of
    /// the member name without leading underscores (queuedByFlowTrackingId: queued_by_flow_tracking_id).
    /// A converter type, if given, decides how the value is written and read.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class ORMFieldAttribute : Attribute
    {
        public ORMFieldAttribute()
        {
        }

        public ORMFieldAttribute(string fieldName)
        {
            FieldName = fieldName;
        }

        public ORMFieldAttribute(Type converter)
        {
            Converter = converter;
        }

        public ORMFieldAttribute(string fieldName, Type converter)
        {
            FieldName = fieldName;
            Converter = converter;
        }

        public string FieldName { get; set; }

        public Type Converter { get; set; }

        public bool OldNameWasDefault { get; set; }

        /// <summary>The column name for a member carrying this attribute.</summary>
        public string GetFieldName(MemberInfo member)
        {
            return string.IsNullOrEmpty(FieldName) ? ORMTypeInfo.ToSnakeCase(member.Name) : FieldName;
        }

        public string GetFieldName(TorveNor.Utilities.Data.DataMemberAccessor accessor)
        {
            return GetFieldName(accessor.Target);
        }

        public static ORMFieldAttribute Of(MemberInfo member)
        {
            return (ORMFieldAttribute)GetCustomAttribute(member, typeof(ORMFieldAttribute), true);
        }

        public static ORMFieldAttribute Of(TorveNor.Utilities.Data.DataMemberAccessor accessor)
        {
            return Of(accessor.Target);
        }
    }
}
