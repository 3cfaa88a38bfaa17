// Stand-in for the platform's type TorveNor.Design.Flow.RuleRow.
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow
{
    /// <summary>A row of a truth table or matrix rule: when all its conditions hold, it gives its value.</summary>
    [Writable]
    public class RuleRow
    {
        public RuleRow()
        {
        }

        public RuleRow(object value, params RuleStatement[] conditions)
        {
            Value = value;
            Conditions = conditions;
        }

        [WritableValue]
        public RuleStatement[] Conditions { get; set; }

        [WritableValue]
        public object Value { get; set; }

        public bool Matches(IDictionary<string, object> data)
        {
            return (Conditions ?? new RuleStatement[0]).All(c => c.Evaluate(data) == true);
        }
    }
}
