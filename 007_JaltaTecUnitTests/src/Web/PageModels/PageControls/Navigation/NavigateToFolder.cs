/*
 * Page model for a navigate-to-folder action. Its selectors are scoped under the ActionsPrimary
 * and ActionsSecondary containers.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation
{
    public class NavigateToFolder : BasePageActionControl
    {
        protected override string PrimaryActionTypeCssSelector => ".ActionsPrimary .dp-primary-action-button";
        protected override string SecondaryActionTypeCssSelector => ".ActionsSecondary .dp-secondary-action-button";

        public NavigateToFolder(BasePage page, string componentId) : base(page, componentId)
        { }

        /// <summary>
        /// For ButtonType.Button the caption is read from the value attribute. Any other kind uses
        /// the element's visible text, trimmed.
        /// </summary>
        public override string Text => ButtonType == ButtonType.Button ? ActionControl().GetAttribute("value") : ActionControl().Text.Trim();
    }
}
