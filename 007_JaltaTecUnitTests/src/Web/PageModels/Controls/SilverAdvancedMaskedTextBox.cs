/*
 * Models a masked text input whose typing targets input[type='text']. Validation styles are
 * checked on the validation-Holder element found once by the componentId constructor, and other
 * styles on the SilverMaskedTextBox element, which is looked up on each call.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverAdvancedMaskedTextBox : BaseTextInputControl
    {
        /// <summary>
        /// Only the componentId constructor sets this, so AssertValidationStyle needs an instance
        /// built that way.
        /// </summary>
        private IWebElement validationHolder;
        public SilverAdvancedMaskedTextBox(BasePage page) : base(page)
        {
        }
        public SilverAdvancedMaskedTextBox(BasePage page, string componentId) : base(page, componentId)
        {
            validationHolder = ControlLayoutElement.FindElement(By.ClassName("validation-Holder"));
        }
        public override string CssSelector
        {
            get { return "input[type='text']"; }
        }

        public void AssertValidationStyle(string css, string value, string message) {
            AssertCssValue(validationHolder, css, value, message);
        }

        public void AssertCssStyle(string css,string cssValue,string message) {
            AssertCssValue(ControlLayoutElement.FindElement(By.ClassName("SilverMaskedTextBox")), css, cssValue,
                message);
        }
    }
}
