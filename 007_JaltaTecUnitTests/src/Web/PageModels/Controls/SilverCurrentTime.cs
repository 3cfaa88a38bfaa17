/*
 * Page model for a control showing the current time: the componentId constructor finds the
 * .CurrentTime element once and wraps it in a DateControl, which Time, the style checks and
 * HasTime then share.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverCurrentTime : BaseDataControl
    {
        private IWebElement currentTimeControl;

        public DateControl DateControl { get; }

        public SilverCurrentTime( BasePage page ) : base( page )
        {
        }

        public SilverCurrentTime( BasePage page, string componentId ) : base( page, componentId ) 
        {
            currentTimeControl = WaitableDriver.GetElementByCssSelector( ControlLayoutElement, ".CurrentTime" );
            DateControl = new DateControl( page, currentTimeControl, ControlLayoutElement );
        }

        /// <summary>
        /// Parsed with DateTime.Parse under the current culture, so displayed text that does not
        /// parse throws FormatException.
        /// </summary>
        public DateTime Time => DateTime.Parse( currentTimeControl.Text ) ;

        public void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(currentTimeControl, css, cssValue, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(currentTimeControl, value);
        }

        public bool HasTime()
        {
            // Now is captured before the page text is read; the comparison itself is left to
            // DateControl.IsDateEqual.
            var current = DateTime.Now;
            var components = Time;
            return DateControl.IsDateEqual( current, components );
        }

    }
}
