/*
 * Checks a report viewer part shown as a blurb view, and three other parts on the same page opened
 * through HomePage. The single test first counts the rendered blurb rows as a baseline. It then
 * searches for 'Guest' and expects exactly one row showing 'GUEST ACCOUNT', resets the grid from
 * the configuration dialog and expects the baseline count back. It finishes by checking that one
 * part's CSS visibility is 'collapse', that another part has a '.ControlOverlay' child, and that
 * the main part's height is '400px'. Row counts come from jQuery scripts run through the driver,
 * and element checks go through CheckBlurbReportViewer.
 */
using System;

using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using OpenQA.Selenium;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    #region Test Class

    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class BlurbReportViewerSilverPartWebTest
    {
        #region Initialization

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once for the fixture, before the browser test below.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion
        
        #region Login and Blurb Report Viewer
        
        [Test]
        public void BlurbReportViewerWebTest()
        {
            WebTestRunner.LoginUserAndRunTest(
                (RemoteWebDriver driver) =>
                {
                    var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    var page = new HomePage(driver, "3626b103-103c-11e6-bfbf-902b34b80ee3","BlurbReportViewer");
                    
                    //Wait if Loading icon appears
                    WebElementHelper.CheckVisibility(driverWait,"div.loading");

                    //Check if Blurb Report Viewer has data
                    var blurbReportViewer = page.GetComponentByID<ReportViewerPart>("8545a53c-e2b9-4733-8c2a-becb16b39a3f");
                    // This lookup goes by the data-component-id attribute, while the row counts
                    // below go by the element id. Both use the same GUID.
                    CheckBlurbReportViewer(driverWait, "[data-component-id='8545a53c-e2b9-4733-8c2a-becb16b39a3f'] .ReportViewerPart .blurbview", "Unable to load report data on blurb view.");

                    //Get row count without filtering
                    var rowCount = driver.ExecuteScript("return $(\"#8545a53c-e2b9-4733-8c2a-becb16b39a3f .ReportViewerPart .blurbview td.textReportItem\").length");
                    // Baseline count of td.textReportItem cells in the unfiltered view.
                    // ExecuteScript returns the jQuery length as a number, which is converted here
                    // for the later comparison. For example, if 12 rows start, the search must
                    // leave 1 and the reset must bring back 12.
                    var actualRowCount = Convert.ToInt32(rowCount);

                    //Check if Blurb View is filter when text filter on Search Box
                    blurbReportViewer.ReportViewer.ReportHeader.SearchAndSubmit("Guest");                    
                    // Runs after SearchAndSubmit has applied the 'Guest' filter, and fails unless
                    // exactly one row remains.
                    CheckDataOnReportAfterSearch(driverWait,driver);
                    
                    //Reset Grid
                    blurbReportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    // The reset button is looked up by its '.gridClearEnable' class inside the
                    // header dialog opened by the configuration icon, so it is found only while
                    // that class is present.
                    var resetButton = WebDriverExtender.GetElementByCssSelector(driverWait, "#8545a53c-e2b9-4733-8c2a-becb16b39a3f .ReportViewerPart .report-header-dialog .gridClearEnable");
                    FrameworkUnitTestAssertion.AssertNotNull(resetButton, "Fail : Reset Button is not enabled after searching text on search box.");
                    resetButton.Click();

                    //Wait if Loading icon appears
                    WebElementHelper.CheckVisibility(driverWait, "div.loading");

                    //Get row count again and check if row is filtered again
                    var actualRowCountWithFiltering = driver.ExecuteScript("return $(\"#8545a53c-e2b9-4733-8c2a-becb16b39a3f .ReportViewerPart .blurbview td.textReportItem\").length");
                    var rowCountAfterFiltering = Convert.ToInt32(actualRowCountWithFiltering);
                    // Compares with the baseline taken before the search. With a baseline of 12, a
                    // count of 12 after reset passes, while 1 would mean the filter was still
                    // applied.
                    FrameworkUnitTestAssertion.Assert(rowCountAfterFiltering.Equals(actualRowCount), $"Fail : Row count does not matched on blurb report viewer after clicking on Reset action. Expected count is '{actualRowCount}' and actual is '{rowCountAfterFiltering}'.");

                    //Testing visiblity of blurbviewer
                    var blurbViewerElement = CheckBlurbReportViewer(driverWait, "#053dac1b-e35b-41f2-ba44-b432f04060c3", "Blurb Report Viewer not found on the page.");
                    // Reads the computed CSS visibility of a different part, which must be exactly
                    // 'collapse'.
                    var visibiltyOfBlurbReportViewer = blurbViewerElement.GetCssValue("visibility");
                    FrameworkUnitTestAssertion.Assert(visibiltyOfBlurbReportViewer=="collapse", $"Fail : Blurb Report Viewer is expected to invisible, Expected visibiltiy : 'collapse' but getting :'{visibiltyOfBlurbReportViewer}'");

                    //Testing sensitivity behavior of blurb report viewer
                    CheckBlurbReportViewer(driverWait, "#98f31d68-6c60-4604-a317-ddd4b46d89bd .ControlOverlay", "Blurb Report Viewer ie expected to have disable behavior but it is enabled.");

                    //Get height of blurb view
                    var blurbReportViewHeight = CheckBlurbReportViewer(driverWait, "#8545a53c-e2b9-4733-8c2a-becb16b39a3f", "Blurb Report Viewer not loaded on the page").GetCssValue("height");
                    // The height comes from the element returned by CheckBlurbReportViewer and is
                    // compared as the exact string '400px'.
                    FrameworkUnitTestAssertion.Assert(blurbReportViewHeight=="400px", $"Fail : Blurb Report Viewer height does not match. Expected : '400px' but Getting : {blurbReportViewHeight}.");                    
                });
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// Clicks the main part's search icon, then types 'Guest' into the first
        /// '.report-search-box-container input' on the page. No submit key is sent.
        /// </summary>
        private void PassTheValueOnSearchBox(WebDriverWait waitableDriver)
        {
            //Click on the Search Icon
            var buttonSearch = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#8545a53c-e2b9-4733-8c2a-becb16b39a3f .ReportViewerPart .rvspHeaderActionButtons a.gridsearch");
            FrameworkUnitTestAssertion.AssertNotNull(buttonSearch, "Fail : Unable to find Search Icon On blurb report viewer.");
            buttonSearch.Click();

            //Pass the value on the Search Box
            var searchBox = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".report-search-box-container input");
            FrameworkUnitTestAssertion.AssertNotNull(searchBox, "Fail : 'Searchbox not found for entering text after clicking on serach icon'.");
            searchBox.SendKeys("Guest");            
        }

        /// <summary>
        /// Counts the rows once, after a loading-icon wait and a fixed 500 ms pause. Nothing is
        /// polled, so a filter that settles later than that fails the count check. It requires
        /// exactly one row and a span containing 'GUEST ACCOUNT', which fits the 'Guest' search
        /// that the test submits.
        /// </summary>
        private void CheckDataOnReportAfterSearch(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            //Wait if Loading icon appears
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

            //Wait for a while,suppose report is taking time to load
            Thread.Sleep(500);
            
            //Check data on report viewer after searching on the search box
            var filteredRowCount = driver.ExecuteScript("return $(\"#8545a53c-e2b9-4733-8c2a-becb16b39a3f .ReportViewerPart .blurbview td.textReportItem\").length");
            var actualFilterrRowCount = Convert.ToInt32(filteredRowCount);
            
            FrameworkUnitTestAssertion.Assert(actualFilterrRowCount.Equals(1),
                $"Fail : Row count does not matched on blurb report viewer after searching text 'Guest'. Expected count is '1' and actual is '{actualFilterrRowCount}'.");

            var guestAccount = WebDriverExtender.GetElementByCssSelector(waitableDriver,
                "#8545a53c-e2b9-4733-8c2a-becb16b39a3f .ReportViewerPart .blurbview .blurb-data-container span:contains('GUEST ACCOUNT')");
            FrameworkUnitTestAssertion.AssertNotNull(guestAccount,"Fail : 'Guest Account' not displayed after searching on blurb report viewer");
        }

        /// <summary>
        /// buttonId is used as a CSS selector, not as an id, and a null value is replaced with an
        /// empty string before the lookup. The element is returned after the not-null assertion, so
        /// callers can read CSS values from it directly.
        /// </summary>
        private IWebElement CheckBlurbReportViewer(WebDriverWait waitableDriver, string buttonId,string assertionMessage)
        {
            var blurbReportViewer = WebDriverExtender.GetElementByCssSelector(waitableDriver, buttonId ?? "");
            FrameworkUnitTestAssertion.AssertNotNull(blurbReportViewer,$"Fail : {assertionMessage}");
            return blurbReportViewer;
        }
        #endregion
    }
    #endregion
}
