using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Rule attribute for the Bolus Type code table, placed on the fields that take their value from
    /// it. Like the other code tables, its rule reports no issues.
    /// </summary>
    public class BolusTypeAttribute : RuleAttribute
    {
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
