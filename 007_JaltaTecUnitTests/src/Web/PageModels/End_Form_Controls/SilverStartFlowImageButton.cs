/*
 * Models the image variant of the start-flow button, adding a CSS style assertion to the inherited
 * actions. The class has no access modifier, so it is internal to its assembly.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.End_Form_Controls
{
    class SilverStartFlowImageButton : BaseActionControl
    {
        public SilverStartFlowImageButton(BasePage page, string componentId) : base(page, componentId)
        {
            ActionableElement = FindElementByCss(ControlLayoutElement, ".startflowbutton.image-button-endform", true);
        }

        public void AssertImageButtonStyle(string css, string value, string message)
        {
            // The style is checked on the "silver-start-flow-btn" wrapper, not on the clickable
            // image element itself.
            var element = ControlLayoutElement.FindElement(By.ClassName("silver-start-flow-btn"));
            AssertCssValue(element, css, value, message);
        }
    }
}
