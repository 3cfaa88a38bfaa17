/*
 * Models an end-form close control drawn as an image button. It offers a CSS style assertion and a
 * click that yields a confirmation dialog.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.End_Form_Controls
{
    public class SilverImageCloseButton : BaseActionControl
    {
        public SilverImageCloseButton(BasePage page, string componentId) : base(page, componentId)
        {
            // Both classes in the selector must match, the image button inside the close-button
            // wrapper, so only that nested element becomes clickable.
            ActionableElement = FindElementByCss(ControlLayoutElement, ".silver-close-button .image-button-endform", true);
        }

        public void AssertImageButtonStyle(string css, string value, string message)
        {
            // The style is read from the "imageCloseButton" element rather than from
            // ActionableElement, so assertions target that wrapper's CSS.
            var element = ControlLayoutElement.FindElement(By.ClassName("imageCloseButton"));
            AssertCssValue(element, css, value, message);
        }

        /// <summary>
        /// Same confirmation flow as the hyperlink close button: click, then wrap the dialog with
        /// the given button texts and "Close Form".
        /// </summary>
        public ConfirmDialog ClickToConfirm(string yesButtonText = "Yes", string noButtonText = "No")
        {
            ActionableElement.Click();
            return new ButtonConfirmationDialog(this, yesButtonText, noButtonText, "Close Form");
        }
    }
}
