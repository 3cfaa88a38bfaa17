/*
 * Page model for an open-URL action control, giving the base class its primary and secondary
 * button selectors and reading the label from the button.
 */
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation {

    public class OpenUrl : BasePageActionControl {
        public OpenUrl(BasePage page, String componentId) : base(page, componentId) { }

        protected override string PrimaryActionTypeCssSelector {
            get { return ".ActionsPrimary .dp-primary-action-button"; }
        }

        protected override string SecondaryActionTypeCssSelector {
            get { return ".ActionsSecondary .dp-secondary-action-button"; }
        }

        public override String Text {
            get {
                // For a Button type the label is the value attribute; for other types it is the
                // trimmed visible text.
                return ButtonType == ButtonType.Button ?
                         ActionControl().GetAttribute("value") :
                         ActionControl().Text.Trim();
            }
        }
    }
}
