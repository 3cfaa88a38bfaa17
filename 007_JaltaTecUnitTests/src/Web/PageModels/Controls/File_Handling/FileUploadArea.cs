/*
 * Page model for a file-upload area: a container holding a choose-file button, a drag target, a
 * progress indicator and the entry for the uploaded file. It is built from the container element,
 * and both the upload-area control and the upload dialog forward to it. Files go in either by
 * typing a path into the file input or by a scripted drag and drop. WaitTillUploadComplete should
 * follow either one before the uploaded name, size or download URL is read. Only the container and
 * the button are cached; the drag area, its text and the uploaded entry are looked up again on
 * every access.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;
using System;
using System.IO;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class FileUploadArea : BasePage
    {
        private IWebElement fileUploadContainer;
        private IWebElement fileUploadBtn;
        
        public FileUploadArea(OpenQA.Selenium.Remote.RemoteWebDriver driver,IWebElement fileUploadAreaElement): base(driver)
        {
            fileUploadContainer = fileUploadAreaElement;
            // Looked up once; the button style, font and text members all read this cached
            // element.
            fileUploadBtn = fileUploadContainer.FindElementSafe(By.ClassName("CommonFileUploadAreaButton"));
        }
        
        private IWebElement DragArea => fileUploadContainer.FindElementSafe(By.Id("DataMultiFileUpload")); 
        
        private IWebElement DragAreaTextElement => DragArea.FindElementSafe(By.ClassName("dragAreaText"));
        
        public void UploadFile(string path)
        {
            // Sending a path to the file input selects that file without opening the operating
            // system's picker.
            fileUploadContainer.FindElementSafe(By.CssSelector("input[type='file']")).SendKeys(path);
        }

        public void DragAndDropFile(string filePath, int offsetX = 0, int offsetY = 0)
        {
            // The path must exist on the machine running the test, because this check runs locally
            // before any script is sent.
            if (!File.Exists(filePath)) throw new FileNotFoundException(filePath);
            
            var driver = _driver as IJavaScriptExecutor;
            // The script appends a hidden file input and returns it. Typing a path into that input
            // fires its change handler, which dispatches dragenter, dragover and drop on the
            // target with the chosen files as dataTransfer, then removes the input after 25 ms. An
            // offset of 0 falls back to the centre: a 300 px wide target gives x = left + 150,
            // while offsetX 20 gives left + 20.
            var jsScript = @"
        var target = arguments[0],
            offsetX = arguments[1],
            offsetY = arguments[2],
            document = target.ownerDocument || document,
            window = document.defaultView || window;

        var input = document.createElement('INPUT');
        input.type = 'file';
        input.style.display = 'none';
        input.onchange = function () {
          target.scrollIntoView(true);

          var rect = target.getBoundingClientRect(),
              x = rect.left + (offsetX || (rect.width >> 1)),
              y = rect.top + (offsetY || (rect.height >> 1)),
              dataTransfer = { files: this.files };

          ['dragenter', 'dragover', 'drop'].forEach(function (name) {
            var evt = document.createEvent('MouseEvent');
            evt.initMouseEvent(name, !0, !0, window, 0, 0, 0, x, y, !1, !1, !1, !1, 0, null);
            evt.dataTransfer = dataTransfer;
            target.dispatchEvent(evt);
          });

          setTimeout(function () { document.body.removeChild(input); }, 25);
        };
        document.body.appendChild(input);
        return input;
        ";
            // The path must be sent after the script runs, because the change handler exists only
            // on the input this call returns.
            var input = (IWebElement)driver.ExecuteScript(jsScript, DragArea, offsetX, offsetY);
            input.SendKeys(filePath);
        }
        public void WaitTillUploadComplete()
        {
            WaitUntil(() => {
                // Only ends once the percentage element exists and is hidden. When the element is
                // not found, null == false is false and the wait continues.
                return fileUploadContainer.FindElementSafe(By.Id("percentage"))?.Displayed == false;
            });
        }
       
        public void RemoveUploadedFile()
        {
            if (GetUploadedFileName() == null)
            {
                throw new Exception("No file has been uploaded");
            }
            fileUploadContainer.FindElementSafe(By.ClassName("cancelUpload")).Click();
        }

        private IWebElement GetUploadedFile
        {
            get
            {
                return fileUploadContainer.FindElementSafe(By.ClassName("uploadComplete"));
            }
        }

        public string GetUploadedFileName()
        {
            // Returns an empty string rather than null when no uploaded entry is found.
            return GetUploadedFile?.Text ?? "";
        }
        public string GetUploadedFileSize()
        {
            return fileUploadContainer.FindElementSafe(By.Id("Total_file_size"))?.Text ?? "";
        }

        public string GetFileDownloadUrl()
        {
            // The server-side name comes from the fileName attribute of the progress-bar container
            // above the uploaded entry, while dname takes the visible file name; with no fileName
            // the URL is empty.
            var downLoadLink = fileUploadContainer.FindElementSafe(By.ClassName("uploadComplete")).FindParent("#qq-progress-bar-container")?.GetAttribute("fileName") ?? "";
            var baseUrl = Helpers.GetBaseUrl();
           
            var fileDownloadUrl = !string.IsNullOrEmpty(downLoadLink) ? $"{baseUrl}/HUI/action/DownloadFileData?fname={downLoadLink}&dname={GetUploadedFileName()}": "";
            return fileDownloadUrl;
        }

        public void AssertdragAreaTextStyle(string css, string cssValue, string message)
        {
            AssertCssValue(DragAreaTextElement, css, cssValue, message);
        }
        public void AssertFileUploadAreaButtonStyle(string css, string cssValue, string message)
        {
            AssertCssValue(fileUploadBtn, css, cssValue, message);
        }
        public void AssertUploadedFilesStyle(string css, string cssValue, string message)
        {
            AssertCssValue(GetUploadedFile, css, cssValue, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(fileUploadBtn, value);
        }

        public string UploadButtonText { get => fileUploadBtn.Text; }
        public string UploadAreaText { get => DragAreaTextElement.Text; }
    }
}
