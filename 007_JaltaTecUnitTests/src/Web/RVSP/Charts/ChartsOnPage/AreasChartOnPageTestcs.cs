/*
 * Smoke tests for the page opened by NavigateToFolderAndViewPage. Each test logs in through
 * WebTestRunner.LoginUserAndRunTest as the same user, builds a WebDriverWait of up to 60 seconds,
 * opens the page, and requires a visible div.wijmo-wijareachart before its own check. The drill-in
 * tests pass a marker selector, expected labels and a success selector to
 * ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn. The title and multi-chart tests query
 * headers, containers and sizes directly. Every test navigates again in its own login session, so
 * no test relies on another having run first.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    [TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
    [TestFixture]
    public class AreasChartOnPageTestcs
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens once rather than in every test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckPageHasAreasChart()
        {
            // The lambda receives the driver after login as the user named at the end of the call,
            // and all of the test's work happens inside it.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // This one wait object, limited to 60 seconds, is shared by the navigation helper
                // and every lookup in this test.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.NavigateToFolderAndViewPage(waitableDriver, driver);
                // :visible is a jQuery pseudo-class, so an area chart that is in the DOM but
                // hidden does not count. Because assertNotNull: false is passed, the null check
                // and its failure message come from the next line.
                IWebElement areaChartOnPage = waitableDriver.GetElementByCssSelector("div.wijmo-wijareachart:visible", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(areaChartOnPage, "Fail : 'Areas chart' not found on page");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckDrillInToSubchart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.NavigateToFolderAndViewPage(waitableDriver, driver);
                IWebElement areaChartOnPage = waitableDriver.GetElementByCssSelector("div.wijmo-wijareachart:visible", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(areaChartOnPage, "Fail : 'Areas chart' not found on page");
                // :eq(0) is zero-based and picks the first marker of any area chart on the page.
                // The helper also gets the texts Machine Point and Go To Machine, and a breadcrumb
                // selector containing Machine that must match after the drill-in. The last
                // argument is the failure message.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver,
                    "div.wijmo-wijareachart .wijchart-canvas-marker:eq(0)", "Machine Point",
                    "Go To Machine", "Machine Point", ".breadcrumbParent:contains('Machine')",
                    "Dill Into Sub-chart from Machine to System Account not done");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.NavigateToFolderAndViewPage(waitableDriver, driver);
                IWebElement areaChartOnPage = waitableDriver.GetElementByCssSelector("div.wijmo-wijareachart:visible", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(areaChartOnPage, "Fail : 'Areas chart' not found on page");
                // Here :visible comes before :eq(1), so the index counts only visible markers and
                // picks the second visible one. Success is judged by a jqGrid body,
                // div.ui-jqgrid-bdiv, rather than by a breadcrumb.
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver,
                    "div.wijmo-wijareachart .wijchart-canvas-marker:visible:eq(1)", "Person Point",
                    "Browse Person", "Person Point", "div.ui-jqgrid-bdiv",
                    "Dill Into Data not done after clicking on browse person button");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.NavigateToFolderAndViewPage(waitableDriver, driver);
               // Check if area chart is rendered as expected or not
                var existingCharts = waitableDriver.GetElementByCssSelector("div.wijmo-wijareachart:visible", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(existingCharts, "Fail : 'Areas chart' not found on page");
                // This id is the same value as the data-component-id in
                // CheckRenderingOfMultiplechartsOnPage. :contains('Areas') is a substring match,
                // so a header such as "Areas Total" would also pass.
                var areaChartTextElement = waitableDriver.GetElementByCssSelector
                    ("#0ea0b6a5-ee1c-4eb1-8ea9-cbff7387d90f .chartHeader:contains('Areas')", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(areaChartTextElement,
                    "Fail : Area chart does not show title as 'Areas'.");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckRenderingOfMultiplechartsOnPage()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.NavigateToFolderAndViewPage(waitableDriver, driver);
                // This repeats the spinner check that NavigateToFolderAndViewPage has already
                // made, before the chart lookups begin.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Check if charts are rendered on page or not
                IWebElement areaChartOnPage = waitableDriver.GetElementByCssSelector("div.wijmo-wijareachart:visible", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(areaChartOnPage, "Fail : 'Areas chart' not found on page");
                // This lookup has no :visible filter, so the bar chart only has to exist inside
                // the element with this id.
                var barChartOnPage = waitableDriver.GetElementByCssSelector(
                        "#a23fa974-23b9-4d9e-976e-27d567c1d78e .wijmo-wijbarchart", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(barChartOnPage, "Fail : 'Bars Chart' not found on page.");
                // Check if both are rendered on page at specified position
                var areaChartOnPagePosition = waitableDriver.GetElementByCssSelector
                    ("[data-component-id='0ea0b6a5-ee1c-4eb1-8ea9-cbff7387d90f']:visible", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(areaChartOnPagePosition,
                    "Fail : Unable to find area chart svg on page.");
                var barChartOnPagePosition = waitableDriver.GetElementByCssSelector
                    ("[data-component-id='a23fa974-23b9-4d9e-976e-27d567c1d78e']:visible", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(barChartOnPagePosition,
                    "Fail : Unable to find bars chart part container on page.");
                // Size.Height is in pixels. A height of 180 passes and 200 or more fails. Only the
                // upper bound is checked, so a height of 0 also passes.
                var areaChartHeight = Convert.ToInt32(areaChartOnPagePosition.Size.Height);
                FrameworkUnitTestAssertion.Assert(areaChartHeight < 200, 
                    $"Fail : Area chart part component is not rendered properly." + 
                    $"Expected Height should be less than 200 and Getting : {areaChartHeight}");
                // The bar container is held to the same limit: 199 passes and 200 fails.
                var barChartHeight = Convert.ToInt32(barChartOnPagePosition.Size.Height);
                FrameworkUnitTestAssertion.Assert(barChartHeight < 200, 
                    $"Fail : Bars chart part component is not rendered properly." +
                    $"Expected Height should be less than 200 and Getting : {barChartHeight}");
            }, userName: "admin@example.com");
        }

        /// <summary>
        /// Navigate to folder and open up page
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        private void NavigateToFolderAndViewPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // HomePage is built from a fixed id and the page name ChartsOnPage. The spinner check
            // that follows runs before callers start their own lookups.
            var page = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "ChartsOnPage");
            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
        }
    }
}
