/*
 * Page model for the multi-file download control, found by ".SilverMultiFileDownload". It checks
 * listed file names, the zip link and the download action, whose kind decides whether its label
 * comes from the value attribute or from the text.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class SilverMultiFileDownload : FileDownloadControl
    {
        protected SilverMultiFileDownload(BasePage page) : base(page) { }

        public SilverMultiFileDownload(BasePage page, string componentId) : base (page, componentId) { }

        public override string CssSelector
        {
            get {
                return ".SilverMultiFileDownload";
            }
        }

        public bool IsFileNameExist(string FileName)
        {
            // Matches any span whose text contains FileName, so "a.csv" also matches "data.csv".
            return (fileElement.FindElementSafe(By.XPath(".//span[contains(.,'" + FileName + "')]"))) != null;
        }

        /// <summary>
        /// Looked up again on every access, so IsZipLinkShown reads the current page state.
        /// </summary>
        IWebElement ZipLink => fileElement.FindElementSafe(By.ClassName("downloadAsZipLink"));

        public bool IsZipLinkShown()
        {
            return ZipLink != null && ZipLink.Displayed;
        }

        public string GetDownloadButtonText()
        {
            var elementWithButtonText = fileElement.FindElementSafe(By.ClassName("downloadFileAction"));
            // A button keeps its label in the value attribute, while a link shows it as text.
            return buttonType == ButtonType.Button ? elementWithButtonText.GetAttribute("value") : elementWithButtonText.Text;
        }

        public string ZipLinkText => ZipLink.Text;
        public string DownloadButtonText => DownloadAction.GetAttribute("value");

        public string NoFileToDownloadMsg => fileElement.FindElementSafe(By.ClassName("noFileToDownloadMsg")).Text;

        IWebElement DownloadAction => fileElement.FindElementSafe(By.ClassName("downloadFileAction"));

        /// <summary>
        /// The control is a button when the download action is an input element and a link when it
        /// is an anchor.
        /// </summary>
        public override bool IsButtonType()
        {
            return DownloadAction.TagName == "input";
        }
        public override bool IsLinkType()
        {
            return DownloadAction.TagName == "a";
        }
    }
}
