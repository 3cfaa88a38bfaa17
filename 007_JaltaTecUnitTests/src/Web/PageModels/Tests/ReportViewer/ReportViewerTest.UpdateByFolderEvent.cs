using System;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    /// <summary>
    /// These tests need the portal pages, flows and viewer ids named below to exist in the target
    /// environment.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    public partial class ReportViewerTest
    {
        /// <summary>
        /// Verifies the report viewer refreshes based on 'ReportUpdateForFolder' property when folder event is triggered.
        /// </summary>
        [Test]
        public void ReportUpdateByFolderEvent()
        {
            // Each test runs inside the web runner with its own browser driver.
            WebTestRunner.RunTest((driver) =>
            {
                // The page id and name select the page whose folder location is being matched
                // against the event folder.
                HomePage page = new HomePage(driver, "2008476c-1b23-11ea-9ca5-902b34b3f4ae", "FolderEventOnly");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The same component id is used on each test page to locate the viewer.
                ReportViewerPart reportViewerWithReportUpdateByFolderOnly = page.GetComponentByID<ReportViewerPart>("ed2e3840-1476-4b8c-9f17-9594b492823b");
                // The row-count checks read the grid view, so the viewer is switched to grid mode
                // before anything is asserted.
                reportViewerWithReportUpdateByFolderOnly.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Waiting for the spinner to clear first keeps the 'no data' check from reading a
                // grid that is still loading.
                reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();
                // Verify report view is loaded with grid view
                FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                // Verify 'No data to display' message is shown on report view
                FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present.");

                try
                {
                    // This flow adds the data rows that a refresh would show. Until a matching
                    // folder event arrives, the grid must stay at 0 rows, so a later count of 1
                    // can only come from a refresh.
                    FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");

                    // Verify report viewer with only 'ReportUpdateForFolder' set is not refreshed when creating a user.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportUpdateForFolder property and RefreshReportByFolderEvent is not triggered. Expected data row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewer is not refreshed when folderId passed is of 'My Apps' folder where our page is not present.
                    FlowEngine.StartSyncFlow("da59aa4c-1b28-11ea-9ca5-902b34b3f4ae");
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportUpdateForFolder' property, even when 'SendRefreshReportByFolderEvent' has folder id of MyApps folder where our page is not present. Expected row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewer is not refreshed when folderId passed is of 'Unit Tests' root folder of the folder where our page is not present.
                    FlowEngine.StartSyncFlow("b98e967d-1b2a-11ea-9ca5-902b34b3f4ae");
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportUpdateForFolder' property, even when 'SendRefreshReportByFolderEvent' has folder id of Unit Tests which is a root folder of the folder where our page is not present. Expected row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewer is not refreshed when folderId passed is of a sub folder of the folder where our page is not present.
                    FlowEngine.StartSyncFlow("5622f922-1b31-11ea-9ca5-902b34b3f4ae");
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportUpdateForFolder' property, even when 'SendRefreshReportByFolderEvent' has folder id of a sub folder of the folder where our page is not present. Expected row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewer is refreshed when it gets the same folderId in 'SendRefreshReportByFolderEvent' as the location of the page where both report viewer and step is present.
                    FlowEngine.StartSyncFlow("dedd9a1e-1b27-11ea-9ca5-902b34b3f4ae");
                    // Wait till portal spinner icon goes
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Wait till report viewer spinner icon goes
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();
                    // Verify report viewer (with 'ReportUpdateForFolder' property set only) is refreshed when folderId the same as the location of page is present.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Report viewer does not get refresh via 'ReportUpdateForFolder' property, when SendRefreshReportByFolderEvent has the same folder id where our page with report viewer is present. Expected data row count: '1' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");
                }
                finally
                {
                    // This runs in the finally block, so cleanup happens even when a check fails.
                    // Later tests also start flow 969fb899 and expect an empty grid at first.
                    FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");
                }
            });
        }

        /// <summary>
        /// Verifies the report viewer refreshes based on 'ReportUpdateForFolder' property by matching groupId and userId when 'SendRefreshReportByFolderEventForUser' is triggered.
        /// </summary>
        [Test]
        public void ReportUpdateByFolderEventForUser()
        {
            WebTestRunner.RunTest((driver) =>
            {
                HomePage page = new HomePage(driver, "6f2b4389-1b3a-11ea-9ca5-902b34b3f4ae", "FolderEventForUserTestPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // This is the same viewer id as in the folder-only test, but on a different page.
                ReportViewerPart reportViewerWithReportUpdateByFolderOnly = page.GetComponentByID<ReportViewerPart>("ed2e3840-1476-4b8c-9f17-9594b492823b");
                reportViewerWithReportUpdateByFolderOnly.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();
                // Verify report view is loaded with grid view
                FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                // Verify 'No data to display' message is shown on report view
                FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present");
                try
                {
                    FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");
                    // Wait for the portal to settle after the data-adding flow, so the zero-row
                    // check is not read during a page update.
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Verify report viewer is not refreshed when 'SendRefreshReportByFolderEvent' step is triggered and automatically 'SendRefreshReportByFolderEventForUser' is triggered.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportUpdateForFolder property and RefreshReportByFolderEventForUser is not triggered. Expected data row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewer is not refreshed when folderId passed is same to location of the page while userId is different.
                    FlowEngine.StartSyncFlow("6f2b43d5-1b3a-11ea-9ca5-902b34b3f4ae");
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportUpdateForFolder' property, when page location folderId is same to folderId given on 'SendRefreshReportByFolderEventForUser'and UserId as 'GERMAN ACCOUNT' while we have logged in as 'ADMINISTRATOR ACCOUNT'. Expected row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewer is not refreshed when folderId passed is different to location of the page while userId is same to the logged in client.
                    FlowEngine.StartSyncFlow("0a0028ae-1b3d-11ea-9ca5-902b34b3f4ae");
                    reportViewerWithReportUpdateByFolderOnly.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportUpdateForFolder' property, when page location folderId is different to folderId given on 'SendRefreshReportByFolderEventForUser' and UserId as 'ADMINISTRATOR ACCOUNT' while we have logged in as 'ADMINISTRATOR ACCOUNT'. Expected row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");


                    // Verify report viewer is refreshed when it gets the same folderId and the same userId in 'SendRefreshReportByFolderEventForUser' as the location of the page and logged in user where both report viewer and step is present.
                    FlowEngine.StartSyncFlow("2353d1dc-1b3b-11ea-9ca5-902b34b3f4ae");
                    // Wait till report viewer spinner icon goes
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();

                    // Verify report viewer (with 'ReportUpdateForFolder' property set only) is refreshed when folderId the same as the location of page is present.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Report viewer does not get refresh via 'ReportUpdateForFolder' property, when page location folderId is same to folderId given on 'SendRefreshReportByFolderEventForUser' and UserId as 'ADMINISTRATOR ACCOUNT' while we have logged in as 'ADMINISTRATOR ACCOUNT'. Expected data row count: '1' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");
                }
                finally
                {
                    // This cleanup runs even if a check fails, so the next test again starts from
                    // an empty grid.
                    FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");
                }
            });
        }
        /// <summary>
        /// Veriifies the report viewer refreshes based on 'ReportUpdateForFolder' property by matching groupId whtn 'SendRefreshReportByFolderEventForGroup' is triggered.
        /// </summary>
        [Test]
        public void ReportUpdateByFolderEventForGroup()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Create a new group where page is present
                Group group = WebElementHelper.CreateNewGroup("TestGroupForReportViewer", "MY__DESIGNS__FOLDER__ID", null, null);
                try
                {
                    var groupId = group.GroupId;
                    // The group id is created at run time, so it has to be passed into the flow as
                    // input rather than being set in the flow itself.
                    DataPair[] glist = new DataPair[]
                    {
                        new DataPair("GroupId", groupId),
                    };
                    HomePage page = new HomePage(driver, "d964a180-1b3e-11ea-9ca5-902b34b3f4ae", "FolderEventForGroupTestPage");
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // This page is opened after the group exists so its data is in place for the
                    // group checks.
                    ReportViewerPart reportViewerWithReportUpdateByFolderOnly = page.GetComponentByID<ReportViewerPart>("ed2e3840-1476-4b8c-9f17-9594b492823b");
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();

                    // Verify report view is loaded with grid view
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                    // Verify 'No data to display' message is shown on report view
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present");

                    // Verify report viewer is not refreshed when 'SendRefreshReportByFolderEvent' step is triggered and automatically 'SendRefreshReportByFolderEventForGroup' is triggered.
                    FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");
                    // Wait for the portal spinner to clear before checking that the grid still
                    // shows no rows.
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportUpdateForFolder property and RefreshReportByFolderEventForGroup is not triggered. Expected data row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Now since we have created a test group, lets verify report viewer is not refreshed when folderId and groupId passed are the same to the location of page but logged in user is not part of new group.
                    FlowEngine.StartSyncFlow("d964a194-1b3e-11ea-9ca5-902b34b3f4ae", glist);
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportUpdateForFolder' property, when page location folderId is same to folderId given on 'SendRefreshReportByFolderEventForGroup'and Group as 'TestGroupForReportViewer' while we have logged in as 'ADMINISTRATOR ACCOUNT' which is not within the new created group. Expected row count: '0' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Now lets verify report viewer is refreshed when folderId and groupId passed are the same to the location of page
                    // and current user is part of the group.
                    FlowEngine.StartSyncFlow("d964a1cd-1b3e-11ea-9ca5-902b34b3f4ae");
                    // Wait till portal spinner icon goes
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Wait till report viewer spinner icon goes
                    reportViewerWithReportUpdateByFolderOnly.ReportViewer.WaitUntilSpinnerGone();

                    // Verify report viewer with 'ReportUpdateForFolder' property set only gets refreshed when folderId is the same to the location of page and current user is part of the group.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Report viewer does not get refresh via 'ReportUpdateForFolder' property, when page location folderId is same to folderId given on 'SendRefreshReportByFolderEventForUser and GroupId as 'ADMINISTRATORS GROUP' while we have logged in as 'ADMINISTRATOR ACCOUNT' which is within the same group. Expected data row count: '1' and Actual: '{reportViewerWithReportUpdateByFolderOnly.ReportViewer.GridView.GetDataRowsCount()}'.");
                }
                finally
                {
                    // The flow cleanup runs before the group is deleted. If the flow throws, the
                    // delete below is skipped and the group stays behind.
                    FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");
                    // Delete the new created group
                    new ORM<Group>().Delete(group, true);
                }
            });
        }
        /// <summary>
        /// Verifies report viewer refershes based on 'ReportKeyUpdateForFolder' property when 'SendRefreshReportByFolderAndKeyEvent' is triggered.
        /// </summary>
        [Test]
        public void ReportUpdateByFolderAndKeyEvent()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // We add two different report viewer to page one with report key as 'a' and other as 'b'.
                HomePage page = new HomePage(driver, "d15dba6a-1b54-11ea-9ca5-902b34b3f4ae", "FolderAndKeyEventTestPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Viewer 'a' and viewer 'b' have different report keys, so the same event can be
                // checked for refreshing one viewer and not the other.
                ReportViewerPart reportViewWithKeyA = page.GetComponentByID<ReportViewerPart>("fb9e3868-7d47-421e-b2d6-06114cadc1ab");
                reportViewWithKeyA.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewWithKeyA.ReportViewer.WaitUntilSpinnerGone();
                // Verify report view is loaded with grid view
                FrameworkUnitTestAssertion.Assert(reportViewWithKeyA.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                ReportViewerPart reportViewWithKeyB = page.GetComponentByID<ReportViewerPart>("622edded-d046-4fd4-8760-f9bab737cea7");
                reportViewWithKeyB.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewWithKeyB.ReportViewer.WaitUntilSpinnerGone();
                // Verify report view is loaded with grid view
                FrameworkUnitTestAssertion.Assert(reportViewWithKeyB.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                // Verify 'No data to display' message is shown on both the report view
                FrameworkUnitTestAssertion.Assert(reportViewWithKeyA.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present where report viewer has Report Key as 'a' only.");
                // Both viewers must start empty, because every later count is measured from zero.
                FrameworkUnitTestAssertion.Assert(reportViewWithKeyB.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present where report viewer has Report Key as 'b' only.");

                try
                {
                    // Since 'SendRefreshReportByFolderEvent' is triggered, query report viewer is automatically triggered and refresh reportviewer based on 'ReportUpdateForFolder' property
                    FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // The check uses a 10 second wait so that a late, unwanted refresh would still
                    // be seen.
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyA.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by 'ReportKeyUpdateForFolder' property and RefreshReportByFolderAndKey event is not triggered. Expected data row count: '0' and Actual: '{reportViewWithKeyA.ReportViewer.GridView.GetDataRowsCount()}'.");
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyB.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by 'ReportKeyUpdateForFolder' property and RefreshReportByFolderAndKey event is not triggered. Expected data row count: '0' and Actual: '{reportViewWithKeyB.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewers are not refreshed when key is same but event folder id is different to the location of page
                    FlowEngine.StartSyncFlow("2835426a-1be4-11ea-9ca5-902b34b3f4ae");
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyA.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportKeyUpdateForFolder' property, when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key are same but folderId on the on the step is different. Expected data row count: '0' and Actual: '{reportViewWithKeyA.ReportViewer.GridView.GetDataRowsCount()}'.");
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyB.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportKeyUpdateForFolder' property, even when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key and folderId is different. Expected data row count: '0' and Actual: '{reportViewWithKeyB.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // This is a second non-matching case for the folder and key event; both
                    // viewers must still show zero rows.
                    FlowEngine.StartSyncFlow("9b01bdcf-1be4-11ea-9ca5-902b34b3f4ae");
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyA.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportKeyUpdateForFolder' property, even when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key and folderId is different. Expected data row count: '0' and Actual: '{reportViewWithKeyA.ReportViewer.GridView.GetDataRowsCount()}'.");
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyB.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportKeyUpdateForFolder' property, even when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key and folderId is different. Expected data row count: '0' and Actual: '{reportViewWithKeyB.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewer for key as 'a' only is refreshed when report key and step key is same and folder id is the same to the location of the page.
                    FlowEngine.StartSyncFlow("c563f3df-1be3-11ea-9ca5-902b34b3f4ae");

                    // Wait till report viewer spinner icon goes
                    reportViewWithKeyA.ReportViewer.WaitUntilSpinnerGone();

                    // Viewer 'a' should show 1 because only one run of flow 969fb899 has added
                    // data so far.
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyA.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Report viewer does not refreshes via 'ReportKeyUpdateForFolder' property, when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key are same along with the folderId on the on the step. Expected data row count: '1' and Actual: '{reportViewWithKeyA.ReportViewer.GridView.GetDataRowsCount()}'.");
                    // Verify that report viewer with key as 'b' is not refreshed when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key are different but the folderId on the step is same.
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyB.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportKeyUpdateForFolder' property, even when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key are different but the folderId on the step is same as of the report viewer loaction. Expected data row count: '0' and Actual: '{reportViewWithKeyB.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Verify report viewer for key as 'b' only is refreshed when report key and step key is same and folder id is the same to the location of the page.
                    FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");
                    // The second run of flow 969fb899 adds one more row before the key 'b' event,
                    // so viewer 'b' should show two rows when it refreshes. Viewer 'a' should stay
                    // at one row because it was last refreshed after only the first run.
                    FlowEngine.StartSyncFlow("11d9329b-1be4-11ea-9ca5-902b34b3f4ae");

                    // Viewer 'a' should still show one row after the extra data is added, which
                    // proves the key 'b' event did not refresh it.
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyA.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportKeyUpdateForFolder' property, even when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key are different but the folderId on the step is same. Expected data row count: '1' and Actual: '{reportViewWithKeyA.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Wait till report viewer spinner icon goes
                    reportViewWithKeyB.ReportViewer.WaitUntilSpinnerGone();

                    // The expected 2 is one row from the first run of flow 969fb899 plus one row
                    // from the second run. Viewer 'b' only refreshes now, so it sees both rows at
                    // once.
                    FrameworkUnitTestAssertion.Assert(reportViewWithKeyB.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(10)), $"Fail: Report viewer does not refreshes via 'ReportKeyUpdateForFolder' property, when Report viewer key and 'SendRefreshReportByFolderAndKeyEvent' step key are same along with the folderId on the on the step. Expected data row count: '2' and Actual: '{reportViewWithKeyB.ReportViewer.GridView.GetDataRowsCount()}'.");

                }
                finally
                {
                    // This cleanup also removes the data from both runs of flow 969fb899, so later
                    // tests start with an empty grid.
                    FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");
                }
            });
        }
    }
}
