/*
 * Logs in, opens the page that holds several image viewer silver parts, and checks three of them
 * by position for their CSS visibility and their count of div.ControlOverlay children.
 * CheckEnableAndVisibilityOfImageViewer picks each part with jQuery's zero-based :eq index, so the
 * checks depend on the order in which the parts appear on the page. Further helpers send a file
 * through the third part's file input, verify an upload after a refresh and on the Tiles page, and
 * delete a document record through the ORM by id.
 */
using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [TestFixture]
    [FrameworkUnitTestCategory(WebTestConstants.PAGE_CONTROLS)]
    public class ImageViewerSilverPartWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SimpleImageViewerTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The three checks below assume the driver is on the ImageViewerSilverpart page,
                // with the loading overlay handled.
                GoToImageViewerPage(waitableDriver, driver);

                // Each call asserts one pair of expectations. For example, (1, "collapse", 0)
                // requires the second part's computed visibility to be "collapse" and no
                // ControlOverlay div inside it.
                CheckEnableAndVisibilityOfImageViewer(waitableDriver, driver, 0, "visible", 1);
                CheckEnableAndVisibilityOfImageViewer(waitableDriver, driver, 1, "collapse", 0);
                CheckEnableAndVisibilityOfImageViewer(waitableDriver, driver, 2, "visible", 0);
            }, userName: "admin@sample.example", password: "admin");
        }

        #region Private Methods

        /// <summary>
        /// Reveals the third part's file input and sends imageFileName to it. Selenium treats
        /// SendKeys on an input of type file as choosing that file, so the argument must be a file
        /// path rather than a display name.
        /// </summary>
        private void SendImageFileInput(WebDriverWait waitableDriver, RemoteWebDriver driver, string imageFileName)
        {
            var img = waitableDriver.GetElementByCssSelector("div[data-component-name='ImageViewerSilverPart']:eq(2) img");
            FrameworkUnitTestAssertion.AssertNotNull(img, "Fail : Unable to find image on image viewer");

            // The hover is fired as a jQuery event from script rather than an Actions mouse move,
            // so no pointer position is needed.
            driver.ExecuteScript("$('div[data-component-name=ImageViewerSilverPart]:eq(2) img').mouseover()");

            // Find the uploader input after hovering over the image; hover again while it is not visible.
            var inputEle = waitableDriver.UntilWithoutTimeout(d => {
                // Returning null makes the wait poll again, so each pass either re-fires the hover
                // or yields the visible input. A driver without script support keeps returning
                // null.
                if (d is IJavaScriptExecutor js)
                {
                    object isInputVisible = js.ExecuteScript("return $('div[data-component-name=ImageViewerSilverPart]:eq(2) input[type=file]:visible').length");

                    if (Convert.ToInt32(isInputVisible) == 0)
                    {
                        driver.ExecuteScript("$('div[data-component-name=ImageViewerSilverPart]:eq(2) img').mouseover()");
                        return null;
                    }
                    return waitableDriver.GetElementByCssSelector("div[data-component-name='ImageViewerSilverPart']:eq(2) input[type='file']:visible");
                }
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(inputEle, "Fail : Image input element not visible after hover on it.");

            inputEle.SendKeys(imageFileName);
        }

        /// <summary>
        /// The tree path Unit Tests, UI Testing, Page Controls is given top-down, and Execute ends
        /// the chain before the named page is opened and the overlay wait runs.
        /// </summary>
        private void GoToImageViewerPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

            folderTreeCommandHandler
                .Expand("Unit Tests")
                .Expand("UI Testing")
                .Click("Page Controls")
                .Execute();

            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ImageViewerSilverpart");
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
        }

        /// <summary>
        /// Verifies an upload in two places. After a header refresh, the third part's image must
        /// have a non-empty src. Then, on the Tiles page, the report grid must list a Document row
        /// whose link text exactly equals expectedImageName.
        /// </summary>
        private void AsseretUploadedImage(WebDriverWait waitableDriver, RemoteWebDriver driver, string expectedImageName)
        {
            // Refresh page
            IWebElement refreshButton = waitableDriver.GetElementByCssSelector("#PageHeader .portalTopBarReferesh");
            FrameworkUnitTestAssertion.AssertNotNull(refreshButton, "Fail : Refresh button not found.");
            refreshButton.Click();

            // Check Image Source
            var attributeEle = waitableDriver.GetElementByCssSelector("div[data-component-name='ImageViewerSilverPart']:eq(2) img:visible");
            FrameworkUnitTestAssertion.AssertNotNull(attributeEle, "Fail : Unable to find image on image viewer");

            string src = attributeEle.GetAttribute("src");
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(src), "Fail : Image is not uploaded on image viewer as image source is empty.");

            // Check uploaded image is present on the tiles page
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

            IWebElement reportViewer = waitableDriver.GetElementByCssSelector(".ReportViewerPart");
            FrameworkUnitTestAssertion.AssertNotNull(reportViewer, "Fail : Report viewer on tiles page does not found.");

            IWebElement reportViewerTable = waitableDriver.GetElementByCssSelector(".ReportViewerPart table.ui-jqgrid-btable:visible");
            FrameworkUnitTestAssertion.AssertNotNull(reportViewerTable, "Fail : Report table of tiles page does not found.");

            // tr#0 is the grid row with id '0'; waiting for it to be visible means the grid has
            // rendered a row before the script below searches it.
            IWebElement firstRow = waitableDriver.GetElementByCssSelector(".ReportViewerPart table.ui-jqgrid-btable tr#0:visible");
            FrameworkUnitTestAssertion.AssertNotNull(firstRow, "Fail : Unable to find report table first row.");

            IWebElement docName = waitableDriver.UntilWithoutTimeout(d => {
                if (d is IJavaScriptExecutor js)
                {
                    // Finds a cell whose aria-describedby contains entity_type_short_name and
                    // whose text contains "Document", goes up to its row and takes the first
                    // a.GridAction link. [0] yields a DOM element, which Selenium returns as an
                    // IWebElement, or undefined, which arrives as null and keeps the polling
                    // going.
                    return (IWebElement)js.ExecuteScript("return $('table[id^=\"reportGrid_\"] td[aria-describedby*=\"entity_type_short_name\"]:contains(\"Document\")').parent().find('a.GridAction')[0]");
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(docName, "Fail : Image is not uploaded, unable to find image document on designer view.");

            string firstRowDataText = docName.Text;
            // string.Equals is ordinal and case-sensitive, so a link reading "Image.png" fails
            // against an expected "image.png".
            FrameworkUnitTestAssertion.Assert(firstRowDataText.Equals(expectedImageName), $"Fail : Image name does not matched. Expected image name is '{expectedImageName}' and actual is '{firstRowDataText}'.");
        }

        /// <summary>
        /// Null or empty ids are skipped. Any other id is passed to ORM&lt;Document&gt;.Delete
        /// together with true as the second argument.
        /// </summary>
        private void DeleteImageDocument(string imageDocumentId)
        {
            if (!string.IsNullOrEmpty(imageDocumentId))
            {
                ORM<Document> orm = new ORM<Document>();
                orm.Delete(imageDocumentId, true);
            }
        }

        /// <summary>
        /// Locates the part by zero-based jQuery index and checks two things: its computed CSS
        /// visibility must equal visibilityValue exactly, and the number of div.ControlOverlay
        /// elements inside it must equal expectedOverlayLength. For example, index 0 with
        /// ("visible", 1) passes only when the first part is visible and holds exactly one overlay
        /// div.
        /// </summary>
        private void CheckEnableAndVisibilityOfImageViewer(WebDriverWait waitableDriver, RemoteWebDriver driver, int indexValue, string visibilityValue, int expectedOverlayLength)
        {
            // Get image Viewer silverpart
            IWebElement silverPart = waitableDriver.GetElementByCssSelector($"div[data-component-name='ImageViewerSilverPart']:eq({indexValue})");
            FrameworkUnitTestAssertion.AssertNotNull(silverPart, "Fail : The folder image viewer silverpart not found on page.");

            // Check visibility value
            string visibility = silverPart.GetCssValue("visibility");
            FrameworkUnitTestAssertion.Assert(visibility.Equals(visibilityValue), $"Fail : Visibility value of image viewer silverpart does not matched. The actual value of visibility is '{visibility}' and expected is '{visibilityValue}'.");

            // Check overlay div count
            object len = driver.ExecuteScript($"return $('div[data-component-name=\"ImageViewerSilverPart\"]:eq({indexValue}) div.ControlOverlay').length");
            // The script returns a long. Converting it to int matters because int.Equals given a
            // boxed long returns false even when the numbers are the same.
            int overlayDivLength = Convert.ToInt32(len);
            FrameworkUnitTestAssertion.Assert(overlayDivLength.Equals(expectedOverlayLength), $"Fail : The image viewer silverpart either enable or disable. Its actual overlay lenth is '{overlayDivLength}' and expected overlay length is '{expectedOverlayLength}'.");
        }

        #endregion
    }
}
