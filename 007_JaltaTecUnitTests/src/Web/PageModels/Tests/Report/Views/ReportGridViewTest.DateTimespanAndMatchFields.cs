/*
 * Drives browser-based checks of report viewer grids that show derived date values, timespan
 * conversions and text-match inline fields. Each test opens a page in the grid-view folder and
 * looks up report viewer parts by component id. It switches them to grid mode, confirms they
 * loaded and compares column cells against fixed expected strings. It then applies column header
 * filters or runtime filters and checks the row counts and remaining values that result. Every
 * test wraps its checks in try/finally, so the report header is reset and grid mode is set again
 * whether or not an assertion fails.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    using System;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium.Remote;
    using global::JaltaTec.UnitTests.Web.PageModels;
    using global::JaltaTec.UnitTests.Web.PageModels.Dialogs;
    using global::JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
    using global::JaltaTec.UnitTests.Web.PageModels.Report;

    internal partial class ReportGridViewTest
    {
        /// <summary>
        /// Checks two viewers on one page. The first shows date parts of three rows and is also
        /// used for the filtering steps. The second shows differences between dates in several
        /// units. All filtering in this test is done on the first viewer only.
        /// </summary>
        [Test]
        public void GetDateInformationTest()
        {
            // Names the page to open, and is reused in the load-failure messages below.
            string pageName = "DateInformationPage";
            // The whole test runs inside the driver callback, so the page models below all use the
            // browser session that the runner supplies.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Waits briefly for the portal spinner before looking up components, since the
                // viewer parts are only searched for after the page has settled.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                // The two viewers are found by fixed component ids, and the same ids are used
                // again in the finally block to look them up afresh.
                ReportViewerPart reportViewerComponent1 = homePage.GetComponentByID<ReportViewerPart>("6443d09e-941d-41e5-8c14-a792f1680921");
                // Grid mode is set on both viewers before any load check, because the assertions
                // that follow read GridView state.
                reportViewerComponent1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart reportViewerComponent2 = homePage.GetComponentByID<ReportViewerPart>("c38fd290-a09a-4162-bc39-d362719433e2");
                reportViewerComponent2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Load checks sit outside the try block, so if a viewer fails to load the test
                // stops without running the reset steps in finally.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent2.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent2.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");
                try
                {
                    // Holds one expected string per data row, in grid order. Only the arrays
                    // passed to ColumnHasExpectedValuesWithWait are compared; this first one is
                    // not.
                    string[] expectedFirstColumnDataList = { "28 years", "29 years", "19 years" };
                    string[] expectedSecondColumnDataList = { "2/2/1990", "3/1/1989", "1/3/1999" };
                    string[] expectedThirdColumnDataList = { "Friday", "Wednesday", "Sunday" };
                    string[] expectedFourthColumnDataList = { "February", "March", "January" };
                    string[] expectedFifthColumnDataList = { "1990", "1989", "1999" };
                    // The empty middle entry is the row whose cell is blank in the "hide old
                    // dates" column, while the other two rows show a full date and time.
                    string[] expectedSixthColumnDataList = { "2/2/1990 12:00 AM", "", "1/3/1999 12:00 AM" };
                    // Column indexes 2 to 6 are passed with the header names. The three rows must
                    // match in order: 2/2/1990 is a Friday in February 1990, 3/1/1989 a Wednesday
                    // in March 1989, and 1/3/1999 a Sunday in January 1999.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get date", 2, expectedSecondColumnDataList, false),
                        $"Fail : Get date column value does not match with expected value ");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get day of week", 3, expectedThirdColumnDataList, false),
                        $"Fail : Get day of week column value does not match with expected value ");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get month", 4, expectedFourthColumnDataList, false),
                        $"Fail : Get month column value does not match with expected value ");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get year", 5, expectedFifthColumnDataList, false),
                        $"Fail : Get year column value does not match with expected value ");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("hide old dates", 6, expectedSixthColumnDataList, false),
                        $"Fail : Hide Old dates column value does not match with expected value ");

                    // The second viewer has four rows. Each array below is the same four intervals
                    // expressed in a different unit.
                    string[] expectedFirstColumnData = { "428", "386", "731", "336" };
                    // Minutes equal hours times 60, for example 10272 × 60 = 616320 for the first
                    // row.
                    string[] expectedFourthColumnData = { "616320", "555840", "1052640", "483840" };
                    // Hours equal days times 24, for example 428 × 24 = 10272 and 336 × 24 = 8064.
                    string[] expectedFifthColumnData = { "10272", "9264", "17544", "8064" };
                    // Shows the "times between" form: the hour count followed by ":0", for example
                    // "10272:0" for a 428-day interval.
                    string[] expectedSixthColumnData = { "10272:0", "9264:0", "17544:0", "8064:0" };
                    // Seconds equal minutes times 60, for example 616320 × 60 = 36979200.
                    string[] expectedSeventhColumnData = { "36979200", "33350400", "63158400", "29030400" };
                    // Milliseconds equal seconds times 1000, which is why each value is the
                    // seconds value with three extra zeros.
                    string[] expectedEighthColumnData = { "36979200000", "33350400000", "63158400000", "29030400000" };
                    // Arrays are matched to columns by the index argument rather than by their
                    // names: column 3 gets the hours values, column 4 the minutes and column 5 the
                    // seconds.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent2.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get days between", 2, expectedFirstColumnData, false),
                        $"Fail : Get days between column value does not match with expected value ");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent2.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get hours between", 3, expectedFifthColumnData, false), 
                        $"Fail : Get hours between column value does not match with expected value ");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent2.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get minutes between", 4, expectedFourthColumnData, false), 
                        $"Fail : Get minutes between column value does not match with expected value ");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent2.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get seconds between", 5, expectedSeventhColumnData, false), 
                        $"Fail : Get seconds between column value does not match with expected value ");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent2.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get milli seconds between", 6, expectedEighthColumnData, false), 
                        $"Fail : Get milli seconds between column value does not match with expected value ");
                    // Column 7 is compared with the "hours:0" strings.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent2.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get times between", 7, expectedSixthColumnData, false),
                        $"Fail : Get times between column value does not match with expected value ");
                    string columnHeaderName = "hide old dates";
                    // Before filtering, no filter may be active on the first viewer; otherwise the
                    // row counts asserted below would be wrong.
                    FrameworkUnitTestAssertion.Assert(!reportViewerComponent1.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.IsFilterIconPresent(columnHeaderName, 6, false), $"Fail: RVSP : It is expected that column '{columnHeaderName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerComponent1.ReportViewer.GridView.IsFilterIconDisplayed(columnHeaderName, 6, false), $"Fail: RVSP : It is expected that column '{columnHeaderName}' does not have default filter, but here it does. As header cell filter icon is visible");
                    // Opens the column's filter input by hovering over header cell 6 and clicking
                    // its icon; DoColumnFiltering then types into that input.
                    reportViewerComponent1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnHeaderName, 6, 2, false);
                    // Filtering on "/" keeps rows whose cell contains a slash. The blank cell
                    // drops out, leaving the 1990 and 1999 rows.
                    reportViewerComponent1.ReportViewer.GridView.DoColumnFiltering(columnHeaderName, "/");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.IsFilterIconDisplayed(columnHeaderName, 6, false), $"Fail: RVSP : After filtering, it is expected that column '{columnHeaderName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    // Waits up to ten seconds for the grid to settle to 2 rows. The failure
                    // message reads the current count again, so it reports what the grid shows
                    // when the message is built.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(10)), $"Fail: Data row count does not match after doing filtering as '/' on '{columnHeaderName}'. Expected row count: 2 but getting: {reportViewerComponent1.ReportViewer.GridView.GetDataRowsCount()}");
                    // Same as the earlier expected column 6 values with the blank row removed, and
                    // in the same order.
                    string[] expectedSixthColumnDataAfterFiltering = { "2/2/1990 12:00 AM", "1/3/1999 12:00 AM" };
                    reportViewerComponent1.ReportViewer.GridView.AssertColumnValues(columnHeaderName, 6, expectedSixthColumnDataAfterFiltering, $"Fail : RVSP : After filter is applied to '{columnHeaderName}' column, It's values are not matching with expected values", 2, false);
                    // The typed filter text must also appear in the header cell of column 6.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(columnHeaderName, 6, "/", false), $"Fail : RVSP : After filter is applied to '{columnHeaderName}' column, filtering text has to be shown in column header cell but it is not shown.");
                    columnHeaderName = "get year";
                    // The "/" filter on column 6 stays active while column 5 is filtered next, so
                    // the two filters combine.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that filtering is still present on report viewer's sixth column but it has no filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.IsFilterIconPresent(columnHeaderName, 5, false), $"Fail: RVSP : It is expected that column '{columnHeaderName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerComponent1.ReportViewer.GridView.IsFilterIconDisplayed(columnHeaderName, 5, false), $"Fail: RVSP : It is expected that column '{columnHeaderName}' does not have default filter, but here it does. As header cell filter icon is visible");
                    reportViewerComponent1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnHeaderName, 5, 2, false);
                    // With "/" still applied, "1990" in the year column leaves one row, because
                    // the 1999 row no longer matches.
                    reportViewerComponent1.ReportViewer.GridView.DoColumnFiltering(columnHeaderName, "1990");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.IsFilterIconDisplayed(columnHeaderName, 5, false), $"Fail: RVSP: After filtering, it is expected that filtering icon on the header on '{columnHeaderName}' column gets enabled but it is displayed as disabled");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Data row count does not match after doing filtering as '1990' on 'Get Year' column. Expected row count: 1 but getting: {reportViewerComponent1.ReportViewer.GridView.GetDataRowsCount()}");
                    string[] expectedFifthColumnDataAfterFiltering = { "1990" };
                    reportViewerComponent1.ReportViewer.GridView.AssertColumnValues(columnHeaderName, 5, expectedFifthColumnDataAfterFiltering, $"Fail : RVSP : After filter is applied to '{columnHeaderName}' column, It's values are not matching with expected values", 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(columnHeaderName, 5, "1990", false),
                        $"Fail : After performing filtering on {columnHeaderName} column, filtering text {string.Join(", ", expectedFifthColumnDataAfterFiltering)} is expected to be visible on the column header cell but it is not displayed");
                    // Filters are removed one at a time. Each removal first reopens that column's
                    // filter input through its header icon.
                    reportViewerComponent1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("hide old dates", 6, 2, false);
                    reportViewerComponent1.ReportViewer.GridView.RemoveColumnFiltering("hide old dates");
                    reportViewerComponent1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnHeaderName, 5, 2, false);
                    reportViewerComponent1.ReportViewer.GridView.RemoveColumnFiltering(columnHeaderName);
                    // With no column filters left, the grid must return to its initial three rows.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)),
                        $"Fail: Number of rows at default load of grid wirh runtime filter applied, expected row count as : '3', but Getting : '{reportViewerComponent1.ReportViewer.GridView.GetDataRowsCount()}'");
                    // Opening the edit link shows the runtime filter dialog. Its editors are
                    // looked up by data label inside that dialog.
                    reportViewerComponent1.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog propertyGridDialog = reportViewerComponent1.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // Holds a string editor for the month-suffix runtime filter.
                    StringEditor monthEndsWithRuntimeFilter = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Get Month Ends With");
                    StringEditor yearLessThanOrEqualToRuntimeFilter = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Get Year Less Than Or Equal To");
                    // Both editors are cleared first, so the submitted values are exactly the ones
                    // typed below.
                    monthEndsWithRuntimeFilter.Clear();
                    yearLessThanOrEqualToRuntimeFilter.Clear();
                    // Month ending in "h" together with year at most 1990 leaves only March 1989.
                    // February and January fail the suffix test, and 1999 fails the year bound.
                    monthEndsWithRuntimeFilter.Text = "h";
                    yearLessThanOrEqualToRuntimeFilter.Text = "1990";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // One row must remain after the runtime filter is submitted.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
                        $"Fail: Number of rows after filtering with new runtime filter is not matching, expected row count as : '1', but Getting : '{reportViewerComponent1.ReportViewer.GridView.GetDataRowsCount()}'");
                    // That row must be March in column 4 and 1989 in column 5.
                    reportViewerComponent1.ReportViewer.GridView.AssertColumnValues("get month", 4, new[] { "March" }, "Fail : Get month column does not have expected value after filtering with month ends with and year less than or equal to filter. ", 2, false);
                    reportViewerComponent1.ReportViewer.GridView.AssertColumnValues("get year", 5, new[] { "1989" }, "Fail : get year column does not have expected value after filtering with month ends with and year less than or equal to filter. ", 2, false);
                    // The dialog is opened again, and the editors are fetched anew from the new
                    // dialog instead of reusing the references from the earlier one.
                    reportViewerComponent1.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerComponent1.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    monthEndsWithRuntimeFilter = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Get Month Ends With");
                    yearLessThanOrEqualToRuntimeFilter = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Get Year Less Than Or Equal To");
                    monthEndsWithRuntimeFilter.Clear();
                    yearLessThanOrEqualToRuntimeFilter.Clear();
                    // No month name ends in "ty" and no year is at most 0, so the grid must show
                    // its no-data state instead of rows.
                    monthEndsWithRuntimeFilter.Text = "ty";
                    yearLessThanOrEqualToRuntimeFilter.Text = "0";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // HasNoDataWithWait is given 2, matching the number passed as the wait
                    // argument in other calls in this file.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.HasNoDataWithWait(2), "Fail : No Data Message is not displayed when runtime filtering with invalid value for month ends with and year less than or equal to filter.");
                    reportViewerComponent1.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    propertyGridDialog = reportViewerComponent1.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    monthEndsWithRuntimeFilter = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Get Month Ends With");
                    yearLessThanOrEqualToRuntimeFilter = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Get Year Less Than Or Equal To");
                    // The third round also uses the From and To editors of the same dialog.
                    StringEditor fromRuntimeFilter = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("From");
                    StringEditor toRuntimeFilter = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("To");
                    // The month-suffix editor is cleared and left empty in this round, so only the
                    // year bound and the From/To values are submitted.
                    monthEndsWithRuntimeFilter.Clear();
                    yearLessThanOrEqualToRuntimeFilter.Clear();
                    fromRuntimeFilter.Clear();
                    toRuntimeFilter.Clear();
                    // Year at most 1995 with From 1990 and To 2000 gives the expected single year
                    // 1990. 1999 exceeds 1995, and 1989 is below the From value.
                    yearLessThanOrEqualToRuntimeFilter.Text = "1995";
                    fromRuntimeFilter.Text = "1990";
                    toRuntimeFilter.Text = "2000";
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    reportViewerComponent1.ReportViewer.GridView.AssertColumnValues("get year", 5, new[] { "1990" }, "Fail : get year column does not have expected value after filtering with in range filter", 2, false);
                }
                finally
                {
                    // Runs whether or not an assertion failed. It resets each viewer's report
                    // header, then looks the component up again by its id and sets grid mode, so
                    // the viewer ends in grid mode after the reset.
                    reportViewerComponent1.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerComponent1 = homePage.GetComponentByID<ReportViewerPart>("6443d09e-941d-41e5-8c14-a792f1680921");
                    reportViewerComponent1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The second viewer gets the same reset, lookup and mode steps, using its own
                    // id.
                    reportViewerComponent2.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerComponent2 = homePage.GetComponentByID<ReportViewerPart>("c38fd290-a09a-4162-bc39-d362719433e2");
                    reportViewerComponent2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            }, null, false);
        }

        /// <summary>
        /// Checks one viewer whose four columns show the same three durations as total seconds,
        /// total minutes, a constant-format string and a custom-format string. It then applies a
        /// header filter on the seconds column.
        /// </summary>
        [Test]
        public void TimespanInlineFieldTest()
        {
            string pageName = "TimespanInlineFieldPage";
            // The id is held in a local so the lookup here and the one in finally use the same
            // value.
            string componentId = "b851de4d-0556-4e7a-a42b-4805ca90c42a";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // As in the date test, the load checks come before the try block.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");
                try
                {
                    // Durations of 127, 3904 and 4085 seconds. For example, 3904 = 3600 + 300 + 4
                    // is 1 hour, 5 minutes and 4 seconds.
                    string[] expectedStringFirstColumnDataList = { "127", "3904", "4085" };
                    // Total minutes is the seconds divided by 60, shown to 15 significant digits:
                    // 127 / 60 = 2.11666666666667 and 4085 / 60 = 68.0833333333333.
                    string[] expectedStringSecondColumnDataList = { "2.11666666666667", "65.0666666666667", "68.0833333333333" };
                    // The constant format pads hours to two digits, so 127 seconds reads 00:02:07.
                    string[] expectedStringThirdColumnDataList = { "00:02:07", "01:05:04", "01:08:05" };
                    // The custom format does not pad the hours digit, so the same durations read
                    // 0:02:07, 1:05:04 and 1:08:05.
                    string[] expectedStringFourthColumnDataList = { "0:02:07", "1:05:04", "1:08:05" };
                    // Column indexes start at 0 in this grid, unlike the date test, where checks
                    // start at column 2.
                    FrameworkUnitTestAssertion.Assert(
                        reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("timespan total seconds field", 0, expectedStringFirstColumnDataList, false),
                        $"Fail :Timespan total seconds field data does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(
                        reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("timespan total minutes field", 1, expectedStringSecondColumnDataList, false),
                        $"Fail :Timespan total minutes field data does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(
                        reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("timespan constant format field", 2, expectedStringThirdColumnDataList, false),
                        $"Fail :Timespan constant field data does not match with expected value");
                    FrameworkUnitTestAssertion.Assert(
                        reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("timespan custom format field", 3, expectedStringFourthColumnDataList, false),
                        $"Fail :Timespan custom field data does not match with expected value");

                    string columnHeaderName = "timespan total seconds field";
                    // The grid must start unfiltered, and column 0 must offer a filter icon that
                    // is not yet showing.
                    FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsFilterIconPresent(columnHeaderName, 0, false), $"Fail: RVSP : It is expected that column '{columnHeaderName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.GridView.IsFilterIconDisplayed(columnHeaderName, 0, false), $"Fail: RVSP : It is expected that column '{columnHeaderName}' does not have default filter, but here it does. As header cell filter icon is visible");
                    reportViewerComponent.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnHeaderName, 0, 2, false);
                    // Filtering the seconds column on "04" matches the text "3904" only; "127" and
                    // "4085" do not contain that pair of digits.
                    reportViewerComponent.ReportViewer.GridView.DoColumnFiltering(columnHeaderName, "04");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsFilterIconDisplayed(columnHeaderName, 0, false), $"Fail: RVSP : After filtering, it is expected that column '{columnHeaderName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    // A single expected value is checked after filtering, because only the
                    // 3904-second row keeps the "04" text.
                    string[] expectedFirstColumnDataAfterFiltering = { "3904" };
                    reportViewerComponent.ReportViewer.GridView.AssertColumnValues(columnHeaderName, 0, expectedFirstColumnDataAfterFiltering, $"Fail : RVSP : After filter is applied to '{columnHeaderName}' column, It's values are not matching with expected values", 2, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(columnHeaderName, 0, "04", false), $"Fail : RVSP : After filter is applied to '{columnHeaderName}' column, filtering text has to be shown in column header cell but it is not shown.");
                }
                finally
                {
                    // Runs whether or not an assertion failed: it resets the header, looks up the
                    // component again and restores grid mode.
                    reportViewerComponent.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            }, null, false);
        }

        /// <summary>
        /// Checks a viewer whose column 2 holds inline text-match results. It filters that column
        /// on an underscore and checks that only the matching row remains.
        /// </summary>
        [Test]
        public void MatchInlineFieldTest()
        {
            string pageName = "MatchInlineFieldPage";
            string componentId = "2a8d626f-eced-43f7-b011-08e6ebabda66";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Here the load checks are inside the try block, so a load failure still runs the
                // reset in finally.
                try
                { 
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");
                    // Four rows in grid order. Only the third value contains an underscore, which
                    // the filter step below relies on.
                    string[] expectedThirdColumnList = { "Ducati SuperSport", "Honda Rebel 300/500", "Bike_New_Model", "Kawasaki Z125 Pro" };
                    // The assertion message is empty, so a failure here gives no description of
                    // its own.
                    FrameworkUnitTestAssertion.Assert(
                        reportViewerComponent.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("match inline field", 2, expectedThirdColumnList, false),
                        "");
                    // The header name used for the filter calls is written with underscores, while
                    // the value check above used the spaced form; both are passed together with
                    // index 2.
                    string columnHeaderName = "match_inline_field";
                    FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.GridView.CheckAnyFilterPresent(), $"Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsFilterIconPresent(columnHeaderName, 2, false), $"Fail: RVSP : It is expected that column '{columnHeaderName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerComponent.ReportViewer.GridView.IsFilterIconDisplayed(columnHeaderName, 2, false), $"Fail: RVSP : It is expected that column '{columnHeaderName}' does not have default filter, but here it does. As header cell filter icon is visible");
                    reportViewerComponent.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnHeaderName, 2, 2, false);
                    // Filtering on "_" should leave only "Bike_New_Model", since the other three
                    // values have no underscore.
                    reportViewerComponent.ReportViewer.GridView.DoColumnFiltering(columnHeaderName, "_");
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsFilterIconDisplayed(columnHeaderName, 2, false), $"Fail: RVSP : After filtering, it is expected that column '{columnHeaderName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    string[] expectedThirdColumnDataAfterFiltering = { "Bike_New_Model" };
                    reportViewerComponent.ReportViewer.GridView.AssertColumnValues(columnHeaderName, 2, expectedThirdColumnDataAfterFiltering, $"Fail : RVSP : After filter is applied to '{columnHeaderName}' column, It's values are not matching with expected values", 2, false);
                    // The "_" filter text must be shown in the header cell of column 2.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(columnHeaderName, 2, "_", false), $"Fail : RVSP : After filter is applied to '{columnHeaderName}' column, filtering text has to be shown in column header cell but it is not shown.");
                }
                finally
                {
                    // Runs whether or not an assertion failed: it resets the header, looks the
                    // component up again by the same id and sets grid mode.
                    reportViewerComponent.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerComponent = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            }, null, false);
        }
    }
}
