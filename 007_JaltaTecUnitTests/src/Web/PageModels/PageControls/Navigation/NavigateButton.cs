/*
 * Page model for a navigate button. It only supplies the primary and secondary CSS selectors that
 * the base action control uses to find the button.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation
{
    public class NavigateButton : BasePageActionControl
    {
        protected override string PrimaryActionTypeCssSelector => ".dp-primary-action-button";

        protected override string SecondaryActionTypeCssSelector => ".dp-secondary-action-button";

        public NavigateButton(BasePage page, string componentId) : base(page, componentId)
        { }
    }
}
