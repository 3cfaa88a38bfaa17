/*
 * Smoke tests for the counter legend chart. Both tests open the page named PageContaningCharts
 * through the Unit Tests and Reports Testing folder tree, then find the chart as a visible element
 * with a fixed container ID. The title test then runs a jQuery filter in the browser to find the
 * legend heading by its exact text.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using System.Web.UI;
using OpenQA.Selenium.Interactions;

namespace JaltaTec.UnitTests.Web.RVSP.Charts.ChartsOnPage
{
    [FrameworkUnitTestCategory("Smoke Test", "Page Controls", "Charts")]
    [TestFixture]
    public class CounterLegendChartOnPageTest
    {
        /// <summary>
        /// Runs once before either test; if it throws, both tests in the fixture fail.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CheckPageHasCounterLegendChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Click("Reports Testing")
                                        .Execute();

                //Search and Click on Counter Legend Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the CounterLegend Chart
                IWebElement counterLegendChart = waitableDriver.GetElementByCssSelector("#2a5ec709-9b0e-4c7b-b702-f38023621715:visible");
                // A null result, which includes a chart that is present but hidden, fails the test
                // with this message.
                FrameworkUnitTestAssertion.AssertNotNull(counterLegendChart, "Fail : 'CounterLegend Chart' not found on page");

            });
        }

        [Test]
        public void CheckThePresenceOfTitleOnTop()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Click("Reports Testing")
                                        .Execute();

                //Search and Click on Counter Legend Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the CounterLegend Chart
                IWebElement counterLegendChart = waitableDriver.GetElementByCssSelector("#2a5ec709-9b0e-4c7b-b702-f38023621715:visible");
                FrameworkUnitTestAssertion.AssertNotNull(counterLegendChart, "Fail : 'CounterLegend Chart' not found on page");

                // The script returns the first visible h3 inside the chart container whose trimmed
                // inner HTML is exactly 'Chart Legend'. For example, 'Chart Legend ' passes after
                // trimming, but 'Chart legend' or 'Chart Legends' does not. A DOM element comes
                // back as an IWebElement, and undefined comes back as null, which fails the
                // assertion below.
                IWebElement title = waitableDriver.UntilWithoutTimeout(d =>
                               (IWebElement)((d as IJavaScriptExecutor)?.ExecuteScript("return $('div#2a5ec709-9b0e-4c7b-b702-f38023621715:visible h3').filter(function(){return $.trim($(this).html())=='Chart Legend'})[0]")));
                FrameworkUnitTestAssertion.AssertNotNull(title, "Fail : 'Chart Legend' title not found on the chart.");

            });
        }

        /// <summary>
        /// The page name is fixed here, unlike the counter chart fixture, which takes it as a
        /// parameter.
        /// </summary>
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "PageContaningCharts");
        }
    }
}
