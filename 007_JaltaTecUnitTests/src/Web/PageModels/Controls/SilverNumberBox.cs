/*
 * Wraps a numeric input for web tests, converting its text to and from int, decimal and double
 * using a culture that defaults to en-US. The value checks parse the current text, so they depend
 * on this culture matching the number format the box displays.
 */
using System;
using System.Globalization;
using System.Linq;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverNumberBox : BaseTextInputControl
    {
        private IWebElement txtNumberBox;
        /// <summary>
        /// Holds en-US until Culture is set; the parse and format members and GroupSeparator use it.
        /// </summary>
        protected CultureInfo cultureInfo { get; set; } = new CultureInfo("en-US");
        /// <summary>
        /// Name of the current culture, kept in step with cultureInfo by the Culture setter.
        /// </summary>
        private string culture = "en-US";

        protected SilverNumberBox(BasePage page) : base(page)
        { }
        public SilverNumberBox(BasePage page,
            string componentId) : base(page, componentId)
        {
        }
        public override string CssSelector => "input.Silvernumberbox";

        /// <summary>
        /// Changes the separator on the current culture object only. Setting Culture afterwards
        /// builds a new object and drops this change, so set Culture first.
        /// </summary>
        public string GroupSeparator
        {
            get => this.cultureInfo.NumberFormat.NumberGroupSeparator;
            set => this.cultureInfo.NumberFormat.NumberGroupSeparator = value;
        }
        /// <summary>
        /// Replaces cultureInfo with a new object built from the name. An unknown name makes the
        /// CultureInfo constructor throw.
        /// </summary>
        public string Culture
        {
            get => this.culture;
            set
            {
                this.culture = value;
                this.cultureInfo = new CultureInfo(culture);
            }
        }
        /// <summary>
        /// Parses allowing a leading sign and group separators but no decimal point. In en-US,
        /// "-1,234" gives -1234, while "12.5" throws FormatException.
        /// </summary>
        public int ValueAsInt
        {
            get => int.Parse(this.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands, this.cultureInfo);

            set => this.Text = value.ToString(this.cultureInfo);
        }
        public decimal ValueAsDecimal
        {
            get => decimal.Parse(this.Text, this.cultureInfo);
            set => this.Text = value.ToString(this.cultureInfo);
        }
        public double ValueAsDouble
        {
            get => double.Parse(this.Text, this.cultureInfo);
            set => this.Text = value.ToString(this.cultureInfo);
        }

        /// <summary>
        /// True only when every character is a digit, so "-5" and "1,000" give false and empty text
        /// gives true.
        /// </summary>
        public bool IsWholeNumber()
        {
            return this.Text.All(char.IsDigit);
        }

        public void KeyUp()
        {
            this.AppendText(Keys.Up);
        }

        public void KeyDown()
        {
            this.AppendText(Keys.Down);
        }

        /// <summary>
        /// Each poll stores its comparison, so the return value is the outcome of the last poll
        /// before the wait ended. The decimal and double versions work the same way.
        /// </summary>
        public bool IsIntValueMatched(int intValue, TimeSpan? timevalue = null)
        {
            bool isValueMatched = false;
            WaitUntil(() => isValueMatched = this.ValueAsInt == intValue, timevalue);
            return isValueMatched;
        }

        public bool IsDecimalValueMatched(decimal decimalValue, TimeSpan? timevalue = null)
        {
            bool isValueMatched = false;
            WaitUntil(() => isValueMatched = this.ValueAsDecimal == decimalValue, timevalue);
            return isValueMatched;
        }

        public bool IsDoubleValueMatched(double doubleValue, TimeSpan? timevalue = null)
        {
            bool isValueMatched = false;
            WaitUntil(() => isValueMatched = this.ValueAsDouble == doubleValue, timevalue);
            return isValueMatched;
        }

        /// <summary>
        /// Parses the page's current text selection with the box's culture. A null or empty
        /// selection gives NaN.
        /// </summary>
        public double GetSelectedNumber()
        {
            string selectedText = WebElementHelper.GetSelectedString(_driver);
            if (!string.IsNullOrEmpty(selectedText))
                return double.Parse(selectedText, this.cultureInfo);
            else
                return double.NaN;
        }
    }
}
