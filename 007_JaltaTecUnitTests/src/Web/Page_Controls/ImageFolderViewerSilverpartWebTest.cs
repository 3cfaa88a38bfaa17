/*
 * Logs in and checks the image folder viewer. It walks the folder tree to the basic_foundation
 * images folder and confirms that the viewer section appears. It then drills through the report
 * grid by clicking the '24x24' link, then the 'plain' link, and requires at least one image tile
 * inside the viewer. GoToImageFolderViewerPage does the tree walk and its own presence check, and
 * the test body relies on the driver already being on that folder. Each step that changes the view
 * is followed by DetectLoadingOverlay with "#loading-overlay" before the next lookup.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory(WebTestConstants.PAGE_CONTROLS)]
    public class ImageFolderViewerSilverpartWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ImageFolderViewerTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
           {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                GoToImageFolderViewerPage(waitableDriver, driver);

                // The grid lookups below assume the report viewer part is on the folder page
                // reached by GoToImageFolderViewerPage.
                IWebElement reportViewerPart = waitableDriver.GetElementByCssSelector("div.reportViewerData");
                FrameworkUnitTestAssertion.AssertNotNull(reportViewerPart, "Fail : Unable to find report viewer on 'Image Folder Viewer' page.");

                IWebElement reportViewerTable = waitableDriver.GetElementByCssSelector("table.ui-jqgrid-btable");
                FrameworkUnitTestAssertion.AssertNotNull(reportViewerTable, "Fail :  Unable to find report table on report viewer part.");

                // :contains is a jQuery substring match on the link text, so any grid link whose
                // text includes '24x24' qualifies.
                IWebElement row_24x24 = waitableDriver.GetElementByCssSelector("table.ui-jqgrid-btable tr td a:contains('24x24')");
                FrameworkUnitTestAssertion.AssertNotNull(row_24x24, "Fail : '24x24' row on report table not found.");
                row_24x24.Click();

                // This lookup runs after the '24x24' click, so 'plain' is searched for in the grid
                // as it stands after that click.
                IWebElement row_plain = waitableDriver.GetElementByCssSelector("table.ui-jqgrid-btable tr td a:contains('plain')");
                FrameworkUnitTestAssertion.AssertNotNull(row_plain, "Fail : 'plain' row on report table not found.");
                row_plain.Click();

                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

                // The viewer is looked up again after the grid clicks and the overlay wait, so the
                // test confirms that it is still present once the 'plain' entry is opened.
                IWebElement folderImageViewerSilverpart = waitableDriver.GetElementByCssSelector("section[data-component-name='ImageFolderViewer']");
                FrameworkUnitTestAssertion.AssertNotNull(folderImageViewerSilverpart,
                                                         $"Fail : Image folder viewer silver part not found on 'Images -> basic_foundation' folder");

                // The tile selector is scoped to the viewer section, so image divs elsewhere on
                // the page are not counted.
                IWebElement imageDiv = waitableDriver.GetElementByCssSelector("section[data-component-name='ImageFolderViewer'] div.divimageViewerdet");
                FrameworkUnitTestAssertion.AssertNotNull(imageDiv, "Fail : Image on 'plain' folder not found.");

                // One element lookup cannot give a count, so jQuery's .length is read in the
                // browser. ExecuteScript returns a JavaScript whole number as a long, which
                // Convert.ToInt32 narrows; for example, three tiles give 3L and then 3.
                int divimageViewerdetLength = Convert.ToInt32(driver.ExecuteScript("return $('section[data-component-name=\"ImageFolderViewer\"] div.divimageViewerdet').length"));

                FrameworkUnitTestAssertion.Assert(divimageViewerdetLength > 0, $"Fail : Images count expected to be greater than 0 but it is actually '{divimageViewerdetLength}'.");
           }, userName: "admin@sample.example", password: "admin");
        }


        /// <summary>
        /// The chained names give the tree path from the top level down to basic_foundation, which
        /// is clicked last, and Execute ends the chain. The viewer presence check follows the
        /// overlay wait.
        /// </summary>
        private void GoToImageFolderViewerPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

            folderTreeCommandHandler
                .Expand("System")
                .Expand("Designers")
                .Expand("Images")
                .Click("basic_foundation")
                .Execute();

            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");

            IWebElement folderImageViewerSilverpart = waitableDriver.GetElementByCssSelector("section[data-component-name='ImageFolderViewer']");
            FrameworkUnitTestAssertion.AssertNotNull(folderImageViewerSilverpart,
                                                     $"Fail : Image folder viewer silver part not found on 'Images -> basic_foundation' folder");
        }
    }
}
