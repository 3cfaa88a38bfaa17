/*
 * Wraps a button-based control, caching the button found in the layout at construction as the
 * actionable element. IsDisplayed reads that cached element, while IsSemantic searches the layout
 * again and reports whether a real button tag is present.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    internal class SilverLoopBackButton : BaseActionControl
    {
        protected SilverLoopBackButton(BasePage page) : base(page)
        {
        }
        public SilverLoopBackButton(BasePage page,
            string componentId) :
            base(page, componentId)
        {
            this.ActionableElement = this.ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }
        public bool IsDisplayed()
        {
            return ActionableElement.Displayed;
        }
        public bool IsSemantic()
        {
            return GetButton() != null;
        }

        private IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }
    }
}
