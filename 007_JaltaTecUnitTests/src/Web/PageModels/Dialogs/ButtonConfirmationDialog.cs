/*
 * Confirmation dialog whose Yes and No button ids are built from captions the caller supplies,
 * with "Submit Form" as the default title.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ButtonConfirmationDialog : ConfirmDialog
    {
        private string yesButtonText;
        private string noButtonText;

        public ButtonConfirmationDialog(BasePage page, string yesButtonText, string noButtonText, string dialogTitle = "Submit Form"):
            base(page, dialogTitle)
        {
            this.yesButtonText = yesButtonText;
            this.noButtonText = noButtonText;
        }

        protected override string GetYesButtonId()
        {
            // For example, yesButtonText "Submit" gives the id btnSubmitDialog, which
            // ConfirmDialog looks up on the first ClickYes.
            return "btn" + yesButtonText + "Dialog";
        }

        protected override string GetNoButtonId()
        {
            return "btn" + noButtonText + "Dialog";
        }
    }
}
