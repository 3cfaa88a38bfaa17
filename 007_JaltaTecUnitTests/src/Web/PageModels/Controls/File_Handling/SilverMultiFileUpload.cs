/*
 * Page model for the multi-file upload control, found by ".multiFileUploadControl". It adds a
 * check for the clip style and a CSS check on the uploaded file names.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
   public class SilverMultiFileUpload : FileUploadControl
    {
        protected SilverMultiFileUpload(BasePage page) : base(page) { }

        public SilverMultiFileUpload(BasePage page, string componentId) : base (page, componentId) { }

        public override string CssSelector
        {
            get {
                return ".multiFileUploadControl";
            }
        }

        public bool IsClipType()
        {
            return fileElement.HasClass("MultiFileUploadClipContainer");
        }

        public void AssertUploadedFilesStyle(string css, string cssValue, string message)
        {
            // Only the first ".file-name" element under the control is checked.
            var uploadedFile = this.ControlLayoutElement.FindElementSafe(By.CssSelector(".file-name"));
            this.AssertCssValue(uploadedFile, css, cssValue, message);
        }
    }
}
