/*
 * File control whose click opens an upload dialog, and whose uploaded-size check builds a download
 * URL from attributes on a marker element inside the control's layout.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class FileUploadControl : AbstractFileControl
    {        
        protected FileUploadControl(BasePage page) : base(page)
        {
        }

        public FileUploadControl(BasePage page,string componentId) : base(page,componentId)
        {
        }

        public FileUploadDialog ClickUpload()
        {
            fileElement.Click();
            // The dialog is built right after the click; this overload looks for the default "File
            // Upload" title.
            return new FileUploadDialog(this);
        } 
        
        public FileUploadDialog ClickUpload(string dialogName)
        {
            fileElement.Click();
            return new FileUploadDialog(this,dialogName);
        }

        private string GetFileDownloadUrl()
        {
            var downloadFile = ControlLayoutElement.FindElementSafe(By.ClassName("SilverFileuploadStyle"));
            var filePathAttribute =downloadFile?.GetAttribute("responsefilepath");
            var fileNameAttribute = downloadFile?.GetAttribute("filename");
            var baseUrl = Helpers.GetBaseUrl();

            // Both the response file path and the file name must be present; if either is missing,
            // or the marker element is not found, the URL is empty.
            var fileDownloadUrl = !string.IsNullOrEmpty(filePathAttribute) && !string.IsNullOrEmpty(fileNameAttribute) ? $"{baseUrl}/HUI/action/DownloadFileData?fname={filePathAttribute}&dname={fileNameAttribute}": "";
            return fileDownloadUrl;
        }
        public void AssertUploadedFileSize(long fileSize)
        {          
           string fileDownloadUrl =  GetFileDownloadUrl();
           AssertDownloadFileSize(fileSize, fileDownloadUrl);
        }     
       
    }
}
