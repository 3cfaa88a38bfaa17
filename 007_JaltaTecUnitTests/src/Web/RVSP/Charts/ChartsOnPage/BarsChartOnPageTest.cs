/*
 * Smoke tests for the bar chart on the ChartsOnPage page, reached by expanding Unit Tests in the
 * folder tree, clicking Reports Testing, and then calling SearchAndClickOnChartsOnPage. Each test
 * runs in its own login session with a WebDriverWait of up to 60 seconds. Each one first calls
 * ChartHelper.GetChartElement with one fixed element id and the label "Bars Chart". The drill-in
 * tests then pass a .bartracker selector scoped to that id to
 * ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn, and the title test checks the chart header
 * text.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
    [TestFixture]
    public class BarsChartOnPageTest
    {
        /// <summary>
        /// Runs once before all tests in this fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        [Test]
        public void CheckPageHasBarsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The chain lists the folder steps in order: expand Unit Tests, then click Reports
                // Testing. Execute ends the chain, and the page is opened only after it.
                var navigationCommandHandler = new FolderTreeCommandHandler(driver);
                navigationCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                this.SearchAndClickOnChartsOnPage(waitableDriver, driver);
                // Check if bars chart is rendered as expected or not
                var barChartOnPage = ChartHelper.GetChartElement(waitableDriver, "a23fa974-23b9-4d9e-976e-27d567c1d78e", "Bars Chart");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckDrillInToSubchart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var navigationCommandHandler = new FolderTreeCommandHandler(driver);
                navigationCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                this.SearchAndClickOnChartsOnPage(waitableDriver, driver);
                // The drill-in starts only after this lookup of the chart id returns. The tracker
                // selector below is scoped to the same id, so bars from other charts on the page
                // are not counted.
                var barChartOnPage = ChartHelper.GetChartElement(waitableDriver, "a23fa974-23b9-4d9e-976e-27d567c1d78e", "Bars Chart");
                // .bartracker:eq(0) is the first bar of this chart. The expected texts are Machine
                // Bar and Go To Machine, and the breadcrumb containing Machine must appear for the
                // subchart drill-in to count as done.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver,
                   "#a23fa974-23b9-4d9e-976e-27d567c1d78e .bartracker:eq(0)", "Machine Bar", "Go To Machine", "Machine Bar",
                    ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var navigationCommandHandler = new FolderTreeCommandHandler(driver);
                navigationCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                this.SearchAndClickOnChartsOnPage(waitableDriver, driver);
                var barChartOnPage = ChartHelper.GetChartElement(waitableDriver, "a23fa974-23b9-4d9e-976e-27d567c1d78e", "Bars Chart");
                // :eq(1) is the second bar. This time success means a jqGrid body div appears
                // after the Browse Person action.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver,
                     "#a23fa974-23b9-4d9e-976e-27d567c1d78e .bartracker:eq(1)", "Person Bar", "Browse Person", "Person Bar",
                     "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var navigationCommandHandler = new FolderTreeCommandHandler(driver);
                navigationCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                this.SearchAndClickOnChartsOnPage(waitableDriver, driver);
                // Check if bars chart is rendered as expected or not
                var barChartOnPage = ChartHelper.GetChartElement(waitableDriver, "a23fa974-23b9-4d9e-976e-27d567c1d78e", "Bars Chart");
                // The header lookup is scoped to the same id as the chart. :contains('Bars')
                // matches any header text that includes Bars.
                var titleText = waitableDriver.GetElementByCssSelector
                    ("#a23fa974-23b9-4d9e-976e-27d567c1d78e .chartHeader:contains('Bars')", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(titleText, "Fail : Bar chart does not show title as 'Bars'.");
            }, userName: "admin@example.com");
        }

        /// <summary>
        /// Open the page holding the charts
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Opens the page named ChartsOnPage through WebElementHelper.ClickOnSelectedPage,
            // passing the wait and the driver on to it.
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ChartsOnPage");
        }
    }
}
