/*
 * UI tests for column filtering in the grid view of a report viewer part, driven through a web
 * driver. Each test opens a named page in one shared folder and looks up the report viewer part by
 * its component ID. It forces grid mode and asserts that the part and the grid view loaded. It
 * then applies or removes filters, or groups, through the column header cells and checks header
 * icons, header filter text and column values. Tests that change the view put their steps in a try
 * block and reset the report settings in finally. Their opening assertion that no filter is
 * present depends on that reset having run before.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views {
    using System.Globalization;
    using JaltaTec.UnitTests.Web.PageModels.Action;
    using JaltaTec.UnitTests.Web.PageModels.Report;

    /// <summary>
    /// The three category strings file these tests under the page-control, page-report and
    /// report-viewer groups of the test framework.
    /// </summary>
    [FrameworkUnitTestCategory( "Page Controls", "Page Reports", "Report Viewer" )]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Folder ID shared by all five tests; HomePage combines it with a page name to open the
        /// page under test.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        [Test]
        public void BasicColumnFilteringTest()
        {
            // The page name and component ID select the page and the report viewer part on it; the
            // multi-level and grouping tests use the same pair, so they work on the same data
            // rows.
            string pageName = "ReportViewerWithCustomDataType";
            string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
            // RunTest hands a driver to the lambda, and every page object below is built from that
            // driver.
            WebTestRunner.RunTest(driver =>
            {
                HomePage home = new HomePage( driver, GRID_VIEW_FOLDER_ID, pageName );
                // The portal spinner is waited on, with a five-second span, before the component
                // is looked up, so the lookup does not run against a page that is still loading.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>( componentId );
                // Grid mode is set before the load assertions because the second assertion and
                // every later call go through GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded" );
                FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View" );
                // Opening the configuration menu shows whether Reset is enabled; a disabled Reset
                // is the sign that the view starts with no changed settings. The second click on
                // the icon closes the menu again.
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is enable" );
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Everything that changes filters sits in this try block, so the finally block
                // resets the settings even if a step throws part way through.
                try
                {
                    string columnName;
                    int columnIndexInGrid;
                    // Precondition for the whole sequence: each later check that a filter icon is
                    // hidden assumes the grid starts with no filter.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering." );

                    // Column indexes in this file count from 0, as used here: First Name 0, Age 2,
                    // Date of Birth 3, Is Married 4. The name and the index together pick the
                    // header cell.
                    columnName = "Is Married";
                    columnIndexInGrid = 4;
                    // The test treats IsFilterIconPresent as "the column can be filtered" and
                    // IsFilterIconDisplayed as "a filter is applied". An unfiltered, filterable
                    // column must pass the first check and fail the second.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent( columnName, columnIndexInGrid, false ), "Fail: RVSP : It is expected that column '" + columnName + "' has filtering option enabled, but here it is disabled." );
                    FrameworkUnitTestAssertion.Assert( !reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( columnName, columnIndexInGrid, false ), "Fail: RVSP : It is expected that column '" + columnName + "' does not have default filter, but here it does. As header cell filter icon is visible" );
                    // The filter menu of a column is reached only through this hover-and-click
                    // step, so it comes before each DoColumnFiltering or RemoveColumnFiltering
                    // call.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( columnName, columnIndexInGrid, 2, false );
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering( columnName, "False" );
                    // The displayed icon is the first sign that the filter took effect, checked
                    // before any cell values are read.
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( columnName, columnIndexInGrid, false ), "Fail: RVSP : After filtering, it is expected that column '" + columnName + "' does have filter applied, but here it does not. As header cell filter icon is still invisible" );

                    // Three rows hold False in Is Married; the full data in the multi-level test
                    // has five rows, two of them True.
                    string[] valuesToMatch = { "False", "False", "False" };

                    // The waiting variant is used because the grid refreshes after the filter is
                    // applied, and an immediate read could still see the unfiltered rows.
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( columnName, columnIndexInGrid, valuesToMatch, false ), "Fail : RVSP : After filter is applied to '" + columnName + "' column, It's values are not matching with expected values" );
                    // Besides the icon, the header cell must show the filter value itself, here
                    // the text False.
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText( columnName, columnIndexInGrid, "False", false ), "Fail : RVSP : After filter is applied to '" + columnName + "' column, filtering text has to be shown in column header cell but it is not shown." );

                    // The filter menu is opened again because removing a filter uses the same menu
                    // as applying one.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( columnName, columnIndexInGrid, 2, false );
                    reportViewerPart.ReportViewer.GridView.RemoveColumnFiltering(columnName);
                    // Both the column icon and the grid-wide check must go back to the start
                    // state, because the Date of Birth part of the test begins from "no filter
                    // anywhere".
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( columnName, columnIndexInGrid, false ), "Fail: RVSP : After filtering removed, it is expected that column '" + columnName + "' does not have filter applied, but here it does. As header cell filter icon is still visible" );
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : After removing all filtering, it is expected that report viewer does not have any filtering, but here it does have." );

                    columnName = "Date of Birth";
                    columnIndexInGrid = 3;
                    // The "d" pattern of the en-US culture is the short date M/d/yyyy, so 1
                    // January 1992 gives "1/1/1992", the literal checked later in the header text.
                    string dateofBirth = WebTestsHelper.ConvertDateTimeToDifferentFormat( new DateTime( 1992, 1, 1 ), "d", new CultureInfo( "en-US" ) );

                    // Same pair of checks as for Is Married: the column can be filtered and has no
                    // filter yet.
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsFilterIconPresent( columnName, columnIndexInGrid, false ), "Fail: RVSP : It is expected that column '" + columnName + "' has filtering option enabled, but here it is disabled." );
                    FrameworkUnitTestAssertion.Assert( !reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( columnName, columnIndexInGrid, false ), "Fail: RVSP : It is expected that column '" + columnName + "' does not have default filter, but here it does. As header cell filter icon is visible" );
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( columnName, columnIndexInGrid, 2, false );
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering( columnName, dateofBirth );
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( columnName, columnIndexInGrid, false ), "Fail: RVSP : After filtering, it is expected that column '" + columnName + "' does have filter applied, but here it does not. As header cell filter icon is still invisible" );

                    // The date filter is checked through First Name rather than the date column;
                    // two people, Jane and John, have that birth date.
                    string[] valuesToMatch2 = { "Jane", "John" };

                    // First Name is column 0 and is read with the same waiting check as before.
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( "First Name", 0, valuesToMatch2, false ), "Fail : RVSP : After filter is applied to 'Date of Birth' column, 'First Name' column values are not matching with expected values" );
                    // The header text is compared with a fixed "1/1/1992", which matches the en-US
                    // short date built above.
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText( columnName, columnIndexInGrid, "1/1/1992", false ), "Fail : RVSP : After filter is applied to '" + columnName + "' column, filtering text has to be shown in column header cell but it is not shown." );

                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( columnName, columnIndexInGrid, 2, false );
                    reportViewerPart.ReportViewer.GridView.RemoveColumnFiltering(columnName);
                    // Removing the date filter must restore the same clean state as after the Is
                    // Married filter was removed.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( columnName, columnIndexInGrid, false ), "Fail: RVSP : After filtering removed, it is expected that column '" + columnName + "' does not have filter applied, but here it does. As header cell filter icon is still visible" );
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : After removing all filtering, it is expected that report viewer does not have any filtering, but here it does have." );


                    // The Age filter is applied with no value check; its only role is to put the
                    // view in a changed state so that Reset becomes enabled.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( "Age", 2, 2, false );
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering( "Age", "30" );
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( "Age", 2, false ), "Fail: RVSP : After filtering, it is expected that column 'Age' does have filter applied, but here it does not. As header cell filter icon is still invisible" );
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // With a filter applied, Reset must now be enabled, the opposite of the check
                    // made at the start of the test.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is disable" );
                    // Reset is used here as the thing under test: afterwards the Age filter must
                    // be gone.
                    reportViewerPart.ReportViewer.ReportHeader.Reset();
                    home.WaitUntilSpinnerGone();
                    // After the reset and the spinner wait, the part is looked up again and grid
                    // mode is set again before the grid is queried, so the final check works on a
                    // freshly found part.
                    reportViewerPart = home.GetComponentByID<ReportViewerPart>( componentId );
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The reset alone, with no RemoveColumnFiltering call, must leave no filter on
                    // the grid.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : After removing all filtering, it is expected that report viewer does not have any filtering, but here it does have." );
                }
                finally
                {
                    // ClickOnConfigurationIcon returns an object whose Reset is chained directly.
                    // It runs even when the inline reset above already ran, so a failure at any
                    // step still leaves the view reset.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    home.GetComponentByID<ReportViewerPart>( componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            } );
        }

        /// <summary>
        /// Stacks two filters, removes them one at a time in the order they were added, and checks
        /// the rows that remain after each step.
        /// </summary>
        [Test]
        public void MultiLevelColumnFilteringTest()
        {
            string pageName = "ReportViewerWithCustomDataType";
            string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
            WebTestRunner.RunTest( driver =>
                {
                    HomePage home = new HomePage( driver, GRID_VIEW_FOLDER_ID, pageName );
                    home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var reportViewerPart = home.GetComponentByID<ReportViewerPart>( componentId );
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded" );
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View" );
                    // Unlike the basic test, there is no check of the Reset option before the try
                    // block; the grid-wide filter check inside it is the only precondition.
                    try
                    {
                        string isMarriedColName = "Is Married";
                        int isMarriedCellIndex = 4;
                        string ageColName = "Age";
                        int ageCellIndex = 2;

                        // Both filter levels below assume a grid with no filter at the start.
                        FrameworkUnitTestAssertion.Assert( !reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering." );
                        reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( isMarriedColName, isMarriedCellIndex, 2, false );
                        // First level: Is Married set to False leaves the three rows whose ages
                        // are 25, 22 and 27 in the full data.
                        reportViewerPart.ReportViewer.GridView.DoColumnFiltering( isMarriedColName, "False" );

                        string[] isMarriedValuesToMatch = { "False", "False", "False" };
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( isMarriedColName, isMarriedCellIndex, isMarriedValuesToMatch, false ), "Fail : RVSP : After filter is applied to '" + isMarriedColName + "' column, It's values are not matching with expected values" );
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText( isMarriedColName, isMarriedCellIndex, "False", false ), "Fail : RVSP : After filter is applied to '" + isMarriedColName + "' column, filtering text has to be shown in column header cell but it is not shown." );

                        // The Age column must still be filterable and unfiltered while the Is
                        // Married filter is active; one column's filter must not mark another.
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsFilterIconPresent( ageColName, ageCellIndex, false ), "Fail: RVSP : It is expected that column '" + ageColName + "' has filtering option enabled, but here it is disabled." );
                        FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( ageColName, ageCellIndex, false ), "Fail: RVSP : It is expected that column '" + ageColName + "' does not have default filter, but here it does. As header cell filter icon is visible" );

                        reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( ageColName, ageCellIndex, 2, false );
                        // Second level: Age 25 on top of Is Married False leaves the single row
                        // that passes both filters.
                        reportViewerPart.ReportViewer.GridView.DoColumnFiltering( ageColName, "25" );

                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( ageColName, ageCellIndex, false ), "Fail: RVSP : After filtering, it is expected that column '" + ageColName + "' does have filter applied, but here it does not. As header cell filter icon is still invisible" );

                        // Worked example: from the full data, the pairs are 25/False, 22/False,
                        // 30/True, 30/True, 27/False; only 25/False passes both filters, hence one
                        // value in each array.
                        string[] ageValuesToMatch = {"25"};
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( ageColName, ageCellIndex, ageValuesToMatch, false ), "Fail : RVSP : After filter is applied to '" + ageColName + "' column, It's values are not matching with expected values" );

                        string[] isMarriedValuesToMatch2 = { "False" };
                        // The Is Married column is read again to show that the Age filter narrowed
                        // the rows already filtered by Is Married instead of replacing that
                        // filter.
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( isMarriedColName, isMarriedCellIndex, isMarriedValuesToMatch2, false ), "Fail : RVSP : After filter is applied to '" + ageColName + "' column, column '" + isMarriedColName + "' values are not matching with expected values" );
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText( ageColName, ageCellIndex, "25", false ), "Fail : RVSP : After filter is applied to '" + ageColName + "' column, filtering text has to be shown in column header cell but it is not shown." );

                        reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( isMarriedColName, isMarriedCellIndex, 2, false );
                        // The first filter is removed while the Age filter stays in place.
                        reportViewerPart.ReportViewer.GridView.RemoveColumnFiltering(isMarriedColName);

                        // With only Age 25 left, the result is still the single 25/False row: that
                        // row is the only one with age 25, so removing the first level adds no
                        // rows.
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( ageColName, ageCellIndex, ageValuesToMatch, false ), "Fail : RVSP : After removing first level filter from '" + isMarriedColName + "' column, column " + ageColName + " values are not matching with expected values" );
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( isMarriedColName, isMarriedCellIndex, isMarriedValuesToMatch2, false ), "Fail : RVSP : After removing first level filter from '" + isMarriedColName + "' column, It's values are not matching with expected values" );

                        reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( ageColName, ageCellIndex, 2, false );
                        // Removing the last filter should bring back every row.
                        reportViewerPart.ReportViewer.GridView.RemoveColumnFiltering(ageColName);

                        // These two arrays list the full data in grid order, paired by position;
                        // they are the source of the values expected by the filtered checks above.
                        string[] isMarriedValuesToMatch3 = { "False", "False", "True", "True", "False" };
                        string[] ageValuesToMatch2 = { "25", "22", "30", "30", "27" };

                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( ageColName, ageCellIndex, ageValuesToMatch2, false ), "Fail : RVSP : After removing all filters, column '" + ageColName + "' values are not matching with expected values" );
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( isMarriedColName, isMarriedCellIndex, isMarriedValuesToMatch3, false ), "Fail : RVSP : After removing all filters, '" + isMarriedColName + "' column values are not matching with expected values" );
                        // After both removals no filter of either level may remain.
                        FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : After removing all filtering, it is expected that report viewer does not have any filtering, but here it does have." );
                    }
                    finally
                    {
                        reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                        // Unlike the other finally blocks, this one stores the part it looks up
                        // again before setting grid mode on it.
                        reportViewerPart=home.GetComponentByID<ReportViewerPart>( componentId );
                        reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    }
                }
            );
        }

        /// <summary>
        /// Uses a different page and part on which filtering is off by default, and checks only
        /// that the filter option is missing.
        /// </summary>
        [Test]
        public void DisabledColumnFilteringTest()
        {
            // This page and component ID are used only here; the column layout is assumed to match
            // the other page, with Is Married at index 4.
            string pageName = "DefaultSortedGroupedReportsPage";
            string componentId = "7a54e2f2-b919-4ceb-8480-37c5f24c984a";
            WebTestRunner.RunTest( driver =>
                {
                    HomePage home = new HomePage( driver, GRID_VIEW_FOLDER_ID, pageName );
                    home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var reportViewerPart = home.GetComponentByID<ReportViewerPart>( componentId );
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded" );
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View" );
                    try
                    {
                        string columnName;
                        int columnIndexInGrid;
                        // With filtering disabled, no filter can be present either; this is
                        // checked before the icon check.
                        FrameworkUnitTestAssertion.Assert( !reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer as filtering is disabled by default but it has some filtering." );

                        columnName = "Is Married";
                        columnIndexInGrid = 4;
                        // The reverse of the check in the other tests: IsFilterIconPresent must be
                        // false, meaning the column offers no filtering at all.
                        FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconPresent( columnName, columnIndexInGrid, false ), "Fail: RVSP : It is expected that column '" + columnName + "' has filtering option disable, but here it is enable." );


                    }
                    finally
                    {
                        // The reset runs here as in the other tests, even though no setting was
                        // changed in the try block.
                        reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                        home.GetComponentByID<ReportViewerPart>( componentId );
                        reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    }
                }
            );
        }

        /// <summary>
        /// Applies a filter and then groups on another column, checking that grouping works on the
        /// filtered rows only.
        /// </summary>
        [Test]
        public void GroupingAfterColumnFilteringTest()
        {
            string pageName = "ReportViewerWithCustomDataType";
            string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
            WebTestRunner.RunTest( driver =>
                {
                    HomePage home = new HomePage( driver, GRID_VIEW_FOLDER_ID, pageName );
                    home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var reportViewerPart = home.GetComponentByID<ReportViewerPart>( componentId );
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded" );
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View" );
                    try
                    {
                        string isMarriedColName = "Is Married";
                        int isMarriedCellIndex = 4;
                        string ageColName = "Age";
                        int ageCellIndex = 2;


                        // The same start-state checks as in the basic test, made for Is Married
                        // before it is filtered.
                        FrameworkUnitTestAssertion.Assert( !reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering." );
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsFilterIconPresent( isMarriedColName, isMarriedCellIndex, false ), "Fail: RVSP : It is expected that column '" + isMarriedColName + "' has filtering option enabled, but here it is disabled." );
                        FrameworkUnitTestAssertion.Assert( !reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( isMarriedColName, isMarriedCellIndex, false ), "Fail: RVSP : It is expected that column '" + isMarriedColName + "' does not have default filter, but here it does. As header cell filter icon is visible" );
                        reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon( isMarriedColName, isMarriedCellIndex, 2, false );
                        // Filtering to False leaves the three unmarried rows, aged 22, 25 and 27.
                        reportViewerPart.ReportViewer.GridView.DoColumnFiltering( isMarriedColName, "False" );


                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed( isMarriedColName, isMarriedCellIndex, false ), "Fail: RVSP : After filtering, it is expected that column '" + isMarriedColName + "' does have filter applied, but here it does not. As header cell filter icon is still invisible" );

                        string[] valuesToMatch = { "False", "False", "False" };

                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait( isMarriedColName, isMarriedCellIndex, valuesToMatch, false ), "Fail : RVSP : After filter is applied to '" + isMarriedColName + "' column, It's values are not matching with expected values" );
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText( isMarriedColName, isMarriedCellIndex, "False", false ), "Fail : RVSP : After filter is applied to '" + isMarriedColName + "' column, filtering text has to be shown in column header cell but it is not shown." );

                        // Filtering alone must not create grouping rows; without this check the
                        // grouping rows below could have come from an earlier state.
                        FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part after filtering is applied on '" + isMarriedColName + "' column" );
                        // Grouping icons follow the same rule as filter icons: present means the
                        // column can be grouped, and displayed means grouping is applied.
                        FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent( ageColName, ageCellIndex, false, 5 ), "Fail : RVSP : Grouping icon not found on '" + ageColName + "' column, after filtering is applied on '" + isMarriedColName + "' column" );
                        FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed( ageColName, ageCellIndex, false ), "Fail : RVSP : Initially Group icon on '" + ageColName + "' column has to be invisible, But it is visible here after filtering is applied on '" + isMarriedColName + "' column" );

                        // After the click, the pointer is moved off the header, so the next
                        // visibility check does not happen while the header is hovered.
                        reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon( ageColName, ageCellIndex, 2, false );
                        reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed( ageColName, ageCellIndex, false ), "Fail : RVSP :After Column filtering and then Grouping, Group icon on '" + ageColName + "' column has to be visible, But it is invisible here" );


                        // Worked example: the filtered rows have ages 25, 22 and 27, and grouping
                        // on Age at level 0 gives one group per distinct age, listed as 22, 25,
                        // 27. The two age-30 rows are married and so are filtered out, which is
                        // why no 30 group is expected.
                        string[] groupingValuesToMatch = { "22", "25", "27" };
                        // Level 0 is the top grouping level; the call waits up to the given two
                        // seconds for the grouping rows to appear.
                        FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait( 0, groupingValuesToMatch, TimeSpan.FromSeconds(2)), "Fail : RVSP : After Column filtering and then grouping on '" + ageColName + "' column, Grouping rows data not matching with expected values" );
                    }
                    finally
                    {
                        // Reset clears both the filter and the grouping in one step.
                        reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                        home.GetComponentByID<ReportViewerPart>( componentId );
                        reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    }
                }
            );
        }

        /// <summary>
        /// In this filtering, actions displayed for root row in report viewer part in Grid view is filtered
        /// and validated as per filtering condition.
        /// </summary>
        [Test]
        public void FilterActionsTest()
        {
            // This test has no try/finally and no reset, because it opens context menus only and
            // changes neither filters nor grouping.
            string pageName = "ActionCategoryFilterPage";
            WebTestRunner.RunTest( driver =>
                {
                    HomePage home = new HomePage( driver, GRID_VIEW_FOLDER_ID, pageName );
                    home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // First of two report viewer parts on the same page, each found by its own
                    // component ID.
                    var reportViewerPart = home.GetComponentByID<ReportViewerPart>( "d0c6fdd1-0c24-4850-a831-3ec6a17fa06e" );
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded" );
                    FrameworkUnitTestAssertion.Assert( reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View" );

                    // Clicking the default row action on the row identified as "0" opens the
                    // action list whose contents are checked.
                    reportViewerPart.ReportViewer.GridView.ClickOnDefaultRowAction( "0" );
                    // The context menu object is built after the click and is looked up from the
                    // driver, not from the part.
                    var contextMenu = new ContextMenu( driver );

                    // The menu must become visible within the wait given before its actions are
                    // counted.
                    FrameworkUnitTestAssertion.Assert( contextMenu.IsVisibleWithWait( 5 ), "Fail: Action list menu does not visible after clicked on row." );
                    // The count is checked before the names, so a menu with extra or missing
                    // actions fails here even if the names below match.
                    FrameworkUnitTestAssertion.Assert( contextMenu.GetActionCount() == 6, "Fail: Action list menu does not contain expected actions." );
                    string[] expectedActions = { "Delete", "Edit", "Add", "Dependencies", "Import/Export", "Manage" };

                    contextMenu.AssertExpectedActions( expectedActions, "Fail: Action list menu does not contain expected actions .", 2 );

                    // The second part is on the same page; its filter leaves a smaller set of
                    // actions for the same kind of row.
                    var reportViewerPart2 = home.GetComponentByID<ReportViewerPart>( "2ed4a90f-c809-4a3c-bbc4-315d9846c7be" );
                    reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert( reportViewerPart2.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded" );
                    FrameworkUnitTestAssertion.Assert( reportViewerPart2.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View" );

                    reportViewerPart2.ReportViewer.GridView.ClickOnDefaultRowAction( "0" );
                    // A new ContextMenu object is made for the second menu rather than reusing the
                    // one for the first part.
                    contextMenu = new ContextMenu( driver );

                    FrameworkUnitTestAssertion.Assert( contextMenu.IsVisibleWithWait( 5 ), "Fail: Action list menu does not visible after clicked on row." );
                    // Three actions are expected here against six for the first part; all three
                    // also appear in the first part's list.
                    FrameworkUnitTestAssertion.Assert( contextMenu.GetActionCount() == 3, "Fail: Length of actions does not match with expected value." );
                    string[] expectedActions2 = { "Edit", "Import/Export", "Manage" };

                    contextMenu.AssertExpectedActions( expectedActions2, "Fail: Action list actionMenu does not contain expected actions .", 2 );
                }
            );
        }
    }
}
