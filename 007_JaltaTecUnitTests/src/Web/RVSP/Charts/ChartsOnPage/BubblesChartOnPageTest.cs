/*
 * Smoke tests for the bubble chart on the shared charts page, run in a browser through Selenium.
 * Each test passes its body as a callback to WebTestRunner.LoginUserAndRunTest and follows the
 * same path: build a 60-second wait, open the Reports Testing folder under Unit Tests, open the
 * page through SearchAndClickOnChartsOnPage, and find the visible bubble chart before its own
 * check. The class has no fields, so no state carries over between tests in code. The one-time
 * setup only checks the Selenium configuration before any test runs.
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
    public class BubblesChartOnPageTest
    {
        /// <summary>
        /// Runs once before the first test of the fixture; if this call throws, NUnit fails every
        /// test in the class without running their bodies.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
		
        [Test]
        public void CheckPageHasBubblesChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The 60-second limit belongs to this wait object, and every lookup below that
                // goes through waitableDriver is handed that limit.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // The chained calls run in the order written: Unit Tests is expanded before
                // Reports Testing is clicked, and Execute closes the chain.
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Click("Reports Testing")
                                        .Execute();

                //Search and Click on Bubbles Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Bubbles Chart control
                IWebElement bubblesChart = waitableDriver.GetElementByCssSelector("div.wijmo-wijbubblechart:visible");
                // The selector uses jQuery-only pseudo-classes such as :visible, so it is not
                // plain CSS. A chart that is in the DOM but hidden does not match, and a null
                // result fails the test with this message.
                FrameworkUnitTestAssertion.AssertNotNull(bubblesChart, "Fail : 'Bubbles chart' not found on page");

            });
        }

        [Test]
        public void CheckDrillInToSubchart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Click("Reports Testing")
                                        .Execute();

                //Search and Click on Bubbles Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Bubbles Chart.
                IWebElement bubblesChart = waitableDriver.GetElementByCssSelector("div.wijmo-wijbubblechart:visible");
                // In the call below, ':eq(0)' is zero-based, so the first bubble tracker in the
                // chart is clicked. The test then expects a breadcrumb whose text contains
                // 'Machine', which is what marks a sub-chart drill-in rather than a data drill-in.
                FrameworkUnitTestAssertion.AssertNotNull(bubblesChart, "Fail : 'Bubbles chart' not found on page");

                //Click on MachineBubble and check for DrillInToSubChart menu button
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "div.wijmo-wijbubblechart .bubbletracker:eq(0)", "Machine bubble", "Go To Machine", "Machine bubble", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");

            });
        }

        [Test]
        public void CheckDrillInToData() 
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Click("Reports Testing")
                                        .Execute();

                //Search and Click on Bubbles Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Bubbles Chart.
                IWebElement bubblesChart = waitableDriver.GetElementByCssSelector("div.wijmo-wijbubblechart:visible");
                // Here ':eq(1)' clicks the second bubble tracker, and the expected result is a
                // jqGrid body div instead of a breadcrumb. This test and the sub-chart test
                // therefore depend on the bubbles keeping the order Machine first, then Person.
                FrameworkUnitTestAssertion.AssertNotNull(bubblesChart, "Fail : 'Bubbles chart' not found on page");

                //Click on PersonBubble and check for DrillInToData menu button
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "div.wijmo-wijbubblechart .bubbletracker:eq(1)", "Person Bubble", "Browse Person", "Person Bubble", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");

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

                //Search and Click on Bubbles Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Bubbles Chart.
                IWebElement bubblesChart = waitableDriver.GetElementByCssSelector("div.wijmo-wijbubblechart:visible");
                FrameworkUnitTestAssertion.AssertNotNull(bubblesChart, "Fail : 'Bubbles chart' not found on page");

                // The selector is scoped to the chart's container ID. In jQuery, :contains is a
                // case-sensitive substring match, so a header reading 'Bubbles Chart' also passes,
                // while one reading 'bubbles' does not.
                IWebElement title = waitableDriver.GetElementByCssSelector("#d64d14f8-5747-4046-9c39-0bf3dafd0c53 .chartHeader:contains('Bubbles')");
                FrameworkUnitTestAssertion.AssertNotNull(title, "Fail : Bubble chart does not show title as 'Bubbles'.");

            });
        }



        /// <summary>
        /// All four tests in this class navigate through this method, so changing the page name
        /// here changes the page that every one of them opens.
        /// </summary>
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ChartsOnPage");
        }
    }
}
