/*
 * Opens a page whose chart uses a matrix as its source, clicks the last bar of the bar chart, and
 * checks that drilling in opens a report in text-list mode. The lookups confirm in order that the
 * chart, the bar, the report view and then its data are all present.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;


namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
    [TestFixture]
    public class DrillIntoDataOnChartWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckDrillInToDataOnChartWithMatrixModeTest()
        {
            // All steps run in order inside the logged-in session passed in as driver.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //go to RVSP Charts Page
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler treeHandler = new FolderTreeCommandHandler(driver);
                treeHandler.Expand("Unit Tests").Click("Reports Testing").Execute();
                WebElementHelper.ClickOnSelectedPage(wait, driver, "ChartsUsingMatrixAsSourcePage");

                //Check Chart visible on page
                IWebElement barsChart = WebDriverExtender.GetElementByCssSelector(wait, "div.wijmo-wijbarchart:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(barsChart, "Fail : 'Bars chart' not found on page");
                // Polls until the bar chart with this element id has at least one .bartracker, and
                // takes the last one.
                IWebElement lastBarElement = wait.UntilWithoutTimeout(d =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    return js == null ? null : (IWebElement)js.ExecuteScript(@"return $(""#e99b06d5-b3b4-4718-a8ac-63c1dea69d8a .bartracker"").last()[0]");
                });

                FrameworkUnitTestAssertion.AssertNotNull(lastBarElement, "Fail : 'Last Bar' not found on chart");

                //Drill into chart's last bar
                driver.ExecuteScript(@"$(""#e99b06d5-b3b4-4718-a8ac-63c1dea69d8a .bartracker"").last().click()");
                // Waits on the spinner so that the report view has a chance to appear before the
                // one-off visibility check below.
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                // This is checked once, not polled, so it relies on the spinner wait above having
                // covered the load.
                object reportVisible = driver.ExecuteScript(@"return $("".reportViewerData .textview"").is(':visible')");
                FrameworkUnitTestAssertion.Assert(Convert.ToBoolean(reportVisible), "Fail : Report is not opened in text list mode.");

                // Unlike the visibility check, this lookup uses the shared 60 second wait, so the
                // data may arrive after the text view has appeared.
                var reportData = WebDriverExtender.GetElementByCssSelector(wait, @".reportViewerData .TextOutputTextData ", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportData, "Fail : Data is not loaded on report after drill into chart.");
            });
        }
    }
}
