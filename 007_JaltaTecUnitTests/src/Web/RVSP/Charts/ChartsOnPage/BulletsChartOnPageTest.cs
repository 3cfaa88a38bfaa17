/*
 * Smoke tests for the bullet chart on the shared charts page, following the same flow as the other
 * chart fixtures: log in through the runner callback, open Unit Tests and then Reports Testing,
 * open the page, and then locate the chart. Here the chart is fetched through
 * ChartHelper.GetChartElement with the chart's container ID and a display name, and no null
 * assertion follows that call in any of the tests. The drill-in tests pick bullet series by
 * position, and the title test checks the header by running a jQuery filter in the browser.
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
    public class BulletsChartOnPageTest
    {
        /// <summary>
        /// Runs once before any test in the class; a throw here fails every test in the fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Whether this test passes depends only on what GetChartElement does with the container
        /// ID, because the returned element is not checked further.
        /// </summary>
        [Test]
        public void CheckPageHasBulletsChart()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                                        .Click("Reports Testing")
                                        .Execute();

                //Search and Click on Bullets Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Bullets Chart
                IWebElement bulletsChart = ChartHelper.GetChartElement(waitableDriver, "a4e2d1d7-bc38-4e19-8ad3-3d8a589b0378", "Bullets Chart");

            });
        }

        /// <summary>
        /// The click target 'div.bulletSeries:visible:eq(0)' is not scoped to the chart's container
        /// ID, so it takes the first visible bullet series anywhere on the page. Another visible
        /// bullet chart placed earlier on the same page would change which element is clicked.
        /// </summary>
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

                //Search and Click on Bullets Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Bullets Chart.
                IWebElement bulletsChart = ChartHelper.GetChartElement(waitableDriver, "a4e2d1d7-bc38-4e19-8ad3-3d8a589b0378", "Bullets Chart");

                //Click on Machine Bar and check for DrillInToSubChart menu button
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "div.bulletSeries:visible:eq(0)", "Machine Bar", "Go To Machine", "Machine Bar", ".breadcrumbParent:contains('Machine')", "Dill Into Sub-chart from Machine to System Account not done");

            });
        }

        /// <summary>
        /// This test uses the second visible bullet series (:eq(1)) and expects a jqGrid body to
        /// appear, so it depends on the Person bar coming after the Machine bar.
        /// </summary>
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

                //Search and Click on Bullets Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Bullets Chart.
                IWebElement bulletsChart = ChartHelper.GetChartElement(waitableDriver, "a4e2d1d7-bc38-4e19-8ad3-3d8a589b0378", "Bullets Chart");

                //Click on Person Bar and check for DrillInToData menu button
                ChartHelper.ClickOnChartElementOnPageAndCheckDrillIn(waitableDriver, driver, "div.bulletSeries:visible:eq(1)", "Person Bar", "Browse Person", "Person Bar", "div.ui-jqgrid-bdiv", "Dill Into Data not done after clicking on browse person button");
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

                //Search and Click on Bullets Chart Page.
                SearchAndClickOnChartsOnPage(waitableDriver, driver);

                //Fetch the Bullets Chart.
                IWebElement bulletsChart = ChartHelper.GetChartElement(waitableDriver, "a4e2d1d7-bc38-4e19-8ad3-3d8a589b0378", "Bullets Chart");

                // The script returns the first visible div.chartHeader whose trimmed inner HTML is
                // exactly 'Bullet'. Selenium returns a DOM element as an IWebElement and undefined
                // as null. For example, ' Bullet ' matches after trimming, but 'Bullets' or
                // '<b>Bullet</b>' does not. If the driver is not an IJavaScriptExecutor, the ?.
                // operator yields null.
                IWebElement title = waitableDriver.UntilWithoutTimeout(d =>
                               (IWebElement)((d as IJavaScriptExecutor)?.ExecuteScript("return $('div.chartHeader:visible').filter(function(){return $.trim($(this).html())=='Bullet'})[0]")));
                // The filter is not scoped to the chart's container, so any visible header on the
                // page that reads exactly 'Bullet' satisfies this check.
                FrameworkUnitTestAssertion.AssertNotNull(title, "Fail : 'Bullet' title not found on the Bullet chart.");
                //check for title 'Bullet'
            });

        }

        /// <summary>
        /// Every test here opens the same fixed page name, which is also used by the bubble and
        /// column fixtures.
        /// </summary>
        private void SearchAndClickOnChartsOnPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "ChartsOnPage");
        }
    }
}
