/*
 * Base page model for a message dialog with a single confirming button, found within the
 * ".dp-message-dialog" container.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
	internal class ValidationDialog : BaseMessageDialog
	{
		protected IWebElement okBtn;

		public ValidationDialog(BasePage page) : base(page, ".dp-message-dialog")
		{
			// YesButtonId is virtual and is called from the constructor, so an override chooses
			// which button okBtn binds to; WarningMessageDialog uses "btnYesDialog".
			okBtn = ContainerElement.FindElement(By.Id(YesButtonId()));
		}

		public virtual string YesButtonId()
		{
			return "btnOKDialog";
		}

		public void ClickYes()
		{
			okBtn.Click();
		}

		public bool IsDisplayed()
		{
			return ContainerElement.Displayed;
		}
	}
}
