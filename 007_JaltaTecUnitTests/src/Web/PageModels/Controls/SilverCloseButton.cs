/*
 * Models a form's close button for UI tests. The constructor that takes a component id finds the
 * button element once, inside the control layout, and every click, text read and style assertion
 * uses that element. The ClickToConfirm methods click the button and return a dialog model for the
 * confirmation that follows.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverCloseButton : BaseActionControl
    {
        /// <summary>
        /// This constructor does not set ActionableElement, so Click and Text rely on a subclass to
        /// assign it.
        /// </summary>
        protected SilverCloseButton(BasePage page) : base(page) { }
        public SilverCloseButton(BasePage page, string componentId) : base(page, componentId)
        {
            // The id is matched by substring, so any element whose id contains
            // "SilverCloseFormButton" is accepted.
            ActionableElement = ControlLayoutElement.FindElement(By.CssSelector("[id*='SilverCloseFormButton']"));
        }
        public override string Text
        {
            // Reads the value attribute, which is where an input button keeps its caption.
            get { return ActionableElement.GetAttribute("value"); }
        }

        public ConfirmDialog ClickToConfirm() 
        {
            Click();
            return new ConfirmDialog(this, "Close Form");
        }
        public void CssValue(string css, string value, string message) 
        {
            AssertCssValue(ActionableElement, css, value, message);
        }

        public void Click()
        {
            ActionableElement.Click();
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless overload above. This one returns a
        /// ButtonConfirmationDialog that is told the yes and no button captions.
        /// </summary>
        public ConfirmDialog ClickToConfirm(string yesButtonText = "Yes", string noButtonText = "No")
        {
            Click();
            return new ButtonConfirmationDialog(this, yesButtonText, noButtonText, "Close Form");
        }

        public bool IsSemantic()
        {
            // True when the layout contains an input element.
            return GetButton() != null;
        }

        private IWebElement GetButton()
        {
            return ControlLayoutElement.FindElementSafe(By.TagName("input"));
        }
    }
}
