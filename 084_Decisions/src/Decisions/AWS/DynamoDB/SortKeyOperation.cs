/*
 * Sort-key comparisons; DynamoDBUtility maps each to a query operator, None to no named one.
 */
using System.ComponentModel;

namespace Decisions.AWS.DynamoDB
{
    public enum SortKeyOperation
    {
        [Description("Ignore Sort Key")]
        None,
        BeginsWith,
        Between,
        Equals,
        GreaterThan,
        GreaterThanOrEqualTo,
        LessThan,
        LessThanOrEqualTo
    }
}
