/*
 * Models an image used as a button. The img inside the layout element is both the click target and
 * the validation holder. ClickToConfirm clicks it and returns a confirmation dialog model built
 * with the given yes and no texts.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverImageButton : BaseActionControl
    {
        protected SilverImageButton(BasePage page) : base(page)
        {
        }

        public SilverImageButton(BasePage page, string componentId) : base(page, componentId)
        {
            // Uses FindElement, so construction fails when the control has no img.
            this.ActionableElement = this.ControlLayoutElement.FindElement(By.TagName("img"));
        }

        public ConfirmDialog ClickToConfirm(string yesButtonText = "Yes", string noButtonText = "No")
        {
            Click();
            // The dialog model is built only after the click, from this control and the given
            // button texts.
            return new ButtonConfirmationDialog(this, yesButtonText, noButtonText, "Submit Form");
        }

        public string GetErrorMessage()
        {
            var errorDialog = this.GetErrorDialog();
            return errorDialog.GetErrorMessage();
        }

        public override IWebElement GetValidationHolder()
        {
            return this.ControlLayoutElement.FindElement(By.TagName("img"));
        }

		public void AssertValidationElementStyle(string css, string value, string message)
		{
			base.AssertCssValue(this.ControlLayoutElement, css, value, message);
		}

		public void AssertControlAsSemantic(string expectedAltValue)
        {
            WebElementHelper.AssertIfImageControlIsSemantic(this.ControlLayoutElement, expectedAltValue);
        }

        public void AsserImageButtonStyle(string css, string value, string messag)
        {
			// This CSS check targets the inner silver-imagebutton element, not the layout element
			// that AssertValidationElementStyle uses.
			var imageButtonContainer = this.ControlLayoutElement.FindElement(By.ClassName("silver-imagebutton"));
			AssertCssValue(imageButtonContainer, css, value, messag);
        }
    }
}
