/*
 * Download variant of the file control. It turns attributes on the cached file element into a
 * download URL and hands that URL to the shared HTTP size check. The endpoint depends on the
 * element's download mode and, in selectable mode, on the action the caller names.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class FileDownloadControl : AbstractFileControl
    {
        protected FileDownloadControl(BasePage page) : base(page)
        {
        }

        public FileDownloadControl(BasePage page,string componentId) : base(page,componentId)
        {
        }

        public void AssertDownloadedFileSize(long fileSize, string downloadAction = "")
        {
            string fileDownloadUrl = GetFileDownloadUrl(downloadAction);            
            AssertDownloadFileSize(fileSize, fileDownloadUrl);
        }
       
        private string GetFileDownloadUrl(string downloadAction = "")
        {            
            // Both reads are null when fileElement is null, which leaves the URL empty.
            var downLoadLink = fileElement?.GetAttribute("fileNameforfileform");
            var downLoadAs = fileElement?.GetAttribute("strCheckFileType");
            var fileDownloadUrl = "";
            // A link containing "StaticFile" is served through the file-data endpoint even in URL
            // mode.
            var IsStaticMode = downLoadLink?.Contains("StaticFile") ?? false;
            var baseUrl = Helpers.GetBaseUrl();
            // Selectable mode needs downloadAction to pick a branch. For example,
            // "DownloadFile_Selectable" with "Direct Download" goes to
            // SingleFileDownloadReference, and with "Download URL" it takes the URL branch. With
            // the default empty action no branch matches and the result stays empty.
            if (!string.IsNullOrEmpty(downLoadLink) && downLoadAs == "DownloadFile_FileData")
                fileDownloadUrl = $"{baseUrl}/HUI/HtmlPage/Page/SingleFileDownloadFileData?strFileName={downLoadLink}";

            else if (!string.IsNullOrEmpty(downLoadLink) && (downLoadAs == "DownloadFile_DirectSave" || (downLoadAs == "DownloadFile_Selectable" &&
                         downloadAction == "Direct Download")))
                            fileDownloadUrl = $"{baseUrl}/HUI/HtmlPage/Page/SingleFileDownloadReference?strFileName={downLoadLink}";

            else if (!string.IsNullOrEmpty(downLoadLink) && (downLoadAs == "DownloadFile_URL" || (downLoadAs == "DownloadFile_Selectable" &&
                         downloadAction == "Download URL")))
                             fileDownloadUrl = IsStaticMode? $"{baseUrl}/HUI/HtmlPage/Page/SingleFileDownloadFileData?strFileName={downLoadLink}":
                                fileElement?.GetAttribute("fileurl");

            return fileDownloadUrl; ;
        }
        public void Click()
        {
            fileElement.Click();
        }
    }
}
