/*
 * Smoke tests for the counter chart. The first two tests open a page by name through the Unit
 * Tests and Reports Testing folder tree. The spacing test instead opens a page directly through
 * the HomePage page model, opens the report viewer part's configuration, switches it to the charts
 * view, and selects the Counters chart. Each test passes an explicit user name to the runner, and
 * each first requires a visible .counterHigh element as proof that the counter chart is on screen
 * before its own checks.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
    [TestFixture]
    public class CounterChartOnPage
    {
        /// <summary>
        /// Runs once before any test; a throw here fails every test in the fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckPageHasCounterChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                // Unlike the other chart fixtures, the page name is a parameter of the helper, so
                // the test supplies it here.
                SearchAndClickOnChartsOnPage(waitableDriver, driver, "PageContaningCharts");

                IWebElement value = waitableDriver.GetElementByCssSelector(".counterHigh:visible");
                FrameworkUnitTestAssertion.AssertNotNull(value, "Fail : 'Counter Chart' not found on page");

            }, userName: "admin@company.example");
        }

        [Test]
        public void CheckEntityValueAndTotalLabelOnCounterChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {

                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Click("Reports Testing").Execute();

                SearchAndClickOnChartsOnPage(waitableDriver, driver, "PageContaningCharts");

                IWebElement value = waitableDriver.GetElementByCssSelector(".counterHigh:visible");
                FrameworkUnitTestAssertion.AssertNotNull(value, "Fail : 'Counter Chart' not found on page");

                // Both checks below are passed to the holder's Execute, and its Assert is called
                // only after both. That order must be kept: the lookups and Execute calls come
                // first, and Assert comes last.
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                IWebElement entityValue = waitableDriver.GetElementByCssSelector(".counterValue:visible");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(entityValue, "Fail : Counter Chart on page does not have total enity value on it"));

                // :contains('Total') matches any counter label div whose text includes 'Total',
                // and the span inside it must also be visible.
                IWebElement totalLabel = waitableDriver.GetElementByCssSelector("div.counterLabelDiv:contains('Total') span:visible");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(totalLabel, "Fail : Counter Chart on page does not have total label on it"));
                exceptionHolder.Assert();

            }, userName: "admin@company.example");
        }

        [Test]
        public void CheckSpaceBetweenCounters()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));


                // The page is built from an ID and a name instead of going through the folder
                // tree, so this test does not depend on the Reports Testing folder.
                HomePage homePage = new HomePage(driver, "653b471b-838c-11e5-b2dd-902b34b80ee3", "CounterChartPage");
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                /*selecting action for mouse*/
                Actions actions = new Actions(driver);
                /*Get the Report Viewer Part.*/
                ReportViewerPart rvsp = homePage.GetComponentByID<ReportViewerPart>("b6690105-24ec-4c85-a89b-203f8523aede");
                /*Show config options.*/
                rvsp.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                /*Select the Charts Option.*/
                rvsp.ReportViewer.ReportHeader.LoadView(ReportViewMode.Charts);
                /*Select the charts from the dropdown.*/
                rvsp.ReportViewer.ReportHeader.SelectChartByName("Counters");

                // This check must come after SelectChartByName, because the Counters chart is
                // selected only by that call.
                IWebElement value = waitableDriver.GetElementByCssSelector(".counterHigh:visible");
                FrameworkUnitTestAssertion.AssertNotNull(value, "Fail : 'Counter Chart' not found on page");

                IWebElement countersHolder = waitableDriver.GetElementByCssSelector(".counters-chart-counter-holder");

                //check the space between counters.
                String ss = countersHolder.GetCssValue("margin-right");
                // GetCssValue returns the browser's computed style, which comes back in pixels,
                // and the comparison is an exact string match. '10px' passes, while '12px' or
                // '10.5px' fails. Only the right margin of the holder element that was found is
                // checked.
                FrameworkUnitTestAssertion.Assert(ss.Equals("10px"), "Fail : Space not found between Chart Counters");

            }, userName: "admin@company.example");
        }

        /// <summary>
        /// The page name comes from the caller, so each test decides which page it opens.
        /// </summary>
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver, String pageName)
        {
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, pageName);
        }
    }
}
