/*
 * Browser smoke tests for a ring chart shown in a report: each test logs in, runs a report through
 * ChartHelper with the Ring chart button, then inspects the rendered SVG. Checks cover loading,
 * legend icon fill colours, drilling into a sub-chart or into data, the hover animation read from
 * a slice's transform attribute, and a tooltip's text. Every test builds its own 60-second
 * WebDriverWait and hands both it and the raw driver to the helpers. Lookups that may lag behind
 * rendering are polled through UntilWithoutTimeout with jQuery scripts.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
    [FrameworkUnitTestCategory("Smoke Test","Report Dialog","Charts")]
    [TestFixture]
    public class RingChartFeaturesTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        [Test]
        public void CheckReportLoadWithRingsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Passes Ring as the chart button. The first three tests use
                // ReportContainingCharts and the rest use ReportWithPieChart.
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Ring", "ReportContainingCharts");
                // A ring chart is looked for under the pie chart class; the drill, colour and
                // tooltip tests also find ring parts through pie chart or chart tracker markup.
                WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijpiechart", "Ring chart not loaded");
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        [Test]
        public void CheckThePresenceOfAppliedColor()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Ring", "ReportContainingCharts");
                // Polls for the last legend icon; [0] on an empty set yields null, so the wait
                // continues until icons exist. The next test reads the first icon instead, for the
                // custom colour.
                var ringChartSeries = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;
                    return jsExecutor?.ExecuteScript("return $(\".wijchart-legend-icon\").last()[0]") as IWebElement;                   

                });
                FrameworkUnitTestAssertion.AssertNotNull(ringChartSeries, "Fail : 'Unable to find ring chart series area on report.'");
                // GetCssValue reads the computed fill, and AssertColorOfElement compares it with
                // the expected rgb string and returns a bool for the Assert below.
                var appliedColor = ringChartSeries.GetCssValue("fill");
                var IsAppliedColorMatches =WebElementHelper.AssertColorOfElement(appliedColor, "rgb(55, 255, 146)");
                FrameworkUnitTestAssertion.Assert(IsAppliedColorMatches, $"Fail : 'Series color is not properly applied on ring chart.");
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        [Test]
        public void CheckTheCustomColorAppliedOnRing()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Ring", "ReportContainingCharts");
                var ringCustomChartSeries = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;
                    return jsExecutor?.ExecuteScript("return $(\".wijchart-legend-icon\").first()[0]") as IWebElement;                   

                });
                FrameworkUnitTestAssertion.AssertNotNull(ringCustomChartSeries, "Fail : 'Unable to find ring chart custom area on report.'");
                var appliedColor = ringCustomChartSeries.GetCssValue("fill");
                var IsCustomColorMatches = WebElementHelper.AssertColorOfElement(appliedColor, "rgb(48, 117, 255)");
                // The message carries the actual fill value, so a failure shows what colour was
                // rendered.
                FrameworkUnitTestAssertion.Assert(IsCustomColorMatches, $"Fail : 'Custom color is not properly applied on ring chart.Expexted CustomColor is rgb(48, 117, 255) and Getting is {appliedColor}'");
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        [Test]
        public void CheckDrillInToSubChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Ring", "ReportWithPieChart");
                // The tracker1 slice is used for the True drill and tracker0 for the False one.
                // The breadcrumb selector marks a sub-chart drill, while CheckDrillInToData passes
                // .drill-down-report for a drill into data.
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, "path.wijchart-tracker1:eq(0)", "True Ring","Go To True", "True Ring", ".breadcrumbParent:contains('True')", "Dill Into Sub-chart from True values is not done");
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        [Test]
        public void CheckDrillInToData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Ring", "ReportWithPieChart");
                ChartHelper.ClickOnChartElementAndCheckDrillIn(waitableDriver, driver, "path.wijchart-tracker0:eq(0)", "False Ring","Browse False", "False Ring", ".drill-down-report", "Dill Into Data not done after clicking on Browse False");
                // The script returns the jQuery object for the last dialog title; the assertion
                // only requires that the call returned something non-null.
                var title=driver.ExecuteScript("return $('.ui-dialog-title').last()");
                FrameworkUnitTestAssertion.AssertNotNull(title, "Fail : 'Unable to find title on popup after drill in'.");
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        
        [Test]
        public void CheckAnimateOnHover()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Ring", "ReportWithPieChart");
                // Polls for the first tracker0 path, getting null until the slice has rendered.
                var ringMachine = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;
                    return jsExecutor?.ExecuteScript("return $(\"path.wijchart-tracker0\")[0]") as IWebElement;                   

                });
                FrameworkUnitTestAssertion.AssertNotNull(ringMachine, "Fail : 'False Ring' not found on chart");
                var animationMatrix=ringMachine.GetAttribute("transform");
                // Before hovering, the slice must sit at the identity transform; both
                // comma-separated and space-separated forms are accepted because the attribute
                // string can be serialised either way.
                FrameworkUnitTestAssertion.Assert(animationMatrix=="matrix(1,0,0,1,0,0)" || animationMatrix=="matrix(1 0 0 1 0 0)", $"Fail : Expected transform :'matrix(1,0,0,1,0,0)' but getting : '{animationMatrix}'");
                var action=new Actions(driver);
                action.MoveToElement(ringMachine).Perform();
                // The fixed one-second pause gives the hover animation time to change the
                // transform before the same element reference is read again.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                string newAnimationMatrix=ringMachine.GetAttribute("transform");
                // Passes when the transform read after hovering differs from the value read before
                // it.
                FrameworkUnitTestAssertion.Assert(newAnimationMatrix!=animationMatrix,"Fail : 'Animate On Hover' not working even after mouse is hover on machine");
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
        [Test]
        public void CheckPresenceOfToolTipOnRing()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                ChartHelper.RunReportAndClickOnChartButton(waitableDriver, driver, "Ring", "ReportWithPieChart");
                var ringMachine = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;
                    return jsExecutor?.ExecuteScript("return $(\"path.wijchart-tracker0\")[0]") as IWebElement;                   

                });
                FrameworkUnitTestAssertion.AssertNotNull(ringMachine, "Fail : 'False Ring' not found on chart");
                var action=new Actions(driver);
                action.MoveToElement(ringMachine).Perform();
                // The tooltip lookup depends on the hover just performed. It matches a tspan
                // containing False under a text element with fill #d1d1d1 inside the pie chart.
                var tooltip=waitableDriver.GetElementByCssSelector(".wijmo-wijpiechart text[fill='#d1d1d1'] tspan:contains('False')");
                FrameworkUnitTestAssertion.AssertNotNull(tooltip, "Faol : 'Tooltip is not visible on ring chart.'");
            }, userName: "admin@portal.example", password: "PASSWORD_PLACEHOLDER");
        }
    }
}
