// Stand-in for the platform's type TorveNor.Design.Flow.RuleStatement.
using System;
using System.Collections.Generic;
using System.Globalization;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// One condition of a rule: the data named DataName compared by Verb with Value ("Amount
    /// GreaterThan 1000"). Numbers compare as numbers, text as text; Value is converted to the
    /// data's type first.
    /// </summary>
    [Writable]
    public class RuleStatement
    {
        public RuleStatement()
        {
        }

        public RuleStatement(string dataName, RuleVerb verb, object value = null)
        {
            DataName = dataName;
            Verb = verb;
            Value = value;
        }

        [WritableValue]
        public string DataName { get; set; }

        [WritableValue]
        public RuleVerb Verb { get; set; }

        [WritableValue]
        public object Value { get; set; }

        /// <summary>True or false for the data; null when the data has no value of that name (missing data).</summary>
        public bool? Evaluate(IDictionary<string, object> data)
        {
            object actual;
            bool present = data.TryGetValue(DataName ?? "", out actual);
            switch (Verb)
            {
                case RuleVerb.IsNull:
                    return actual == null;
                case RuleVerb.IsNotNull:
                    return actual != null;
            }
            if (!present)
            {
                return null;
            }
            switch (Verb)
            {
                case RuleVerb.IsTrue:
                    return actual is bool && (bool)actual;
                case RuleVerb.IsFalse:
                    return actual is bool && !(bool)actual;
                case RuleVerb.Contains:
                    return actual != null && Value != null && Convert.ToString(actual, CultureInfo.InvariantCulture).Contains(Convert.ToString(Value, CultureInfo.InvariantCulture));
                case RuleVerb.StartsWith:
                    return actual != null && Value != null && Convert.ToString(actual, CultureInfo.InvariantCulture).StartsWith(Convert.ToString(Value, CultureInfo.InvariantCulture), StringComparison.Ordinal);
            }
            int? comparison = Compare(actual, Value);
            switch (Verb)
            {
                case RuleVerb.Equals:
                    return comparison == 0;
                case RuleVerb.NotEquals:
                    return comparison != 0;
                case RuleVerb.GreaterThan:
                    return comparison > 0;
                case RuleVerb.GreaterThanOrEqual:
                    return comparison >= 0;
                case RuleVerb.LessThan:
                    return comparison < 0;
                case RuleVerb.LessThanOrEqual:
                    return comparison <= 0;
            }
            return false;
        }

        /// <summary>Compares two values: as numbers where both are numbers, else the second as the first's type; null where they do not compare.</summary>
        internal static int? Compare(object actual, object expected)
        {
            if (actual == null || expected == null)
            {
                return actual == null && expected == null ? 0 : (int?)null;
            }
            decimal left;
            decimal right;
            if (TryNumber(actual, out left) && TryNumber(expected, out right))
            {
                return left.CompareTo(right);
            }
            try
            {
                object converted = actual.GetType().IsEnum
                    ? (expected is string ? Enum.Parse(actual.GetType(), (string)expected) : Enum.ToObject(actual.GetType(), expected))
                    : Convert.ChangeType(expected, actual.GetType(), CultureInfo.InvariantCulture);
                IComparable comparable = actual as IComparable;
                if (actual is string)
                {
                    return string.CompareOrdinal((string)actual, (string)converted);
                }
                return comparable != null ? comparable.CompareTo(converted) : (actual.Equals(converted) ? 0 : (int?)null);
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException || e is ArgumentException)
            {
                return null;
            }
        }

        private static bool TryNumber(object value, out decimal number)
        {
            number = 0;
            if (value is string || value is bool || value is char || value is DateTime || value.GetType().IsEnum || !(value is IConvertible))
            {
                return false;
            }
            try
            {
                number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return false;
            }
        }
    }
}
