// Stand-in for the platform's type TorveNor.Design.Flow.RuleVerb.
namespace TorveNor.Design.Flow
{
    /// <summary>How a rule statement compares a data value with its own value.</summary>
    public enum RuleVerb
    {
        Equals,
        NotEquals,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        Contains,
        StartsWith,
        IsTrue,
        IsFalse,
        IsNull,
        IsNotNull
    }
}
