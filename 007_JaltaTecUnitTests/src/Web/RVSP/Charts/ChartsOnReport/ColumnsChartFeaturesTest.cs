/*
 * UI tests that switch the ReportContainingCharts report to its Columns chart and check the
 * rendered Wijmo bar chart. Each test logs in through WebTestRunner, waits up to 60 seconds with a
 * WebDriverWait and opens the chart through ChartHelper. The drill-in tests share a private
 * helper. It clicks a column with a jQuery script, clicks the menu option that appears, then polls
 * until the drill-in target is visible.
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
    [TestFixture]
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    public class ColumnsChartFeaturesTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckReportLoadWithColumnsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Columns", "ReportContainingCharts");
                WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijbarchart", "Columns chart not loaded");
            });
        }

        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Columns", "ReportContainingCharts");

                var colorValue = waitableDriver.UntilWithoutTimeout((driver) => {

                    var jsDriver = driver as IJavaScriptExecutor;
                    // Takes the first element with the wijbarchart class. Its computed fill is
                    // read below as the series color, and a null script result keeps the poll
                    // going.
                    return jsDriver != null ? (IWebElement)jsDriver.ExecuteScript($"return $(\".wijbarchart\").first()[0]") : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(colorValue, $"Fail : 'Unable to find columns chart on report.'");

                string seriesColor = ((IWebElement)colorValue).GetCssValue("fill");
                // AssertColorOfElement returns a bool, which is then asserted. The expected series
                // color is rgb(55, 255, 146).
                var isColorPresent = WebElementHelper.AssertColorOfElement(seriesColor, "rgb(55, 255, 146)");
                FrameworkUnitTestAssertion.Assert(isColorPresent, $"Fail : 'Series color is not properly applied on columns chart.Expexted SeriesColor is rgb(55, 255, 146) and Getting is {seriesColor}'");
            });
        }

        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Columns", "ReportContainingCharts");
                // The first column (:eq(0)) with Go To Machine must lead to a visible Machine
                // breadcrumb.
                ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".wijbarchart:eq(0)", "Machine Column", "Go To Machine",
                    "Machine Column", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");
            });
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Columns", "ReportContainingCharts");
                ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".wijbarchart:eq(1)", "Person Column", "Browse Person",
                    "Person Column", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person");
            });
        }

		/// <summary>
		/// Runs in a fixed order: assert the chart element exists, click it, assert that a span
		/// with the menu option text appears, click that span, then wait for drillInSelector to
		/// become visible. The assertion-text parameters only shape the failure messages.
		/// </summary>
		private void ClickOnChartElementAndCheckDrillIn(WebDriverWait waitableDriver, RemoteWebDriver driver, string chartElementSelector, string assertionTextForChartElement,
			string menuOptionSelector, string menuOptionAssrtText, string drillInSelector, string drillInAssertion)
		{
			//Click on chart Element
			var chartElement = waitableDriver.GetElementByCssSelector(chartElementSelector ?? "");
			// The lookup above falls back to an empty selector when chartElementSelector is null.
			// The click below uses the value unchanged.
			FrameworkUnitTestAssertion.AssertNotNull(chartElement, string.Format($"Fail : " + assertionTextForChartElement + " not found on the chart.", assertionTextForChartElement));
			// The click runs as a jQuery script, so it fires on every element the selector
			// matches, not only the one found above.
			driver.ExecuteScript($"$(\"{chartElementSelector}\").click()");

			//Check menu option is present
			var menuOption = waitableDriver.GetElementByCssSelector($"span:contains('{menuOptionSelector}')");
			// The option text is placed inside single quotes in both the lookup and the click
			// script. Option text that contains a quote would break both selectors.
			FrameworkUnitTestAssertion.AssertNotNull(menuOption, $"Fail :'{menuOptionSelector}' not found after clicking on " + menuOptionAssrtText + " point present on chart");

			//Click on menu option
			driver.ExecuteScript($"$(\"span:contains('{menuOptionSelector}')\").click()");

            //Check if the drill in option is displayed
            object isdrillInOptionClosed = waitableDriver.UntilWithoutTimeout((driver) =>
            {
                var jsDriver = driver as IJavaScriptExecutor;
                if (jsDriver != null)
                {
                    // jQuery's is(':visible') returns a boolean, which is cast directly. True ends
                    // polling with a non-null marker, and false returns null so polling goes on.
                    var isDrillinClosed = (bool)jsDriver.ExecuteScript($"return $(\"{drillInSelector}\").is(':visible')");
                    if (isDrillinClosed)
                    {
                        return "closed";
                    }
                    return null;

                }
                else
                    return null;
            });
            // A null result means the drill-in target never became visible, and the test fails
            // with drillInAssertion.
            FrameworkUnitTestAssertion.AssertNotNull(isdrillInOptionClosed, "Fail : " + drillInAssertion + "");
        }
    }
}
