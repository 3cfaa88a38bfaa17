/*
 * Page model for the single-file upload area, found by ".singleFileUploadMainContainer"; all other
 * behaviour comes from FileUploadAreaControl.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class SilverFileUploadArea : FileUploadAreaControl
    {
        protected SilverFileUploadArea(BasePage page) : base(page) { }

        public SilverFileUploadArea(BasePage page, string componentId) : base (page, componentId) { }

        public override string CssSelector
        {
            get {
                return ".singleFileUploadMainContainer";
            }
        }
    }
}
