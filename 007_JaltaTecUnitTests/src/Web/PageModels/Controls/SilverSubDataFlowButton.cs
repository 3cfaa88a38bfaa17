/*
 * Page model for a sub-data-flow button that exposes visibility, a style assertion and a semantic
 * check on its button element.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverSubDataFlowButton : BaseActionControl
    {
        protected SilverSubDataFlowButton(BasePage page) : base(page)
        {
        }
        public SilverSubDataFlowButton(BasePage page, string componentId) : base(page, componentId)
        {
            // The element is resolved once at construction, so IsDisplayed reads that instance.
            ActionableElement = ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }

        public bool IsDisplayed()
        {
            return ActionableElement.Displayed;
        }

        public void AssertValidationElementStyle(string css, string value, string message)
        {
            AssertCssValue(ActionableElement, css, value, message);
        }

        #region Semantics
        public bool IsSemantic()
        {
            // Looks up the button again on each call and is true only when a button tag exists.
            return GetButton() != null;
        }

        private IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }
        #endregion
    }
}
