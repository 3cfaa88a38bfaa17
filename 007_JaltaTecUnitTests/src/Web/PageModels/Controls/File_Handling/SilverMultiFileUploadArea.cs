/*
 * Page model for the multi-file upload area, found by ".SilverMultiFileUploadAreaDiv"; apart from
 * that selector, all behaviour comes from FileUploadAreaControl.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class SilverMultiFileUploadArea : FileUploadAreaControl
    {
        FileUploadArea MultifileUploadArea;

        protected SilverMultiFileUploadArea(BasePage page) : base(page) { }

        public SilverMultiFileUploadArea(BasePage page, string componentId) : base (page, componentId) { }

        public override string CssSelector
        {
            get {
                return ".SilverMultiFileUploadAreaDiv";
            }
        }
    }
}
