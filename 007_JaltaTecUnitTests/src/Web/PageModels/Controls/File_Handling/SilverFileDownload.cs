/*
 * Page model for the single-file download control, found by ".singleFileDownload". It caches the
 * link container and the link element, and finds them again when a cached one is null, stale or
 * hidden. The alignment assertions compare these two elements. SelectAction opens the file's menu
 * and clicks an action by its text, and IsActive and Trigger both act on the "silver-filedownload"
 * element.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;


namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    public class SilverFileDownload : FileDownloadControl
    {
        /// <summary>
        /// Cached lookups, filled on first access by the matching properties.
        /// </summary>
        IWebElement fileDownloadContainer = null;
        IWebElement fileDownloadElelment = null;

        protected SilverFileDownload(BasePage page) : base(page) { }

        public SilverFileDownload(BasePage page, string componentId) : base (page, componentId) { }

        public override string CssSelector
        {
            get {
                return ".singleFileDownload";
            }
        }

        public IWebElement FileDownloadContainer
        {
            get
            {
                // The cached element is reused only while it is still attached and displayed;
                // otherwise it is looked up again.
                if (fileDownloadContainer != null && !fileDownloadContainer.IsStale() && fileDownloadContainer.Displayed)
                    return fileDownloadContainer;
                // FindElement throws when the element is missing, instead of returning null.
                fileDownloadContainer = ControlLayoutElement.FindElement(By.ClassName("single-File-Download-link"));
                return fileDownloadContainer;
            }
        }

        public IWebElement FileDownloadElelment
        {
            get
            {
                if (fileDownloadElelment != null && !fileDownloadElelment.IsStale() && fileDownloadElelment.Displayed)
                    return fileDownloadElelment;
                fileDownloadElelment = ControlLayoutElement.FindElement(By.ClassName("singleFileDownload"));
                return fileDownloadElelment;
            }
        }

        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            // Asks WebTestsHelper whether the link sits inside its container at the expected
            // horizontal alignment.
            bool isAlignmentCorrect = WebTestsHelper.IsHorizontallyAligned(FileDownloadContainer, FileDownloadElelment, alignment);
            if (!isAlignmentCorrect)
                throw new FrameworkAssertion("Horizontal alignment is not working on SilverFileDownload. Expected alignment '" + alignment.ToString()+ "'");
        }

        public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool isAlignmentCorrect = WebTestsHelper.IsVerticallyAligned(FileDownloadContainer, FileDownloadElelment, alignment);
            if (!isAlignmentCorrect)
                throw new FrameworkAssertion("Vertical alignment is not working on SilverFileDownload. Expected alignment '" + alignment.ToString() + "'");
        }

        /// <summary>
        /// Clicks the file, then takes the visible menu holder on the page and clicks the first
        /// link whose text contains actionName, so "Open" would also match "Open copy". Returns
        /// this so calls can be chained.
        /// </summary>
        public SilverFileDownload SelectAction(string actionName)
        {
            fileElement.Click();
            var menuElement = WaitableDriver.GetElementByCssSelector(".menu-container .menu-holder-base:visible");
            var action = WaitableDriver.GetElementByCssSelector(menuElement, "li a:contains('" + actionName+ "')");
            action.Click();
            return this;
        }

        public override bool IsActive()
        {
            var container = ControlLayoutElement.FindElement(By.ClassName("silver-filedownload"));
            return IsElementActive(container);
        }
        /// <summary>
        /// Sends the key text to the "silver-filedownload" element, the same element IsActive
        /// checks.
        /// </summary>
        public override void Trigger(string keyValue)
        {
            ControlLayoutElement.FindElement(By.ClassName("silver-filedownload")).SendKeys(keyValue);
        }
    }
}
