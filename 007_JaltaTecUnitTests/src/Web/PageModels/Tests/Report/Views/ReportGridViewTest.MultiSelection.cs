using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace  JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Collection of tests for Report Grid View.
    /// </summary>
    internal partial class ReportGridViewTest
    {
        [Test]
        public void MultiSelectionTest()
        {
            // Accounts are read before the browser starts because the sample report shows one row
            // per account; the array length is the expected select-all count later.
            Account[] accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
            WebTestRunner.RunTest((driver) =>
            {
                HomePage portalPage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                portalPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The viewer part is looked up by a fixed component id on the folder's portal
                // page, so this must match the id the folder's page actually carries.
                ReportViewerPart reportViewerPart = portalPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set on the folder listing so the report can be picked by name
                // through GridView.SelectEntity below.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                string reportName = "BasicGridViewTestReport";

                // Run report
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog runReportDialog = new RunReportDialog(portalPage, reportName);
                // The dialog holds its own viewer, so grid mode is set again here; the assertions
                // below rely on the grid's row checkboxes.
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), $"Report not loaded with Grid View");

                // Everything after the dialog opens runs inside try so the finally block always
                // resets the header and reloads the report, even when an assertion fails, and the
                // next test does not inherit multi-select mode.
                try
                {
                    // Enable Multi-Selection
                    runReportDialog.ReportViewerPart.ReportHeader.EnableMultiSelectMode();

                    // Test: For row 0: Check for Multi-Selection Icon visibility after enable multi-select
                    int row0 = 0;
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(row0),
                        "Fail: Report: Multi-Selection Icon for first row is not visible");

                    // Test: For row 0: Check for Multi-Selection Icon selected(checked) after clicking on it
                    runReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(row0);
                    // The second argument to HasRowSelectIconChecked is the same 5 used
                    // throughout; a wait in seconds seems likely, matching IsVisibleWithWait(5).
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(row0, 5),
                        "Fail: Report: Multi-Selection Icon for first row is not checked after clicking on it");


                    // Test: For row 1: Check for Multi-Selection Icon visibility after enable multi-select
                    int row1 = 1;
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(row1),
                        "Fail: Report: Multi-Selection Icon for second row is not visible");

                    // Test:  For row 1: Check for Multi-Selection Icon selected(checked) after clicking on it
                    runReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(row1);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(row1, 5),
                        "Fail: Report: Multi-Selection Icon for second row is not checked after clicking on it");


                    // Test: For row 2: Check for Multi-Selection Icon visibility after enable multi-select
                    int row2 = 2;
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(row2),
                        "Fail: Report: Multi-Selection Icon for third row is not visible");

                    // Test:  For row 2: Check for Multi-Selection Icon selected(checked) after clicking on it
                    runReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(row2);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(row2, 5),
                        "Fail: Report: Multi-Selection Icon for third row is not checked after clicking on it");


                    // Test: Check if group action dialog box appear after multi-selection operation performed.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 3,
                        "Fail: Report: After multi-selection action performed it is expected that 3 rows will be selected but they are not selected here.");
                    // The group action panel is checked only after 3 rows are selected; it is
                    // waited for up to 5 seconds because it may appear after the selection.
                    GroupActions groupActions = new GroupActions(driver);
                    FrameworkUnitTestAssertion.Assert(
                        groupActions.IsVisibleWithWait(5),
                        "Fail: Report: Group Action List dialog box is not visible after multi-selection operation performed");



                    // Test: For row 1: Check for Multi-Selection Icon un-selected(un-checked) after clicking on it
                    runReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(row1);
                    // Clicking a checked row's icon toggles it off, so this click removes row 1
                    // and takes the count from 3 to 2.
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(row1, 5),
                        "Fail: Report: Multi-Selection Icon for second row (which is already checked) is not un-checked after clicking on it ");

                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 2,
                        "Fail: Report: After 1 row de-selected form 3 selected rows, it is expected that 2 rows are be selected. But here count is not 2.");

                    // Clearing row 2 as well leaves only row 0, so the expected count is 1.
                    runReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(row2);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 1,
                        "Fail: Report: After 2 rows de-selected form 3 selected rows, it is expected that 1 row is selected. But here count is not 1.");


                    // Test: Check whether Select all icon available after mul-selection enabled.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasSelectAllIconVisible(),
                        "Fail: Report: After multi- selection enabled, Select all icon not visible");

                    // Test: Check whether by Selecting all icon all rows are selected.
                    runReportDialog.ReportViewerPart.GridView.SelectAllRows();

                    int totalAccount = accounts.Count();
                    // With one row already selected, select-all must still select every row, so
                    // the result is compared with the account count and not with a fixed number.
                    FrameworkUnitTestAssertion.Assert(
                       runReportDialog.ReportViewerPart.GridView.MatchSelectedRowCountWithWait(totalAccount, TimeSpan.FromSeconds(2)),
                       $"Fail: Report: After selecting all rows by clicking select all button, It is expected that all '{totalAccount}' rows should be selected, but selected row count is '{runReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount()}'.");

                    // Test: After Selecting all icon clicked again on it, all rows get un-selected.
                    runReportDialog.ReportViewerPart.GridView.SelectAllRows();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 0,
                        "Fail: Report: After delecting all rows by clicking de-select all button, It is expected that 0 rows will be selected, but selected row count is not 0.");


                    // Test: After enableing Single-Select, multi-selection is disabled
                    runReportDialog.ReportViewerPart.ReportHeader.EnableSingleSelectMode();
                    // In single-select mode the select-all icon and the per-row checkboxes must
                    // both be hidden; row 0 stands in for all rows.
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.HasSelectAllIconVisible(),
                        "Fail: Report: After Single- selection enabled, select all icon should not be visible");

                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(row0),
                        "Fail: Report: Multi-Selection Icon for first row is visible is still visible when Single-Select is enabled");

                }
                finally
                {
                    // Check multi-selection disabled(hide multi-select headers and all check boxes) by default before dialog closes.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();

                    // Reset and Reload report
                    runReportDialog = new RunReportDialog(portalPage, reportName);
                    // The reloaded dialog is set back to grid mode so it is in the same state the
                    // tests assume on entry.
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        [Test]
        public void MultiSelectionByKeysTest()
        {
            // Read before the browser run for the same reason as in MultiSelectionTest: the
            // account count is the expected row total after Ctrl+A.
            Account[] accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
            WebTestRunner.RunTest((driver) =>
            {
                HomePage portalPage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                portalPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerPart = portalPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                string reportName = "BasicGridViewTestReport";

                // Run report
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportName);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog runReportDialog = new RunReportDialog(portalPage, reportName);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), $"Report not loaded with Grid View");

                try
                {
                    // Enable Multi-Selection
                    runReportDialog.ReportViewerPart.ReportHeader.EnableMultiSelectMode();

                    // Test: Using shift + Mouse left Click for multiple selection
                    // For row 0: Check for Multi-Selection Icon visibility after enable multi-select
                    int row0 = 0;
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(row0),
                        "Fail: Report: Multi-Selection Icon for first row is not visible");

                    // Test: For row 0: Check for Multi-Selection Icon selected(checked) after clicking on it
                    runReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(row0);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(row0, 5),
                        "Fail: Report: Multi-Selection Icon for first row is not checked after clicking on it");

                    // Click on row 2 with shift key, it should check all rows i.e. 0,1,2 (row0 already checked, need to be checked row 1). 
                    runReportDialog.ReportViewerPart.GridView.DoMultipleSelectionByShiftKey(2);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(1, 5),
                        "Fail: Report: Multi-Selection Icon for second row is not checked after performing multi-select action by using shift key");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(2, 5),
                        "Fail: Report: Multi-Selection Icon for third row is not checked after performing multi-select action by using shift key");


                    // Test: Using Shift + ArrowDown key for multiple selection
                    // Disable multi-select, enable single-select and again enable multi-select. Then select row2
                    runReportDialog.ReportViewerPart.ReportHeader.EnableSingleSelectMode();
                    runReportDialog.ReportViewerPart.ReportHeader.EnableMultiSelectMode();

                    // For row 2: Check for Multi-Selection Icon visibility after enable multi-select
                    int row2 = 2;
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectionIconVisible(row2),
                        "Fail: Report: Multi-Selection Icon for third row is not visible");

                    // For row 2: Check for Multi-Selection Icon selected(checked) after clicking on it
                    runReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(row2);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(row2, 5),
                        "Fail: Report: Multi-Selection Icon for third row is not checked after clicking on it");

                    // For row 2: Click "ArrowDown"+shift key two times. This should also check rows 3 and 4.
                    runReportDialog.ReportViewerPart.GridView.DoMultipleRowsSelectionByNavigationKeys("down", 2);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(3, 5), // 3 row index
                        "Fail: Report: Multi-Selection Icon for forth row is not checked after performing multi-select action by using shift + ArrowDown key");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(4, 5), // 4 row index
                        "Fail: Report: Multi-Selection Icon for fifth row is not checked after performing multi-select action by using + ArrowDown key");
                    // Row 2 was clicked and two Shift+ArrowDown presses extend the range by one
                    // row each, giving rows 2, 3 and 4, so exactly 3 rows are expected.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 3,
                        "Fail: Report: After performing multi-select action by using shift+ArrowDown keys, It is expected that 3 rows will be selected");

                    // Firstly performed actions with shift+ArrowDown keys, rows 2,3,4 are selected. Here by using shift+ArrowUp keys, 
                    // it is expected rows 0 and 1 will be also checked.
                    runReportDialog.ReportViewerPart.GridView.DoMultipleRowsSelectionByNavigationKeys("up", 4);
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(1, 5),
                        "Fail: Report: Multi-Selection Icon for second row is not checked after performing multi-select action by using shift+ArrowUp key");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasRowSelectIconChecked(0, 5),
                        "Fail: Report: Multi-Selection Icon for first row is not checked after performing multi-select action by using shift+ArrowUp key");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount() == 3,
                        "Fail: Report: After performing multi-select action by using shift+ArrowUp keys, It is expected that 3 rows will be selected");


                    // Test: Using Ctrl + A for selecting all rows
                    // Disable multi-select, enable single-select and again enable multi-select. Then select row0
                    runReportDialog.ReportViewerPart.ReportHeader.EnableSingleSelectMode();
                    runReportDialog.ReportViewerPart.ReportHeader.EnableMultiSelectMode();

                    // For row 0: Click on the Multi-Selection Icon
                    runReportDialog.ReportViewerPart.GridView.ClickOnMultiSelectIconFromRow(row0);

                    // Now, control is on row 0. Perform Ctrl + A to select all rows.
                    runReportDialog.ReportViewerPart.GridView.SelectAllRowsByKeys();

                    // The report lists every account fetched before the browser session, so "all
                    // rows" means one selected row per account. This assumes the account set does
                    // not change while the test runs.
                    int totalAccount = accounts.Count();
                    // Select-all may update the count asynchronously, so the count is polled for
                    // up to 2 seconds instead of being read once.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.MatchSelectedRowCountWithWait(totalAccount, TimeSpan.FromSeconds(2)),
                        $"Fail: Report: After selecting all rows by Ctrl+A, It is expected that all '{totalAccount}' rows should be selected, but selected row count is '{runReportDialog.ReportViewerPart.GridView.GetSelectedRowsCount()}'.");

                }
                finally
                {
                    // Check multi-selection disabled(hide multi-select headers and all check boxes) by default before dialog closes.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();

                    // Reset and Reload report
                    runReportDialog = new RunReportDialog(portalPage, reportName);
                    // Same reset as in MultiSelectionTest: the dialog is recreated and put back
                    // into grid mode for later tests.
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
