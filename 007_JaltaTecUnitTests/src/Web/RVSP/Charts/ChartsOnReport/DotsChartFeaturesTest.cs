/*
 * Selenium UI tests for the Dots chart on the ReportContainingCharts report. They follow the same
 * flow as the Counters tests: a 60-second wait, then ChartHelper with "Dots" and the report name.
 * The tests check that circles render inside the wijmo line chart and that the first marker's
 * computed fill equals rgb(55, 255, 146). They also click the first or second marker to drill into
 * a Machine sub-chart or a Person data grid.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnReport
{
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    [TestFixture]
    public class DotsChartFeaturesTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckReportLoadWithDotsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Dots", "ReportContainingCharts");

                // Dots are drawn inside a .wijmo-wijlinechart container, so a circle under that
                // class is taken as proof that the chart loaded.
                WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijlinechart circle", "Dots chart not loaded", 60, true);
            });
        }

        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Dots", "ReportContainingCharts");
                // Takes the first .wijchart-canvas-marker through jQuery. When no marker exists,
                // first()[0] is undefined, the result is null, and the next assertion fails with
                // the 'Unable to find' message.
                IWebElement dotsChart = wait.UntilWithoutTimeout((d) => (d as IJavaScriptExecutor)?.ExecuteScript("return $(\".wijchart-canvas-marker\").first()[0]") as IWebElement);

                FrameworkUnitTestAssertion.AssertNotNull(dotsChart, $"Fail : 'Unable to find dots chart on report.'");

                // GetCssValue returns the browser's computed fill as text. Comparing it with
                // rgb(55, 255, 146) is left to WebElementHelper.AssertColorOfElement, and its bool
                // result drives the assertion.
                var fillValue = dotsChart.GetCssValue("fill");
                bool result = WebElementHelper.AssertColorOfElement(fillValue, "rgb(55, 255, 146)");

                FrameworkUnitTestAssertion.Assert(result, $"Fail : 'Series color is not properly applied on dots chart.Expexted SeriesColor is rgb(55, 255, 146) and Getting is {fillValue}'");
            });
        }

        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Dots", "ReportContainingCharts");
                // :eq(0) clicks the first marker with "Go To Machine", while CheckDrillInToData
                // uses :eq(1) with "Browse Person". Both therefore depend on the order in which
                // the report's data places the markers.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(wait, driver, ".wijchart-canvas-marker:eq(0)", "Machine Dot", "Go To Machine", "Machine Dot", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
            });
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Dots", "ReportContainingCharts");
                ChartHelper.ClickOnChartElementAndCheckDrillIn(wait, driver, ".wijchart-canvas-marker:eq(1)", "Person Dot", "Browse Person", "Person Dot", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person");
            });
        }
    }
}
