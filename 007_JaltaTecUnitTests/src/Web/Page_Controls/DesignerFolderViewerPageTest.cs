using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    /// <summary>
    /// Needs the "DesignerFolderViewerPage" sample page, with at least three viewers in a fixed
    /// order.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class DesignerFolderViewerPageTest
    {
        /// <summary>
        /// Init.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Verify simple designer folder viewer.
        /// </summary>
        [Test]
        public void SimpleDesignerFolderViewerTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToSelectedPage(waitableDriver, driver);

                //// Check enable and visibility.
                this.CheckEnableAndVisibilityOfDesignerFolderViewer(waitableDriver, driver, 2, "visible", 0);
                this.CheckEnableAndVisibilityOfDesignerFolderViewer(waitableDriver, driver, 0, "visible", 1);
                this.CheckEnableAndVisibilityOfDesignerFolderViewer(waitableDriver, driver, 1, "collapse", 0);

                //// Assert designer folder viewer header.
                this.AssertDesignerFolderViewerHeader(waitableDriver, 0, "Designer Folder Viewer");
                // The third viewer is expected to render an empty header element, not to leave the
                // header out.
                this.AssertDesignerFolderViewerHeader(waitableDriver, 2, "");
            });
        }

        /// <summary>
        /// Find page for displayed designer folder viewer.
        /// </summary>
        [Test]
        public void FindPageOnDesignerFolderViewer()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToSelectedPage(waitableDriver, driver);
                // ":eq(2)" picks the third viewer by page order. If viewers are added or reordered
                // on the sample page, these indexes shift.
                var designerFolderViewer = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='DesignerFolderViewer']:eq(2)"));
                FrameworkUnitTestAssertion.AssertNotNull(designerFolderViewer, "Fail : The  designer folder viewer not found on page.");
                WebElementHelper.CheckNotification(waitableDriver, driver);

                //// Designer folder viewer search box search value.
                var designerFolderViewerSearchBox = waitableDriver.GetElementByCssSelector(designerFolderViewer, "[id^=DesignerSearchText_]:visible");
                FrameworkUnitTestAssertion.AssertNotNull(designerFolderViewerSearchBox, "Fail : Search box on designer folder viewer not found.");
                designerFolderViewerSearchBox.SendKeys("Header Container Page");
                // The pause gives the typed text time to register before the search icon is
                // clicked.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                WebElementHelper.CheckNotification(waitableDriver, driver);

                //// Click on search icon on designer folder viewer.
                var searchIconInDesigner = waitableDriver.GetElementByCssSelector("div[data-component-name='DesignerFolderViewer']:eq(2) [id^='DesignerSearchIcon']:visible");
                FrameworkUnitTestAssertion.AssertNotNull(searchIconInDesigner, "SearchIcon on the Search Box on the Designer Folder not found");
                searchIconInDesigner.Click();
                // This waits for the search results to render. The lookup below also waits up to
                // the driver timeout.
                Thread.Sleep(TimeSpan.FromSeconds(2));

                //// Search for a page.
                string entityId = "fbedfc8b-8483-454f-b606-07bd2bef4a2a";
                var pageOnDFV = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='DesignerFolderViewer']:eq(2) .designerItem[entityid='{0}']:visible", entityId));
                FrameworkUnitTestAssertion.AssertNotNull(pageOnDFV, "Fail : Unable to find header container page in designer folder viewer part.");
            });
        }

        /// <summary>
        /// Go to selected page.
        /// </summary>
        /// <param name="waitableDriver">Webdriver object.</param>
        /// <param name="driver">Remote webdriver object.</param>
        private void GoToSelectedPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            FolderTreeCommandHandler handler = new FolderTreeCommandHandler(driver);
            handler.Expand("Unit Tests").Expand("UI Testing").Click("Page Controls").Execute();
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "DesignerFolderViewerPage");
            // The designer folder viewers are queried only after the loading indicator has been
            // checked.
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
        }

        /// <summary>
        /// Check enable and visibility of designer folder viewer.
        /// </summary>
        /// <param name="waitableDriver">Webdriver object.</param>
        /// <param name="driver">Remote webdriver object.</param>
        /// <param name="indexValue">The index value to take element of query selector query.</param>
        /// <param name="visibilityValue">The visibility val of designer folder viewer.</param>
        /// <param name="expectedOverlayLength">The overlay length</param>
        private void CheckEnableAndVisibilityOfDesignerFolderViewer(WebDriverWait waitableDriver, RemoteWebDriver driver, int indexValue, string visibilityValue, int expectedOverlayLength)
        {
            //// Verify enable.
            var designerFolderViewer = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='DesignerFolderViewer']:eq({0})", indexValue));
            FrameworkUnitTestAssertion.AssertNotNull(designerFolderViewer, "Fail : The  designer folder viewer not found on page.");

            // Assert visibility.
            string visibilitytOfDesignerFolderViewer = designerFolderViewer.GetCssValue("visibility");
            FrameworkUnitTestAssertion.Assert(visibilitytOfDesignerFolderViewer.Equals(visibilityValue), string.Format("Fail : Visibility value of designer folder viewer not matched. The actual value of visibility is '{0}' and expected is '{1}'.", visibilitytOfDesignerFolderViewer, visibilityValue));

            //// Verify overlay.
            object overlayLength = driver.ExecuteScript(string.Format("return $('div[data-component-name=\"DesignerFolderViewer\"]:eq({0}) div.ControlOverlay').length", indexValue));
            // ExecuteScript returns the count as a boxed number, often a long, so it is converted
            // before the comparison.
            int actualOverlayLength = Convert.ToInt32(overlayLength);
            FrameworkUnitTestAssertion.Assert(actualOverlayLength.Equals(expectedOverlayLength), string.Format("Fail : The designer folder viewer either enable or disable. Its actual overlay lenth is '{0}' and expected overlay length is '{1}'.", actualOverlayLength, expectedOverlayLength));
        }

        /// <summary>
        /// Assert designer folder viewer header
        /// </summary>
        /// <param name="waitableDriver">Webdriver object.</param>
        /// <param name="indexValue">The index value to take element of query selector query.</param>
        /// <param name="expectedHeaderValue">The expected header value of designer folder viewer.</param>
        private void AssertDesignerFolderViewerHeader(WebDriverWait waitableDriver, int indexValue, string expectedHeaderValue)
        {
            // Get the header of designer folder viewer.
            var designerFolderViewerHeader = waitableDriver.GetElementByCssSelector(string.Format("div[data-component-name='DesignerFolderViewer']:eq({0}) header h3", indexValue));
            FrameworkUnitTestAssertion.AssertNotNull(designerFolderViewerHeader, "Fail : Designer Folder viewer header not found.");

            // Assert designer folder viewer header.
            string actualHeaderValue = designerFolderViewerHeader.Text;
            FrameworkUnitTestAssertion.Assert(actualHeaderValue.Equals(expectedHeaderValue), string.Format("Fail : Header value does not matched. Actual header value is '{0}' and expected is '{1}'.", actualHeaderValue, expectedHeaderValue));
        }
    }
}
