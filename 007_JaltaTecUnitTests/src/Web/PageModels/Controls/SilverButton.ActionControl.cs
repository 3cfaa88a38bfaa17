/*
 * Models a button control. The componentId constructor takes the first button tag in the layout as
 * the element that actions click, and that element is null when no button is present. IsSemantic
 * reports whether such a button exists. ClickToConfirm clicks it and returns a confirmation dialog
 * bound to this button with the given yes and no texts.
 */
using OpenQA.Selenium;

using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
	public class SilverButton : BaseActionControl
    {
		protected SilverButton(BasePage page) : base(page)
		{
		}
		public SilverButton(BasePage page, string componentId) : base(page, componentId) {
			this.ActionableElement = this.ControlLayoutElement.FindElementSafe(By.TagName("button"));
		}

		public ConfirmDialog ClickToConfirm(string yesButtonText="Yes",string noButtonText= "No")
        {
            Click();
            return new ButtonConfirmationDialog(this, yesButtonText, noButtonText, "Submit Form");
        }
        public bool IsSemantic()
        {
            return GetButton() != null;
        }

        private IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("button"));
        }
    }
}
