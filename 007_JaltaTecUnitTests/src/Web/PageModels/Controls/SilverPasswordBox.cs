/*
 * Page model for a password input that adds CSS assertions on a validation holder element and a
 * chainable hover over the whole control.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverPasswordBox : BaseTextInputControl
    {
        private IWebElement validationHolder;
        public SilverPasswordBox(BasePage page) : base(page)
        {
        }

        public SilverPasswordBox(BasePage page, string componentId) : base(page, componentId)
        {
            // Only this constructor locates the holder, so border assertions need a control built
            // with a componentId.
            validationHolder = ControlLayoutElement.FindElement(By.ClassName("validation-Holder"));
        }
    
        public override string CssSelector { get { return "input.password-box"; } }

        public void AssertBorderStyle(string css, string value, string message)
        {
            AssertCssValue(validationHolder, css, value, message);
        }

        /// <summary>
        /// Returns the same instance so a hover can be chained straight into an assertion.
        /// </summary>
        public SilverPasswordBox Hover()
        {
            ControlLayoutElement.Hover();
            return this;
        }
    }
}
