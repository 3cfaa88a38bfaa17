namespace JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls
{
    /// <summary>The action handler that asks to confirm an action (delete, move): OK or Cancel.</summary>
    public class ConfirmActionHandler : BaseActionHandler
    {
        public ConfirmActionHandler(BasePage page, string dialogTitle) : base(page, dialogTitle)
        {
        }
    }
}
