/*
 * Page model for the note dialog opened from a tag. It finds the note textarea and the OK and
 * Cancel buttons once, when the dialog is built.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Folders
{
    public class CreateNoteDialog : Dialog
    {
        IWebElement textarea;
        IWebElement okBtn;
        IWebElement cancelBtn;
        
        /// <summary>
        /// Locates the dialog by its title through the Dialog base. It finds the textarea in the
        /// body and the buttons by id in the container.
        /// </summary>
        public CreateNoteDialog(BasePage page, String dialogTitle) : base(page, dialogTitle, ".ui-dialog-content", true, true)
        {
            textarea = DialogBodyElement.FindElementSafe(By.ClassName("tag-note-textarea"));
            okBtn = ContainerElement.FindElementSafe(By.Id("btnOk"));
            cancelBtn = ContainerElement.FindElementSafe(By.Id("btnCancel"));
        }

        public String Text
        {
            get
            {
                return textarea.Text;
            }
            set
            {
                // SendKeys appends to the textarea, so call ClearTagNote first to replace a note.
                textarea.SendKeys(value);
            }
        }

        public void ClearTagNote()
        {
            textarea.Clear();
        }
        public void ClickOnOKBtn()
        {
            okBtn.Click();
        }
        public void ClickOnCancelBtn()
        {
            cancelBtn.Click();
        }
    }
}
