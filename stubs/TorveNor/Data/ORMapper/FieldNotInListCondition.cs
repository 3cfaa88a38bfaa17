// Stand-in for the platform's type TorveNor.Data.ORMapper.FieldNotInListCondition.
using System.Collections.Generic;

namespace TorveNor.Data.ORMapper
{
    /// <summary>A column's value is none of Values.</summary>
    public class FieldNotInListCondition : FieldWhereCondition
    {
        private readonly List<object> values = new List<object>();

        public FieldNotInListCondition(string fieldName)
            : base(fieldName, QueryMatchType.NotEquals, null)
        {
            Value = values;
        }

        public List<object> Values
        {
            get { return values; }
        }
    }
}
