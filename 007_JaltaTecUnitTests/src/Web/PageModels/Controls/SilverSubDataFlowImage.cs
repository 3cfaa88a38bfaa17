/*
 * Page model for an image used as a sub-data-flow action. The image is the actionable element,
 * hovers return the instance for chaining, and the validation holder is the same image looked up
 * again.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverSubDataFlowImage : BaseActionControl
    {
        protected SilverSubDataFlowImage(BasePage page) : base(page)
        {
        }
        public SilverSubDataFlowImage(BasePage page, string componentId) : base(page, componentId)
        {
            // FindElement throws NoSuchElementException when the layout holds no img, so
            // construction fails.
            ActionableElement = ControlLayoutElement.FindElement(By.TagName("img"));
        }

        public void AssertValidationElementStyle(string css, string value, string message)
        {
            // Despite the name, this asserts on the layout element, not on the image.
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        public SilverSubDataFlowImage Hover()
        {
            ActionableElement.Hover();
            return this;
        }

        public override IWebElement GetValidationHolder()
        {
            return ControlLayoutElement.FindElement(By.TagName("img"));
        }

        public void AssertControlAsSemantic(string expectedAltValue)
        {
            // Delegates the semantic check, including the expected alt text, to the shared image
            // helper.
            WebElementHelper.AssertIfImageControlIsSemantic(ControlLayoutElement, expectedAltValue);
        }
    }
}
