/*
 * Page model for a current-user control whose first span under the layout, found once by the
 * componentId constructor, supplies both the displayed text and the element used for the style
 * checks.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverCurrentUser : BaseDataControl
    {
        private IWebElement spanElement;

        public SilverCurrentUser( BasePage page ) : base( page )
        {
        }

        public SilverCurrentUser( BasePage page, string componentId ) : base( page, componentId )
        {
            spanElement = WaitableDriver.GetElementByCssSelector( ControlLayoutElement, "span" );
        }

        public string Text => spanElement.Text;

        public void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(spanElement, css, cssValue, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(spanElement, value);
        }
    }
}
