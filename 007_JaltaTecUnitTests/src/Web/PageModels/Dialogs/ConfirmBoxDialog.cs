/*
 * Confirmation dialog variant whose Yes and No actions click btOK and btCancel, in a dialog found
 * by title or by the default .ui-dialog container.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class ConfirmBoxDialog : ConfirmDialog
    {
        public ConfirmBoxDialog(BasePage page) : base(page)
        {

        }

        public ConfirmBoxDialog(BasePage basePage, string dialogTitle) : base(basePage, dialogTitle)
        {

        }

        protected override string GetYesButtonId()
        {
            return "btOK";
        }

        protected override string GetNoButtonId()
        {
            return "btCancel";
        }
    }
}
