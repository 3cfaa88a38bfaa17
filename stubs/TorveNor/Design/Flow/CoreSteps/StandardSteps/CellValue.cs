// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.StandardSteps.CellValue.
using System;
using System.Globalization;

namespace TorveNor.Design.Flow.CoreSteps.StandardSteps
{
    /// <summary>One value of a DynamicDataRow, read as text, number, date or yes/no.</summary>
    public class CellValue
    {
        public CellValue(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }

        /// <summary>The value as text (numbers and dates in the invariant culture); null stays null.</summary>
        public string TextValue
        {
            get { return Value == null ? null : Convert.ToString(Value, CultureInfo.InvariantCulture); }
        }

        public decimal NumberValue
        {
            get { return Value == null ? 0 : Convert.ToDecimal(Value, CultureInfo.InvariantCulture); }
        }

        public DateTime DateValue
        {
            get { return Value == null ? DateTime.MinValue : Convert.ToDateTime(Value, CultureInfo.InvariantCulture); }
        }

        public bool BooleanValue
        {
            get { return Value != null && Convert.ToBoolean(Value, CultureInfo.InvariantCulture); }
        }
    }
}
