/*
 * Treats the string-array textarea as a list of numbers, parsing each line on read and formatting
 * each number on write.
 */
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class NumericArrayEditor : StringArrayEditor
    {
        public NumericArrayEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        new public double[] Text
        {
            // double.Parse uses the current culture and throws on any line that is not a number.
            get => base.Text.Select(s => double.Parse(s)).ToArray();
            set => SetValue(value.Select(s => s.ToString()).ToArray());
        }

        public bool HasExpectedValues(double[] values, int timeout = 5)
        {
            bool result = false;

            WaitUntil(() => result = Text.SequenceEqual(values), TimeSpan.FromSeconds(timeout));

            return result;
        }
    }
}
