/*
 * Currency input page model built on the number box, reading group and decimal separators from the
 * culture held by the base class and locating the currency symbol and bordered div within the
 * control layout.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    class SilverCurrencyBox : SilverNumberBox
    {
        protected SilverCurrencyBox( BasePage page ) : base( page )
        {
        }

        public SilverCurrencyBox( BasePage page, string componentId ) : base( page, componentId )
        {
        }

        public override string CssSelector => ".currency-box-input";

        public bool HasGroupSeparator( string Separator ) => Text.Contains( cultureInfo.NumberFormat.NumberGroupSeparator );

        /// <summary>
        /// Counts characters after the first decimal separator: "1,234.56" with "." gives 2; with
        /// no separator, IndexOf returns -1 and the whole text length is counted.
        /// </summary>
        public int DigitsAfterDecimal => Text.Substring( Text.IndexOf( cultureInfo.NumberFormat.NumberDecimalSeparator ) + 1 ).Length;

        public bool IsCurrencySymbolMatches( string currencySymbol )
        {
            return ControlLayoutElement.FindElementSafe( By.ClassName( "currency-symbol" ) ).Text == currencySymbol;
        }

        public void AssertBorderStyle(string css, string cssValue, string message)
        {
            var validationHolder = ControlLayoutElement.FindElementSafe(By.ClassName("borderedDiv"));
            AssertCssValue(validationHolder, css, cssValue, message);
        }
    }
}
