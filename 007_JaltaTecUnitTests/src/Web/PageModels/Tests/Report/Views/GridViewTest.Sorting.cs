/*
 * NUnit browser tests that open a portal report page through WebTestRunner, put a report viewer
 * part into grid mode and check how header clicks reorder the grid's cell values. Each test reads
 * a column through the grid view object, clicks its header with DoSortingByColumn, sometimes adds
 * AddSubSortOnColumn for a secondary key, then compares the column against an expected array.
 * Expected orders are either hard-coded or derived with LINQ string ordering from the unsorted
 * values. All three tests follow the same shape: load checks, assertions inside try, then a
 * finally that resets the report through its configuration icon and restores grid mode whether the
 * assertions pass or fail.
 */
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;

using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// FrameworkUnitTestCategory tags the fixture with three category labels; TestFixture marks the
    /// class for NUnit discovery.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Folder identifier passed to every HomePage constructor together with a page name; the
        /// first two tests use one page and DefaultSortingTest uses another.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";
         
        /// <summary>
        /// Walks four columns of different data types, then a date column, through three header
        /// clicks each: ascending, descending, then one more click before moving on.
        /// </summary>
        [Test]
        public void SortingWithDifferentDataTypes() {

            var folderID = GRID_VIEW_FOLDER_ID;
            var pageName = "ReportViewerWithCustomDataType";

            // RunTest supplies the Selenium driver to the lambda; everything the test does to the
            // page happens inside it.
            WebTestRunner.RunTest((driver) => {

                var testPage = new HomePage(driver, folderID, pageName);
                // Waits up to five seconds for the portal spinner before the report component is
                // looked up.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The same component id is looked up again in finally after the reset.
                var reportControl = testPage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");
                // Grid mode is set before the load checks because the second check and every later
                // call go through GridView.
                reportControl.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded." );
                FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View.");

                // The load assertions sit outside try, so a failed load skips the reset in
                // finally.
                try
                {
                    string colName = "First Name";
                    // Unsorted order of the first rows; ascending string order gives Alice, Amy,
                    // Amy, Maria, Steven, and the duplicate Amy checks that ties sort together.
                    string[] expectedColumnListValues = { "Maria", "Steven", "Amy", "Alice", "Amy" };
                    // actualValues is read before the waited check and only feeds the failure
                    // text; since arguments are evaluated before Assert runs,
                    // GetExpectedAndActulValuesMessage is built on passing runs too.
                    var actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, 0);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, 0, expectedColumnListValues),
                        $"Fail : RVSP : {colName} column data values does not matched with expected values when no sorting is applied. " +
                        reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedColumnListValues, actualValues));

                    // First click on an unsorted column is expected to sort ascending; the spinner
                    // wait lets the grid redraw before values are read.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, 0);
                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    // OrderBy uses the default string comparer, so the expected order is textual,
                    // which matches the grid only for values whose text order equals their typed
                    // order.
                    var expectedAscArray = expectedColumnListValues.OrderBy(x => x).ToArray();
                    actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, 0);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, 0, expectedAscArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected 'Ascending' values when Ascending sort is applied" +
                        reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedAscArray, actualValues));

                    // Second click on the same column is expected to switch it to descending.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, 0);
                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    var expectedDescArray = expectedColumnListValues.OrderByDescending(x => x).ToArray();
                    actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, 0);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, 0, expectedDescArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected 'Descending' values when Descending sort is applied" +
                        reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedDescArray, actualValues));
                    // This third click is not asserted; DefaultSortingTest expects a click on a
                    // descending column to give SortingOrder.None, so the next column's "no
                    // sorting" check starts from the unsorted grid.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, 0);

                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    colName = "Age";
                    // All ages have two digits, so text order equals numeric order: 22, 25, 27,
                    // 30, 30 ascending and the reverse descending.
                    expectedColumnListValues = new string[] { "25", "22", "30", "30", "27" };
                    // columnOrder travels with the column name into every grid call; the First
                    // Name calls passed 0.
                    int columnOrder = 2;
                    actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, columnOrder);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedColumnListValues),
                            $"Fail : RVSP : {colName} column data values does not matched with expected values when no sorting is applied." +
                            reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedColumnListValues, actualValues));

                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    expectedAscArray = expectedColumnListValues.OrderBy(x => x).ToArray();
                    actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, columnOrder);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedAscArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected 'Ascending' values after Ascending sort is applied" +
                        reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedAscArray, actualValues));

                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    expectedDescArray = expectedColumnListValues.OrderByDescending(x => x).ToArray();
                    actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, columnOrder);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedDescArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected 'Descending' values after Descending sort is applied" +
                        reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedDescArray, actualValues));
                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);

                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    colName = "Is Married";
                    // "False" sorts before "True" as text, so ascending is False, False, False,
                    // True, True.
                    expectedColumnListValues = new string[] { "False", "False", "True", "True", "False" };
                    columnOrder = 4;
                    actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, columnOrder);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedColumnListValues),
                        $"Fail : RVSP : {colName} column data values does not matched with expected values when no sorting is applied." +
                        reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedColumnListValues, actualValues));

                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    expectedAscArray = expectedColumnListValues.OrderBy(x => x).ToArray();
                    actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, columnOrder);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedAscArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected 'Ascending' values after Ascending sort is applied" +
                        reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedAscArray, actualValues));

                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    expectedDescArray = expectedColumnListValues.OrderByDescending(x => x).ToArray();
                    actualValues = reportControl.ReportViewer.GridView.GetCellValuesByColumnName(colName, columnOrder);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedDescArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected 'Descending' values after Descending sort is applied" +
                        reportControl.ReportViewer.GridView.GetExpectedAndActulValuesMessage(expectedDescArray, actualValues));
                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);

                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    colName = "Height";
                    // Every height has the same width of one digit, a point and nine decimals, so
                    // text order matches numeric order: 5.1, 5.5, 5.8, 6.0, 6.2 ascending.
                    expectedColumnListValues = new string[] { "5.500000000", "6.200000000", "5.800000000", "5.100000000", "6.000000000" };
                    columnOrder = 5;
                    // This block and the first date check carry no actual-values detail and no
                    // spinner waits, leaving ColumnHasExpectedValuesWithWait to do all the
                    // checking.
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedColumnListValues),
                        $"Fail : RVSP : {colName} column data values does not matched with expected values when no sorting is applied.");

                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                    expectedAscArray = expectedColumnListValues.OrderBy(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedAscArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected 'Ascending' values after Ascending sort is applied");

                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                    expectedDescArray = expectedColumnListValues.OrderByDescending(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedDescArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected 'Descending' values after Descending sort is applied");
                    // Third Height click before the date column, matching the pattern of the
                    // earlier columns.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);

                    colName = "Date of Birth";
                    columnOrder = 3;
                    // Dates cannot be ordered as text: OrderBy would put "1/1/1992", "11/11/1995"
                    // and "12/26/2017" before "3/17/1987" because '1' sorts before '3', so the
                    // sorted arrays below are written out chronologically.
                    expectedColumnListValues = new string[] { "1/1/1992 5:34 PM", "11/11/1995 5:42 PM", "12/26/2017 5:37 PM", "3/17/1987 5:29 PM", "1/1/1992 5:40 PM" };
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedColumnListValues),
                        $"Fail : RVSP : { colName} " + "Column data values not matching with expected values when no sorting is applied.");

                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    // The two 1992 entries share a date and are ordered by time, 5:34 PM before
                    // 5:40 PM.
                    expectedAscArray = new string[] { "3/17/1987 5:29 PM", "1/1/1992 5:34 PM", "1/1/1992 5:40 PM", "11/11/1995 5:42 PM", "12/26/2017 5:37 PM" };
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedAscArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected values when ascending sort is applied.");

                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                    reportControl.ReportViewer.WaitUntilSpinnerGone();
                    expectedDescArray = new string[] { "12/26/2017 5:37 PM", "11/11/1995 5:42 PM", "1/1/1992 5:40 PM", "1/1/1992 5:34 PM", "3/17/1987 5:29 PM" };
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(colName, columnOrder, expectedDescArray),
                        $"Fail : RVSP : {colName} " + "Column data values not matching with expected values when descending sort is applied");

                    // Final click after the descending check, following the same three-click
                    // pattern as the other columns.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(colName, columnOrder);
                }
                finally {
                    // Resets the report configuration, then the component is fetched again and
                    // switched back to grid mode.
                    reportControl.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportControl = testPage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");
                    reportControl.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Sorts Age, then adds Last Name as a sub-sort and checks that only rows tied on Age are
        /// reordered.
        /// </summary>
        [Test]
        public void MultiLevelSorting() {

            var folderID = GRID_VIEW_FOLDER_ID;
            var pageName = "ReportViewerWithCustomDataType";

            WebTestRunner.RunTest((driver) => { 

                var testPage = new HomePage(driver, folderID, pageName);
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                var reportControl = testPage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");
                reportControl.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.IsReportViewerPartLoaded(), "Basic Test Report Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                try {
                    string agecol = "Age";
                    string lastNameCol = "Last Name";
                    // Last names in row order after the Age sort; the two age-30 rows hold Davis
                    // then Carter, so the Carters are not adjacent.
                    string[] expectedValuesForDefaultSorting = { "Adams", "Baker", "Carter", "Davis", "Carter" };
                    string[] expectedSortedLastNameValues = { "Adams", "Baker", "Carter", "Carter", "Davis" };
                    // Age ascending; the two 30s are the only tie, so a sub-sort can reorder only
                    // the last two rows.
                    string[] expectedSortedAgeValues = { "22", "25", "27", "30", "30" };

                    // Single click sorts Age ascending; the Last Name check confirms rows moved
                    // with the ages rather than the column being sorted alone.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(agecol, 2);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(agecol, 2, expectedSortedAgeValues),
                        $"Fail : RVSP : {agecol} Column data values not matching with expected 'Ascending' values when after Ascending sort is applied");
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(lastNameCol, 1, expectedValuesForDefaultSorting),
                        "Fail : RVSP : After applying sort on column '" + agecol + "', " + lastNameCol + " Column data values not matching with expected values");

                    // Header click followed by AddSubSortOnColumn adds Last Name as a secondary
                    // key; ages stay put and the tied pair becomes Carter, Davis, giving Adams,
                    // Baker, Carter, Carter, Davis.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(lastNameCol, 1);
                    reportControl.ReportViewer.GridView.AddSubSortOnColumn(lastNameCol, 1);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(agecol, 2, expectedSortedAgeValues),
                        "Fail : RVSP : After Applying ascending sub-sort on column '" + lastNameCol + "', It is expected that values of already sorted column " + agecol + " does not change, but here values changed");
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(lastNameCol, 1, expectedSortedLastNameValues),
                        $"Fail : RVSP : {lastNameCol} Column data values not matching with expected 'Ascending' values when after Ascending sort is applied");

                    // A second click flips the sub-sort to descending: the tied pair returns to
                    // Davis, Carter, which is the same list as expectedValuesForDefaultSorting,
                    // while ages stay 22 to 30.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(lastNameCol, 1);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(agecol, 2, expectedSortedAgeValues),
                        "Fail : RVSP : After Applying descending sub-sort on column '" + lastNameCol + "', It is expected that values of already sorted column " + agecol + " does not change, but here values changed");
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(lastNameCol, 1, expectedValuesForDefaultSorting),
                        $"Fail : RVSP : {lastNameCol} Column data values not matching with expected 'Descending' values when after Descending sort is applied");
                } 
                finally
                {
                    reportControl.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportControl = testPage.GetComponentByID<ReportViewerPart>("59f2fb66-6eb2-4a37-a832-7e569ca0a773");
                    reportControl.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            } );
        }

        /// <summary>
        /// Checks sort settings preloaded by the page's report configuration: a column without
        /// sorting, Is Married ascending as primary key and Height descending beneath it, then
        /// changes them by clicks.
        /// </summary>
        [Test]
        public void DefaultSortingTest() {

            var pageName = "DefaultSortedGroupedReportsPage";

            WebTestRunner.RunTest((driver) => { 

                var testPage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // A different component id from the other tests; the same id is looked up again in
                // finally.
                var reportControl = testPage.GetComponentByID<ReportViewerPart>("7a54e2f2-b919-4ceb-8480-37c5f24c984a");
                reportControl.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.IsReportViewerPartLoaded(), "'DefaultSortedGroupedReportsPage' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                try {
                    string isMarriedCol = "Is Married";
                    int isMarriedColumnIndex = 4;
                    string heightCol = "Height";
                    int heightColumnIndex = 5;
                    string agecol = "Age";
                    int agecolumnindex = 2;
                    string[] expectedAcendingSort_IsMarried_Col = { "False", "False" , "False", "True", "True" };
                    // Not descending overall: two descending runs, 6.2, 6.0, 5.5 and 5.8, 5.1,
                    // sized three and two like the three False and two True rows, so Height sorts
                    // within each Is Married group.
                    string[] expectedDecendingSort_Height_Col = { "6.200000000", "6.000000000", "5.500000000", "5.800000000", "5.100000000" };
                    // With Height cleared, rows in each Is Married group fall back to their
                    // unsorted order: 5.5, 6.2, 6.0 then 5.8, 5.1.
                    string[] expectedSortingOrderAsPerConfigXml_Height_Col = { "5.500000000", "6.200000000", "6.000000000", "5.800000000", "5.100000000" };
                    // Ages in the row order left by the Is Married and Height sorts, not an
                    // ascending list; see the Age sub-sort below.
                    string[] expectedSortedAgeValues = { "30", "30", "25", "27", "22" };
                    string[] expectedSortedHeightValues = { "5.100000000", "5.800000000", "5.500000000", "6.000000000", "6.200000000" };

                    // First Name is expected to show no sorting icon, since the page's settings
                    // disable sorting on it.
                    FrameworkUnitTestAssertion.Assert(!reportControl.ReportViewer.GridView.IsSortingIconPresent("First Name", 0),
                        "Fail : RVSP : Sorting is Enable on First Name column even when it disable in settings");
                    // CheckSortingOrder checks the sort state the grid shows for a column,
                    // separately from the value checks that follow it.
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.CheckSortingOrder(isMarriedCol, isMarriedColumnIndex, SortingOrder.Ascending),
                        $"Fail : RVSP : default sorting not working on {isMarriedCol} Column, expected sorting order is ascending but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(isMarriedCol, isMarriedColumnIndex, expectedAcendingSort_IsMarried_Col),
                        $"Fail : RVSP : {isMarriedCol} Column data values not matching with expected values when default sorting applied on it with ascending order");
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.CheckSortingOrder(heightCol, heightColumnIndex, SortingOrder.Descending),
                        $"Fail : RVSP : default sorting not working on {heightCol} Column, expected sorting order is descending but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(heightCol, heightColumnIndex, expectedDecendingSort_Height_Col),
                        $"Fail : RVSP : '{heightCol}' Column data values not matching with expected values when default sorting applied on it with descending order");

                    // One click on the default-descending Height column is expected to clear its
                    // sort to None, not restart at ascending.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(heightCol, heightColumnIndex);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.CheckSortingOrder(heightCol, heightColumnIndex, SortingOrder.None),
                        $"Fail : RVSP : sorting order expected to be none on '{heightCol}' column after clicking on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(heightCol, heightColumnIndex, expectedSortingOrderAsPerConfigXml_Height_Col),
                        $"Fail : RVSP : '{heightCol}' column data values not matching with expected values when No sorting is applied on it.");

                    // Is Married was ascending by default, so one click makes it descending;
                    // descending text order gives True, True, False, False, False.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(isMarriedCol, isMarriedColumnIndex);
                    var expectedDecendingSort_IsMarried_Col = expectedAcendingSort_IsMarried_Col.OrderByDescending(x => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(isMarriedCol, isMarriedColumnIndex, expectedDecendingSort_IsMarried_Col),
                        $"Fail : RVSP : '{isMarriedCol}' column data values not matching with expected 'Descending' values after Descending sort is applied on it");

                    // Height is re-added as an ascending sub-sort under Is Married descending: the
                    // True group becomes 5.1, 5.8 and the False group 5.5, 6.0, 6.2.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(heightCol, heightColumnIndex);
                    reportControl.ReportViewer.GridView.AddSubSortOnColumn(heightCol, heightColumnIndex);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(heightCol, heightColumnIndex, expectedSortedHeightValues),
                        $"Fail : RVSP : '{heightCol}' Column data values not matching with expected 'Ascending' values after Ascending sort is applied on it");

                    // Age becomes a third key; the five heights are all distinct, so Age breaks no
                    // ties and rows keep their order, giving ages 30, 30, 25, 27, 22.
                    reportControl.ReportViewer.GridView.DoSortingByColumn(agecol, agecolumnindex);
                    reportControl.ReportViewer.GridView.AddSubSortOnColumn(agecol, agecolumnindex);
                    FrameworkUnitTestAssertion.Assert(reportControl.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(agecol, agecolumnindex, expectedSortedAgeValues),
                        $"Fail : RVSP : '{agecol}' Column data values not matching with expected 'Ascending' values after Ascending sort is applied on it");
                }
                finally
                {
                    // Resets the report configuration; the lookup result below is not stored, and
                    // the existing reportControl reference is switched back to grid mode.
                    reportControl.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    testPage.GetComponentByID<ReportViewerPart>("7a54e2f2-b919-4ceb-8480-37c5f24c984a");
                    reportControl.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
