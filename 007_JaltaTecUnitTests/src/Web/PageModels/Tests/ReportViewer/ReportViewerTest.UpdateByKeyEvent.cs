/*
 * Three NUnit browser tests check when report viewers on a page refresh their grid after server
 * flows run. Each test opens a HomePage through WebTestRunner and finds each ReportViewerPart by
 * component ID. It switches each one to grid mode and asserts an empty grid. Then it starts flows
 * in sequence with FlowEngine.StartSyncFlow, checking the grid's data row count after each flow.
 * The expected counts build up from step to step, so the steps must stay in the shown order: every
 * expectation depends on all earlier flows. Every test starts the same flow in a finally block so
 * it runs even when an assertion fails, and the group test also deletes the group it creates.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Report;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    public partial class ReportViewerTest
    {
        /// <summary>
        /// Four viewers on one page go through five flow steps. The expected row counts for panels
        /// 1/2/3/4 are 0/0/0/0, then 1/0/0/0, then 1/1/1/0, then 1/2/2/0, then 1/2/2/0 again. Panel
        /// 4 never gains rows and panel 1 stops at one. Per the assertion messages, the panels
        /// carry report keys a, b, b and c, and d.
        /// </summary>
        [Test]
        public void ReportUpdateByKeyEvent()
        {
            // RunTest hands the browser driver to this lambda, and every page and component lookup
            // below goes through that driver.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, "5e51e8ba-1a5c-11ea-9ca5-902b34b3f4ae", "KeyEventOnly");
                // The portal spinner is awaited for up to five seconds before any component is
                // looked up, so lookups run against a loaded page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The four panel blocks are identical apart from the component ID; a new panel
                // needs the same lookup, grid switch, spinner wait and load assertion.
                var reportViewerPanel1 = homePage.GetComponentByID<ReportViewerPart>("3fcefcb7-98d6-40dd-adf7-bc9c386ece23");
                // The GridView checks below read the grid, so grid mode is set first and the
                // viewer's spinner is awaited before IsViewLoaded is asserted.
                reportViewerPanel1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPanel1.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPanel1.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                var reportViewerPanel2 = homePage.GetComponentByID<ReportViewerPart>("cb1ae38c-da93-44ff-9c59-35ec078fab32");
                reportViewerPanel2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPanel2.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPanel2.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                var reportViewerPanel3 = homePage.GetComponentByID<ReportViewerPart>("8a571903-ba04-417d-95d1-e222079a521c");
                reportViewerPanel3.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPanel3.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPanel3.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                var reportViewerPanel4 = homePage.GetComponentByID<ReportViewerPart>("014b6c6c-6cd0-4a72-a9a4-9e6bcf60bf94");
                reportViewerPanel4.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPanel4.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPanel4.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                // The empty-grid check runs for all four panels only after all four have loaded,
                // so one slow panel cannot fail an earlier panel's check.
                FrameworkUnitTestAssertion.Assert(reportViewerPanel1.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present where report viewer has Report Key as 'a' only.");
                FrameworkUnitTestAssertion.Assert(reportViewerPanel2.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present where report viewer has Report Key as 'b' only.");
                FrameworkUnitTestAssertion.Assert(reportViewerPanel3.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present where report viewer has Report Key as 'b' and 'c' only.");
                FrameworkUnitTestAssertion.Assert(reportViewerPanel4.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present where report viewer has Report Key as 'd' only.");

                // The finally block starts its flow whether these assertions pass or throw, so a
                // failed step still runs it.
                try
                {
                    // After this first flow all four grids must still show zero rows; its messages
                    // state that no key event has been sent yet, so no viewer may refresh.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");
                    // Only panel 1's spinner is awaited here; the other three panels depend on the
                    // ten-second timeout passed to MatchDataRowsCountWithWait.
                    reportViewerPanel1.ReportViewer.WaitUntilSpinnerGone();
                    // The GetDataRowsCount call inside the message is evaluated before Assert
                    // runs, right after the match call returns, so a failure reports the count
                    // read at that moment.
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel1.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportKeyUpdate property and RefreshReportByKey event is not triggered. Expected data row count: '0' and Actual: '{reportViewerPanel1.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel2.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportKeyUpdate property and RefreshReportByKey event is not triggered. Expected data row count: '0' and Actual: '{reportViewerPanel2.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel3.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportKeyUpdate property and RefreshReportByKey event is not triggered. Expected data row count: '0' and Actual: '{reportViewerPanel3.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel4.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportKeyUpdate property and RefreshReportByKey event is not triggered. Expected data row count: '0' and Actual: '{reportViewerPanel4.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // After the second flow only panel 1 must reach one row. Panels 2, 3 and 4
                    // stay at zero, which per the messages checks that a key event for a different
                    // key does not refresh a viewer.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("741523f0-1a5f-11ea-9ca5-902b34b3f4ae");
                    reportViewerPanel1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel1.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer does not get refresh via 'ReportKeyUpdate' property, when report viewer and 'SendRefreshReportByKeyEvent' has same key. Expected data row count: '1' and Actual: '{reportViewerPanel1.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Panel 2 expects zero here and one after the next flow, so this assertion
                    // catches a refresh triggered by the wrong key.
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel2.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '0' and Actual: '{reportViewerPanel2.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel3.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '0' and Actual: '{reportViewerPanel3.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel4.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail:  Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '0' and Actual: '{reportViewerPanel4.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // After the third flow panels 2 and 3 must rise from zero to one row while
                    // panel 1 keeps its one and panel 4 its zero. Per the messages, the event key
                    // is b, and panel 3 with keys b and c refreshes on b alone.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("551e31d3-1a5f-11ea-9ca5-902b34b3f4ae");
                    reportViewerPanel1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel1.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '1' and Actual: '{reportViewerPanel1.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Each panel expected to change gets its own spinner wait before its count is
                    // read; panels expected to stay the same are checked directly.
                    reportViewerPanel2.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel2.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer does not get refresh via 'ReportKeyUpdate' property, when report viewer and 'SendRefreshReportByKeyEvent' has same key as'b'. Expected data row count: '1' and Actual: '{reportViewerPanel2.ReportViewer.GridView.GetDataRowsCount()}'.");

                    reportViewerPanel3.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel3.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer does not get refresh via 'ReportKeyUpdate' property, when report viewer has report key as 'b & c' and 'SendRefreshReportByKeyEvent' has key as 'b'. Expected data row count: '1' and Actual: '{reportViewerPanel3.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Panel 4 has stayed at zero through every step so far, so any row here means
                    // a refresh it should not have had.
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel4.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail:  Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '0' and Actual: '{reportViewerPanel4.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // The first flow runs again before the next flow, and afterwards panels 2 and
                    // 3 must show two rows. The extra row therefore comes from this rerun together
                    // with the following key event, which the messages describe as carrying keys b
                    // and c.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("b2621e47-1a5e-11ea-9ca5-902b34b3f4ae");
                    // The portal-level spinner is awaited here rather than a single viewer's, and
                    // panels 2 and 3 still get their own waits below.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Panel 1 keeps one row; per the message its key a is not among the event's
                    // keys.
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel1.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '1' and Actual: '{reportViewerPanel1.ReportViewer.GridView.GetDataRowsCount()}'.");

                    reportViewerPanel2.ReportViewer.WaitUntilSpinnerGone();
                    // Worked example: panel 2 went 0, 0, 1 and now must reach 2, so it refreshed
                    // once on key b and once on the keys b and c event.
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel2.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer does not get refresh via 'ReportKeyUpdate' property, when report viewer has report key as 'b' and 'SendRefreshReportByKeyEvent' has key as 'b & c'. Expected data row count: '2' and Actual: '{reportViewerPanel2.ReportViewer.GridView.GetDataRowsCount()}'.");

                    reportViewerPanel3.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel3.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer does not get refresh via 'ReportKeyUpdate' property, when report viewer has report key as 'b & c' and 'SendRefreshReportByKeyEvent' has key as 'b & c'. Expected data row count: '2' and Actual: '{reportViewerPanel3.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel4.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail:  Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '0' and Actual: '{reportViewerPanel4.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // After this last flow every count must equal the previous step's 1/2/2/0, so
                    // this step only checks that no viewer's grid changes.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("2ba00ac0-1a5f-11ea-9ca5-902b34b3f4ae");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // No spinner waits precede these checks; each relies on its ten-second match
                    // timeout alone.
                    FrameworkUnitTestAssertion.Assert(reportViewerPanel1.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '1' and Actual: '{reportViewerPanel1.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel2.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '2' and Actual: '{reportViewerPanel2.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel3.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '2' and Actual: '{reportViewerPanel3.ReportViewer.GridView.GetDataRowsCount()}'.");

                    FrameworkUnitTestAssertion.Assert(reportViewerPanel4.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail:  Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer and 'SendRefreshReportByKeyEvent' has different key. Expected data row count: '0' and Actual: '{reportViewerPanel4.ReportViewer.GridView.GetDataRowsCount()}'.");
                }
                finally
                {
                    // The same flow ID ends all three tests' finally blocks and runs even when an
                    // assertion above threw.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");
                }
            });
        }

        /// <summary>
        /// A single viewer, with key a per the messages, must show 0, 0, 0 and then 1 rows across
        /// four flows. Only the last flow, where key and user both match the logged-in account, may
        /// refresh it.
        /// </summary>
        [Test]
        public void ReportUpdateByKeyEventForUser()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This page reuses the component ID found on the first test's page, so the viewer
                // lookup below is the same call with a different page.
                HomePage homePage = new HomePage(driver, "158682df-1a83-11ea-9ca5-902b34b3f4ae", "KeyEventForUserTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("3fcefcb7-98d6-40dd-adf7-bc9c386ece23");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                // The empty-grid check runs only after the grid view has loaded, so an empty grid
                // is not confused with a view still loading.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
                    "Fail: 'No data to display' message is not shown on grid view when no data is present where report viewer has Report Key as 'a' only.");

                try
                {
                    //Step 1 - Test the method before triggering the key event
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");
                    // Zero rows are expected after the first flow, as in the first test, because
                    // no key event has been sent yet.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportKeyUpdate property and RefreshReportByKeyEventForUser event is not triggered. Expected data row count: '0' and Actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");

                    //Step 2 - Send the key event but send the different user id
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("1586833c-1a83-11ea-9ca5-902b34b3f4ae");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // The key matches but, per the message, the event targets a different user
                    // than the one logged in, so the grid must stay at zero.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer has key as 'a' and 'SendRefreshReportByKeyEventForUser' has key as 'a' and UserId as 'GERMAN ACCOUNT' while we have logged in as 'ADMINISTRATOR ACCOUNT'. Expected row count: '0' and Actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // This step flips the mismatch: the user matches but the key differs, so the
                    // count must still be zero.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("8fba3904-1a8d-11ea-9ca5-902b34b3f4ae");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer has key as 'a' and 'SendRefreshReportByKeyEventForUser' has key as 'b' and UserId as 'ADMINISTRATOR ACCOUNT' while we have logged in as 'ADMINISTRATOR ACCOUNT'. Expected row count: '0' and Actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Step 3 - Update the report and trigger the method
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("15868352-1a83-11ea-9ca5-902b34b3f4ae");
                    // With key and user both matching, the grid must now move from zero to one
                    // row; it is the only step here expected to change the count.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer does not get refresh via 'ReportKeyUpdate' property, when report viewer has key as 'a' and SendRefreshReportByKeyEventForUser' has key as 'a' and UserId as 'ADMINISTRATOR ACCOUNT' while we have logged in as 'ADMINISTRATOR ACCOUNT'. Expected data row count: '1' and Actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");
                }
                finally
                {
                    // This runs whether or not the steps above passed, so every test ends by
                    // starting this same flow.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");
                }
            });
        }

        /// <summary>
        /// The test creates a group, passes its ID to a flow as context data, and expects the
        /// viewer to ignore an event for that group. It then expects the viewer to refresh for an
        /// event whose group, per the messages, includes the logged-in account.
        /// </summary>
        [Test]
        public void ReportUpdateByKeyEventForGroup()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The group is created outside the try, so if creation throws, the finally block
                // and its deletion are skipped; once it exists, the finally always reaches the
                // deletion unless the flow there throws first.
                var group = WebElementHelper.CreateNewGroup("TestGroupForReportViewer", "MY__DESIGNS__FOLDER__ID");
                try
                {
                    // The ID is read inside the try so the finally still deletes the group if
                    // anything from here on throws.
                    string groupId = group.GroupId;
                    // A single DataPair named GroupId carries the new group's ID, and only the
                    // step-2 flow receives it as input.
                    TorveNor.ServiceLayer.Services.ContextData.DataPair[] dataPairs = new TorveNor.ServiceLayer.Services.ContextData.DataPair[1] { new TorveNor.ServiceLayer.Services.ContextData.DataPair("GroupId", groupId) };

                    HomePage homePage = new HomePage(driver, "8ac8f48e-1b1a-11ea-9ca5-902b34b3f4ae", "KeyEventForGroupTestPage");
                    // The page is opened only after the group exists, so the group is in place
                    // before any flow that uses its ID runs.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("3fcefcb7-98d6-40dd-adf7-bc9c386ece23");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
                        "Fail: 'No data to display' message is not shown on grid view when no data is present.");
                    //Step 1 - Test the method before triggering the key event
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");
                    // Unlike the other tests' first step, this one waits on the portal spinner
                    // rather than the viewer's.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportKeyUpdate property and RefreshReportByKeyEventForGroup event is not triggered. Expected data row count: '0' and Actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");

                    //Step 2 - Send the key event but send the different group id
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("8ac8f4e6-1b1a-11ea-9ca5-902b34b3f4ae", dataPairs);
                    // The viewer spinner is awaited so the count below is not read while a refresh
                    // is still in progress.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // Zero rows are expected because, per the message, the logged-in account is
                    // not a member of the freshly created group.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer refreshes via 'ReportKeyUpdate' property, even when report viewer has key as 'a' and 'SendRefreshReportByKeyEventForGroup' has key as 'a' and Group as 'TestGroupForReportViewer' while we have logged in as 'ADMINISTRATOR ACCOUNT' which is not within the new created group. Expected row count: '0' and Actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Step 3 - Update the report and trigger the method
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("8ac8f4e9-1b1a-11ea-9ca5-902b34b3f4ae");
                    // Both the portal and the viewer spinners are awaited before the one-row
                    // check, since this is the step expected to change the grid.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // Worked example: the count goes 0, 0 and then 1, so only this final event,
                    // whose group per the message contains the logged-in account, refreshes the
                    // viewer.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                        $"Fail: Report viewer does not get refresh via 'ReportKeyUpdate' property, when report viewer has key as 'a' and SendRefreshReportByKeyEventForGroup' has key as 'a' and GroupId as 'ADMINISTRATORS GROUP' while we have logged in as 'ADMINISTRATOR ACCOUNT' which is within the same group. Expected data row count: '1' and Actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'.");
                }
                finally
                {
                    // This flow runs before the group is deleted, and if it throws, the deletion
                    // on the next line is skipped and the group remains.
                    TorveNor.Design.Flow.FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");

                    // Remove the group
                    new TorveNor.Data.ORMapper.ORM<TorveNor.ServiceLayer.Services.Accounts.Group>().Delete(group, true);

                }
            });
        }
    }
}
