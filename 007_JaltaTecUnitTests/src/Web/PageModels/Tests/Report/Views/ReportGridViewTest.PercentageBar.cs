/*
 * Checks that a report's percentage bars render correctly in grid view. The test opens a portal
 * page, switches its report viewer to grid mode, and selects and runs a named report. It then
 * works inside the dialog that the run opens. For chosen rows of the age column, it compares the
 * width from CalculateWidthOfPercentageBar with the width read from the page, checks the bar's CSS
 * background colour, and checks that a value below the lower bound shows no bar. Each stage waits
 * for spinners first, so later lookups act on a loaded view.
 */
using System;
using System.Runtime.CompilerServices;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    partial class ReportGridViewTest
    {
        public ReportGridViewTest() { 
        
        }

        [Test]
        public void PercentageBarTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {

                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                // Waiting up to five seconds for the portal spinner keeps the component lookup
                // below from running before the page has finished loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                // Grid mode is set before SelectEntity because the report is picked by its name
                // from the grid view.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportName = "ReportWithPercentageBar";
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                // Running the report shows it in a dialog with its own viewer, so the spinner wait
                // and grid mode are repeated on that viewer.
                var run = new RunReportDialog(homePage, reportName);
                run.ReportViewerPart.WaitUntilSpinnerGone();
                run.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(run.ReportViewerPart.IsReportViewerPartLoaded(), "Report does not loaded");
                FrameworkUnitTestAssertion.Assert(run.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with grid view");

                double actualWidthOfPercentageBar, widthOfPercentageBar;

                // The second and third arguments stay 2500 and 3000 in every call, and only the
                // first value changes; row "0" is expected to hold 2500, exactly the lower bound.
                actualWidthOfPercentageBar = run.ReportViewerPart.GridView.CalculateWidthOfPercentageBar(2500, 2500, 3000);
                widthOfPercentageBar = run.ReportViewerPart.GridView.GetPercentageBarWidth("0", "age", 0);
                FrameworkUnitTestAssertion.Assert(actualWidthOfPercentageBar == widthOfPercentageBar, $"Fail: Percentage bar width of first cell does not match. Expected : {actualWidthOfPercentageBar} and actual: {widthOfPercentageBar}");
                run.ReportViewerPart.GridView.AssertPercentageBarBackgroundColor("0", "age", 0, "rgba(255, 255, 0, 1)", "Fail: background-color of percentage-bar of first cell does not match");

                actualWidthOfPercentageBar = run.ReportViewerPart.GridView.CalculateWidthOfPercentageBar(2200, 2500, 3000);
                // 2200 is below 2500, so the computed width must be 0 and row "1" must show no
                // bar; both conditions share one assertion, so its message does not say which one
                // failed.
                FrameworkUnitTestAssertion.Assert(run.ReportViewerPart.GridView.IsPercentageBarDisplayed("1", "age", 0) == false && actualWidthOfPercentageBar == 0,
                    "Fail: Cell value is less than 'bottom bound value', percentage bar should not be displayed, but it is present.");

                // 3000 equals the upper bound, the top of the range, and is expected in row "2".
                actualWidthOfPercentageBar = run.ReportViewerPart.GridView.CalculateWidthOfPercentageBar(3000, 2500, 3000);
                widthOfPercentageBar = run.ReportViewerPart.GridView.GetPercentageBarWidth("2", "age", 0);
                FrameworkUnitTestAssertion.Assert(actualWidthOfPercentageBar == widthOfPercentageBar, $"Fail: Percentage bar width of third cell does not match. Expected : {actualWidthOfPercentageBar} and actual: {widthOfPercentageBar}");
                run.ReportViewerPart.GridView.AssertPercentageBarBackgroundColor("2", "age", 0, "rgba(255, 255, 0, 1)", "Fail: background-color of percentage-bar of third cell does not match");

                // Row "3" is skipped; row "4" holds 2700, inside the range, and expects a
                // different background colour, which the message ties to an applied rule.
                actualWidthOfPercentageBar = run.ReportViewerPart.GridView.CalculateWidthOfPercentageBar(2700, 2500, 3000);
                widthOfPercentageBar = run.ReportViewerPart.GridView.GetPercentageBarWidth("4", "age", 0);
                FrameworkUnitTestAssertion.Assert(actualWidthOfPercentageBar == widthOfPercentageBar, $"Fail: Percentage bar width of fifth cell does not match. Expected : {actualWidthOfPercentageBar} and actual: {widthOfPercentageBar}");
                run.ReportViewerPart.GridView.AssertPercentageBarBackgroundColor("4", "age", 0, "rgba(146, 208, 80, 1)", "Fail: background-color of percentage-bar of fifth cell does not match when rule is applied");
            });
        }
    }
}
