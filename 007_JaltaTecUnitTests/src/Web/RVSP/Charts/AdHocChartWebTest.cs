/*
 * Drives a browser through Selenium to add an ad hoc chart titled "AreasChart" to a report viewer
 * part, check that it renders as an area chart, then remove it and check the chart drop-down
 * afterwards. The one-time setup checks the Selenium configuration before any test runs. The test
 * body runs inside a logged-in session and does every element lookup through one WebDriverWait
 * with a 60-second timeout. The steps must run in order: the chart has to exist before it can be
 * picked by name, and the header dialog has to be open before its remove button is searched for.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;

namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
    [FrameworkUnitTestCategory("Report(Charts)")]
    [TestFixture]
    public class AdHocChartWebTest
    {
        /// <summary>
        /// Checks if selenium is configured
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // NUnit runs this once before any test in the fixture, so the configuration check
            // happens before any browser session is started.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void AddAndRemoveAdHocChartTest()
        {
            // Every step runs inside the callback after login, using the driver the runner passes
            // in; the assertions fail the test from inside this callback.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // create wait handler
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //2. go to page with report part having no dataview data
                HomePage homepage = new HomePage(driver, "653b471b-838c-11e5-b2dd-902b34b80ee3", "AdHocChartPage");
                WebElementHelper.CheckNotification(waitableDriver, driver);
                WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                //3. initial load check and find report part
                var initialLoad = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.reportViewerData:visible");
                // Finding visible report viewer data shows that the first load has finished before
                // the part is fetched by its id and its header is used.
                FrameworkUnitTestAssertion.AssertNotNull(initialLoad, "Fail : Report viewer data not found.");

                //get report viewer part of page
                PageModels.Report.ReportViewerPart reportViewerpart = homepage.GetComponentByID<PageModels.Report.ReportViewerPart>("1d4157c5-f0e7-40ac-a4fd-34745dbbcc34");

                //5.click on configuration icon 'add chart'
                reportViewerpart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().AddChart();
                
                // The dialog only exists after the configuration menu's AddChart step, so this
                // lookup depends on the call just above.
                var addAdHocChartDialog = WebDriverExtender.GetElementById(waitableDriver, "AddAdHocChartDialog");
                FrameworkUnitTestAssertion.AssertNotNull(addAdHocChartDialog, "Fail : Unable to find 'AddAdHocChart' dialog on rvsp");

                // The '^=' prefix match is used because the title box's id is 'AdHocChartTitle_'
                // followed by a suffix that varies.
                var adHocChartTitle = WebDriverExtender.GetElementByCssSelector(waitableDriver, "input[id^='AdHocChartTitle_']");
                FrameworkUnitTestAssertion.AssertNotNull(adHocChartTitle, "Fail : Unable to find ad hoc chart title input box on 'AddAdHocChart' dialog.");
                //6. enter chart title
                adHocChartTitle.SendKeys("AreasChart");
                //7. move focus out of title box
                adHocChartTitle.SendKeys(Keys.Tab);
                // A fixed 200 ms pause, not a condition wait, separates the Tab that moves focus
                // out of the title from the next lookup.
                Thread.Sleep(TimeSpan.FromMilliseconds(200));

                //8. find and click on add ad hocl chart button
                var addAdHocChartButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".AddAdHocChartButtons [id^='printButton_']");
                FrameworkUnitTestAssertion.AssertNotNull(addAdHocChartButton, "Fail : Unable to find add ad-hoc chart button on 'AddAdHocChart' dialog.");

                // After the click, another fixed 200 ms pause comes before the header is used
                // again.
                addAdHocChartButton.Click();
                Thread.Sleep(TimeSpan.FromMilliseconds(200));

                // The configuration icon is clicked again before LoadView switches the header to
                // chart mode; the new chart is then chosen from that view.
                reportViewerpart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerpart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Charts);

                // The name must match the title typed into the dialog, or the new chart cannot be
                // selected.
                reportViewerpart.ReportViewer.ReportHeader.SelectChartByName("AreasChart");

                //13. check if instance loaded in report part as expected
                var areaChart = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".ChartContainer .wijmo-wijareachart");
                // 'wijmo-wijareachart' is the class the selector expects on an area chart inside
                // the chart container, so finding it shows the added chart actually rendered.
                FrameworkUnitTestAssertion.AssertNotNull(areaChart, "Fail : added ad-hoc chart not opened after selecting from chart menu.");
                
                reportViewerpart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                
                // The remove button is looked for only after the header dialog is confirmed
                // visible, with its own 60-second timeout.
                WebElementHelper.AssertIfElementIsPresent(driver, ".report-header-dialog:visible", "Report header is not displayed after clicking on configuration icon", timeoutInSeconds: 60);

                var removeChartButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".report-header-dialog .chartRemove:visible");
                FrameworkUnitTestAssertion.AssertNotNull(removeChartButton, "Fail : Remove chart button not found on rvsp header.");
                
                // The notification check runs just before the remove click, and the loading check
                // runs just after it.
                WebElementHelper.CheckNotification(waitableDriver,driver);
                removeChartButton.Click();
                WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                
                //verify that ad hoc chart is removed
                reportViewerpart.ReportViewer.ReportHeader.LoadView(ReportViewMode.Charts);
                // Opens the chart-type drop-down so its items can be counted.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".chart-modes-container .dp-combobox .arrow-down:visible", "Unable to find Chart Type drop down on report header dialog");

                //Drop down list shows chart name
                WebElementHelper.AssertIfElementIsPresent(driver, ".dp-popup-layer__combobox:visible", "Drop down list showing chart name is not displayed after clicking on drop down arrow button", timeoutInSeconds: 60);
                // Passes only when the drop-down holds exactly one item; any other count,
                // including zero, fails the check.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".dp-popup-layer__combobox .dp-combobox-item", 1, "Added ad-hoc chart is not removed after clicking on remove chart button");
            });
        }
    }
}
