/*
 * Page model for a navigate-to-parent-folder action control, supplying the base class with the CSS
 * selectors for its primary and secondary buttons and reading the control's label.
 */
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation {

    public class NavigateToParentFolder : BasePageActionControl {
        public NavigateToParentFolder(BasePage page, String componentId) : base(page, componentId) { }

        protected override string PrimaryActionTypeCssSelector {
            get { return ".ActionsPrimary .dp-primary-action-button"; }
        }

        protected override string SecondaryActionTypeCssSelector {
            get { return ".ActionsSecondary .dp-secondary-action-button"; }
        }

        public override String Text {
            get {
                // A Button type takes its label from the value attribute; any other type uses the
                // element's visible text, trimmed.
                return ButtonType == ButtonType.Button ?
                         ActionControl().GetAttribute("value") :
                         ActionControl().Text.Trim();
            }
        }
    }
}
