/*
 * Browser tests that check report viewer parts on one portal page refresh on their own after flows
 * add, edit and delete records. Each part is set to a different view mode: grid, blurb, cells,
 * text list, matrix or calendar. The test and the shared helper follow the same sequence: load
 * every part in its mode, assert all views are empty, trigger a change, then assert each view
 * shows the new state. The change and its checks sit in try/finally so a cleanup flow runs even
 * when an assertion throws. The helper lets callers supply the change as an action and a property
 * name that only appears in failure messages.
 */
using JaltaTec.UnitTests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    //Page-ID=020af059-7654-11e9-9c78-902b34b3f4ae
    public partial class ReportViewerTest
    {
        /// <summary>
        /// Covers the full add, edit and delete cycle against six report parts, checking every view
        /// after each of the three flows.
        /// </summary>
        [Test]
        public void OnContainedEntityChange()
        {
            // All browser work happens inside this delegate, which receives the RemoteWebDriver
            // that the page models below are built on.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The page ID matches the Page-ID noted above the class; the page models find
                // every component by ID within this page.
                HomePage portalPage = new HomePage(driver, "020af059-7654-11e9-9c78-902b34b3f4ae", "BasicTestOnAllViews");
                // Waits up to 5 seconds for the portal's loading spinner so component lookups
                // don't run against a half-built page.
                portalPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Each part follows the same pattern: find by component ID, set its view mode,
                // wait for its spinner, then assert the chosen view is loaded. Asserting before
                // the spinner clears could read the previous mode's markup.
                ReportViewerPart reportViewerPartAsGrid = portalPage.GetComponentByID<ReportViewerPart>("e0ff3ac5-38eb-4ed8-adf6-3956d3ebd8d6");
                reportViewerPartAsGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPartAsGrid.ReportViewer.WaitUntilSpinnerGone();
                // An IsViewLoaded failure here stops the test before the try block, so the cleanup
                // flow in the finally does not run for setup failures.
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsGrid.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                // Blurb mode; its row checks below use NumberOfRows rather than a data-row count.
                ReportViewerPart reportViewerPartAsBlurb = portalPage.GetComponentByID<ReportViewerPart>("438a4287-8f63-48f1-b3cc-e7aaefde3f42");
                reportViewerPartAsBlurb.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                reportViewerPartAsBlurb.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsBlurb.ReportViewer.BlurbView.IsViewLoaded(), "Fail : Report viewer not loaded with Blurb View");

                // Cells mode; later row checks on this view use the overload without an explicit
                // timeout.
                ReportViewerPart reportViewerPartAsCell = portalPage.GetComponentByID<ReportViewerPart>("f73055e3-b5e0-4086-a3d7-680a251039da");
                reportViewerPartAsCell.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                reportViewerPartAsCell.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsCell.ReportViewer.CellView.IsViewLoaded(), "Fail : Report viewer not loaded with Cells View");

                // Text list mode, checked later the same way as the cells view.
                ReportViewerPart reportViewerPartAsText = portalPage.GetComponentByID<ReportViewerPart>("4452023f-778a-4bda-894c-921b684bed01");
                reportViewerPartAsText.ReportViewer.ReportViewMode = ReportViewMode.Text;
                reportViewerPartAsText.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsText.ReportViewer.TextView.IsViewLoaded(), "Fail : Report viewer not loaded with Text List View");

                // Matrix mode; it is checked through a cell value and a drill-down dialog rather
                // than a row count.
                ReportViewerPart reportViewerPartAsMatrix = portalPage.GetComponentByID<ReportViewerPart>("720d2f8c-54ff-4d6d-9f7b-3b55b16a94ca");
                reportViewerPartAsMatrix.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                reportViewerPartAsMatrix.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsMatrix.ReportViewer.MatrixView.IsViewLoaded(), "Fail : Report viewer not loaded with Matrix View");

                // This calendar part ID differs from the one used in BasicRefreshPropertyTest, so
                // the two methods check different calendar components.
                ReportViewerPart reportViewerPartAsCalendar = portalPage.GetComponentByID<ReportViewerPart>("ca5075b4-1017-4123-b7b7-89e0d004f4bc");
                reportViewerPartAsCalendar.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
                reportViewerPartAsCalendar.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.CalendarView.IsViewLoaded(), "Fail : Report viewer not loaded with Calendar View");
                // Month mode is required because every later calendar check goes through MonthMode
                // and counts events on today's date.
                reportViewerPartAsCalendar.ReportViewer.CalendarView.CalendarViewMode = CalendarView.CalendarType.Month;

                // Everything from the baseline check onward is inside the try, so any assertion
                // failure still reaches the cleanup flow in the finally.
                try
                {
                    //Check for 'No data to display' message
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsGrid.ReportViewer.GridView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on grid view when no data is present");
                    // Baseline: every view must show its empty state first. Otherwise a row count
                    // of 1 after the flow could come from leftover data rather than a refresh.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsBlurb.ReportViewer.BlurbView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on blurb view when no data is present");
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsCell.ReportViewer.CellView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on cells view when no data is present");
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsText.ReportViewer.TextView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on text list view when no data is present");
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsMatrix.ReportViewer.MatrixView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on matrix view when no data is present");
                    // The calendar has no empty message, so the baseline is zero events on
                    // DateTime.Now. The failure message is built before Assert runs, so
                    // GetNumberOfEventOnDate is also called when the check passes.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.HasNumberOfEventOnDate(DateTime.Now, 0), string.Format(" Number of Event is not matching on current date of reportViewerPartAsCalendar, " +
                        "Expected '0' , but getting {0}", reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now)));

                    // The assertions after this flow expect exactly one record: one calendar event
                    // today, one grid row, one blurb, cell and text row, and "1" in the matrix's
                    // first cell.
                    FlowEngine.StartSyncFlow("cb7e225b-7725-11e9-9c79-902b34b3f4ae");
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.HasNumberOfEventOnDate(DateTime.Now, 1), string.Format(" Number of Event is not matching on current date of reportViewerPartAsCalendar, " +
                        "Expected '1' , but getting {0}", reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now)));
                    //Check report automatic refresh functionality for all the views
                    reportViewerPartAsGrid.ReportViewer.WaitUntilSpinnerGone();
                    // C# evaluates arguments left to right, so the up-to-10-second wait for one
                    // row finishes before GetDataRowsCount is read for the message. The reported
                    // Actual therefore reflects the state after waiting.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsGrid.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), string.Format("Fail: Grid View: Report data does not get refresh after adding new data when " +
                        "'On Contained Entity Change' property on report viewer is set to true. Expected: '{0}' and Actual: '{1}'.", 1, reportViewerPartAsGrid.ReportViewer.GridView.GetDataRowsCount()));

                    reportViewerPartAsBlurb.ReportViewer.WaitUntilSpinnerGone();
                    // Same one-row check for the blurb view, with the same explicit 10-second
                    // bound.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsBlurb.ReportViewer.BlurbView.NumberOfRowsWithWait(1, TimeSpan.FromSeconds(10)), string.Format("Fail: Rich Text View: Report data does not get refresh after adding new data when " +
                        "'On Contained Entity Change' property on report viewer is set to true. Expected: '{0}' and Actual: '{1}'.", 1, reportViewerPartAsBlurb.ReportViewer.BlurbView.NumberOfRows));

                    reportViewerPartAsCell.ReportViewer.WaitUntilSpinnerGone();
                    // This overload takes no timeout, so the waiting period is whatever
                    // NumberOfRowsWithWait uses by default.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsCell.ReportViewer.CellView.NumberOfRowsWithWait(1), string.Format("Fail: Layout Based View: Report data does not get refresh after adding new data when " +
                        "'On Contained Entity Change' property on report viewer is set to true. Expected: '{0}' and Actual: '{1}'.", 1, reportViewerPartAsCell.ReportViewer.CellView.NumberOfRows));

                    reportViewerPartAsText.ReportViewer.WaitUntilSpinnerGone();
                    // Text list view gets the same one-row check with the default wait.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsText.ReportViewer.TextView.NumberOfRowsWithWait(1), string.Format("Fail: Text List View: Report data does not get refresh after adding new data when " +
                        "'On Contained Entity Change' property on report viewer is set to true. Expected: '{0}' and Actual: '{1}'.", 1, reportViewerPartAsText.ReportViewer.TextView.NumberOfRows));

                    reportViewerPartAsMatrix.ReportViewer.WaitUntilSpinnerGone();
                    // GetCellValue has no wait of its own, so the spinner wait just above is the
                    // only guard against reading a stale cell. String == compares values. A
                    // passing check expects the top-left cell to read exactly "1"; GetCellValue is
                    // called a second time for the message.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsMatrix.ReportViewer.MatrixView.GetCellValue(0, 0) == "1", "Fail : " +
                        "Matrix View: Report data does not get refresh after adding new data when 'On Contained Entity Change' property on report viewer is set to true. Expected:'1' and Actual :'" + reportViewerPartAsMatrix.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");

                    //Report automatic refresh functionality for modifying existing data
                    FlowEngine.StartSyncFlow("32bb2469-877a-11e9-9c7c-902b34b3f4ae");
                    // The edit flow run just above is expected to leave one record whose First
                    // Name is "Bob". This array is the expected value for every view, the
                    // drill-down grid and the calendar.
                    string[] gridExpectedValues = new[] { "Bob" };
                    reportViewerPartAsGrid.ReportViewer.WaitUntilSpinnerGone();
                    // After an edit the row count must stay at 1, showing the record was updated
                    // rather than duplicated.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsGrid.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), string.Format("Fail: Grid View: Report data count does not match on the after editing the " +
                        "existing value where report viewer refreshes on contained entity change. Expected: '{0}' and Actual: '{1}'.", 1, reportViewerPartAsGrid.ReportViewer.GridView.GetDataRowsCount()));
                    // Checks the "First Name" column, given by both header and index 0, against
                    // the single expected value.
                    reportViewerPartAsGrid.ReportViewer.GridView.AssertColumnValues(columnHeader: "First Name", columnIndex: 0, expectedColumn: gridExpectedValues, message: "Fail: Grid View: Report viewer does not get refreshed after making changes " +
                        "on existing data  when 'On Contained Entity Change' property on report viewer is set to true. 'First Name' column values are not matching with expected values.");

                    reportViewerPartAsBlurb.ReportViewer.WaitUntilSpinnerGone();
                    // The blurb, cells and text views compare their rendered rows against the same
                    // one-element array.
                    reportViewerPartAsBlurb.ReportViewer.BlurbView.AssertExpectedRowValues(gridExpectedValues, message: "Fail: Blurb View: Report viewer does not get refreshed after making changes " +
                        "on existing data  when 'On Contained Entity Change' property on report viewer is set to true. 'First Name' column values are not matching with expected values.");

                    reportViewerPartAsCell.ReportViewer.WaitUntilSpinnerGone();
                    // Same row-value check for the cells view.
                    reportViewerPartAsCell.ReportViewer.CellView.AssertExpectedRowValues(gridExpectedValues, message: "Fail: Cells View: Report viewer does not get refreshed after making changes on " +
                        "existing data  when 'On Contained Entity Change' property on report viewer is set to true. 'First Name' column values are not matching with expected values.");

                    reportViewerPartAsText.ReportViewer.WaitUntilSpinnerGone();
                    // Same row-value check for the text list view.
                    reportViewerPartAsText.ReportViewer.TextView.AssertExpectedRowValues(gridExpectedValues, message: "Text List View: Report viewer does not get refreshed after making changes " +
                        "on existing data  when 'On Contained Entity Change' property on report viewer is set to true. 'First Name' column values are not matching with expected values.");


                    reportViewerPartAsMatrix.ReportViewer.WaitUntilSpinnerGone();
                    // The matrix doesn't show names in its cells, so the edit is checked by
                    // drilling into the "Bob" row under the "All Dimension" column. Clicking it
                    // opens a dialog listing the underlying records.
                    reportViewerPartAsMatrix.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Bob", "All Dimension");
                    // The dialog is found by a title made from the clicked row and column names,
                    // so changing either argument above means changing this title too.
                    DrillReportDialog drillReportDialog = new DrillReportDialog(portalPage, "Bob x All Dimension data");
                    // The dialog's own report viewer is switched to grid so its First Name column
                    // can be read the same way as the main grid.
                    drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                    drillReportDialog.ReportViewerPart.GridView.AssertColumnValues(columnHeader: "First Name", columnIndex: 0, expectedColumn: gridExpectedValues, message: "Text List View: Report viewer does not get refreshed " +
                        "after making changes on existing data  when 'On Contained Entity Change' property on report viewer is set to true. 'First Name' column values are not matching with expected values.");
                    // The dialog is closed and its closure asserted before moving on, so the
                    // calendar check runs with the dialog gone.
                    drillReportDialog.Close();
                    FrameworkUnitTestAssertion.Assert(drillReportDialog.IsDrillReportDialogClosed(),"Drill down report dialog is still visile even after clicking on the cross icon");

                    // The calendar must now list the edited value for today's date.
                    reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.AssertDataMatchedOnDate(DateTime.Now, gridExpectedValues);

                    // The assertions after this flow expect every view to be empty again. The same
                    // flow is run in the finally block for cleanup.
                    FlowEngine.StartSyncFlow("e48991b4-77b2-11e9-9c79-902b34b3f4ae");
                    reportViewerPartAsGrid.ReportViewer.WaitUntilSpinnerGone();
                    // HasNoDataWithWait polls for the empty message, so it covers the delay
                    // between the flow finishing and the view refreshing.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsGrid.ReportViewer.GridView.HasNoDataWithWait(), "Fail: Grid View: No data to display message is not displayed. Report " +
                        "data does not get refresh after deleting data when 'On Contained Entity Change' property on report viewer is set to true");

                    reportViewerPartAsBlurb.ReportViewer.WaitUntilSpinnerGone();
                    // Blurb view must show its empty message after the delete.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsBlurb.ReportViewer.BlurbView.HasNoDataWithWait(), "Fail: Blurb View: No data to display message is not displayed. Report data " +
                        "does not get refresh after deleting data when 'On Contained Entity Change' property on report viewer is set to true");

                    reportViewerPartAsCell.ReportViewer.WaitUntilSpinnerGone();
                    // Cells view must show its empty message after the delete.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsCell.ReportViewer.CellView.HasNoDataWithWait(), "Fail: Cells View: No data to display message is not displayed. Report data does " +
                        "not get refresh after deleting data when 'On Contained Entity Change' property on report viewer is set to true");

                    reportViewerPartAsText.ReportViewer.WaitUntilSpinnerGone();
                    // Text list view must show its empty message after the delete.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsText.ReportViewer.TextView.HasNoDataWithWait(), "Fail: Text View: No data to display message is not displayed. Report data does not " +
                        "get refresh after deleting data when 'On Contained Entity Change' property on report viewer is set to true");

                    reportViewerPartAsMatrix.ReportViewer.WaitUntilSpinnerGone();
                    // Matrix view uses the same empty-message check here, whereas after the add it
                    // was checked by cell value.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsMatrix.ReportViewer.MatrixView.HasNoDataWithWait(), "Fail: Matrix View: No data to display message is not displayed. Report data " +
                        "does not get refresh after deleting data when 'On Contained Entity Change' property on report viewer is set to true");

                    // Calendar returns to zero events today, matching the baseline check.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.HasNumberOfEventOnDate(DateTime.Now, 0), string.Format(" Number of Event is not matching on current date of reportViewerPartAsCalendar, " +
                        "Expected '0' , but getting {0}", reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now)));
                }
                finally
                {
                    // Runs whether the test passed or failed. After a full pass the same flow has
                    // already run once, so it runs twice.
                    FlowEngine.StartSyncFlow("e48991b4-77b2-11e9-9c79-902b34b3f4ae");
                }
            });
        }

        /// <summary>
        /// Shared helper: runs the same load-and-baseline sequence, then invokes the caller's
        /// action and expects one record in every view. propertyName only appears in failure
        /// messages, and the calendar uses a different part ID from OnContainedEntityChange.
        /// </summary>
        private void BasicRefreshPropertyTest(HomePage portalPage, string propertyName, Action action)
        {
            ReportViewerPart reportViewerPartAsGrid = portalPage.GetComponentByID<ReportViewerPart>("e0ff3ac5-38eb-4ed8-adf6-3956d3ebd8d6");
            reportViewerPartAsGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            reportViewerPartAsGrid.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsGrid.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

            ReportViewerPart reportViewerPartAsBlurb = portalPage.GetComponentByID<ReportViewerPart>("438a4287-8f63-48f1-b3cc-e7aaefde3f42");
            reportViewerPartAsBlurb.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
            reportViewerPartAsBlurb.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsBlurb.ReportViewer.BlurbView.IsViewLoaded(), "Fail : Report viewer not loaded with Blurb View");

            ReportViewerPart reportViewerPartAsCell = portalPage.GetComponentByID<ReportViewerPart>("f73055e3-b5e0-4086-a3d7-680a251039da");
            reportViewerPartAsCell.ReportViewer.ReportViewMode = ReportViewMode.Cells;
            reportViewerPartAsCell.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsCell.ReportViewer.CellView.IsViewLoaded(), "Fail : Report viewer not loaded with Cells View");

            ReportViewerPart reportViewerPartAsText = portalPage.GetComponentByID<ReportViewerPart>("4452023f-778a-4bda-894c-921b684bed01");
            reportViewerPartAsText.ReportViewer.ReportViewMode = ReportViewMode.Text;
            reportViewerPartAsText.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsText.ReportViewer.TextView.IsViewLoaded(), "Fail : Report viewer not loaded with Text List View");

            ReportViewerPart reportViewerPartAsMatrix = portalPage.GetComponentByID<ReportViewerPart>("720d2f8c-54ff-4d6d-9f7b-3b55b16a94ca");
            reportViewerPartAsMatrix.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
            reportViewerPartAsMatrix.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsMatrix.ReportViewer.MatrixView.IsViewLoaded(), "Fail : Report viewer not loaded with Matrix View");


            // This calendar part ID differs from the one in OnContainedEntityChange; the other
            // five part IDs are the same.
            ReportViewerPart reportViewerPartAsCalendar = portalPage.GetComponentByID<ReportViewerPart>("bd4a2cd6-73bc-4b27-a157-e92287e51d27");
            reportViewerPartAsCalendar.ReportViewer.ReportViewMode = ReportViewMode.Calendar;
            reportViewerPartAsCalendar.ReportViewer.WaitUntilSpinnerGone();
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.CalendarView.IsViewLoaded(), "Fail : Report viewer not loaded with Calendar View");
            reportViewerPartAsCalendar.ReportViewer.CalendarView.CalendarViewMode = CalendarView.CalendarType.Month;
            // An extra data-loaded check on the calendar before the empty-state assertions, which
            // the test above does not make.
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.IsDataLoaded(5), "Fail : Data is not loaded on Report viewer with Calendar View");

            //Check for 'No data to display' message
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsGrid.ReportViewer.GridView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on grid view when no data is present");
            // Baseline empty checks run before the try, so a failure here skips the action and the
            // cleanup flow.
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsBlurb.ReportViewer.BlurbView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on blurb view when no data is present");
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsCell.ReportViewer.CellView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on cells view when no data is present");
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsText.ReportViewer.TextView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on text list view when no data is present");
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsMatrix.ReportViewer.MatrixView.HasNoDataWithWait(), "Fail: 'No data to display' message is not shown on matrix view when no data is present");
            FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.HasNumberOfEventOnDate(DateTime.Now, 0), string.Format(" Number of Event is not matching on current date of reportViewerPartAsCalendar, " +
                "Expected '0' , but getting {0}", reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now)));
            // The cleanup flow in the finally runs whether the action or any later assertion
            // throws.
            try
            {
                // The caller's action must cause exactly one record to appear. Every assertion
                // below expects a count of 1 or a matrix value of "1".
                action.Invoke();
                // The calendar is checked straight after the action and again at the end of the
                // block.
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.HasNumberOfEventOnDate(DateTime.Now, 1), string.Format(" Number of Event is not matching on current date of reportViewerPartAsCalendar, " +
                    "Expected '1' , but getting {0}", reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now)));
                //Check report automatic refresh functionality for all the views
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsGrid.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), string.Format("Fail: Grid View: Report data does not get refresh after adding new data when " +
                    "'{0}' property on report viewer is set to true. Expected: '{1}' and Actual: '{2}'.", propertyName, 1, reportViewerPartAsGrid.ReportViewer.GridView.GetDataRowsCount()));

                // Unlike the test above, there is no WaitUntilSpinnerGone between these checks, so
                // each relies on its own polling wait to catch the refresh.
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsBlurb.ReportViewer.BlurbView.NumberOfRowsWithWait(1, TimeSpan.FromSeconds(10)), string.Format("Fail: Rich Text View: Report data does not get refresh after adding new data when " +
                    "'{0}' property on report viewer is set to true. Expected: '{1}' and Actual: '{2}'.", propertyName, 1, reportViewerPartAsBlurb.ReportViewer.BlurbView.NumberOfRows));

                // Cells view uses the default-timeout overload, as in the test above.
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsCell.ReportViewer.CellView.NumberOfRowsWithWait(1), string.Format("Fail: Layout Based View: Report data does not get refresh after adding new data when " +
                    "'{0}' property on report viewer is set to true. Expected: '{1}' and Actual: '{2}'.", propertyName, 1, reportViewerPartAsCell.ReportViewer.CellView.NumberOfRows));

                // Text list view uses the same default-timeout overload.
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsText.ReportViewer.TextView.NumberOfRowsWithWait(1), string.Format("Fail: Text List View: Report data does not get refresh after adding new data when " +
                    "'{0}' property on report viewer is set to true. Expected: '{1}' and Actual: '{2}'.", propertyName, 1, reportViewerPartAsText.ReportViewer.TextView.NumberOfRows));

                // This matrix read has no wait at all, so it depends on the earlier polling checks
                // having given the refresh time to complete.
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsMatrix.ReportViewer.MatrixView.GetCellValue(0, 0) == "1", "Fail : " +
                    "Matrix View: Report data does not get refresh after adding new data when '"+propertyName+"' property on report viewer is set to true. Expected:'1' and Actual :'" + reportViewerPartAsMatrix.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");

                // Rechecking the calendar after the other views confirms the one event is still
                // there, not only briefly shown.
                FrameworkUnitTestAssertion.Assert(reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.HasNumberOfEventOnDate(DateTime.Now, 1), string.Format(" Number of Event is not matching on current date of reportViewerPartAsCalendar, " +
                    "Expected '1' , but getting {0}", reportViewerPartAsCalendar.ReportViewer.CalendarView.MonthMode.GetNumberOfEventOnDate(DateTime.Now)));
            }
            finally
            {
                // This cleanup flow is a different ID from the delete flow used by
                // OnContainedEntityChange and runs whatever the outcome of the try block.
                FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");
            }
        }

    }
}
