/*
 * Browser-driven tests for a report viewer's grid view. Each test runs inside
 * WebTestRunner.RunTest with a driver. It starts flows through FlowEngine, opens a HomePage on a
 * folder, finds the ReportViewerPart by component ID and switches it to grid mode. The tests then
 * drive search, column filtering, grouping and sorting, or multi-row group actions, and check each
 * step with FrameworkUnitTestAssertion. A finally block in each test undoes what it changed: one
 * resets the report and starts another flow, the other removes assignments and folder entities
 * through the ORM, using the shared RemoveAssignment helper.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls.StringAction;
using JaltaTec.UnitTests.Web.PageModels.PortalPart;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Folder ID passed to the HomePage in the invalid-data test; the other test passes its
        /// folder ID inline.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        [Test]
        public void BasicTestWithInvalidData()
        {
            // The column name and its zero-based index always travel together into the grid
            // helpers below, so changing the column means changing both values.
            var nameOfEntityColumn = "Name of Entity";
            var nameOfEntityColumnIndex = 0;
            WebTestRunner.RunTest((driver) =>
            {
                // Starts a flow with no input pairs before the page is opened, so its effects
                // exist by the time the report loads. The cast makes the null bind to the
                // DataPair[] parameter of Start.
                FlowEngine.Start("e437dfbd-4f0b-11e9-9c74-902b34b3f4ae", (DataPair[])null);
                var homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "GridViewWithInvalidData");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The part is looked up before the try because the finally block needs
                // reportViewerPart to reset the report. If this lookup throws, no reset happens.
                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("912e0137-3d59-48b4-8deb-002b8681405d");
                try
                {
                    // Grid mode is set first, and the spinner wait follows, because the grid
                    // assertions below read the re-rendered view.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with invalid data on the report not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded when it has invalid data");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");
                    // Expects three rows even though the report's data is invalid, which is the
                    // point of this test.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Fail: Row data count count does not match when report has invalid data");
                    reportViewerPart.ReportViewer.GridView.SelectRowById("1");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(5)), "Fail: Second row is not getting selected after clicking on it");
                    // Row "2" is the row whose default action is clicked; the context menu it
                    // opens is checked next.
                    reportViewerPart.ReportViewer.GridView.ClickOnDefaultRowAction("2");
                    var contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Row actions menu is not displayed when clicked on the row");
                    // A search term that matches nothing must produce the empty-grid message; the
                    // wait after each search lets the reload finish before checking.
                    reportViewerPart.ReportViewer.ReportHeader.SearchAndEnter("Hola");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not displayed when search operation is performed with wrong value");
                    reportViewerPart.ReportViewer.ReportHeader.ClearSearch();
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // C# evaluates arguments left to right, so GetDataRowsCount in the message
                    // runs only after the waited count check has returned. The message therefore
                    // reports the count at that moment.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match when clearing the search box value. Expected row count: '3' and actual row count: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");
                    // A plain search for "HTML" narrows three rows to one. It uses
                    // SearchAndSubmit, where the earlier search used SearchAndEnter.
                    reportViewerPart.ReportViewer.ReportHeader.SearchAndSubmit("HTML");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match when searching with valid value. Expected row count: '1' and actual row count: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                    // Clearing the search again restores the full three rows, so the filtering
                    // steps that follow start from unfiltered data.
                    reportViewerPart.ReportViewer.ReportHeader.ClearSearch();
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match when clearing the search box value. Expected row count: '3' and actual row count: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");
                    //Column Filtering
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: It is expected that no filtering is present on report viewer but it has some filtering.");
                    // "Present" means the filter icon exists on the header cell. "Displayed" means
                    // it is visible, which here only happens once a filter is applied, so both
                    // checks are needed.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(nameOfEntityColumn, nameOfEntityColumnIndex), $"Fail: It is expected that column '{nameOfEntityColumn}' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(nameOfEntityColumn, nameOfEntityColumnIndex), $"Fail: It is expected that column '{nameOfEntityColumn}' does not have default filter, but here it does. As header cell filter icon is visible");
                    // The filter icon is reached by hovering the header cell, and only then can
                    // the filter text "H" be entered.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(nameOfEntityColumn, nameOfEntityColumnIndex);
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering(nameOfEntityColumn, "H");
                    // The mouse is moved off the header so the hover state cannot make the icon
                    // visible. The displayed-icon check that follows then reflects the applied
                    // filter alone.
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(nameOfEntityColumn, nameOfEntityColumnIndex), $"Fail: After filtering, it is expected that column '{nameOfEntityColumn}' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    // Filtering on "H" leaves two of the three rows, "HTML" and "Hello", checked
                    // by value on the next line.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match when applying column filtering on '{nameOfEntityColumn}' column");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(nameOfEntityColumn, nameOfEntityColumnIndex, new string[] { "HTML", "Hello" }), $"Fail: After applying column filtering on '{nameOfEntityColumn}' column, It's values are not matching with expected values");
                    //Column Grouping
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(nameOfEntityColumn, nameOfEntityColumnIndex);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(nameOfEntityColumn, nameOfEntityColumnIndex), $"Fail: After Grouping, Group icon on '{nameOfEntityColumn}' column has to be visible, But it is invisible here");
                    // Level 0 is the top grouping level, and it must contain exactly the two
                    // filtered values.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "Hello", "HTML" }, TimeSpan.FromSeconds(2)), $"Fail: After grouping on '{nameOfEntityColumn}' column, Grouping rows data not matching with expected values");
                    //Column Sorting
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(nameOfEntityColumn, nameOfEntityColumnIndex), $"Fail: Sorting icon does not displayed, after doing grouping on '{nameOfEntityColumnIndex}' column");
                    // Grouping is expected to sort the column ascending as a side effect.
                    // GetSortingOrder is called a second time only to build the failure message.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GetSortingOrder(nameOfEntityColumn, nameOfEntityColumnIndex) == SortingOrder.Ascending, $"Fail: Not getting expected sorting order on '{nameOfEntityColumnIndex}' column after applying grouping on it. Expected 'Ascending', Getting '{reportViewerPart.ReportViewer.GridView.GetSortingOrder(nameOfEntityColumn, nameOfEntityColumnIndex)}'");
                    // Ascending here puts "Hello" before "HTML". That matches a case-insensitive
                    // comparison ("e" before "t"), not an ordinal one, where uppercase "T" would
                    // sort first.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(nameOfEntityColumn, nameOfEntityColumnIndex, new string[] { "Hello", "HTML" }, $"Fail: Values of '{nameOfEntityColumnIndex}' column is not sorted in ascending order when applying grouping on it.");
                    reportViewerPart.ReportViewer.GridView.DoSortingByColumn(nameOfEntityColumn, nameOfEntityColumnIndex);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsSortingIconDisplayed(nameOfEntityColumn, nameOfEntityColumnIndex), $"Fail: After descending sorting, Sort icon on '{nameOfEntityColumn}' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckSortingOrder(nameOfEntityColumn, nameOfEntityColumnIndex, SortingOrder.Descending), $"Fail: Sorting order expected to be descending on '{nameOfEntityColumn}' column after click on sorting icon, but it is not.");
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues(nameOfEntityColumn, nameOfEntityColumnIndex, new string[] { "HTML", "Hello" }, $"Fail: Values of '{nameOfEntityColumnIndex}' column is not sorted in descending order after applying descending sort on it.");
                }
                finally
                {
                    // Runs even when an assertion fails, so the report's view settings do not leak
                    // into later tests. Another flow is then started with no inputs.
                    CommonReportViewTest.ResetReport(reportViewerPart.ReportViewer);
                    FlowEngine.Start("1f1dd011-4fc3-11e9-9c74-902b34b3f4ae", (DataPair[])null);
                }
            });
        }

        [Test]
        public void TestGroupAssignmentActionOnReport()
        {
            // The admin context is obtained once, outside the browser run, and is reused later to
            // query assignments directly through the service layer.
            var adminUserContext = Helpers.LoginAndGetSessionUserContext();
            AbstractFolderEntity[] folderEntities = null;
            WebTestRunner.RunTest((driver) =>
            {
                // Both pairs use the key "Name" and differ only in value.
                var creditRequestRecord = new DataPair[] {
                    new ("Name", "Mickey"),
                    new ("Name", "John")
                };
                // Each pair is wrapped in its own one-element array, so the flow runs once per
                // record: two runs here, creating two rows for the report.
                foreach (DataPair dataPair in creditRequestRecord)
                {
                    DataPair[] temp = { dataPair };
                    FlowEngine.Start("31eb7e00-757a-11e9-a39f-902b34bb47a3", temp);
                }
                HomePage homePage = new(driver, "83acff2e-7580-11e9-a39f-902b34bb47a3","FlowExtensionDataSourceTestPage");
                homePage.WaitUntilSpinnerGone();
                // The grid mode switch happens before the try, so a failure here skips the
                // assignment and entity cleanup.
                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("ea6bac27-2055-4c4d-a4ec-a14c82279819");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with column and calculated column Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

                    //Multi Select Mode On
                    reportViewerPart.ReportViewer.ReportHeader.EnableMultiSelectMode();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsMultiSelectModeEnabled,"Fail : After clicking on multi select icon on report header multi select mode not get enabled");

                    // Rows are selected by zero-based position, here the first two rows, after
                    // multi-select mode is enabled on the header.
                    reportViewerPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(0);
                    reportViewerPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(1);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchSelectedRowCountWithWait(2,TimeSpan.FromSeconds(5)), $"Fail: After multiselecting not getting expected row selection count expected '2', but geting '{reportViewerPart.ReportViewer.GridView.GetSelectedRowsCount()}'.");

                    //Group Assignment sction present on report header, click on that for do assignments
                    var groupActions = new GroupActions(driver);
                    // Selecting two rows is what brings up the group actions dialog, so this check
                    // depends on the two selections above.
                    FrameworkUnitTestAssertion.Assert(groupActions.IsVisibleWithWait(5), "Fail:  Group Action dialog is not displayed after selecting multiple rows.");
                    FrameworkUnitTestAssertion.Assert(groupActions.HasActionPresent("Approved 2/2"), "Fail: 'Approved 2/2' action is not present on Group actions dialog .");
                    // The action is found by its exact label text.
                    groupActions.ClickOnAction("Approved 2/2");

                    // The object initializer sets Text before the OK click, so the dialog is
                    // submitted with "Approve" as its response.
                    StringActionHandler actionHandler = new(homePage, GetTextType.SingleLine, "Approved Response Dialog")
                    {
                        Text = "Approve"
                    };
                    actionHandler.ClickOnOkButton();

                    // The UI must finish processing the group action before the assignment data is
                    // read back from the service layer.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    //Assertions for the assignments completed after group action
                    Folder entityFolder = TorveNor.Data.ORMapper.BaseORMEntity.Fetch<Folder>("83acff2e-7580-11e9-a39f-902b34bb47a3");
                    // Only entities whose names contain the flow-extension marker are kept for
                    // deletion. If AllFolderEntities is null, the null-conditional leaves
                    // folderEntities null.
                    folderEntities = entityFolder.AllFolderEntities?.Where(s => s.EntityName.Contains("Test_Flow_Execution_Extension")).ToArray();
                    var assignments = AssignmentService.Instance.GetMyAssignments(adminUserContext);
                    // Filters the admin's assignments by entity name. If none match, the loop
                    // below runs zero times and asserts nothing.
                    var myAssignments = assignments.Where(t => t.EntityName == "TestAssignmentGroupAction").ToArray();
                    foreach (var assignment in myAssignments)
                    {
                        FrameworkUnitTestAssertion.Assert(assignment.Completed, $"Fail : Assignment is not completed after performing assignment group action in report");
                    }
                }
                finally
                {
                    // Assignments are removed by entity name first, then the collected folder
                    // entities are deleted one by one.
                    this.RemoveAssignment("TestAssignmentGroupAction");
                    ORM<AbstractFolderEntity> entityFolderORM = new();
                    if (folderEntities != null)
                    {
                        foreach (var entity in folderEntities)
                        {
                            entityFolderORM.Delete(entity, true);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Fetches every Assignment whose entity_name column equals the given name and deletes each
        /// one. When nothing matches, it does nothing.
        /// </summary>
        private void RemoveAssignment(string assignmentName)
        {
            ORM<Assignment> assignmentORM = new();
            var asgmts = assignmentORM.Fetch(new WhereCondition[] { new FieldWhereCondition("entity_name", QueryMatchType.Equals, assignmentName) });
            foreach (var asgmt in asgmts)
            {
                assignmentORM.Delete(asgmt, true);
            }
        }
    }
}
