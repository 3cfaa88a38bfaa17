/*
 * Tests for the stacked bars chart in a report dialog. Most tests call
 * ChartHelper.RunReportAndClickOnChartButton with StackedBars and ReportContainingCharts, then
 * check that the chart loads, check its series fill colour, or check a drill-in through
 * ChartHelper.ClickOnChartElementAndCheckDrillIn. MultiSeriesStackBarChartTest instead opens the
 * AllBarChartsOnPage page through HomePage. It compares a label on a single-series bar chart with
 * the matching label on a stacked chart. Each test logs in separately and uses a WebDriverWait of
 * up to 60 seconds.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnReport
{
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    [TestFixture]
    public class StackedBarsChartFeaturesTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckReportLoadWithStackedBarsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Every later check in this test reads elements of the chart that this call opens,
                // so the call must come first.
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "StackedBars",
                    "ReportContainingCharts");
                // Check if stacked bars chart is rendered as expected or not
                WebElementHelper.AssertIfElementIsPresent
                    (driver, ".wijmo-wijbarchart", "Stacked Bars chart not loaded", 60, true);
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "StackedBars",
                    "ReportContainingCharts");
                // Check if series color is  properly reflected on report dialog in stacked bars
                var stackedBarElement = waitableDriver.UntilWithoutTimeout(d =>
                    (IWebElement)(d as IJavaScriptExecutor)?.ExecuteScript("return $(\".wijbarchart\").first()[0]"));
                // The script above returns the first .wijbarchart element, and [0] unwraps the DOM
                // node from the jQuery object. If the driver is not an IJavaScriptExecutor, ?.
                // yields null, and this assertion reports that case as well.
                FrameworkUnitTestAssertion.AssertNotNull(stackedBarElement,
                    "Fail : 'Unable to find stacked bars chart on report.'");
                // Reads the element's fill CSS property as a string, which is compared below with
                // the expected rgb value.
                string seriesColor = stackedBarElement.GetCssValue("fill");
                // AssertColorOfElement compares the read colour with rgb(55, 255, 146). Its result
                // is asserted on the next line, so a mismatch fails with both colours in the
                // message.
                var colorComparisonResult =
                    WebElementHelper.AssertColorOfElement(seriesColor, "rgb(55, 255, 146)");
                FrameworkUnitTestAssertion.Assert(colorComparisonResult, $"Fail : 'Series color is not properly applied on stacked bar chart." +
                                                                         $"Expexted SeriesColor is rgb(55, 255, 146) and Getting is {seriesColor}'");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // After the dialog opens, the drill-in uses an unscoped .bartracker:eq(0), the
                // first bar tracker anywhere on the page. The breadcrumb containing Machine must
                // then appear.
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver,
                    "StackedBars", "ReportContainingCharts");
                // Click On bar and check if request is generating properly or not
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".bartracker:eq(0)", "Machine StackedBar", "Go To Machine",
                    "Machine StackedBar", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver,
                    "StackedBars", "ReportContainingCharts");
                // :eq(1) picks the second bar tracker. Success is judged by a jqGrid body div
                // rather than a breadcrumb.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver,
                    ".bartracker:eq(1)", "Person StackedBars", "Browse Person", "Person StackedBars",
                    "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person");
            }, userName: "admin@example.com");
        }

        [Test]
        public void MultiSeriesStackBarChartTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // This test opens the page named AllBarChartsOnPage instead of running the report,
                // and finds both charts by their fixed element ids.
                var page = new HomePage(driver, "653b471b-838c-11e5-b2dd-902b34b80ee3", "AllBarChartsOnPage");
                IWebElement singleSeriesBarChartElement = waitableDriver.GetElementByCssSelector
                    ("#db31ad56-0713-494a-9a65-4782f96cc896 .wijmo-wijbarchart", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(singleSeriesBarChartElement,
                    "Fail : 'Unable to find bar chart on page'.");
                // :eq(2) is zero-based, so this is the third label of the chart inside the first
                // id.
                IWebElement firstSeriesLabelTextElement = waitableDriver.GetElementByCssSelector
                    ("#db31ad56-0713-494a-9a65-4782f96cc896 .wijbarchart-label:eq(2)", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(firstSeriesLabelTextElement,
                    "Fail : 'Unable to find first series label on bar chart'.");
                // The script takes only the first character of the label text, and Convert.ToInt32
                // turns it into one digit. For example, a label whose text starts with 4 gives 4.
                int firstSeriesBarHeight =
                        Convert.ToInt32(driver.ExecuteScript("return $('#db31ad56-0713-494a-9a65-4782f96cc896 .wijbarchart-label:eq(2)').text()[0]"));
                IWebElement multiSeriesBarChartElement = waitableDriver.GetElementByCssSelector
                    ("#baee2c5a-3360-448c-a9ff-812d253d371d .wijmo-wijbarchart", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(multiSeriesBarChartElement,
                    "Fail : 'Unable to find stacked bar chart on page'.");
                IWebElement lastSeriesLabelTextElement = waitableDriver.GetElementByCssSelector
                    ("#baee2c5a-3360-448c-a9ff-812d253d371d .wijbarchart-label:eq(2)", assertNotNull: false);
                FrameworkUnitTestAssertion.AssertNotNull(lastSeriesLabelTextElement,
                    "Fail : 'Unable to find last series label on stacked bar chart bar chart'.");
                // The same read is made on the stacked chart, again using only the first character
                // of its third label.
                int secondSeriesBarHeight =
                        Convert.ToInt32(driver.ExecuteScript("return $('#baee2c5a-3360-448c-a9ff-812d253d371d .wijbarchart-label:eq(2)').text()[0]"));
                // The stacked value must be exactly three times the single-series value: 2 and 6
                // pass, 2 and 5 fail. Since each value is a single digit, only single-series
                // values from 0 to 3 can ever match.
                FrameworkUnitTestAssertion.Assert((firstSeriesBarHeight * 3) == secondSeriesBarHeight,
                    "Fail : 'Stacked Bar chart is not rendered properly'.");
            }, userName: "admin@example.com");
        }
    }
}
