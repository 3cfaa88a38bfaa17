/*
 * Page model for a run report button. It only supplies the primary and secondary selectors that
 * the base action control uses.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Reports
{
    public class RunReportButton : BasePageActionControl
    {
        protected override string PrimaryActionTypeCssSelector => ".dp-primary-action-button";

        protected override string SecondaryActionTypeCssSelector => ".dp-secondary-action-button";

        public RunReportButton(BasePage page, string componentId) : base(page, componentId)
        { }
    }
}
