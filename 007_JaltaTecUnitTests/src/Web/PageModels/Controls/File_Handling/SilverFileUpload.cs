/*
 * Page model for the single-file upload control, found by ".FileUploadControl". It adds a check
 * for the clip style, reads the label holding the uploaded file's name, and removes the file
 * through its remove icon.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class SilverFileUpload : FileUploadControl
    {
        protected SilverFileUpload(BasePage page) : base(page) { }

        public SilverFileUpload(BasePage page, string componentId) : base (page, componentId) { }

        public override string CssSelector
        {
            get {
                return ".FileUploadControl";
            }
        }

        public bool IsClipType()
        {
            // Clip style needs both the clip container class and a div tag.
            return this.fileElement.HasClass("SingleFileUploadClipContainer") && this.fileElement.TagName == "div";
        }

        public string GetUploadedFileName()
        {
            var fileNameLabel = this.ControlLayoutElement.FindElementSafe(By.ClassName("singleFileUpload_FileLabel"));
            // Returns "" when the label or its text is missing, so callers never get null.
            return fileNameLabel?.Text ?? "";
        }
          
        /// <summary>
        /// Throws when no file name is shown, and only then clicks the remove icon.
        /// </summary>
        public void RemoveUploadedFile()
        {

            if (string.IsNullOrEmpty(GetUploadedFileName()))
            {
                throw new Exception("No file has been uploaded");
            }
           
            var fileRemoveIcon = this.ControlLayoutElement.FindElementSafe(By.ClassName("fileRemoveIcon"));
            fileRemoveIcon.Click();
        }

    }
}
