// Stand-in for the platform's type TorveNor.Data.ORMapper.FieldInListCondition.
using System.Collections.Generic;

namespace TorveNor.Data.ORMapper
{
    /// <summary>A column's value is one of Values.</summary>
    public class FieldInListCondition : FieldWhereCondition
    {
        private readonly List<object> values = new List<object>();

        public FieldInListCondition(string fieldName)
            : base(fieldName, QueryMatchType.Equals, null)
        {
            Value = values;
        }

        public List<object> Values
        {
            get { return values; }
        }
    }
}
