/*
 * NUnit browser tests for calculated report columns, each run inside WebTestRunner.RunTest, which
 * passes in the driver. Three tests share one shape. They open a home page from a folder id and
 * page name, find the report viewer part by component id, force Grid mode and check that it
 * loaded. Inside a try they then check column values, grouping, sorting and filtering, and a
 * finally block resets the report header and returns to Grid. The fourth test runs a report in a
 * dialog and checks one list of names across Matrix, Grid, Text, Blurb and Cells views. Expected
 * values are string arrays in displayed row order, so each array depends on the sort in effect
 * when it is checked.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    using JaltaTec.UnitTests.Web.PageModels.Dialogs;
    using JaltaTec.UnitTests.Web.PageModels.Report;
    using JaltaTec.UnitTests.Web.PageModels.Report.Views;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium.Interactions;
    using OpenQA.Selenium.Remote;
    using System;

    partial class ReportGridViewTest
    {
        #region String Operations Based Column with QA Test Cases=1219
        #region Match Regex with QA Test Case=15699
        /// <summary>
        /// 'Match Regex' with QA Test Case=15699
        /// </summary>
        [Test]
        public void MatchRegexTest()
        {
            // The page name goes to the HomePage constructor and into the load-failure message.
            // The component id is used to find the part here and again in cleanup.
            string pageName = "MatchRegexPage";
            string componentId = "b8e23027-240a-4fbe-88ae-18a1d7dbdaaa";

            // Every step runs inside this lambda with the driver that RunTest supplies, including
            // the finally cleanup.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Waits up to two seconds for the portal spinner before looking up the component;
                // the other tests wait four or five seconds.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // Grid mode is set before the load assertions, because both of them and all later
                // GridView calls read the grid.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // These load checks sit outside the try, so a failure here ends the test without
                // running the cleanup in finally.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                try
                {
                    // Test Step: Match Regex =2
                    var expectedValues = new string[] { "", "Rebel 300/500", "SCR 950", "Z125 Pro" };
                    // The first expected value is an empty string, so the first displayed row must
                    // show an empty result in the "match regex" column, at index 2.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("match regex", 2, expectedValues), "Fail: match regex column does not contain expected values");

                    // Test Step: expected values partly matching to columns says
                    expectedValues = new string[] { "Ducati", "Honda", "Yamaha", "Kawasaki" };
                    // A second calculated column, "match regex1" at index 3, is expected to hold
                    // the same four names that the other tests read from the Bike Name column.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("match regex1", 3, expectedValues), "Fail: match regex column does not contain expected values");

                    // Test Step: =4
                    string header = "match regex";
                    // Three preconditions come before filtering: no filter anywhere, a filter
                    // option on this column, and no visible filter icon in its header. The visible
                    // icon is treated as the sign of an applied filter, as the check after
                    // filtering shows.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(header, 2), $"Fail: RVSP : It is expected that column '{header}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(header, 2), $"Fail: RVSP : It is expected that column '{header}' does not have default filter, but here it does. As header cell filter icon is visible");

                    // Test Step: perform filter =5
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(header, 2);
                    // Hovering and clicking the filter icon opens the filter before text is typed.
                    // The typed text is "5 " with a trailing space. Of the values checked earlier,
                    // only "Z125 Pro" has a 5 followed by a space; "Rebel 300/500" and "SCR 950"
                    // have a 5 with no space after it. That matches the single value expected
                    // next.
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(header, "5 ");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(header, 2), $"Fail: RVSP : After filtering, it is expected that column '{header}' does have filter applied, but here it does not. As header cell filter icon is still invisible");

                    // Test Step: Has expected values as per filter?  =7
                    expectedValues = new string[] { "Z125 Pro" };
                    // AssertColumnValues takes its failure message directly, instead of returning
                    // a result that is wrapped in FrameworkUnitTestAssertion.Assert like the other
                    // checks.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(header, 2, expectedValues, $"Fail : RVSP : After filter is applied to '{header}' column, It's values are not matching with expected values");

                    // Test Step: Is filter text presented in column header cell? =7
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(header, 2, "5"), $"Fail : RVSP : After filter is applied to '{header}' column, filtering text has to be shown in column header cell but it is not shown.");
                }
                finally
                {
                    #region Cleanup
                    // Runs whether the steps passed or failed, and resets through the report
                    // header dialog.
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    // After the reset the part is looked up again by the same component id rather
                    // than reusing the earlier object, and it is set back to Grid mode.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    #endregion
                }
            });
        }
        #endregion
        #endregion

        #region #1012:Calculation-Number with QA Test Case=1595
        #region Percent Field with QA Test Case=13419
        /// <summary>
        /// 'Percent Field' with QA Test Case=13419
        /// </summary>
        [Test]
        public void PercentFieldTest()
        {
            // Same layout as the match regex test, but the checks here target the calculated
            // column "percent_field" at index 3.
            string pageName = "PercentFieldPage";
            string componentId = "6c566f93-0716-454f-a72a-a77473949b0f";

            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Allows four seconds for the portal spinner.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Like the previous test, these load checks run before the try, so a failure here
                // skips the cleanup.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // Everything from the first value check to the row count runs under the try, so
                // the finally reset follows any failed assertion.
                try
                {
                    // Test Step: expected values before percent field =3
                    string header = "percent_field";

                    // Bike Name at index 0 gives the row order for the next array. Read side by
                    // side, the rows are Ducati 644.52, Honda 247.72, Yamaha 431.55 and Kawasaki
                    // 148.96.
                    var expectedValues = new string[] { "Ducati", "Honda", "Yamaha", "Kawasaki" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Bike Name", 0, expectedValues), "Fail: Bike Name column does not contain expected values");

                    expectedValues = new string[] { "644.52", "247.72", "431.55", "148.96" };
                    // Values are compared as displayed text with two decimals, not as numbers.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(header, 3, expectedValues), "Fail: Percentage Field column does not contain expected values");

                    // Test Step: Grouping =5
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");
                    // Before grouping, the test checks that no grouping row exists and that the
                    // icon is present; the extra arguments false and 5 are passed as given.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(header, 3, false, 5), $"Fail : RVSP : Grouping icon not found on '{header}' column.");
                    // The grouping icon is clicked after a hover, then the pointer is moved off
                    // the header cell, so the displayed-icon check that follows runs without the
                    // hover.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(header, 3);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    // Grouping is expected to leave a visible group icon on this header.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(header, 3), $"Fail : RVSP : After Grouping, Group icon on '{header}' column has to be visible, But it is invisible here");
                    // Grouping is expected to also sort the column ascending with a visible sort
                    // icon, and the sorting step below starts from that state.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(header, 3, SortingOrder.Ascending), $"Fail : RVSP : sorting order expected to be ascending on '{header}' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(header, 3), $"Fail : RVSP : After sorting, Sort icon on '{header}' column has to be visible, but it is invisible here.");

                    // Test Step: Sorting=6
                    expectedValues = new string[] { "148.96", "247.72", "431.55", "644.52" };
                    // Ascending trace: 148.96 < 247.72 < 431.55 < 644.52, which is the Kawasaki,
                    // Honda, Yamaha, Ducati rows. Every value has three digits before the point,
                    // so text order and numeric order agree.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(header, 3, expectedValues), $"Fail : RVSP : '{header}' column data values not matching with expected values after applying ascending sort on it.");
                    // Each DoSortingByColumn call flips the order. This first click goes from
                    // ascending to descending, and the assertions that follow depend on that flip.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(header, 3);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(header, 3), $"Fail : RVSP : After sorting, Sort icon on '{header}' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(header, 3, SortingOrder.Descending), $"Fail : RVSP : sorting order expected to be descending on '{header}' column after click on sorting icon, but it is not.");
                    // Descending is the ascending array reversed: 644.52, 431.55, 247.72, 148.96.
                    expectedValues = new string[] { "644.52", "431.55", "247.72", "148.96" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(header, 3, expectedValues), $"Fail : RVSP : '{header}' column data values not matching with expected values after applying descending sort on it");
                    // A second click flips back to ascending, as the next assertion checks.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(header, 3);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(header, 3, SortingOrder.Ascending), $"Fail : RVSP : sorting order expected to be ascending on '{header}' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(header, 3), $"Fail : RVSP : After sorting, Sort icon on '{header}' column has to be visible, but it is invisible here.");
                    // The final ascending check leaves the column sorted ascending before the
                    // filter steps begin.
                    expectedValues = new string[] { "148.96", "247.72", "431.55", "644.52" };FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(header, 3, expectedValues), $"Fail : RVSP : '{header}' column data values not matching with expected values after applying ascending sort on it.");

                    // Test step: Filtering =8
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    // The filter preconditions match the match regex test, but the column is at
                    // index 3.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(header, 3), $"Fail: RVSP : It is expected that column '{header}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(header, 3), $"Fail: RVSP : It is expected that column '{header}' does not have default filter, but here it does. As header cell filter icon is visible");

                    // Test Step: Perform filter =11
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(header, 3);
                    // "247.72" matches exactly one of the four values, the Honda row, so one data
                    // row is expected to remain.
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(header, "247.72");
                    // After filtering, only the row count is checked against 1, not the cell text.
                    // GetDataRowsCount is called a second time inside the message to report the
                    // actual count.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(header, 3), $"Fail: RVSP : After filtering, it is expected that column '{header}' should have filter applied, but here it is not.");

                    // Test Step: Filtering values Validation =13
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GetDataRowsCount() == 1, $"Fail : RVSP : After filter is applied to '{header}' column, Row data count does not match with expected values count. Expected '1' and Getting: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                }
                finally
                {
                    #region Cleanup
                    // Same reset and re-lookup as the other tests, run in finally.
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    #endregion
                }
            });
        }
        #endregion
        #endregion

        #region DateTime Operations Based Column with QA Test Cases=1217
        #region Get Remainder From Fields with QA Test Case=15482
        /// <summary>
        /// 'Get Remainder From Fields' with QA Test Case=15482
        /// </summary>
        [Test]
        public void GetRemainderFromFieldsTest()
        {
            // Third test with the same shape; its calculated column is "get_remainder_from_fields"
            // at index 3.
            string pageName = "GetRemainderFromFieldsPage";
            string componentId = "4f96a9e4-2fc3-46a9-af14-f4d2f9b4dc9a";

            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Four-second spinner wait, as in the percent test.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // A failure in these load checks also happens before the try, so the finally
                // cleanup does not run.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // Under the try, a failed value, sort or filter assertion still reaches the reset
                // in finally.
                try
                {
                    // Test Step: Before applying operations =2
                    string header = "get_remainder_from_fields";
                    // Bike Name order pairs the rows as Ducati 898, Honda 963, Yamaha 636 and
                    // Kawasaki 986.
                    var expectedValues = new string[] { "Ducati", "Honda", "Yamaha", "Kawasaki" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Bike Name", 0, expectedValues), "Fail: Bike Name column does not contain expected values");

                    expectedValues = new string[] { "898", "963", "636", "986" };
                    // The header is passed here as a literal with the same text as the header
                    // variable.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("get_remainder_from_fields", 3, expectedValues), "Fail: Get Remainder From Fields column does not contain expected values");

                    // Test Step: Grouping=5
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");
                    // The same grouping preconditions are checked as in the percent test.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(header, 3, false, 5), $"Fail : RVSP : Grouping icon not found on '{header}' column.");
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(header, 3);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    // After grouping, the group icon is expected to be visible.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(header, 3), $"Fail : RVSP : After Grouping, Group icon on '{header}' column has to be visible, But it is invisible here");
                    // Grouping is expected to sort ascending with a visible sort icon.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(header, 3, SortingOrder.Ascending), $"Fail : RVSP : sorting order expected to be ascending on '{header}' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(header, 3), $"Fail : RVSP : After sorting, Sort icon on '{header}' column has to be visible, but it is invisible here.");

                    // Test Step: Sorting=6
                    expectedValues = new string[] { "636", "898", "963", "986" };
                    // Ascending trace: 636 < 898 < 963 < 986. All four values have three digits,
                    // so text order matches numeric order.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(header, 3, expectedValues), $"Fail : RVSP : '{header}' column data values not matching with expected values after applying ascending sort on it.");
                    // The first click flips the order to descending.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(header, 3);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(header, 3), $"Fail : RVSP : After sorting, Sort icon on '{header}' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(header, 3, SortingOrder.Descending), $"Fail : RVSP : sorting order expected to be descending on '{header}' column after click on sorting icon, but it is not.");
                    // Descending order is 986, 963, 898, 636, the reverse of the ascending array.
                    expectedValues = new string[] { "986", "963", "898", "636" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(header, 3, expectedValues), $"Fail : RVSP : '{header}' column data values not matching with expected values after applying descending sort on it");
                    // The second click returns the column to ascending.
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(header, 3);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(header, 3, SortingOrder.Ascending), $"Fail : RVSP : sorting order expected to be ascending on '{header}' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(header, 3), $"Fail : RVSP : After sorting, Sort icon on '{header}' column has to be visible, but it is invisible here.");
                    // The column is left sorted ascending before filtering starts.
                    expectedValues = new string[] { "636", "898", "963", "986" };FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(header, 3, expectedValues), $"Fail : RVSP : '{header}' column data values not matching with expected values after applying ascending sort on it.");

                    // Test step: Filtering=8
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    // The filter option must be enabled on this column while no filter icon is yet
                    // displayed.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(header, 3), $"Fail: RVSP : It is expected that column '{header}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(header, 3), $"Fail: RVSP : It is expected that column '{header}' does not have default filter, but here it does. As header cell filter icon is visible");

                    // Test Step: Perform filter =11
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(header, 3);
                    // "898" matches only the Ducati row's value, so the row count below expects 1.
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(header, "898");
                    // A displayed filter icon is the test's sign that the filter took effect.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(header, 3), $"Fail: RVSP : After filtering, it is expected that column '{header}' should have filter applied, but here it is not.");

                    // Test Step: Filtering values Validation =13
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GetDataRowsCount() == 1, $"Fail : RVSP : After filter is applied to '{header}' column, Row data count does not match with expected values count. Expected '1' and Getting: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                }
                finally
                {
                    #region Cleanup
                    // The cleanup in finally resets the header, looks up the part again and
                    // returns it to Grid mode.
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    #endregion
                }
            });
        }
        #endregion
        #endregion

        #region Special Operations Based Column with QA Test Case=1220
        #region Calculated Column On Different Views with QA Test Case=15872
        /// <summary>
        /// 'Calculated Column On Different Views' with QA Test Case=15872
        /// </summary>
        [Test]
        public void CalculatedColumnOnDifferentViewsTest()
        {
            // Unlike the three tests above, this one has no try/finally. Its folder id, page name
            // "List" and component id are literals inside the lambda.
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "List");
                // Allows five seconds for the portal spinner on the list page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // The viewer's own spinner is waited out before switching to Grid and selecting a
                // row by report name.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Test Step: Go to report " Calculated Column With Different View" and Run Report
                string reportName = "CalculatedColumnWithDifferentView";
                // The report is picked by name in the list grid, and the "Run Report" action in
                // the preview action panel then opens it in a dialog.
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                // The dialog is built from the home page and the report name. Every later check
                // goes through the dialog's own ReportViewerPart, not the list's part.
                RunReportDialog runReportDialog = new RunReportDialog(homePage, reportName);
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report does not loaded");

                // Test Step:Go to Matrix and verify values =4
                var expectedValues = new string[] { "Maria Lopez", "Samuel Kent", "Adam Rowe", "Aaron Miller", "Adam Miller" };
                // Matrix is checked first. The five names must appear as horizontal dimension
                // values at index 0, and the same array is reused for the Text, Blurb and Cells
                // views.
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Matrix;
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.MatrixView.IsViewLoaded(),$"Fail: '{reportName}' report with Matrix view is not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.MatrixView.HasHorizontalDimensionValuesMatched(expectedValues,0), $"Fail: On Matrix view horizontal dimension values of calculated column 'combine-text-field' does not match with expected values.");

                // Test Step: Change view at run time and verify values =7
                runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                // Each view switch follows the same order: LoadView, wait for the spinner, set
                // ReportViewMode, then check IsViewLoaded before reading any values.
                runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Grid);
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(),$"Fail: '{reportName}' report as Grid view is not loaded , after Changing mode at runtime. ");
                // Grid values are not compared column by column. Instead, row "0" must be selected
                // and the outside preview panel must show "Maria Lopez", the first expected name.
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.HasRowSelected("0"), $"Fail: Expected first row of '{reportName}' is selected, but its not selected");
                runReportDialog.ReportViewerPart.GridView.AssertPreviewPanelData(PreviewPanelMode.OutSide, "Maria Lopez");

                // The switch to Text repeats the order used for Grid: load, wait for the spinner,
                // then set the mode.
                runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Text);
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.TextView.IsViewLoaded(), $"Fail: '{reportName}' report as Text view is not loaded , after Changing mode at runtime. ");
                // Text view must show all five names from the Matrix check.
                runReportDialog.ReportViewerPart.TextView.AssertExpectedRowValues(expectedValues, $"Fail: On Text view calculated column 'combine-text-field' values does not match with expected values.");

                // The switch to Blurb follows the same load-wait-set sequence.
                runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Blurb);
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.BlurbView.IsViewLoaded(), $"Fail: '{reportName}' report as Blurb view is not loaded , after Changing mode at runtime. ");
                // Blurb view is checked against the same five names.
                runReportDialog.ReportViewerPart.BlurbView.AssertExpectedRowValues(expectedValues, $"Fail: On Blurb view calculated column 'combine-text-field' values does not match with expected values.");

                // The Cells mode is read through CellView, and the failure messages call it the
                // Layout Based view.
                runReportDialog.ReportViewerPart.ReportHeader.LoadView(ReportViewMode.Cells);
                runReportDialog.ReportViewerPart.WaitUntilSpinnerGone();
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Cells;
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.CellView.IsViewLoaded(), $"Fail: '{reportName}' report as Layout Based view is not loaded , after Changing mode at runtime. ");
                // The last check compares the Cells rows with the same five names.
                runReportDialog.ReportViewerPart.CellView.AssertExpectedRowValues(expectedValues, $"Fail: On Layout Based view calculated column 'combine-text-field' values does not match with expected values.");
            });
        }
        #endregion
        #endregion
    }
}
