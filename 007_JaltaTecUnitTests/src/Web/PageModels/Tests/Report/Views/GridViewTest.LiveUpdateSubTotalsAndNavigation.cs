/*
 * End-to-end browser tests of the report viewer's grid view. They cover colours on a live update
 * column, subtotal rows and summaries, how subtotals follow data filtered through a parent report,
 * and row navigation into a layer dialog or a new window. Each test gives WebTestRunner a lambda
 * that takes the driver. The lambda opens a HomePage by folder id and page name, waits for the
 * portal spinner, and finds ReportViewerPart components by id. It switches each part to Grid mode
 * before asserting on it. Tests that change shared state undo it in a finally block so later runs
 * start from the same page state.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// NUnit fixture grouped under the page controls, page reports and report viewer categories.
    /// Each test drives a live browser session, so the tests depend on pages and components stored
    /// under the folder ids used below.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Folder that holds the pages for the live update and subtotal tests; both navigation
        /// tests pass their own folder id instead.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// Shared helper, not a test. It checks colour rules on the "Is Married" cell (column index
        /// 2) of row id "2", then selects that cell and checks that both colours change. The calls
        /// pair isRowSelected false with the background colour and true with the foreground colour,
        /// as their messages say. The caller chooses isFirstLetterCapital, so the same checks work
        /// whichever way the grid capitalises its column names.
        /// </summary>
        public static void ColumnColor(GridView gridView, bool isFirstLetterCapital)
        {
            string columnName = "Is Married";
            // columnName and colIndex are passed only to SelectDataCell; the colour assertions
            // pass the same name and index as literals, so a change here must be made in both
            // places.
            int colIndex = 2;
            gridView.AssertCellColor(isRowSelected: false, rowId: "2", columnName: "Is Married", columnIndex: 2, "rgba(201, 241, 255, 1)", message: "Fail : Background color not getting applied for data cell in third row", isFirstLetterCapital: isFirstLetterCapital, 0);
            gridView.AssertCellColor(isRowSelected: true, rowId: "2", columnName: "Is Married", columnIndex: 2, "rgba(0, 176, 240, 1)", message: "Fail : Foreground color not getting applied for data cell in third row", isFirstLetterCapital: isFirstLetterCapital, 0);

            // Selecting the cell is what moves the expected colours from the first pair to the
            // second. The two assertions after this line only pass if this selection takes effect.
            gridView.SelectDataCell("2", columnName, colIndex, isFirstLetterCapital);
            gridView.AssertCellColor(isRowSelected: false, rowId: "2", columnName: "Is Married", columnIndex: 2, "rgba(211, 236, 185, 1)", message: "Fail : Background color not getting applied for data cell in third row after selecting it", isFirstLetterCapital: isFirstLetterCapital, 0);
            gridView.AssertCellColor(isRowSelected: true, rowId: "2", columnName: "Is Married", columnIndex: 2, "rgba(146, 208, 80, 1)", message: "Fail : Foreground color not getting applied for data cell in third row after selecting it", isFirstLetterCapital: isFirstLetterCapital, 0);
        }

        /// <summary>
        /// Checks a live update column: that it is visible, what values it shows, and which colours
        /// are used for positive and negative durations. It runs a flow before the page opens and a
        /// second flow in finally, so the second flow runs even when an assertion fails.
        /// </summary>
        [Test]
        public void LiveUpdateColumnTest()
        {
            string pageName = "LiveUpdateColumnsTest";
            string componentId = "392ba354-8d48-4150-8904-375bd57d234c";

            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // The flow runs before the page is opened, so the grid loads with whatever
                    // state the flow leaves. The returned instruction is not used afterwards.
                    FlowExecutionStateInstruction liveUpdateColumnDataEntities = FlowEngine.Start("c67ef397-2ea4-11e8-9c3a-902b34b3b5cb");
                    HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                    ReportViewerPart part = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    part.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    string liveUpdateFieldName = "live_update_column_inline_field";
                    // The wait variant polls until the column appears, because live update columns
                    // can render after the grid itself. Column index 2 and grouping level 2 must
                    // match how the column sits in the stored report.
                    bool hasExpectedColumn = part.ReportViewer.GridView.HasColumnVisibleWithWait(
                        columnName: liveUpdateFieldName, columnIndex: 2, groupingLevel: 2, isFirstLetterCapital: false);
                    FrameworkUnitTestAssertion.Assert(hasExpectedColumn, "Fail: 'Duration Of DOB'(live update column) column expected to be visible, but it is not.");

                    // Row 0 is expected to show "09 days" and row 1 "05 days". The colour checks
                    // below depend on this order.
                    string[] expectedValues = { "09 days", "05 days"};
                    bool columnHasExpectedValues = part.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(
                        columnName: liveUpdateFieldName, columnIndex: 2, expectedValues: expectedValues, isFirstLetterCapital: false);
                    FrameworkUnitTestAssertion.Assert(columnHasExpectedValues, "Fail: 'Duration Of DOB'(live update column) column value does not matched with expected values");

                    // Row 0 is the positive-duration case, so it should get the first rule's
                    // background and foreground colours. Row 1 below is the negative case, with a
                    // different pair.
                    part.ReportViewer.GridView.AssertCellColor(isRowSelected: false, rowId: "0", columnName: liveUpdateFieldName, columnIndex: 2,
                        "rgba(191, 0, 0, 1)", message: "Fail: Background color not getting applied for first cell of live update column when duration is positive", isFirstLetterCapital: false, 5);
                    part.ReportViewer.GridView.AssertCellColor(isRowSelected: true, rowId: "0", columnName: liveUpdateFieldName, columnIndex: 2,
                        "rgba(255, 230, 153, 1)", message: "Fail: Foreground color not getting applied for first cell of live update column when duration is positive", isFirstLetterCapital: false, 5);

                    part.ReportViewer.GridView.AssertCellColor(isRowSelected: false, rowId: "1", columnName: liveUpdateFieldName, columnIndex: 2,
                        "rgba(171, 116, 213, 1)", message: "Fail: Background color not getting applied for second cell of live update column when duration is negative", isFirstLetterCapital: false, 5);
                    part.ReportViewer.GridView.AssertCellColor(isRowSelected: true, rowId: "1", columnName: liveUpdateFieldName, columnIndex: 2,
                        "rgba(190, 227, 150, 1)", message: "Fail: Foreground color not getting applied for first cell of live update column when duration is negative", isFirstLetterCapital: false, 5);

                    // The second live update column (index 3) has only its foreground colour
                    // checked, for both the positive row 0 and the negative row 1.
                    part.ReportViewer.GridView.AssertCellColor(isRowSelected: true, rowId: "0", columnName: "live_update_column_inline_field1", columnIndex: 3,
                        "rgba(0, 112, 192, 1)", message: "Fail: Foreground color of first cell of live update column 'Duration Of Date Of Birth' does not match, when duration is positive", isFirstLetterCapital: false, 5);
                    part.ReportViewer.GridView.AssertCellColor(isRowSelected: true, rowId: "1", columnName: "live_update_column_inline_field1", columnIndex: 3,
                        "rgba(191, 144, 0, 1)", message: "Fail: Foreground color of first cell of live update column 'Duration Of Date Of Birth' does not match, when duration is negative", isFirstLetterCapital: false, 5);
                }
                finally
                {
                    // Runs whether the try block passed or threw. Its instruction is discarded,
                    // and an exception from it would replace any assertion failure raised in the
                    // try block.
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb");
                }
            });
        }

        /// <summary>
        /// Tests subtotals on four report parts of one page. One part has 33 rows of
        /// special-character data. Three parts hold the same four bike prices with different
        /// aggregates: count and sum, min and max, average and median. The test groups columns on
        /// the count/sum part and checks the per-group subtotal rows, the row counts and the
        /// overall summary as the number of groupings grows.
        /// </summary>
        [Test]
        public void SubTotalSummaryTest()
        {
            string pageName = "ReportViewerWithSubTotal";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart countSumRvsp = homePage.GetComponentByID<ReportViewerPart>("e027fb43-96cd-437b-a3cc-17de8740d0e5"); //countSumRvsp
                countSumRvsp.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart minMaxRvsp = homePage.GetComponentByID<ReportViewerPart>("c94cda2f-867e-4dee-be90-880701c7bae9"); //minMaxRvsp
                minMaxRvsp.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart averageRvsp = homePage.GetComponentByID<ReportViewerPart>("2a96954c-9c15-49e9-8714-7e6a0d470726"); //averageRvsp
                averageRvsp.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //part with special character and subtotal summary:
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("f0205b57-313d-4c02-9bac-49f6d79e93fd");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // These load checks sit outside the try, so the finally reset only runs once every
                // part has loaded.
                FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.IsViewLoaded(), "Report View of Subtotal which has functionality of count and sum is not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(minMaxRvsp.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(minMaxRvsp.ReportViewer.GridView.IsViewLoaded(), "Report View of Subtotal which has functionality of minimum and maximum is not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(averageRvsp.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(averageRvsp.ReportViewer.GridView.IsViewLoaded(), "Report View of Subtotal which has functionality of average and median is not loaded with Grid View");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report with special characters and subtotal summary is not loaded with Grid View");
                try
                {
                    string bikePriceByName = "Bike Name";
                    int idx = 1;
                    // Expected subtotal rows in display order, one per bike group, each holding
                    // count 1 and that bike's price. The four prices are 13000, 4999, 3000 and
                    // 8700.
                    string[] countTotal = {"Count(bike_model): 1,TotalPrice: 13000.0000", "Count(bike_model): 1,TotalPrice: 4999.0000","Count(bike_model): 1,TotalPrice: 3000.0000", "Count(bike_model): 1,TotalPrice: 8700.0000"}; 
                    // Min equals max in each group because every group holds a single bike.
                    string[] minMaxPrice = {"MinPrice: $13,000.00,MaxPrice: $13,000.00","MinPrice: $4,999.00,MaxPrice: $4,999.00","MinPrice: $3,000.00,MaxPrice: $3,000.00","MinPrice: $8,700.00,MaxPrice: $8,700.00"};
                    // Average and median are the same per group for the same reason. The average
                    // is printed with one decimal and the median with a thousands separator, as
                    // the grid formats them.
                    string[] averageMedianPrice = {"Average: 13000.0,Median: 13,000","Average: 4999.0,Median: 4,999","Average: 3000.0,Median: 3,000","Average: 8700.0,Median: 8,700"};

                    reportViewerPart.WaitUntilSpinnerGone();
                    // Waits up to 5 seconds for 33 data rows. The message's interpolated count is
                    // built after the wait call returns, so a failure reports the count read at
                    // that moment.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(33, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match when report has special characters and subtotal summary enable. Expected: '33' and actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");

                    // Groups the special-character report by its "Character" column (index 0). The
                    // pointer is then moved off the header, so the icon check sees the icon that
                    // stays once the hover ends.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Character", 0, 2);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed("Character", 0), "Fail: After Grouping, Group icon on 'Character' column has to be visible, but it is invisible here");

                    // After grouping, each of the 33 rows forms its own group, so 33 identical
                    // subtotal strings are expected, one per group.
                    string[] expectedSummary = Enumerable.Repeat("Count(character): 1,Count(char_name): 1Toy", 33).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GroupingRowsSubTotal(expectedSummary), "Fail : Grouping Level SubTotal value does not match when data has special characters");


                    // Groups the count/sum part by "Bike Name" (index 1), which produces the four
                    // single-bike groups listed in countTotal.
                    countSumRvsp.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(bikePriceByName, idx, 2);
                    countSumRvsp.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.IsGroupingIconDisplayed(bikePriceByName, idx), $"Fail : RVSP : After Grouping, Group icon on '{bikePriceByName}' column has to be visible, But it is invisible here");
                    
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.GroupingRowsSubTotal(countTotal), "Fail : Grouping Level SubTotal does not have expected value of count or total price");
                    // The overall summary sums across groups: count 4, and 13000 + 4999 + 3000 +
                    // 8700 = 29699.
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.SummaryOfSubTotal("Count(bike_model):4.00 TotalPrice:29699.0000"), "Fail : SubTotal summary option does not have expected value of count or total price");
                    // The min/max and average/median parts get no grouping action in this test,
                    // yet their grouping rows are asserted, so those rows must already exist when
                    // the parts load.
                    FrameworkUnitTestAssertion.Assert(minMaxRvsp.ReportViewer.GridView.GroupingRowsSubTotal(minMaxPrice), "Fail : Grouping Level SubTotal does not have expected value of minimum price and maximum price");
                    // Overall min and max across the four prices: 3000 and 13000.
                    FrameworkUnitTestAssertion.Assert(minMaxRvsp.ReportViewer.GridView.SummaryOfSubTotal("MinPrice:$3,000.00 MaxPrice:$13,000.00"), "Fail : SubTotal summary option does not have expected value of minimum price and maximum price");

                    FrameworkUnitTestAssertion.Assert(averageRvsp.ReportViewer.GridView.GroupingRowsSubTotal(averageMedianPrice), "Fail : Grouping Level SubTotal does not have expected value of average and median");
                    // Average = 29699 / 4 = 7424.75, displayed as 7424.8. Median of 3000, 4999,
                    // 8700, 13000 = (4999 + 8700) / 2 = 6849.5.
                    FrameworkUnitTestAssertion.Assert(averageRvsp.ReportViewer.GridView.SummaryOfSubTotal("Average:7424.8 Median:6849.500000000"), "Fail : SubTotal summary option does not have expected value of average and median");

                    // Adds a second grouping on "Bike Model" (index 0) on top of "Bike Name".
                    countSumRvsp.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Bike Model", 0, 2);
                    countSumRvsp.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.IsGroupingIconDisplayed("Bike Model", 0), "Fail : RVSP : After Grouping, Group icon on 'Bike Model' column has to be visible, But it is invisible here");

                    // The overall summary is checked again and must not change, because adding
                    // grouping levels only splits rows and does not change the totals.
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.SummaryOfSubTotal("Count(bike_model):4.00 TotalPrice:29699.0000"), "Fail : SubTotal summary option does not have expected value of count or total price");

                    // With two grouping levels each bike gets one subtotal row per level, so every
                    // price appears twice in a row: 4 bikes × 2 levels = 8 rows.
                    string[] countTotalForTwoGrouping = { "Count(bike_model): 1,TotalPrice: 13000.0000", "Count(bike_model): 1,TotalPrice: 13000.0000", "Count(bike_model): 1,TotalPrice: 4999.0000", "Count(bike_model): 1,TotalPrice: 4999.0000", "Count(bike_model): 1,TotalPrice: 3000.0000", "Count(bike_model): 1,TotalPrice: 3000.0000", "Count(bike_model): 1,TotalPrice: 8700.0000", "Count(bike_model): 1,TotalPrice: 8700.0000" };
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.GroupingRowsSubTotal(countTotalForTwoGrouping), "Fail : Grouping Level SubTotal does not have expected value of count or total price when mulitple grouping is present");
                    // SubTotalRowCount is read once for the comparison and again for the message,
                    // so the reported value comes from a second read.
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.SubTotalRowCount() == 8, $"Fail : Sub total count does not match when two columns have grouping on it. Expected: '8' but Getting: {countSumRvsp.ReportViewer.GridView.SubTotalRowCount()}");

                    // Third grouping level, on "Bike Price" (index 2), which gives three subtotal
                    // rows per bike.
                    countSumRvsp.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Bike Price", 2, 2);
                    countSumRvsp.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.IsGroupingIconDisplayed("Bike Price", 2), "Fail : RVSP : After Grouping, Group icon on 'Bike Price' column has to be visible, But it is invisible here");

                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.SummaryOfSubTotal("Count(bike_model):4.00 TotalPrice:29699.0000"), "Fail : SubTotal summary option does not have expected value of count or total price");

                    // 4 bikes × 3 levels = 12 rows, each price repeated three times in a row.
                    string[] countTotalForThreeGrouping = { "Count(bike_model): 1,TotalPrice: 13000.0000", "Count(bike_model): 1,TotalPrice: 13000.0000", "Count(bike_model): 1,TotalPrice: 13000.0000", "Count(bike_model): 1,TotalPrice: 4999.0000", "Count(bike_model): 1,TotalPrice: 4999.0000", "Count(bike_model): 1,TotalPrice: 4999.0000", "Count(bike_model): 1,TotalPrice: 3000.0000", "Count(bike_model): 1,TotalPrice: 3000.0000", "Count(bike_model): 1,TotalPrice: 3000.0000", "Count(bike_model): 1,TotalPrice: 8700.0000", "Count(bike_model): 1,TotalPrice: 8700.0000", "Count(bike_model): 1,TotalPrice: 8700.0000" };
                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.GroupingRowsSubTotal(countTotalForThreeGrouping), "Fail : Grouping Level SubTotal does not have expected value of count or total price when mulitple grouping is present after doing grouping on the third row");

                    FrameworkUnitTestAssertion.Assert(countSumRvsp.ReportViewer.GridView.SubTotalRowCount() == 12, $"Fail : Sub total count does not match three columns have grouping on it. Expected: '12' but Getting: {countSumRvsp.ReportViewer.GridView.SubTotalRowCount()}");

                }
                finally
                {
                    // Only the two parts that were grouped are reset. Each one is fetched again
                    // after its header reset and set back to Grid mode, so later tests find the
                    // page as they expect.
                    countSumRvsp.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    countSumRvsp = homePage.GetComponentByID<ReportViewerPart>("e027fb43-96cd-437b-a3cc-17de8740d0e5"); //countSumRvsp
                    countSumRvsp.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("f0205b57-313d-4c02-9bac-49f6d79e93fd");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks that a subtotal on a calculated column in a child report follows the child's data
        /// when a row selection on a parent report filters that data. It selects two parent rows in
        /// turn and checks the child's rows, the calculated values and the subtotal texts.
        /// </summary>
        [Test]
        public void SubTotalSummaryUpdatesOnDataChange()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "SubTotalOnCalculatedColumn");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5d));

                // The spinner is waited out before switching to Grid mode, so the mode change is
                // applied to a part that has finished loading.
                ReportViewerPart parentRvsp = homePage.GetComponentByID<ReportViewerPart>("3705005c-5586-48dc-9322-97270ca5d64c");
                parentRvsp.ReportViewer.WaitUntilSpinnerGone();
                parentRvsp.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(parentRvsp.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded");
                FrameworkUnitTestAssertion.Assert(parentRvsp.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on master report viewer.");

                ReportViewerPart childRvsp = homePage.GetComponentByID<ReportViewerPart>("5acca04e-f112-4fb5-bb5e-ddbbe94e1e1f");
                childRvsp.ReportViewer.WaitUntilSpinnerGone();
                childRvsp.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(childRvsp.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on child report viewer.");
                FrameworkUnitTestAssertion.Assert(childRvsp.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded.");

                string[] expectedColumns = { "First Name", "Last Name", "Is Married" };
                // "Carlos" appears twice among the five parent rows. The second selection below
                // depends on this to get two child rows.
                string[] firstNameColValues = { "Alice", "Brian", "Carlos", "Diana", "Carlos" };
                FrameworkUnitTestAssertion.Assert(parentRvsp.ReportViewer.GridView.MatchDataRowsCountWithWait(expectedCount: 5, waitTime: TimeSpan.FromSeconds(10d)), "Fail: Row data count count does not match on parent report viewer");
                parentRvsp.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, message: "Fail: Columns value does not match for the parent report viewer");
                parentRvsp.ReportViewer.GridView.AssertColumnValues(columnName: "First Name", columnIndex: 0, expectedValues: firstNameColValues, message: "Fail: 'First Name' column values does not match on the parent report.");

                // The parent has no grouping, so it must show zero subtotal rows. This is the
                // baseline for the child's subtotals below.
                FrameworkUnitTestAssertion.Assert(parentRvsp.ReportViewer.GridView.SubTotalRowCount() == 0, $"Fail : Sub total count does not match when no grouping is present on the parent report viewer. Expected: '0' but Getting: {parentRvsp.ReportViewer.GridView.SubTotalRowCount()}");

                // Row ids are zero-based, so id "1" is the second row, "Brian". Selecting it
                // should filter the child to Brian's single row.
                parentRvsp.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(parentRvsp.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), "Fail: Second row of parent report viewer is not selected, after clicking on it.");

                // The child reloads after the parent selection. Waiting for its spinner before the
                // row count check keeps the assertions from reading the old data.
                childRvsp.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(childRvsp.ReportViewer.GridView.MatchDataRowsCountWithWait(expectedCount: 1, waitTime: TimeSpan.FromSeconds(10)), $"Fail: Selection bus not working to filter report. Data row count does not match on the child report viewer after selecting a row on the parent report viewer via selection bus, Expected: '1' but Getting: '{childRvsp.ReportViewer.GridView.GetDataRowsCount()}'");
                childRvsp.ReportViewer.GridView.AssertColumnValues(columnName: "First Name", columnIndex: 0, expectedValues: new [] { "Brian" }, message: "Fail: 'First Name' column values are not matching with expected values on child report viewer when child report viewer gets data from parent report viewer via selection bus.");
                // With one child row, the grouping subtotal and the final summary on the
                // calculated column both count 1. The grouping string has a space after the colon
                // and the summary string does not, matching how each is displayed.
                FrameworkUnitTestAssertion.Assert(childRvsp.ReportViewer.GridView.GroupingRowsSubTotal("Count(combine_text_fields): 1"), "Fail : Grouping Level SubTotal applied on calculated column does not have expected value of count on the child report viewer");
                FrameworkUnitTestAssertion.Assert(childRvsp.ReportViewer.GridView.SummaryOfSubTotal("Count(combine_text_fields):1"), "Fail : Final SubTotal summary option does not have expected value of count on the child report viewer when subtotal is applied on the calculated column");

                // Id "2" is "Carlos". Both parent rows with that first name appear in the child,
                // which shows the filter matches on first name rather than on the single selected
                // row.
                parentRvsp.ReportViewer.GridView.SelectRowById("2");
                FrameworkUnitTestAssertion.Assert(parentRvsp.ReportViewer.GridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(10)), "Fail: Third row of parent report viewer is not selected, after clicking on it.");

                childRvsp.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(childRvsp.ReportViewer.GridView.MatchDataRowsCountWithWait(expectedCount: 2, waitTime: TimeSpan.FromSeconds(10)), $"Fail: Selection bus not working to filter report. Data row count does not match on the child report viewer after selecting a row on the parent report viewer via selection bus, Expected: '2' but Getting: '{childRvsp.ReportViewer.GridView.GetDataRowsCount()}'");
                // The calculated column (index 2) combines first and last names, giving two
                // distinct values for the two Carlos rows. The counts in the subtotals below rise
                // to 2 to match.
                childRvsp.ReportViewer.GridView.AssertColumnValues(columnName: "combine_text_fields", columnIndex: 2, expectedValues: new [] { "Carlos Reyes", "Carlos Mendez" }, message: "Fail: 'combine_text_fields' column values are not matching with expected values on child report viewer when child report viewer gets data from parent report viewer via selection bus.");
                FrameworkUnitTestAssertion.Assert(childRvsp.ReportViewer.GridView.GroupingRowsSubTotal("Count(combine_text_fields): 2"), "Fail : Grouping Level SubTotal applied on calculated column does not have expected value of count on the child report viewer when updating data on the child report viewer via selection bus");
                FrameworkUnitTestAssertion.Assert(childRvsp.ReportViewer.GridView.SummaryOfSubTotal("Count(combine_text_fields):2"), "Fail : Final SubTotal summary option does not have expected value of count on the child report viewer when updating data on the child report viewer via selection bus when subtotal summary is applied on the calculated column");
            });
        }

        /// <summary>
        /// Checks that a row's default action opens a navigation layer dialog, that the close
        /// button dismisses it, and that a row inside the dialog can be clicked after it is
        /// reopened. This test uses its own folder rather than GRID_VIEW_FOLDER_ID.
        /// </summary>
        [Test]
        public void ReportNavigationInLayerTest()
        {
            string componentId = "e4e9bd47-c5ba-44be-a8fe-d09ffa6732f5";
            string pageName = "ReportNavigationInLayerPage";
            string folderId = "16d42b3e-6262-11e8-9bd8-902b34b3ba25";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, folderId, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart part = homePage.GetComponentByID<ReportViewerPart>(componentId);
                part.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(part.ReportViewer.IsReportViewerPartLoaded(), "Report with row numeration disable not loaded");
                // Clicking row id "1" with its default action should open the layer dialog. The
                // spinner wait after the check lets the dialog's content load before the close
                // button is used.
                part.ReportViewer.GridView.ClickOnDefaultRowAction("1");
                FrameworkUnitTestAssertion.Assert(part.ReportViewer.GridView.IsNavigationInLayerDialogDisplayed(5), "Fail: After clicking on row, NavigationInLayerDialog should open but dialog is not open");
                part.ReportViewer.GridView.WaitForNavigationLayerSpinner();
                part.ReportViewer.GridView.NavigationInLayerDialogCloseButton();
                // Negated check: the dialog must no longer be displayed once the close button has
                // been clicked.
                FrameworkUnitTestAssertion.Assert(!part.ReportViewer.GridView.IsNavigationInLayerDialogDisplayed(5), "Fail: After clicking on close button, NavigationInLayerDialog should be close but dialog is open");

                // Reopens the dialog to check its header and to click row "0" inside it. No
                // assertion follows the last click, so this part passes as long as those calls do
                // not throw.
                part.ReportViewer.GridView.ClickOnDefaultRowAction("1");
                FrameworkUnitTestAssertion.Assert(part.ReportViewer.GridView.IsNavigationInLayerDialogDisplayed(5), "Fail: After clicking on row, NavigationInLayerDialog should open but dialog is not open");
                part.ReportViewer.GridView.WaitForNavigationLayerSpinner();
                part.ReportViewer.GridView.NavigationInLayerDialogHeader();
                part.ReportViewer.GridView.ClickOnRowOfNavigationInLayerDialog("0");
            });
        }

        /// <summary>
        /// Checks that a row's default action opens another window. It then follows a second row
        /// action from the report in that window and checks the folder id after each step.
        /// </summary>
        [Test]
        public void ReportNavigationInNewWindowTest()
        {
            string componentId = "09f36218-0791-4478-98d6-768f6622dfd9";
            string pageName = "ReportNavigationInNewWindow";
            string folderId = "16d42b3e-6262-11e8-9bd8-902b34b3ba25";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, folderId, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart part = homePage.GetComponentByID<ReportViewerPart>(componentId);
                part.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(part.ReportViewer.IsReportViewerPartLoaded(), "Report with row numeration disable not loaded");
                // Clicking the row opens a new window, and SwitchToNextWindow moves the driver to
                // it. Calls made after the switch, including those through homePage and part, act
                // on the new window.
                part.ReportViewer.GridView.ClickOnDefaultRowAction("1");
                NewWindowPage newWindowPage = homePage.SwitchToNextWindow();
                ReportViewerPart newPagePart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Asserts the folder id the navigation reached, waiting up to 10 seconds. The
                // component is fetched again afterwards, once the new page has loaded, before it
                // is switched to Grid mode.
                part.ReportViewer.GridView.AssertFolderId(expectedFolderId: "30aab2df-6262-11e8-9bd8-902b34b3ba25", timeout: 10);
                newPagePart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                newPagePart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Clicking row "0" in the new window's report navigates again. The second folder
                // id check expects a different folder than the first.
                newPagePart.ReportViewer.GridView.ClickOnDefaultRowAction("0");
                homePage.WaitUntilSpinnerGone();
                part.ReportViewer.GridView.AssertFolderId(expectedFolderId: "16c20be8-6267-11e8-9bd8-902b34b3ba25", timeout: 10);
            });
        }
    }
}
