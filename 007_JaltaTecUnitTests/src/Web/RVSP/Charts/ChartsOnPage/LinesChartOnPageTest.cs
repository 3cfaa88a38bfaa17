using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    /// <summary>
    /// This fixture opens PageContaningCharts, a different page from the one the counters and dots
    /// tests use, and does not wait for the loading indicator.
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
	[TestFixture]
	public class LinesChartOnPageTest
	{
		/// <summary>
		/// Method to Initialize TestFixture
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
            WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// A smoke check just to see if the page contains the lines chart.
		/// </summary>
		[Test]
		public void CheckPageHasLinesChart()
		{
			WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

				// Presence is checked through the line chart widget's class rather than an element
				// id, so the first visible line chart on the page is the one matched.
				IWebElement chartElement = waitableDriver.GetElementByCssSelector("div.wijmo-wijlinechart:visible");
				FrameworkUnitTestAssertion.AssertNotNull(chartElement, "Fail : 'Lines chart' not found on page");

			}, null, true, null, "admin@testsite.example", "admin");
		}

        /// <summary>
        /// Check Drill-In from Line chart
        /// Steps:
        /// 1) Expand directory Unit Tests and click Reports Testing
        /// 2) Open PageContaningCharts
        /// 3) Click Machine Dot, Go To Machine
        /// 4) Check for Breadcrumb containing Machine
        /// </summary>
        [Test]
        public void CheckDrillInToSubchart()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to the Page containing Chart
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = waitableDriver.GetElementByCssSelector("div.wijmo-wijlinechart:visible");
                FrameworkUnitTestAssertion.AssertNotNull(chartElement, "Fail : 'Lines chart' not found on page");

                // The marker selector is not limited to one chart's id, so index 0 is the first
                // marker anywhere on the page; this works only while the line chart is the only
                // chart drawing markers.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, ".wijchart-canvas-marker:eq(0)", "Machine Dot", "Go To Machine", "Machine Dot", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
            }, null, true, null, "admin@testsite.example", "admin");
        }
        #region MyRegion
        /// <summary>
        /// Check Drill-In from Line Chart
        /// Steps:
        /// 1) Expand directory Unit Tests and click Reports Testing
        /// 2) Open PageContaningCharts
        /// 3) Click Person Dot, Browse Person
        /// 4) Check that the data grid is shown
        /// </summary>
        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to the Page containing Chart
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = waitableDriver.GetElementByCssSelector("div.wijmo-wijlinechart:visible");
                FrameworkUnitTestAssertion.AssertNotNull(chartElement, "Fail : 'Lines chart' not found on page");

                // Marker index 1, also not limited to one chart, is expected to be the Person
                // point.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, ".wijchart-canvas-marker:eq(1)", "Person Dot", "Browse Person", "Person Dot", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");


            }, null, true, null, "admin@testsite.example", "admin");
        }
        #endregion
        /// <summary>
        /// Check Lines chart has Title
        /// </summary>
        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to Page containing Charts
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = waitableDriver.GetElementByCssSelector("div.wijmo-wijlinechart:visible");
                FrameworkUnitTestAssertion.AssertNotNull(chartElement, "Fail : 'Lines chart' not found on page");
                // The title is looked up by a fixed element id, while the chart itself was found
                // by its class, so the two checks can match different charts.
                IWebElement headerElement = waitableDriver.GetElementByCssSelector("#36371bfc-a1d3-4027-8ec5-4e6277fef332 .chartHeader:contains('Lines')");
                FrameworkUnitTestAssertion.AssertNotNull(headerElement, "Fail : Line chart does not show title as 'Lines'.");
            }, null, true, null, "admin@testsite.example", "admin");
        }

        #region private

        /// <summary>
        /// Click on the PageContaningCharts
        /// </summary>
        /// <param name="waitableDriver">the WebDriverWait instance to use for waiting.</param>
        /// <param name="driver">The current driver instance</param>
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            //Click on 'PageContaningCharts' to open it

            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "PageContaningCharts");
        }

        #endregion
    }
}
