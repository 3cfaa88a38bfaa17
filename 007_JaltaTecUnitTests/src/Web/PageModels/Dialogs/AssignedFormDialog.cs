/*
 * Confirmation dialog titled "Assigned Form" whose message is read from the dialog-message element
 * instead of the base class default.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class AssignedFormDialog : ConfirmDialog
    {
        protected override string MessageElementClassName => "dialog-message";

        public AssignedFormDialog(BasePage page) : base(page, "Assigned Form")
        {
        }
    }
}
