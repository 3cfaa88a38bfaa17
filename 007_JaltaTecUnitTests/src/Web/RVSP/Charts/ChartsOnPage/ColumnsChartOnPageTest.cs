/*
 * Smoke tests for the column chart on the shared charts page, covering the chart's presence,
 * drill-in to a sub-chart, drill-in to data, and the header title. Each test logs in through the
 * runner callback, opens Unit Tests and then Reports Testing, opens the page, and fetches the
 * chart by its container ID with ChartHelper.GetChartElement before any further check. The
 * selectors for the element to click and for the title are scoped to that same container ID. The
 * selectors for the expected drill-in results are page-wide.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using System.Web.UI;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
    [TestFixture]
    public class ColumnsChartOnPageTest
    {
        /// <summary>
        /// Runs once before any test; if it throws, NUnit fails the whole fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
		
        [Test]
        public void CheckPageHasColumnsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Each test builds its own wait around the driver that the runner passes in, so no
                // wait or driver is shared between tests.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Click("Reports Testing")
                                        .Execute();


                //Search and Click on Test Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Columns Chart
                IWebElement columnsChart = ChartHelper.GetChartElement(waitableDriver, "76c49e46-aacc-4bb8-803b-aa96b9bbbff6", "Columns Chart");
                    
            });

        }

        /// <summary>
        /// The click target '.bartracker:visible:eq(0)' is evaluated by jQuery left to right, so
        /// :visible filters first and :eq(0) then takes the first remaining tracker. If tracker 0
        /// is hidden, the next visible tracker is clicked instead.
        /// </summary>
        [Test]
        public void CheckDrillInToSubchart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // This is the same navigation chain as in the other tests, written on one line;
                // the order Expand, Click, Execute is unchanged.
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                //Search and Click on Page with Columns Chart.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Columns Chart
                IWebElement columnsChart = ChartHelper.GetChartElement(waitableDriver, "76c49e46-aacc-4bb8-803b-aa96b9bbbff6", "Columns Chart");

                //Click on MachineColumn and check for DrillInToSubChart menu button
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "#76c49e46-aacc-4bb8-803b-aa96b9bbbff6 .bartracker:visible:eq(0)", "Machine Column", "Go To Machine", "Machine Column", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");

            });

        }

        /// <summary>
        /// This test clicks the second visible column tracker (:eq(1)) and expects a jqGrid body,
        /// so the chart must keep the Person column in second place.
        /// </summary>
        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Click("Reports Testing")
                                        .Execute();

                //Search and Click on Page with Columns Chart.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Columns Chart
                IWebElement columnsChart = ChartHelper.GetChartElement(waitableDriver, "76c49e46-aacc-4bb8-803b-aa96b9bbbff6", "Columns Chart");

                //Click on PersonColumn and check for DrillInToData menu button
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "#76c49e46-aacc-4bb8-803b-aa96b9bbbff6 .bartracker:visible:eq(1)", "Person Column", "Browse Person", "Person Column", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");

            });

        }

        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                //Search and Click on Page with Columns Chart.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Columns Chart
                IWebElement columnsChart = ChartHelper.GetChartElement(waitableDriver, "76c49e46-aacc-4bb8-803b-aa96b9bbbff6", "Columns Chart");

                // :contains('Columns') is a case-sensitive substring match inside the chart
                // container, so a header such as 'Columns Chart' also passes.
                IWebElement title = waitableDriver.GetElementByCssSelector("#76c49e46-aacc-4bb8-803b-aa96b9bbbff6 .chartHeader:contains('Columns')");
                FrameworkUnitTestAssertion.AssertNotNull(title, "Fail : Column chart does not show title as 'Columns'.");

            });

        }

        /// <summary>
        /// All tests in this class open the page through this method with a fixed page name.
        /// </summary>
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ChartsOnPage");
        }
    }
}
