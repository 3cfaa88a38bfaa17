/*
 * UI tests that log in, switch the ReportContainingCharts report to its Bullet chart and check the
 * result in a Selenium-driven browser. Each test opens its own session through
 * WebTestRunner.LoginUserAndRunTest and builds a 60-second WebDriverWait. ChartHelper and the
 * jQuery script polls below use that wait while the page loads. The tests cover loading the chart,
 * drilling from a bullet series into a sub-chart and into data, and the minimum and maximum
 * printed on the chart scale.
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
    public class BulletsChartFeaturesTest
    {
        /// <summary>
        /// Runs once before the fixture's tests, so every browser test here starts only after
        /// WebTestsHelper has checked the Selenium configuration.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckReportLoadWithBulletsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bullet", "ReportContainingCharts");
                WebElementHelper.AssertIfElementIsPresent(driver, ".BulletBtn", "Bullet chart not loaded");
            });
        }

        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bullet", "ReportContainingCharts");
                // Targets the first visible bullet series using the jQuery :visible and :eq
                // pseudo-selectors, then picks Go To Machine. A breadcrumb containing Machine must
                // appear as evidence of the drill-in.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver,".bulletSeries:visible:eq(0)", "Machine Bar", "Go To Machine",
					"Machine Bar", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");

				// Polls until no data-point popup is visible. A non-zero count returns null so
				// polling continues, and a count of 0 returns the "closed" marker. A driver that
				// cannot run scripts keeps returning null, so the assertion below fails.
				object tooltipIsNotVisible = waitableDriver.UntilWithoutTimeout((driver) => {

					var jsDriver = driver as IJavaScriptExecutor;
					if (jsDriver != null) {
						// Selenium returns a script number as a long, so Convert.ToInt32 converts
						// it before it is compared with 0.
						var elementLength = jsDriver.ExecuteScript($"return $('ul.dataPointPopup:visible').length");
						if (Convert.ToInt32(elementLength) != 0) {
							return null;
						}
						else {
                            return "closed";
                        }							            
					}
					else
						return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(tooltipIsNotVisible, $"ChartDataOption must be hide after click,But it is still visible.");

            });
        }

        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bullet", "ReportContainingCharts");
                // Uses the second visible bullet series (:eq(1)) with Browse Person. A visible
                // jqGrid body is taken as the drill into data.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, ".bulletSeries:visible:eq(1)", "Person bar", "Browse Person",
					"Person bar", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");
            });
        }

        [Test]
        public void CheckMinAndMaxValueAppliedOnBulletChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Bullet", "ReportContainingCharts");

				// The header is checked first so that a missing chart fails with its own message
				// before the scale is read.
				var chart = waitableDriver.GetElementByCssSelector(".chartHeader");
                FrameworkUnitTestAssertion.AssertNotNull(chart, $"Fail : 'Bullet chart not found on ReportContainingCharts report'.");

                //Check minimum value
                object minValue = waitableDriver.UntilWithoutTimeout((driver) => {

                    var jsDriver = driver as IJavaScriptExecutor;
                    // Takes the first span of the scale reading as the minimum. When no span
                    // exists, [0] is undefined and the script yields null, so polling continues.
                    return jsDriver != null ? (IWebElement)jsDriver.ExecuteScript($"return $('.scaleReading span').first()[0]") : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(minValue, $"Fail : 'Unable to find minimum value on bullet chart'.");

                string minVal = ((IWebElement)minValue).Text;
                // The report must show a scale from 2 to 40. The values are compared as exact
                // text, so a rendering such as "2.0" would fail.
                FrameworkUnitTestAssertion.Assert(minVal == "2", $"Fail : 'Minimum value is not applied properly on bullet chart. Actual : 2 and Getting : {minVal}'");

                //Check maximum value
                object maxValue = waitableDriver.UntilWithoutTimeout((driver) => {

                    var jsDriver = driver as IJavaScriptExecutor;
                    // The last span of the same scale is read as the maximum.
                    return jsDriver != null ? (IWebElement)jsDriver.ExecuteScript($"return $('.scaleReading span').last()[0]") : null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(maxValue, $"Fail : 'Unable to find minimum value on bullet chart'.");

                string maxVal = ((IWebElement)maxValue).Text;
                FrameworkUnitTestAssertion.Assert(maxVal == "40", $"Fail : 'Minimum value is not applied properly on bullet chart. Actual : 40 and Getting : {maxVal}'");
            });
        }
    }
}
