/*
 * Browser tests for the report viewer part. They check when a grid refreshes after server flows
 * raise folder-and-key events for a user or a group, and how auto-refresh and row selection reach
 * listener reports. They also check whether a flow action from a row context menu updates the
 * grid, whether HTML markup in data is shown as literal text, and when the header configuration
 * icon appears. Each test runs inside WebTestRunner.RunTest, opens a HomePage by folder id and
 * page name, and fetches ReportViewerPart components by id, switching them to grid mode. Where a
 * test changes data through FlowEngine or ORM, a finally block starts a further flow or deletes
 * the created records, so that step runs even when an assertion throws.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;

using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Data.ORMapper;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;
using TorveNor.ServiceLayer.Services.Accounts;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategory(new [] { "Page Controls", "Page Reports" })]
    [TestFixture]
    public partial class ReportViewerTest 
    {
        // Checks that a grid refreshes only when a folder-and-key event targets the logged-in
        // user. The steps build on each other: the first flow changes the viewer key, and the two
        // event flows after it only mean something on top of that change, so their order must stay
        // as written. The grid starts empty and the expected row counts go 0, 0, then 1, so the
        // single row appearing at the last step is what shows the user match.
        [Test]
        public void ReportUpdateByFolderAndKeyEventForUser()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The page's spinner is awaited before the component lookup so the part with the
                // given id has been rendered.
                HomePage homePage = new HomePage(driver, "2edab952-1bec-11ea-9ca5-902b34b3f4ae", "FolderAndKeyEventForUserTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerOnPage = homePage.GetComponentByID<ReportViewerPart>("fb9e3868-7d47-421e-b2d6-06114cadc1ab");

                // Grid mode is set first because every later check reads GridView; the spinner
                // wait after it lets the view reload before IsViewLoaded and the empty-data check
                // run.
                reportViewerOnPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                // The grid must start empty: the later counts of 0 only mean "not refreshed" if
                // there were no rows before any flow ran.
                FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present");

                // Everything after the empty check sits in try, so the flow in finally runs even
                // when one of the row-count assertions throws.
                try
                {
                    // updating report viewer key via 'Update Report Viewer Key' action.
                    FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");

                    // Waiting for the viewer's spinner after each synchronous flow keeps the next
                    // count from being read during a reload.
                    reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();

                    // A changed key alone must not reload the grid, so the count must still be 0
                    // after up to 10 seconds. C# evaluates arguments left to right, so the count
                    // inside the message is read only after the wait has returned.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.MatchDataRowsCountWithWait(0,TimeSpan.FromSeconds(10)), $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportKeyUpdateForFolder property and RefreshReportByFolderAndKeyEventForUser event is not triggered. Expected data row count: '0' and Actual: '{reportViewerOnPage.ReportViewer.GridView.GetDataRowsCount()}'.");

                    ///start the flow given on cs panel after above report key changes
                    FlowEngine.StartSyncFlow("2edab992-1bec-11ea-9ca5-902b34b3f4ae");

                    reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();

                    // This event matches the key and folder but names a different user than the
                    // one logged in, so the grid must stay at 0 rows.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.MatchDataRowsCountWithWait(0,TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportKeyUpdateForFolder' property, when Report viewer key is same to the key given on 'SendRefreshReportByFolderAndKeyEventForUser' step along with the folderId on the step but UserId on the step is 'GERMAN ACCOUNT' while we have logged in as 'ADMINISTRATOR ACCOUNT'. Expected row count: '0' and Actual: '{reportViewerOnPage.ReportViewer.GridView.GetDataRowsCount()}'.");

                    ///start the flow given on cs panel after above report key changes
                    FlowEngine.StartSyncFlow("2edab999-1bec-11ea-9ca5-902b34b3f4ae");

                    reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();
                    // The third event names the logged-in user with the same key and folder as
                    // before, so only here is the grid expected to show one row; the user id is
                    // what differs from the previous step.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.MatchDataRowsCountWithWait(1,TimeSpan.FromSeconds(10)), $"Fail: Report viewer does not get refresh via 'ReportKeyUpdateForFolder' property, when Report viewer key is same to the key given on 'SendRefreshReportByFolderAndKeyEventForUser' step along with the folderId on the step and UserId as 'ADMINISTRATOR ACCOUNT' while we have logged in as 'ADMINISTRATOR ACCOUNT'. Expected data row count: '1' and Actual: '{reportViewerOnPage.ReportViewer.GridView.GetDataRowsCount()}'.");

                }
                finally
                {
                    // Runs after the event flows whether the asserts passed or threw; the group
                    // test below ends with the same flow id.
                    FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");
                }
            });
        }

        // Group variant of the event test. A fresh group is created before the page opens so its
        // id can be sent as flow data. The logged-in account is not a member of that group, so an
        // event aimed at it must leave the grid empty. The later event, started without that data,
        // is expected to bring one row.
        [Test]
        public void ReportUpdateByFolderAndKeyEventForGroup()
        {
            WebTestRunner.RunTest(driver =>
            {
                // 1.default scenario => report does not get refresh on update report key without refresh report event
                // 2.default scenario => report viewer does not get refresh by full post back action
                // 3.from the page-> create new group and use that group id for event execution. report viewer does not get refresh while refresh report event, report key and folder id is same but group id is different.
                // 4.from the page-> create new group and use that existing group id for event execution. report viewer does get refresh while refresh report event, report key and folder id is same and group id is same.
                Group newGroup = WebElementHelper.CreateNewGroup("TestGroupForReportViewer");
                // The try starts right after the group is created, so the group is deleted in
                // finally even if the page fails to load.
                try
                {
                    string groupId = newGroup.GroupId;
                    // This single GroupId pair goes to one flow below; the other flows start
                    // without data.
                    DataPair[] dataPair = { new DataPair("GroupId", groupId) };
                    HomePage homePage = new HomePage(driver, "47289385-1bed-11ea-9ca5-902b34b3f4ae", "FolderAndKeyEventForGroupTestPage");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart reportViewerOnPage = homePage.GetComponentByID<ReportViewerPart>("fb9e3868-7d47-421e-b2d6-06114cadc1ab");

                    reportViewerOnPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");
                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No data to display' message is not shown on grid view when no data is present");

                    // updating report viewer key via 'Update Report Viewer Key' action.
                    FlowEngine.StartSyncFlow("969fb899-5154-11e9-9c74-902b34b3f4ae");

                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: It is expected that report viewer should not get refresh when report viewer only gets refreshed by ReportKeyUpdateForFolder property and RefreshReportByFolderAndKeyEventForGroup event is not triggered. Expected data row count: '0' and Actual: '{reportViewerOnPage.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // The event flow receives the new group's id through the data pair, so the
                    // event targets a group the current account does not belong to.
                    FlowEngine.StartSyncFlow("4728938a-1bed-11ea-9ca5-902b34b3f4ae", dataPair);

                    reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();

                    // Key and folder match but the group does not, so 0 rows are expected after up
                    // to 10 seconds.
                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.MatchDataRowsCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: Report viewer refreshes via 'ReportKeyUpdateForFolder' property, when Report viewer key is same to the key given on 'SendRefreshReportByFolderAndKeyEventForUser' step along with the folderId on the step but GroupId on the step is of the new created group while we have logged in as 'ADMINISTRATOR ACCOUNT' which is not within the new created group. Expected row count: '0' and Actual: '{reportViewerOnPage.ReportViewer.GridView.GetDataRowsCount()}'.");

                    // Started without the data pair. Per the message below, this event uses the
                    // administrators group, which contains the logged-in account, so one row is
                    // expected.
                    FlowEngine.StartSyncFlow("47289387-1bed-11ea-9ca5-902b34b3f4ae");

                    reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)), $"Fail: Report viewer does not get refresh via 'ReportKeyUpdateForFolder' property, when Report viewer key is same to the key given on 'SendRefreshReportByFolderAndKeyEventForUser' step along with the folderId on the step and GroupId as 'ADMINISTRATORS GROUP' while we have logged in as 'ADMINISTRATOR ACCOUNT' which is within the same group. Expected data row count: '1' and Actual: '{reportViewerOnPage.ReportViewer.GridView.GetDataRowsCount()}'.");

                }
                finally
                {
                    // This flow runs before the ORM delete written below it, so the group still
                    // exists while the flow runs. The delete follows whether or not an assertion
                    // failed.
                    FlowEngine.StartSyncFlow("666cb0ab-5155-11e9-9c74-902b34b3f4ae");

                    //deleting the new created group
                    new ORM<Group>().Delete(newGroup, true);
                }
            });
        }

        // Checks that a parent grid with auto-refresh picks up a new account without any user
        // action, and that two listener grids keep showing the row chosen in the parent. The three
        // parts differ in auto-refresh and search box settings, as the comments above each lookup
        // say. The listener checks run once after the selection and again after the parent
        // refreshes.
        [Test]
        public void AutoRefreshWithSelectionBusTest()
        {
            // The folder id and page name are the two values the HomePage constructor below uses
            // to open the test page.
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageNameOfReportListenerWithAutoRefresh = "ReportListenerWithAutoRefresh";

            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, folderID, pageNameOfReportListenerWithAutoRefresh);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //ReportViewerPart with auto refresh as true & Search box disabled. Listener Report
                ReportViewerPart reportViewerLengthenerOnPage = homePage.GetComponentByID<ReportViewerPart>("410e5672-b3d3-4793-86e2-d92ebc9ba532");
                reportViewerLengthenerOnPage.ReportViewer.WaitUntilSpinnerGone();
                reportViewerLengthenerOnPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //ReportViewerPart with auto refresh as true & Search box enabled. Listener Report
                ReportViewerPart reportViewerListenerOnPage1 = homePage.GetComponentByID<ReportViewerPart>("4ff0063a-e167-4d93-aa47-8da8afb70158");
                reportViewerListenerOnPage1.ReportViewer.WaitUntilSpinnerGone();
                reportViewerListenerOnPage1.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //ReportViewerPart with auto refresh as false & Search box enabled. Listener Report
                ReportViewerPart reportViewerListenerOnPage2 = homePage.GetComponentByID<ReportViewerPart>("57e1fb9f-49f4-4ef8-9af0-5758e361035c");
                reportViewerListenerOnPage2.ReportViewer.WaitUntilSpinnerGone();
                reportViewerListenerOnPage2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // selecting the row
                reportViewerLengthenerOnPage.ReportViewer.GridView.SelectRowByText("GUEST");

                // The one expected value, GUEST, is the text of the row selected in the parent,
                // and it is what both listeners must show in their 'Email Address' column.
                string[] valuesToBeUpdatedAfterSelection = { "GUEST" };

                // checking if values are updated in the child report
                reportViewerListenerOnPage1.ReportViewer.GridView.AssertColumnValues("Email Address", 0, valuesToBeUpdatedAfterSelection,
                    "Fail : RVSP : 'Email Address' column values are not matching with expected values after selecting Guest row in Parent report on the child report viewer which has " +
                    "auto-refresh and disabled search box as true.", 10);
                // The second listener has auto-refresh off, yet it is held to the same expected
                // value, so the parent's selection alone must drive its content.
                reportViewerListenerOnPage2.ReportViewer.GridView.AssertColumnValues("Email Address", 0, valuesToBeUpdatedAfterSelection,
                    "Fail : RVSP : 'Email Address' column values are not matching with expected values after selecting Guest row in Parent report on the child report viewer " +
                    "which has auto-refresh as false and enable search box as true.", 10);

                // Read before the account is created, so this is the baseline; with 12 rows here,
                // the check below waits up to 30 seconds for 13.
                int rowCountBeforeDataUpdation = reportViewerLengthenerOnPage.ReportViewer.GridView.GetDataRowsCount();
                //adding new account named test
                Account testAccount = WebElementHelper.CreateNewAccount();
                // The account is created just above and outside try, so a failed creation leaves
                // nothing for finally to delete; from here on, the account is deleted whatever the
                // outcome.
                try
                {
                    // checking the updated 'Accounts' data on the 'Auto-refresh: true' and 'Search box: disabled' test page after adding new account
                    FrameworkUnitTestAssertion.Assert(reportViewerLengthenerOnPage.ReportViewer.GridView.MatchDataRowsCountWithWait(Math.Abs(rowCountBeforeDataUpdation + 1), TimeSpan.FromSeconds(30)), "Fail: Report data does not get auto-refresh after adding new account when auto refresh" +
                        " report viewer is set to true.");

                    // checking if auto refresh works with the child report passed with search text
                    reportViewerListenerOnPage1.ReportViewer.GridView.AssertColumnValues("Email Address", 0, valuesToBeUpdatedAfterSelection, "Fail : Child report" +
                        " does not show data when parent report refreshes via auto refresh property", 10);

                    // checking if auto refresh does not work with the child report passed without search text when auto refresh is false
                    reportViewerListenerOnPage2.ReportViewer.GridView.AssertColumnValues("Email Address", 0, valuesToBeUpdatedAfterSelection, "Fail : Child report" +
                        " does not show data when parent report refreshes via auto refresh property", 10);
                }
                finally
                {
                    //deleting the added account
                    new ORM<Account>().Delete(testAccount, true);
                }
            });
        }

        // Checks that an action run from a row's context menu inside a Run Report dialog changes
        // that row in the dialog's own grid. A flow started before try prepares the data, as its
        // comment says. The flow in finally runs after the dialog steps whatever their outcome.
        [Test]
        public void UpdateExisitingDataOnFolderChangeEvent()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Uses the same folder id as the auto-refresh test, with the page named List.
                HomePage homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerOnPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerOnPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // update validValue to 0 for updating existing report data for Meal Name = Garletia
                FlowEngine.Start("5607a765-7654-11e9-9ea6-902b34b80ee3");
                // The preparing flow is started before this try, so if that call throws, the flow
                // in finally is not run.
                try
                {
                    string reportEntityName = "SnacksTypeReport";
                    // The entity is selected in the list grid first; the Run Report action then
                    // acts on that selection, and the dialog is found by the same report name.
                    reportViewerOnPage.ReportViewer.GridView.SelectEntity(reportEntityName);

                    reportViewerOnPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                    RunReportDialog runReportDialog = new RunReportDialog(homePage, reportEntityName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    // The part and its grid view must both be loaded before the first row is read;
                    // Burger is the baseline value that the action is expected to change.
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'SnacksTypeReport' report not loaded");
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                    runReportDialog.ReportViewerPart.GridView.AssertColumnValues("Item", 0, new[] { "Burger" }, "Column data value does not matcehde.");

                    //Hover and right click on the first row to open row context menu"
                    runReportDialog.ReportViewerPart.GridView.ContextClickOnRow("0");

                    // The menu object is built only after the right click, and
                    // IsVisibleWithWait(5) must succeed before an action on it is clicked.
                    ContextMenu rowContextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(rowContextMenu.IsVisibleWithWait(5), "Fail : Action menu is not visible after right click on selected row");
                    // clicking on flow action(Change Item Name) present on context menu
                    rowContextMenu.ClickOnAction("Change Item Name");
                    // Waiting for the grid's spinner lets the refresh caused by the action finish.
                    // The first row is then expected to read Vada Pav instead of Burger, without
                    // reopening the dialog.
                    runReportDialog.ReportViewerPart.GridView.WaitUntilSpinnerGone();
                    runReportDialog.ReportViewerPart.GridView.AssertColumnValues("Item", 0, new[] { "Vada Pav" }, "Column data value does not matcehde.");
                }
                finally
                {
                    // Runs after the dialog steps whether they passed or threw.
                    FlowEngine.Start("df1f81ef-76e2-11e9-9ea6-902b34b80ee3");
                }
            });
        }

        // Checks that HTML markup entered through a flow form appears in a report as the same
        // literal text. Three rich text boxes receive a script tag, bold and underline tags, and a
        // list. After Insert and the form closing, a second page is opened, and its 'Tag Name'
        // column must equal the three raw strings. The flow in finally deletes the inserted data,
        // per its comment.
        [Test]
        public void ReportWithHTMLTagData()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "39305ddc-e3dc-11e7-b04a-902b34bb47a3", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerOnPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerOnPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                try
                {
                    // The entity named here is selected first so that the Run Flow action starts
                    // that flow, whose form is then wrapped as a FormDialog.
                    string reportName = "HTMLTagFlow";
                    reportViewerOnPage.ReportViewer.GridView.SelectEntity(reportName);

                    reportViewerOnPage.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

                    FormDialog formDialog = new FormDialog(homePage);

                    // The three text boxes and the Insert button are looked up by id on the form
                    // dialog, not on the page.
                    SilverRichTextbox textbox1 = formDialog.GetComponentByID<SilverRichTextbox>("2bc720c8-1dcd-4e77-9912-410b58edfca3");
                    SilverRichTextbox textbox2 = formDialog.GetComponentByID<SilverRichTextbox>("c1034fcc-6554-40e8-8d3f-b90920fb05b1");
                    SilverRichTextbox textbox3 = formDialog.GetComponentByID<SilverRichTextbox>("7759ea6f-7fb8-4267-a892-caa1abbb8eec");
                    SilverButton insertButton = formDialog.GetComponentByID<SilverButton>("6685b01e-cebe-4a53-b802-065fde760608");

                    // The same three strings are reused below as the expected column values, so
                    // any edit here changes both the input and the expectation.
                    string htmlScriptTag = "<script>alert('Hello! I am an alert box!')</script>";
                    string htmlAnchorTag = "<b><u>Garletia</u></b>";
                    string htmlListTag = "<ul><li>Option1</li><li>Option2</li></ul>";

                    textbox1.Text = htmlScriptTag;
                    textbox2.Text = htmlAnchorTag;
                    textbox3.Text = htmlListTag;

                    // clicking on Insert button for inserting data to this page
                    insertButton.Click();

                    // wait for flow form closed
                    formDialog.WaitForFormDialogClosed();

                    // opening the consiguration test page to check for HTML data in report viewer
                    homePage = new HomePage(driver, new HomePageOptions() { FolderId = "39305ddc-e3dc-11e7-b04a-902b34bb47a3", PageName = "HTMLTagReportPage" });
                    // The HomePage assigned just above replaces the first one, using
                    // HomePageOptions with the same folder id and another page name;
                    // reportViewerOnPage is then reassigned to a part on that new page.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    reportViewerOnPage = homePage.GetComponentByID<ReportViewerPart>("1bec541b-a536-4502-9103-ff35098889ed");
                    reportViewerOnPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    reportViewerOnPage.ReportViewer.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(reportViewerOnPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report viewer not loaded with GridView");

                    // The order is script, bold-underline, list, matching the order of the text
                    // boxes they were typed into.
                    string[] values = { htmlScriptTag, htmlAnchorTag, htmlListTag };
                    reportViewerOnPage.ReportViewer.GridView.AssertColumnValues("Tag Name", 1, values, "Fail : RVSP : 'Tag Name' column values are not matching with expected values.", 2);
                }
                finally
                {
                    // deleting data which is already inserted in this flow
                    FlowEngine.Start("133e8613-70ca-11e9-9ea6-902b34b80ee3");
                }
            });
        }

        // Checks when the configuration icon appears in a report header. Four parts are loaded
        // first. The icon must be absent when all header actions are None. On the second part it
        // must appear only while a column is grouped and disappear when grouping is removed. It
        // must be present on parts with multiple views or a default folder even with all actions
        // set to None. The last step opens the header dialog through the icon.
        [Test]
        public void HideShowConfigutaionIcon()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "HideShowOfReportConfigurationIcon");

                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Each of the four parts goes through the same steps (lookup by id, grid mode,
                // spinner wait, loaded assertion), so all are ready before any icon check.
                ReportViewerPart reportConfig_NoActOptDefaultFolder = homePage.GetComponentByID<ReportViewerPart>("f948e284-b103-4c8a-85b5-2262c21c65d0");
                reportConfig_NoActOptDefaultFolder.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportConfig_NoActOptDefaultFolder.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportConfig_NoActOptDefaultFolder.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with grid view");

                ReportViewerPart reportConfig_AllActOptDefaultFolder = homePage.GetComponentByID<ReportViewerPart>("707d611f-8fa5-4bf1-9352-28ed03180f55");
                reportConfig_AllActOptDefaultFolder.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportConfig_AllActOptDefaultFolder.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with grid view");

                ReportViewerPart reportConfigMultipleViewOnPage = homePage.GetComponentByID<ReportViewerPart>("942b7655-91b3-4b25-bed7-bfd5c10c20d8");
                reportConfigMultipleViewOnPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportConfigMultipleViewOnPage.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportConfigMultipleViewOnPage.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with grid view");


                ReportViewerPart reportConfigMultipleViewOnPage_Test = homePage.GetComponentByID<ReportViewerPart>("56e9e34a-6142-48cb-b37d-7b381b75dda4");
                reportConfigMultipleViewOnPage_Test.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportConfigMultipleViewOnPage_Test.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportConfigMultipleViewOnPage_Test.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer not loaded with grid view");


                // This part has every header action set to None and no grouping, so no icon is
                // expected.
                FrameworkUnitTestAssertion.Assert(!reportConfig_NoActOptDefaultFolder.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail: Configuration icon is displayed on the report header when " +
                    "keeping all report header actions button as 'None'.");


                // assert no data is grouped
                FrameworkUnitTestAssertion.Assert(!reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail: No grouping is done at design time, but still it is showing some " +
                    "grouping on report viewer part.");

                // Expand/Collapse and AddAdhoc Chart only form while grouping exists, so with the
                // grid still ungrouped this part must not show the icon yet.
                FrameworkUnitTestAssertion.Assert(!reportConfig_AllActOptDefaultFolder.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail: Configuration icon is displayed on the report header when all " +
                    "report header actions button is kept 'None' except the actions 'Expand/Collapse & AddAdhoc Chart' which forms at runtime only when grouping is done.");

                // assert grouping icon present on 'First Name' column
                // 'First Name' column index is 0
                FrameworkUnitTestAssertion.Assert(reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.IsGroupingIconPresent("First Name", 0, false), "Fail: Grouping icon not found on 'First Name' column.");

                // grouping on 'First Name' column on the 'JaltaTec Report 7'
                // 'First Name' column index is 0
                reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2, false);
                // Moving the pointer off the header after the click means the next check sees the
                // icon state left by grouping, not the state shown while hovering.
                reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                FrameworkUnitTestAssertion.Assert(reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0, false),
                    "Fail: After grouping on 'First Name' column group icon column has to be visible, But it is invisible here");

                // assert configuration icon present on report header when 'Expand/Collapse & AddAdhoc Chart' button is set on report header, and other actions button are set to none.
                FrameworkUnitTestAssertion.Assert(reportConfig_AllActOptDefaultFolder.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail: Configuration icon is not displayed on the report header when providing grouping on the 'First Name' column " +
                    "when 'Expand/Collapse & AddAdhoc Chart' is set to button and rest other report header buttons are set to None.");

                // removing grouping from 'First Name' column
                reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2, false);
                // The same hover-and-click toggles grouping off again; the pointer is moved away
                // before the hidden-icon check.
                reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

                // assert that grouping has been removed from Report Viewer
                FrameworkUnitTestAssertion.Assert(!reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.CheckAnyGroupingRowPresent(),
                    "Fail: Grouping icon is still visible even after removing grouping from 'First Name'.");
                // After ungrouping, both the grouping rows and the column's group icon must be
                // gone before the header icon is checked again.
                FrameworkUnitTestAssertion.Assert(!reportConfig_AllActOptDefaultFolder.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0, false),
                    "Fail: After Ungrouping, Group icon on 'First Name' should get hidden, But it is visible here");

                // assert configuration icon hidden on report header after removing grouping.
                FrameworkUnitTestAssertion.Assert(!reportConfig_AllActOptDefaultFolder.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail: Configuration icon is displayed on the report header even after removing grouping" +
                    " the 'First Name' column when all report header actions button is set to 'None' except the actions 'Expand/Collapse & AddAdhoc Chart'");


                // Multiple views on the part are enough for the icon here, even though all header
                // actions are None.
                FrameworkUnitTestAssertion.Assert(reportConfigMultipleViewOnPage.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail: Configuration icon is not displayed on the report header" +
                    " when report has multiple views on it and all report header actions button is set to 'None'.");

                // Switch to the rich text view by clicking on switch view
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportConfigMultipleViewOnPage);

                //Asserting the rich text displayed or not
                FrameworkUnitTestAssertion.Assert(reportConfigMultipleViewOnPage.ReportViewer.BlurbView.IsViewLoaded(), "Fail: Rich Text view is not loaded after changing mode at runtime.");

                // The icon must be present on this part, because the click that follows uses it to
                // open the report header dialog.
                FrameworkUnitTestAssertion.Assert(reportConfigMultipleViewOnPage_Test.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail: Configuration icon is not displayed on the" +
                    " report header when default folder is selected and all report header actions button is set to 'None' on report viewer.");

                // Click on Configuration button
                reportConfigMultipleViewOnPage_Test.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                //Assert that Report Header Dialog is displayed or not
                FrameworkUnitTestAssertion.Assert(reportConfigMultipleViewOnPage_Test.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail: Report Header dialog is not visible when clicked on the report configuration icon");
            });
        }
    }
}
