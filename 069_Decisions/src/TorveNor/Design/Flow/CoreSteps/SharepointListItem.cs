/*
 * Holds a list item as an array of columns, each pairing a column name with a value.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.CoreSteps
{
    [Writable]
    public class SharepointListItem
    {
        [WritableValue]
        public SharepointListItemColumn[] Columns { get; set; }
    }

    [Writable()]
    public class SharepointListItemColumn
    {
        [WritableValue]
        public string ColumnName { get; set; }
        /// <summary>
        /// The value is typed as object, so callers must cast it.
        /// </summary>
        [WritableValue]
        public object Value { get; set; }
    }
}
