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
    /// Every test here first expands Unit Tests and clicks Reports Testing in the folder tree,
    /// because the page is then opened by clicking its name rather than by its id.
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
	[TestFixture]
	public class DotsChartOnPageTest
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
		/// A smoke check to see if the page containing the dots chart.
		/// </summary>
		[Test]
		public void CheckPageHasDotsChart()
		{
			WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				// The folder tree has to be expanded before the page name can be clicked, so these
				// steps must stay in this order.
				folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
				SearchAndClickOnChartsOnPage(waitableDriver, driver);

				// The helper is given the dots chart's element id and a display name; the returned
				// element itself is not used afterwards.
				IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "88d200db-79b1-4418-9302-9cb07d69504e", "Dots Chart");
			}, null, true, null, "admin@testsite.example", "admin");
		}

        /// <summary>
        /// Check Drill-In from Dot chart
        /// Steps:
        /// 1) Expand directory Unit Tests and click Reports Testing
        /// 2) Open the ChartsOnPage page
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

                IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "88d200db-79b1-4418-9302-9cb07d69504e", "Dots Chart");
                // Marker index 0 is the first dot drawn in the dots chart, and the test relies on
                // that being the Machine dot.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "#88d200db-79b1-4418-9302-9cb07d69504e .wijchart-canvas-marker:eq(0)", "Machine Dot", "Go To Machine", "Machine Dot", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");


            }, null, true, null, "admin@testsite.example", "admin");
        }


        /// <summary>
        /// Check Drill-In from Dot Chart
        /// Steps:
        /// 1) Expand directory Unit Tests and click Reports Testing
        /// 2) Open the ChartsOnPage page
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

                IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "88d200db-79b1-4418-9302-9cb07d69504e", "Dots Chart");
                // Marker index 1 is expected to be the Person dot, so a change in the chart's
                // series order would make this click a different point.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "#88d200db-79b1-4418-9302-9cb07d69504e .wijchart-canvas-marker:eq(1)", "Person Dot", "Browse Person", "Person Dot", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");


            }, null, true, null, "admin@testsite.example", "admin");
        }

        /// <summary>
        /// Check Dots chart has Title i.e. "Dots"
        /// </summary>
        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                //Navigate to Charts Page
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                IWebElement chartElement = ChartHelper.GetChartElement(waitableDriver, "88d200db-79b1-4418-9302-9cb07d69504e", "Dots Chart");
                IWebElement headerElement = waitableDriver.GetElementByCssSelector("#88d200db-79b1-4418-9302-9cb07d69504e .chartHeader:contains('Dots')");
                FrameworkUnitTestAssertion.AssertNotNull(headerElement, "Fail : Dot chart does not show title as 'Dots'.");
            }, null, true, null, "admin@testsite.example", "admin");
        }

        #region private

        /// <summary>
        /// Open the ChartsOnPage page
        /// </summary>
        /// <param name="waitableDriver">the WebDriverWait instance to use for waiting.</param>
        /// <param name="driver">The current driver instance</param>
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            //Click on 'ChartsOnPage' to open it

            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ChartsOnPage");
            // Check Visibility Checks if there is any ajax call happening just to make sure the page is really loaded.
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

        }
        #endregion
    }
}
