/*
 * Page model for the file-upload dialog. It finds the dialog by title, caches its OK and Cancel
 * buttons, and wraps the dialog body in a FileUploadArea, to which uploads, waits, removal and
 * uploaded-file queries are forwarded. Upload methods return the dialog for chaining, while
 * ClickOk and ClickCancel end the flow. The size check requests the area's download URL itself,
 * because this class does not derive from the file control.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using System.Net;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class FileUploadDialog:Dialog
    {        
        private IWebElement okBtn;
        private IWebElement cancelBtn;
        FileUploadArea fileUploadArea;

        /// <summary>
        /// The buttons and the upload area are resolved once here from the dialog container, and
        /// later calls use these cached elements.
        /// </summary>
        public FileUploadDialog(BasePage page, string dialogTitle  = "File Upload") : base(page, dialogTitle, ".ui-dialog-content",false,false)
        {            
            okBtn = ContainerElement.FindElementSafe(By.Id("fileUploadbtnOk"));
            cancelBtn = ContainerElement.FindElementSafe(By.Id("fileUploadbtnCancel"));    
           fileUploadArea = new FileUploadArea(_driver, ContainerElement);
        }
        
        /// <summary>
        /// Only clicks; waiting for the dialog to close is left to the caller.
        /// </summary>
        public void ClickOk()
        {            
            okBtn.Click();
        }
  
        public void ClickCancel()
        {            
            cancelBtn.Click();
        }
    
        public FileUploadDialog UploadFile(string path)
        {
            fileUploadArea.UploadFile(path);
            return this;
        } 
        
        public FileUploadDialog DragAndDropFile(string filePath, int offsetX = 0, int offsetY = 0)
        {          
            fileUploadArea.DragAndDropFile(filePath,0,0);
            return this;
        }

        public FileUploadDialog WaitTillUploadComplete()
        {
            fileUploadArea.WaitTillUploadComplete();
            return this;

        }
   
        public void RemoveUploadedFile()
        {
            fileUploadArea.RemoveUploadedFile();
         
        }
        public string GetUploadedFileName()
        {
            return fileUploadArea.GetUploadedFileName();
        }

        public string GetUploadedFileSize()
        {
            return fileUploadArea.GetUploadedFileSize();
        }
    

        public void AssertDownloadedFileSize(long fileSize)
        {  
            string downloadUrl = fileUploadArea.GetFileDownloadUrl();
            bool isDownloadable;
            long fileContentLength;

            // GetResponse throws a WebException for error status codes before either assertion
            // runs.
            var request = WebRequest.CreateHttp(downloadUrl);
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                isDownloadable = HttpStatusCode.OK == response.StatusCode;
                fileContentLength = response.ContentLength;
            }

            FrameworkUnitTestAssertion.Assert(isDownloadable, "Fail: File is not downloaded by url '" + downloadUrl + "'");
            // One byte of tolerance either way: an expected 500 passes against 499 or 501 and
            // fails against 502.
            FrameworkUnitTestAssertion.Assert(Math.Abs(fileSize - fileContentLength) <= 1, string.Format("Fail: File size does not matched. Expected - '{0}' and actual - '{1}'", fileSize, fileContentLength));
        }

        public void AssertTextOnTranslatableAreas(string okText,string cancelText,string uploadAreaText, string uploadButtonText, string errorMsg = "")
        {
            // Button captions are lowercased before the comparison, so okText and cancelText must
            // be passed in lowercase: "OK" fails where "ok" passes. The upload-area and button
            // texts are compared exactly.
            FrameworkUnitTestAssertion.Assert(this.okBtn.Text.ToLower() == okText, "Fail: " + errorMsg + " Expected: " + this.okBtn.Text.ToLower() + ", Actual: " + okText);
            FrameworkUnitTestAssertion.Assert(this.cancelBtn.Text.ToLower() == cancelText, "Fail: " + errorMsg + " Expected: " + this.cancelBtn.Text.ToLower() + ", Actual: " + cancelText);
            FrameworkUnitTestAssertion.Assert(this.fileUploadArea.UploadAreaText == uploadAreaText, "Fail: " + errorMsg + " Expected: " + this.fileUploadArea.UploadAreaText + ", Actual: " + uploadAreaText);
            FrameworkUnitTestAssertion.Assert(this.fileUploadArea.UploadButtonText == uploadButtonText, "Fail: " + errorMsg + " Expected: " + this.fileUploadArea.UploadButtonText + ", Actual: " + uploadButtonText);
        }
    }
}
