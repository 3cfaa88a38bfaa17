/*
 * Smoke tests that drive a logged-in browser through a report dialog in its chart view and check
 * how the header search filters the chart. Each test opens "ReportContainingCharts", resets its
 * configuration, clicks the header refresh icon, rebuilds the dialog model, switches to the Charts
 * view and selects a chart. It then calls SearchValueOnChart, which enters the text and waits for
 * the reset icon. The first test expects a 'Machine' search to hide the 'Person' axis label and a
 * reset to restore it. The second expects a no-data message for 'Google' and the line chart again
 * after the search is cleared.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.RVSP.Charts
{
    [FrameworkUnitTestCategory("Smoke Test", "Report Dialog", "Charts")]
    [TestFixture]
    public class SearchOnChartWebTest
    {
        /// <summary>
        /// Runs once before the tests of this fixture, so the Selenium check comes ahead of any
        /// browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void CheckResetIconGetsEnableAfterSearch()
        {
            // Every step below runs inside the lambda, using the driver the runner hands it.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // One 60-second wait object is shared by all the helper calls in this test.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The home page model supplies the spinner waits and is the parent each
                // RunReportDialog is built on.
                var homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "Tiles");
                // open the report:
                ReportHelper.FindAndRunReport(waitableDriver, driver, "ReportContainingCharts");
                // Waits up to 10 seconds for the portal spinner, so the report dialog has opened
                // before its model is built.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // Declared outside the try so the finally block can reset the report through the
                // same variable, which by then refers to the dialog rebuilt after the refresh.
                var reportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
                try
                {
                    // resetting the report grid status.
                    reportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                                .Reset();
                    reportDialog.WaitUntilSpinnerGone();
                    // The :visible filter limits the match to the refresh icon actually shown in
                    // the report header; the helper reports the given message if none is found.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#handlerHolder .reportHeader .gridrefresh:visible", "Unable to find refresh icon on the report header");
                    // After the refresh the dialog model is created again, and every later header
                    // call in this test goes through the new instance.
                    reportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
                    reportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    // The configuration menu is opened first and the Charts view is loaded from
                    // it; the spinner wait that follows lets the view finish loading before a
                    // chart is selected.
                    reportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
                    homePage.WaitUntilSpinnerGone();
                    // select the 'Bars' chart at the right.
                    reportDialog.ReportViewerPart.ReportHeader.SelectChartByName("Bars");

                    // perform search
                    SearchValueOnChart(waitableDriver, driver, reportDialog, "Machine", "Bars");

                    // check if all data present on the report gets removed when chart view is searched.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".wijchart-axis-label:contains('Person')", 0, "Fail: Person element is still visible after refreshing Bars Chart");
                    // check if all the data gets filtered by the search results.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".wijchart-axis-label:contains('Machine')", "Machine element is not visible after refreshing Bars Chart.", 60, true);
                    // clear the search results.
                    reportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                                .Reset();
                    // Waits for the reset to finish before counting labels: the check now expects
                    // exactly one 'Person' label, against zero while the 'Machine' search was
                    // active.
                    homePage.WaitUntilSpinnerGone();
                    // check other data is loaded back on the report.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".wijchart-axis-label:contains('Person')", 1, "Fail: Report does not show all data. Clicking on reset does not the reset the search made on report header search box");
                }
                finally
                {
                    // Runs even when an assertion above throws, so the report is reset whether the
                    // test passed or failed.
                    reportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                                .Reset();
                }
            });
        }
        [Test]
        public void CheckChartIsVisibleAfterClearingInvalidData()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var homePage = new HomePage(driver, "882d54e6-6f12-11e4-9010-bbe00278d969", "Tiles");
                // open the report:
                ReportHelper.FindAndRunReport(waitableDriver, driver, "ReportContainingCharts");

                // Here the try opens before the dialog model exists, so the model is local to the
                // try and the finally block builds its own.
                try
                {
                    var reportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
                    // resetting the report grid status.
                    reportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon()
                                .Reset();
                    homePage.WaitUntilSpinnerGone();
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#handlerHolder .reportHeader .gridrefresh:visible", "Unable to find refresh icon on the report header");
                    reportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
                    reportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    reportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Charts);
                    homePage.WaitUntilSpinnerGone();
                    // select the Lines chart at the right.
                    reportDialog.ReportViewerPart.ReportHeader.SelectChartByName("Lines");
                    // This test also waits for the spinner after picking the Lines chart, before
                    // the search is typed.
                    homePage.WaitUntilSpinnerGone();

                    // perform search
                    SearchValueOnChart(waitableDriver, driver, reportDialog, "Google", "Lines");
                    // check if Data Not found gets visible after entering invalid value in search box.
                    WebElementHelper.AssertIfElementIsPresent(driver, "#handlerHolder .ChartContainer .NoDataavailable:visible", "No Data Available Message' not found on report after searching invalid value on chart view", 60, true);

                    // clicking on the refresh icon.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#handlerHolder .gridrefresh:visible", "Unable to find refresh button on Lines Chart");
                    // Checks the spinner after the refresh click; the search is cleared only
                    // afterwards.
                    WebElementHelper.CheckVisibility(waitableDriver, "div#spinner"); // checks if spinner visible
                    // resetting search on the chart
                    reportDialog.ReportViewerPart.ReportHeader.ClearSearch();

                    // The two presence checks below differ in sense: the first, with true and 60
                    // seconds, requires the line chart to appear; the second, with false and 4
                    // seconds, requires the no-data message to be gone.
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading"); // checks if chart visible
                    // check lines chart is reloaded back without search filter.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".wijmo-wijlinechart:visible", "Lines chart is not displayed after clearing invalid search from the search box", 60, true);
                    // check 'Date Not found' message does not present on the chart view after search gets cleared.
                    WebElementHelper.AssertIfElementIsPresent(driver, "#handlerHolder .ChartContainer .NoDataavailable:visible", "'No Data Available Message' still present on report after clicking on reset icon and refreshing report.", 4, false);
                }
                finally
                {
                    // resetting the report grid status.
                    var reportDialog = new RunReportDialog(homePage, "ReportContainingCharts");
                    // Resets the header configuration, then sets the view mode back to Grid, so
                    // the report leaves this test in grid view.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
        /// <summary>
        /// Types the search string into the report header and submits it, waits for the viewer
        /// spinner to go, then requires the '.gridClearEnable' element, which the failure message
        /// calls the reset icon, to be present within 60 seconds. Both tests call it right after
        /// selecting a chart.
        /// </summary>
        private void SearchValueOnChart(WebDriverWait waitableDriver, RemoteWebDriver driver, RunReportDialog reportDialog, string searchString, string chartName)
        {
            // enter the test.
            reportDialog.ReportViewerPart.ReportHeader.SearchAndEnter(searchString);
            reportDialog.ReportViewerPart.WaitUntilSpinnerGone();
            WebElementHelper.AssertIfElementIsPresent(driver, "#handlerHolder .gridClearEnable", "Reset icon does not get visible after searching value on chart view", 60, true);
        }
    }
}
