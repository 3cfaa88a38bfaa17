/*
 * Base page model for action handler dialogs. It builds the dialog with the ".ui-dialog-content"
 * selector and looks up the handlerHolder element in the dialog body. It also offers a validation
 * provider scoped to ActionHandlerContainer, which is created on demand.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.ActionHandler
{
    public class BaseActionHandler : ActionHandlerDialog
    {
        protected IWebElement handlerHolder = null;
        private IValidationProvider validation = null;

        public BaseActionHandler(BasePage page, string dialogTitle) : base(page, dialogTitle, ".ui-dialog-content", false, false)
        {
            handlerHolder = DialogBodyElement.FindElementSafe(By.Id("handlerHolder"));
        }

        /// <summary>
        /// Null here; subclasses override it to give the element that validation is scoped to.
        /// </summary>
        protected virtual IWebElement ActionHandlerContainer => null;

        private ValidationParameters InitializeValidationParam()
        {
            return new ValidationParameters
            {
                ValidationContainer = ActionHandlerContainer,
                Driver = _driver,
                Page = this
            };
        }

        /// <summary>
        /// Creates a provider on first use, or when the cached one reports stale, and stores it
        /// through the assignment expression. Otherwise it returns the cached instance.
        /// </summary>
        public IValidationProvider Validation => (validation == null || validation.IsStale()) ? validation = new ValidationProvider(InitializeValidationParam()) : validation;
    }
}
