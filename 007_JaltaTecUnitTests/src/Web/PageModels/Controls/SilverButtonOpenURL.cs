/*
 * Models a button built on an input element: the componentId constructor takes the first input in
 * the layout as the element that actions use. Text reads that input's value attribute, and
 * IsSemantic reports whether such an input exists.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class SilverButtonOpenURL:BaseActionControl
    {
		protected SilverButtonOpenURL(BasePage page) : base(page)
		{
		}
		public SilverButtonOpenURL(BasePage page, string componentId) : base(page, componentId) {
			ActionableElement = ControlLayoutElement.FindElementSafe(By.TagName("input"));
		}

		public override string Text => ActionableElement.GetAttribute("value");

		public void AssertValidationElementStyle(string css, string value, string message) {
			AssertCssValue(ActionableElement, css, value, message);
		}

		public bool IsSemantic()
        {
            return GetButton() != null;
        }

        private IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("input"));
        }
    }
}
