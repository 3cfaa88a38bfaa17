/*
 * Selenium UI tests for the Lines chart on the ReportContainingCharts report, using the 60-second
 * wait and ChartHelper flow with "Lines". They check that the wijmo line chart container appears
 * and that the first .wijchart-canvas-marker has the computed fill rgb(55, 255, 146). They then
 * drill from the first marker into a Machine sub-chart and from the second marker into a Person
 * data grid. Apart from the chart name and messages, the tests match the Dots fixture, including
 * the "Machine Dot" and "Person Dot" arguments.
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
    public class LinesChartFeaturesTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckReportLoadWithLinesChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Lines", "ReportContainingCharts");

                // Only the .wijmo-wijlinechart container is required here, whereas the Dots test
                // needs a circle inside the same container class.
                WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijlinechart", "Lines chart not loaded", 60, true);
            });
        }

        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Lines", "ReportContainingCharts");
                // jQuery returns the first marker's DOM node, or null when there is none. The
                // series color is read from that marker rather than from the line itself.
                IWebElement linesChart = wait.UntilWithoutTimeout((d) => (d as IJavaScriptExecutor)?.ExecuteScript("return $(\".wijchart-canvas-marker\").first()[0]") as IWebElement);

                FrameworkUnitTestAssertion.AssertNotNull(linesChart, $"Fail : 'Unable to find lines chart on report.'");

                // The marker's computed fill is compared through AssertColorOfElement, not by
                // string equality in this test.
                var fillValue = linesChart.GetCssValue("fill");
                bool result = WebElementHelper.AssertColorOfElement(fillValue, "rgb(55, 255, 146)");

                FrameworkUnitTestAssertion.Assert(result, $"Fail : 'Series color is not properly applied on lines chart.Expexted SeriesColor is rgb(55, 255, 146) and Getting is {fillValue}'");
            });
        }

        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Lines", "ReportContainingCharts");
                // These arguments are the same as in the Dots fixture's sub-chart drill-in, so
                // only the chart button clicked beforehand tells the two tests apart.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(wait, driver, ".wijchart-canvas-marker:eq(0)", "Machine Dot", "Go To Machine", "Machine Dot", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
            });
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Lines", "ReportContainingCharts");
                // :eq(1) picks the second marker, which has to be the Person point for "Browse
                // Person" to open the jqGrid body checked by the helper.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(wait, driver, ".wijchart-canvas-marker:eq(1)", "Person Dot", "Browse Person", "Person Dot", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person");
            });
        }
    }
}
