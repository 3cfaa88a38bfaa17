/*
 * Models a save dialog whose body holds a name input and a description text area. All four
 * elements are looked up once in the constructor and then reused, so the dialog must already be
 * present when the object is built. Save clicks and waits for the spinner to clear, while DontSave
 * clicks and then waits for the dialog to close.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    internal class ElementRegistrationDialog : Dialog
    {
        #region Private fields
        IWebElement textbox;
        IWebElement textArea;
        IWebElement saveButton;
        IWebElement dontSave = null;
        #endregion

        #region Constructors
        public ElementRegistrationDialog(BasePage page, string dialogTitle) : base(page, dialogTitle, ".dp-save-dialog .ui-dialog-content")
        {
            textbox = DialogBodyElement.FindElementSafe(By.TagName("input"));
            textArea = DialogBodyElement.FindElementSafe(By.CssSelector("[id^='save-dialog-textarea']"));
            saveButton = ContainerElement.FindElementSafe(By.Id(""));
            dontSave = ContainerElement.FindElementSafe(By.Id(""));
        }
        #endregion

        #region Properties
        /// <summary>
        /// Both setters type with SendKeys without clearing first, so they append to any text
        /// already in the field.
        /// </summary>
        public string Name
        {
            get { return textbox.Text; }  
            set { textbox.SendKeys(value); }
        }

        public string Description
        {
            get { return textArea.GetAttribute("value"); }
            set { textArea.SendKeys(value); }
        }
        #endregion

        #region Methods
        public void Save()
        {
            saveButton.Click();
            WaitUntilSpinnerGone();
        }

        public void DontSave()
        {
            if (dontSave != null)
            {
                dontSave.Click();
                this.WaitUntil(() => IsDialogClosed());
            }
        }
        #endregion
    }
}
