/*
 * Models an image button that opens a URL and is rendered as an input element; that input is the
 * action target, and IsSemantic reports whether it exists.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverImageButtonOpenURL : BaseActionControl
    {
        protected SilverImageButtonOpenURL(BasePage page)
            : base(page)
        {
        }

        public SilverImageButtonOpenURL(BasePage page, string componentId) : base(page, componentId)
        {
            // FindElementSafe keeps construction from failing when no input is present; in that
            // case IsSemantic returns false.
            this.ActionableElement = this.ControlLayoutElement.FindElementSafe(By.TagName("input"));
        }

        public bool IsDisplayed()
        {
            return this.ActionableElement.Displayed;
        }

		public void AssertValidationElementStyle(string css, string value, string message)
		{
			base.AssertCssValue(this.ControlLayoutElement, css, value, message);
		}

		public bool IsSemantic()
        {
            return GetButton() != null;
        }

        private IWebElement GetButton()
        {
            return this.ControlLayoutElement.FindElementSafe(By.TagName("input"));
        }
    }
}
