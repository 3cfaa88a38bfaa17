/*
 * Models a preview dialog found by title, with .ui-dialog-content as its body and no members
 * beyond the base dialog.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Dialogs
{
    public class PreviewDialog : Dialog
    {
        public PreviewDialog(BasePage page, string dialogTitle) : base(page, dialogTitle, ".ui-dialog-content")
        {
         
        }
    }
}
