/*
 * NUnit browser tests drive a report viewer through Selenium page models and check grid-view
 * grouping labels, sorting combined with grouping, and per-column filtering. Each test opens the
 * same portal folder and selects a named report in the folder's grid. It then runs that report,
 * wraps the resulting dialog in a RunReportDialog switched to grid mode, and asserts on what the
 * grid shows. The group-label tests that name accounts build their expected row texts from
 * AccountService data fetched before the browser session starts, so they depend on the report
 * listing those same accounts. Each test puts its checks in a try/finally, so the report header
 * reset and the reopening of the dialog in grid mode run even when an assertion inside the try
 * fails.
 */
using System;
using System.Linq;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.CommonPages.HomePage.Parts.UserSettingsPart;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.MockObjects;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Tags the fixture with three category strings through the framework attribute; the test
    /// bodies never read them.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports","Report Viewer")]
    [TestFixture]
    class ReportGridViewTest
    {        
        /// <summary>
        /// Folder id passed to every HomePage constructor in this fixture, so all six tests start
        /// from the same portal folder and then pick their report in it by name.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// Testcase to Grid View Grouping Show Group Field Name Always
        /// </summary>
        [Test]
        public void GroupFieldNameAlways()
        {
            // Fetches the accounts through the service layer with the current user context,
            // outside RunTest and so before any browser work; the expected group rows below are
            // built from this list.
            var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
            // RunTest hands the Selenium driver to the lambda, and every page model in the test is
            // built on that driver.
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                // The spinner wait comes before the component lookup, so the viewer part is
                // searched for only after the portal spinner check has finished.
                homePage.WaitForPortalSpinner();
                // Looks up the report viewer part by a fixed component id; every test in this
                // fixture uses the same id.
                var viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // The folder viewer is switched to grid mode before SelectEntity, which picks the
                // report through the grid view by its name.
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportFolderName = "ShowGroupFieldNameAlways";
                viewer.ReportViewer.GridView.SelectEntity(reportFolderName);
                // Running the report opens a dialog; RunReportDialog is built with the same name
                // as the entity just selected, and its own viewer part is switched to grid
                // separately from the folder viewer above.
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                var reportDialog = new RunReportDialog(homePage, reportFolderName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // These two load checks sit before the try, so a failure here ends the test
                // without running the reset in the finally block.
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportFolderName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    //grouping on column 'Account Id', verifying whether the grouping text contains column Name or not in form 'Blue - 111937080  [Account Id]'
                    var fieldNameColumn = "Account Id";                    
                    // Adds a single grouping on Account Id from its header cell, giving only the
                    // column name and xOffSet; the User Type calls in other tests also pass 2 in
                    // the position where the sorting test passes dataColumnIndex.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(fieldNameColumn, xOffSet: 2);
                    // Expected level-0 rows come from the fetched accounts in AccountID order,
                    // each id followed by two spaces and the bracketed field name; an account with
                    // id 42 gives "42  [Account Id]".
                    var expectedGroupValues = accounts.OrderBy(t => t.AccountID).Select(t => string.Format("{0}  [Account Id]", t.AccountID)).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGroupValues), $"Fail : Report : 'Show Grouping Field Name' set to 'Always. After grouping on '{fieldNameColumn}' column, Grouping rows text does not have field name");
                }
                finally
                {
                    // Runs after both passing and failing assertions: resets through the report
                    // header dialog, then wraps a fresh RunReportDialog for the same report and
                    // switches it back to grid mode.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportFolderName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Testcase to Grid View Grouping Show Group Field Name Never
        /// </summary>
        [Test]
        public void GroupFieldNameNever()
        {
            // Here the account list is ordered by AccountID and turned into an array once, up
            // front; the second-level expectations reorder this array again by UserType.
            var accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent()).OrderBy(t  => t.AccountID).ToArray();
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner();
                var viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportFolderName = "ShowGroupFieldNameNever";
                viewer.ReportViewer.GridView.SelectEntity(reportFolderName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                var reportDialog = new RunReportDialog(homePage, reportFolderName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportFolderName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    //Adding grouping on column 'User Type' and then on column 'Account Id', verifying that the grouping text does NOT contain the column Name on either level
                    //expected format for first level grouping : '[Machine]'
                    var fieldNameColumnFirst = "User Type";
                    // With the setting at Never, level-0 rows are expected to hold just the user
                    // type values, with no bracketed field name after them.
                    var firstGroupExpectedValues = new[] { "Machine", "Person" };
                    var fieldNameColumnSecond = "Account Id";
                    // Groups by User Type first and Account Id second, which makes User Type level
                    // 0 and Account Id level 1 in the level checks that follow.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(fieldNameColumnFirst, 2, xOffSet: 2);
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(fieldNameColumnSecond, xOffSet: 2);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, firstGroupExpectedValues), $"Fail : Report :'Show Grouping Field Name' set to 'Never'. After grouping on '{fieldNameColumnFirst}' column, field name expected to be not shown on grouping row but it is shown.");

                    // LINQ OrderBy is a stable sort, so accounts with equal UserType keep the
                    // AccountID order the array already has; for ids 1 (Person), 2 (Machine), 3
                    // (Person), with Machine ordering before Person, the result is 2, 1, 3.
                    var secGroupExpectedValues = accounts.OrderBy(t => t.UserType).Select(t => t.AccountID).ToArray();
                    // Passes a zero TimeSpan in place of the default, right after the level-0
                    // check has already waited for the grouped rows to appear.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(1, secGroupExpectedValues, TimeSpan.FromSeconds(0)), $"Fail : Report :'Show Grouping Field Name' set to 'Never'. After grouping on '{fieldNameColumnSecond}' column, field name expected to be not shown on grouping row but it is shown.");
                }
                finally
                {
                    // Same header reset and grid-mode reopen as the other tests, reached even if
                    // either level check fails.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportFolderName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Testcase to Grid View Grouping Show Group Field Name 'Not On Single Grouping'
        /// </summary>
        [Test]
        public void GroupFieldNameNotOnSingleGrouping()
        {
            // No account data is fetched in this test; every expected value is a fixed string.
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner();
                var viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string reportFolderName = "ShowGroupFieldNameOnMultilevelGrouping";
                viewer.ReportViewer.GridView.SelectEntity(reportFolderName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                var reportDialog = new RunReportDialog(homePage, reportFolderName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportFolderName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    //Adding First grouping on column 'User Type', verifying whether the grouping text NOT contains column Name or not before single level grouping, '
                    //expected format for single level grouping : '[Machine]'
                    var fieldNameColumnFirst = "User Type";
                    var fieldNameColumnSecond = "Account Id";
                    var firstGroupExpectedValues = new[] { "Machine", "Person" };
                    // With only one grouping level, on User Type, the level-0 rows must read just
                    // Machine and Person.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(fieldNameColumnFirst, 2, xOffSet: 2);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, firstGroupExpectedValues), $"Fail : Report :'Show Grouping Field Name' set to 'Not On Single . After 'single level' grouping on '{fieldNameColumnFirst}' column, field name expected to be not shown on grouping row but it is shown.");

                    //Adding second grouping on column 'Account Id',  verifying whether the grouping text contains column Name or not after second level grouping, '
                    //expected format for second level grouping : '[Machine  [User Type]]'
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(fieldNameColumnSecond, xOffSet: 2);
                    // Once Account Id is added as a second level, the same level-0 rows must gain
                    // two spaces and "[User Type]", such as "Machine  [User Type]"; the Account Id
                    // rows at level 1 are not checked here.
                    string[] expectedValues = { "Machine  [User Type]", "Person  [User Type]" };
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedValues), $"Fail : Report :'Show Grouping Field Name' set to 'Not On Single Grouping. After 'second level' grouping on '{fieldNameColumnSecond}' column, field name expected to be shown on grouping row but it is not shown.");
                }
                finally
                {
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    // Reopens the dialog for the same report in grid mode after the header reset.
                    reportDialog = new RunReportDialog(homePage, reportFolderName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Testcase to Grid View Grouping Show Group Field Name as Not Set/Default
        /// </summary>
        [Test]
        public void GroupFieldNameDefault()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner();
                var viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Report used to see how the grid labels groups when the field-name setting is not
                // set.
                string reportFolderName = "ShowDefaultGroupFieldName";
                viewer.ReportViewer.GridView.SelectEntity(reportFolderName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                var reportDialog = new RunReportDialog(homePage, reportFolderName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportFolderName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    //Adding First grouping on column 'User Type', verifying whether the grouping text NOT contains column Name or not before single level grouping, '
                    //expected format for single level grouping : '[Machine]'
                    var fieldNameColumnFirst = "User Type";
                    var fieldNameColumnSecond = "Account Id";
                    // The default report is held to the same expectations as the 'Not On Single
                    // Grouping' test: plain values while there is one grouping level.
                    var firstGroupExpectedValues = new[] { "Machine", "Person" };
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(fieldNameColumnFirst, 2, xOffSet: 2);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, firstGroupExpectedValues), $"Fail : Report : 'Show Grouping Field Name' set to 'Not On Single . After 'single level' grouping on '{fieldNameColumnFirst}' column, field name expected to be not shown on grouping row but it is shown.");

                    //Adding second grouping on column 'Account Id',  verifying whether the grouping text contains column Name or not after second level grouping, '
                    //expected format for second level grouping : '[Machine  [User Type]]'
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(fieldNameColumnSecond, xOffSet: 2);
                    // With two levels the field name is expected at level 0, so an unset setting
                    // must behave like 'Not On Single Grouping'; the failure messages reuse that
                    // setting's wording.
                    string[] expectedValues = { "Machine  [User Type]", "Person  [User Type]" };
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedValues), $"Fail : Report : 'Show Grouping Field Name' set to 'Not On Single Grouping. After 'second level' grouping on '{fieldNameColumnSecond}' column, field name expected to be shown on grouping row but it is not shown.");
                }
                finally
                {
                    // Same reset and reopen as the other tests.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportFolderName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Testcase for Grid View sorting when combined with Grouping
        /// </summary>
        [Test]
        public void SortingWithGroupingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner();
                var viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;                
                // Report opened for the sorting checks; the assertions below expect its Is Married
                // column to start in ascending order.
                string reportFolderName = "MultiLevelSortedReport";
                viewer.ReportViewer.GridView.SelectEntity(reportFolderName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                var reportDialog = new RunReportDialog(homePage, reportFolderName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportFolderName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {                    
                    var fieldNameColumn = "Is Married";
                    // Is Married is read as data column 4, and this one index goes to every sort,
                    // grouping and value check on that column.
                    var dataColumnIndex = 4;
                    // Five Is Married values expected in ascending order, three False then two
                    // True; the descending checks reuse this array through OrderByDescending,
                    // giving True, True, False, False, False.
                    var expectedValues = new string[] { "False", "False", "False", "True", "True" };
                    // Sorts on Height, passed as column 5, first; the assertions after it still
                    // expect Is Married to read ascending with the values above.
                    reportDialog.ReportViewerPart.GridView.DoSortingByColumn("Height", 5);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(fieldNameColumn, dataColumnIndex, SortingOrder.Ascending), $"Fail : Report : default sorting not working on {fieldNameColumn} Column, expected sorting order is ascending but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(fieldNameColumn, dataColumnIndex, expectedValues), $"Fail : Report : {fieldNameColumn} Column data values not matching with expected values when default sorting applied on it with ascending order");
                    // Before any grouping, checks with yOffSet 5 that the grouping option exists
                    // on the Is Married header; IsGroupingIconDisplayed is used only after the
                    // grouping is added.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsGroupingIconPresent(fieldNameColumn, dataColumnIndex, yOffSet:5), $"Fail : Report : Grouping option is not available on {fieldNameColumn} column.");
                    // After grouping on the sorted column, it must still sort ascending and show
                    // the grouping icon. It must also give two group rows, False then True, and
                    // keep the five data values in the same order.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(fieldNameColumn, dataColumnIndex, xOffSet: 2);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(fieldNameColumn, dataColumnIndex, SortingOrder.Ascending), $"Fail : Report : After adding grouping on {fieldNameColumn} column, it default ascended sorting icon is not working properly");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(fieldNameColumn, dataColumnIndex), $"Fail : Report : After adding grouping on {fieldNameColumn} column, expected sorting order is ascending but it is not.");
                    string[] expectedGroupValues = { "False", "True" };
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGroupValues), $"Fail : Report : After grouping on '{fieldNameColumn}' column, Grouping rows not matching with expected rows");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(fieldNameColumn, dataColumnIndex, expectedValues), $"Fail : Report : After grouping on '{fieldNameColumn}' column, column data rows and their order is not as expected");
                    // A second sort on Is Married, already ascending, is expected to flip it to
                    // descending while the grouping stays in place.
                    reportDialog.ReportViewerPart.GridView.DoSortingByColumn(fieldNameColumn, dataColumnIndex);
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckSortingOrder(fieldNameColumn, dataColumnIndex, SortingOrder.Descending), $"Fail : Report : After changing sorting order to descending on column {fieldNameColumn}, expected sorting order is descending but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(fieldNameColumn, dataColumnIndex), $"Fail : Report : After changing sorting order to descending on column {fieldNameColumn} which already having grouping on it, Its grouping icon expected to be visible, But it is invisible here");
                    // The group rows are expected reversed as well: OrderByDescending turns
                    // {"False", "True"} into {"True", "False"}.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, expectedGroupValues.OrderByDescending(x => x).ToArray()), $"Fail : Report : After changing sorting order to descending on column {fieldNameColumn}, Grouping rows not matching with expected rows");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(fieldNameColumn, dataColumnIndex, expectedValues.OrderByDescending(x=>x).ToArray()), $"Fail : Report :  After changing sorting order to descending on column {fieldNameColumn}, column data rows and their order is not as expected");
                }
                finally
                {
                    // Same reset and reopen as the other tests.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportFolderName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Testcase for Basic filtering performing (adding filter through filter menu and deleting)
        /// </summary>
        [Test]
        public void BasicColumnFilteringTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner();
                var viewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                viewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Report used for the filter checks on the Is Married column and then on the Age
                // column.
                string reportFolderName = "ReportWithCustomDataType";
                viewer.ReportViewer.GridView.SelectEntity(reportFolderName);
                viewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                var reportDialog = new RunReportDialog(homePage, reportFolderName);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + reportFolderName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    //Verify that no filtering is applied on the report.
                    var columnName = "Is Married";
                    var dataColumnIndex = 4;
                    // Requires a clean start: no filter anywhere, a filter option on the Is
                    // Married header (IsFilterIconPresent) but no visible icon
                    // (IsFilterIconDisplayed). The later checks treat a visible icon as the sign
                    // that a filter is applied.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.CheckAnyFilterPresent(), $"Fail: Report : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsFilterIconPresent(columnName, dataColumnIndex), $"Fail: Report : It is expected that column '{columnName}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(columnName, dataColumnIndex), $"Fail: Report : It is expected that column '{columnName}' does not have default filter, but here it does. As header cell filter icon is visible");
                    // Opens the header filter menu before DoColumnFiltering picks the value; the
                    // same open step is repeated before the filter is removed.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName, dataColumnIndex);
                    reportDialog.ReportViewerPart.GridView.DoColumnFiltering(columnName, "False");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(columnName, dataColumnIndex), $"Fail: Report : After filtering, it is expected that column '{columnName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");                    
                    // Filtering on False must leave three rows, all False, and put the text False
                    // in the column header cell.
                    var expectedValues = new[] { "False", "False", "False" };
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(columnName, dataColumnIndex, expectedValues), $"Fail : Report : After filter is applied to '{columnName}' column, It's values are not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.CheckColumnHeaderCellHasExpectedFilterText(columnName, dataColumnIndex, "False"), $"Fail : Report : After filter is applied to '{columnName}' column, filtering text has to be shown in column header cell but it is not shown.");
                    // Removal goes through the same header menu; afterwards the column's filter
                    // icon must be hidden and the grid must report no filter at all.
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName, dataColumnIndex);
                    reportDialog.ReportViewerPart.GridView.RemoveColumnFiltering(columnName);
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(columnName, dataColumnIndex), $"Fail: Report : After filtering removed, it is expected that column '{columnName}' does not have filter applied, but here it does. As header cell filter icon is still visible");
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.CheckAnyFilterPresent(), $"Fail: Report : After removing all filtering, it is expected that report viewer does not have any filtering, but here it does have.");

                    // The second pass reuses the variables for Age at data column 2, and its
                    // filter-menu call passes an extra 2 that the Is Married call does not.
                    columnName = "Age";
                    dataColumnIndex = 2;
                    reportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(columnName, dataColumnIndex, 2);
                    reportDialog.ReportViewerPart.GridView.DoColumnFiltering(columnName, "30");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsFilterIconDisplayed(columnName, dataColumnIndex), $"Fail: Report : After filtering, it is expected that column '{columnName}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    
                    // The Age filter is not removed through its menu; the header reset is run here
                    // instead, followed by a spinner wait and a fresh dialog.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    homePage.WaitForPortalSpinner();
                    reportDialog = new RunReportDialog(homePage, reportFolderName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // Requires that no filter is left after the header reset, including the Age
                    // filter set just before it.
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.CheckAnyFilterPresent(), $"Fail: Report : After removing all filtering, it is expected that report viewer does not have any filtering, but here it does have.");
                }
                finally
                {
                    // Resets and reopens once more, so on the passing path the header reset runs
                    // twice in this test.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportFolderName);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;                    
                }
            });
        }

    }
}
