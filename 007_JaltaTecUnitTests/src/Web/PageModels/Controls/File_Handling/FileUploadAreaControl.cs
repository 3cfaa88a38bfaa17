/*
 * Component wrapper that treats its cached file element as an upload-area container. It forwards
 * uploads, waits and removal to a FileUploadArea built over that element, returning itself so
 * calls can be chained. Download checks take their URL from that area and reuse the shared size
 * assertion.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;
using System;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class FileUploadAreaControl : AbstractFileControl
    {
        public FileUploadArea FileUploadArea { get; }
        protected FileUploadAreaControl(BasePage page) : base(page)
        {
        }

        public FileUploadAreaControl(BasePage page,string componentId) : base(page,componentId)
        {
            // Built only by this constructor; with the page-only constructor FileUploadArea stays
            // null.
            FileUploadArea = new FileUploadArea(_driver, fileElement);
        }

        public FileUploadAreaControl UploadFile(string path)
        {
            FileUploadArea.UploadFile(path);
            return this;
        } 

        public FileUploadAreaControl DragAndDropFile(string filePath, int offsetX = 0, int offsetY = 0)
        {          
            FileUploadArea.DragAndDropFile(filePath);
            return this;
        }

        public FileUploadAreaControl WaitTillUploadComplete()
        {
            FileUploadArea.WaitTillUploadComplete();
            return this;
        }

        public FileUploadAreaControl RemoveUploadedFile()
        {
            FileUploadArea.RemoveUploadedFile();
            return this;
        }
        
        public string GetUploadedFileName()
        {
            return FileUploadArea.GetUploadedFileName();
        }

        public string GetUploadedFileSize()
        {
            return FileUploadArea.GetUploadedFileSize();
        }

        public void AssertDownloadedFileSize(long fileSize)
        {          
            AssertDownloadFileSize(fileSize, FileUploadArea.GetFileDownloadUrl());
        }

        public bool IsLabelTextMatch(string LabelText)
        {
            string leblText = fileElement.FindElementSafe(By.ClassName("choose-file-text")).Text;
            // Compares the choose-file caption ignoring case, so "Choose File" matches "choose
            // file".
            return leblText.Equals(LabelText,StringComparison.OrdinalIgnoreCase);
        }
    }
}
