/*
 * Tests for the win/loss chart in a report dialog. Each test runs ReportContainingCharts and
 * clicks the WinLossBars chart button through ChartHelper.RunReportAndClickOnChartButton. It then
 * either asserts that .winloss-chart-holder appears, or clicks a div.OverlayElement and checks the
 * drill-in with ChartHelper.ClickOnChartElementAndCheckDrillIn. Each test logs in on its own and
 * uses a WebDriverWait of up to 60 seconds.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnReport
{
    /// <summary>
    /// WinLoss Chart Features unit tests
    /// </summary>
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    [TestFixture]
    public class WinLossChartFeaturesTest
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
        public void CheckReportLoadWithWinLossBarsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The presence check that follows looks for .winloss-chart-holder rather than a
                // wijmo chart class, and gives it its own 60-second limit.
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "WinLossBars",
                    "ReportContainingCharts");
                // Check if win/loss chart is rendered as expected or not
                WebElementHelper.AssertIfElementIsPresent
                    (driver, ".winloss-chart-holder", "WinLoss chart not loaded", 60, true);
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver,
                    "WinLossBars", "ReportContainingCharts");
                // This drill-in clicks overlay divs rather than bar trackers. :eq(0) is the first
                // overlay on the page, and the breadcrumb containing Machine must appear.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver,
                    "div.OverlayElement:eq(0)", "Machine bar", "Go To Machine",
                    "Machine bar", ".breadcrumbParent:contains('Machine')",
                    "Dill Into Sub-chart from Machine to System Account not done");
            }, userName: "admin@example.com");
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver,
                    "WinLossBars", "ReportContainingCharts");
                // The second overlay, :eq(1), leads to the Browse Person action, and the test
                // passes when a jqGrid body div appears.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver,
                    "div.OverlayElement:eq(1)", "Person bar", "Browse Person", "Person bar",
                    "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person");
            }, userName: "admin@example.com");
        }
    }
}
