// Stand-in for the platform's type TorveNor.Data.ORMapper.FieldSetValue.
namespace TorveNor.Data.ORMapper
{
    /// <summary>A column and the value an update statement writes to it.</summary>
    public class FieldSetValue
    {
        public FieldSetValue(string fieldName, object value)
        {
            FieldName = fieldName;
            Value = value;
        }

        public string FieldName { get; set; }

        public object Value { get; set; }

        public BaseFieldConverter FieldConverter { get; set; }
    }
}
