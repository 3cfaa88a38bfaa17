// Stand-in for the platform's type TorveNor.Data.ORMapper.QueryMatchType.
namespace TorveNor.Data.ORMapper
{
    /// <summary>How a where condition compares its field.</summary>
    public enum QueryMatchType
    {
        Equals,
        Exact,
        EqualTo,
        Exactly,
        Is,
        NotEquals,
        NotEqual,
        IsNull,
        Null,
        NotNull,
        LessThan,
        LessThanOrEquals,
        GreaterThan,
        GreaterThanOrEquals,
        Like,
        StartsWith,
        EndsWith,
        Contains,
        FieldToField
    }
}
