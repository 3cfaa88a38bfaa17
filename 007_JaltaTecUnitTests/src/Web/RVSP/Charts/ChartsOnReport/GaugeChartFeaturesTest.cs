/*
 * Selenium UI tests for the Gauge chart on the ReportContainingCharts report, using the same
 * 60-second wait and ChartHelper flow as the other chart fixtures. After the chart opens, the
 * tests check that the radial gauge renders. They check that the pointer and a visible value label
 * with non-blank text exist, and that the label's x equals the x of the gauge's center cap. They
 * also check that a chart header is present. Each test stops at its first failed assertion, since
 * no exception holder is used here.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnReport
{
    [FrameworkUnitTestCategory("Report Dialog", "Charts")]
    [TestFixture]
    public class GaugeChartFeaturesTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckReportLoadWithGaugeChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Gauge", "ReportContainingCharts");

                WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijradialgauge", "Gauge chart not loaded", 60, true);
            });
        }

        [Test]
        public void CheckValueLabelPresentOnGaugechart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Gauge", "ReportContainingCharts");

                // The checks run in order and each AssertNotNull comes before its element is used,
                // so a missing pointer ends the test before the value label is read.
                IWebElement gauge = wait.GetElementByCssSelector(".wijmo-wijradialgauge-pointer", false);
                FrameworkUnitTestAssertion.AssertNotNull(gauge, $"Fail : 'Pointer is not found on gauge chart'");

                IWebElement gaugeValue = wait.GetElementByCssSelector(".gaugeValue:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(gaugeValue, $"Fail : 'Gauge value is not found on gauge chart.'");

                // String.IsNullOrWhiteSpace treats empty or whitespace-only text as missing.
                string gaugeValueText = gaugeValue.Text;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrWhiteSpace(gaugeValueText), $"Fail : Gauge value text is not found.");

                string gaugeValueXPostion = gaugeValue.GetAttribute("x");

                IWebElement gaugeCircle = wait.GetElementByCssSelector(".wijmo-wijradialgauge-cap", false);
                FrameworkUnitTestAssertion.AssertNotNull(gaugeCircle, $"Fail: Cicrle is not found on gauge chart.");

                string circleXPosition = gaugeCircle.GetAttribute("cx");
                // Both strings are parsed with the current culture and compared with exact
                // equality. For example, "150" and "150.0" both become 150 and pass, while "150"
                // and "150.01" fail.
                FrameworkUnitTestAssertion.Assert(Convert.ToDouble(gaugeValueXPostion) == Convert.ToDouble(circleXPosition),$"Fail: gauge value and gauge circle's x position does not matched. GaugeValue's XPostion : {gaugeValueXPostion} and CircleOnGauge's XPosition : {circleXPosition}");
            });
        }

        [Test]
        public void CheckPresenceOfTitleOnGaugeChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(wait, driver, "Gauge", "ReportContainingCharts");

                // The gauge is located again here only to confirm that the chart rendered before
                // the title is checked.
                IWebElement gauge = wait.GetElementByCssSelector(".wijmo-wijradialgauge", false);
                FrameworkUnitTestAssertion.AssertNotNull(gauge, $"Fail : 'Unable to find gauge chart on ReportContainingCharts report'.");

                // The title is searched page-wide by .chartHeader, not inside the gauge element
                // found above.
                IWebElement gaugeTital = wait.GetElementByCssSelector(".chartHeader", false);
                FrameworkUnitTestAssertion.AssertNotNull(gaugeTital, $"Fail : title not found on gauge chart.");
            });
        }
    }
}
