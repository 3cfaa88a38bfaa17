  using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Linq;
using TorveNor.ServiceLayer.Services.Accounts;
using Account = TorveNor.ServiceLayer.Services.Accounts.Account;
using AccountType = TorveNor.ServiceLayer.Services.Accounts.AccountType;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
	[FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
	[TestFixture]
	internal class ReportGridViewTest
	{
        /// <summary>
        /// All tests open the same portal folder, which must contain the report viewer part and the
        /// test reports used below.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// Checks the grid's default rendering with the report settings left at their defaults.
        /// </summary>
        [Test]
        public void ExpandedGridTypeReportTest()
        {
            WebTestRunner.RunTest(
            (driver) =>
            {
                // Go to Index Page
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                // Waits for the portal to finish loading before the report viewer component is
                // looked up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Get report viewer part component from Index page
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                // Expand view to Grid view mode
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Select report to run
                var reportToRun = "IconFlowTestReport";
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportToRun);

                // Click on Run Report icon on action menu
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                // Get Run Report Dialog
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportToRun);
                // The view mode is set again on the dialog because the dialog has its own report
                // viewer, separate from the page's one.
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // VERIFY:
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportToRun}' report not loaded");

                // VERIFY:
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                // Everything after this point runs with the report open, so the finally block must
                // reset it whatever happens.
                try
                {
                    // VERIFY : Row numbering is visible on report viewer even when Show Row Numbering is not set on Report Settings
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.HasNumberingColumn(), "Fail : Report : Row numbering is visible on report viewer even when Show Row Numbering setting is disabled on Report Settings.");

                    // Verify : Expected row background color of Selected row
                    reportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)", "Fail : Report : In Report Settings- Selected row background is enabled. Selected row with rowID: 0 does not have expected background-color.");

                    // Verify :  Expected row background color of second row in viewer
                    reportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Report : In Report Settings- Selected row background is enabled. Alternate row with rowID: 1 does not have expected background-color.");

                    // Perform action : Select another Row
                    reportDialog.ReportViewerPart.GridView.SelectRowById("1");

                    // Verify : Expected row background color of selected row after perform selecting another row action
                    reportDialog.ReportViewerPart.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)", "Fail : Report : In Report Settings- Selected row background is enabled. Selected row with rowID: 1 does not have expected background-color.");

                    // Verify: Grouping icon not visible on report viewer while Grouping is disable on Report Settings
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsGroupingIconPresent("Last Name", 0, false), "Fail : Report : In Report Settings- Grouping is disabled, still grouping icon found on 'Last Name' column.");

                    // Verify: Grouping icon not visible on report viewer while Grouping is disable on Report Settings
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsGroupingIconPresent("Is Married", 1, false), "Fail : Report : In Report Settings- Grouping is disabled, still grouping icon found on 'Is Married' column.");

                    // Verify: Sorting icon is not visible on report viewer while Sorting is disable on Report Settings
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsSortingIconPresent("Last Name", 0, false), "Fail : Report : In Report Settings- Grouping is disabled, still sorting icon found on 'Last Name' column.");

                    // Verify: Sorting icon is not visible on report viewer while Sorting is disable on Report Settings
                    FrameworkUnitTestAssertion.Assert(!reportDialog.ReportViewerPart.GridView.IsSortingIconPresent("Is Married", 1, false), "Fail : Report : In Report Settings- Grouping is disabled, still sorting icon found on 'Is Married' column.");

                    // Verify : Image icon icon view is expand view
                    reportDialog.ReportViewerPart.GridView.CheckIconByIconType("2", RowIconType.Image, "Fail : Report : In Report Settings- Row Icon set to Image, still row with ID 2 does not have Image icon style.");
                }
                finally
                {
                    // The reset runs in finally so report settings changed by this test never
                    // carry into the next test that opens the same report, even when an assertion
                    // above throws.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    // A fresh dialog model is built after the reset because the reset reloads the
                    // viewer, and element references taken before it cannot be relied on.
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Expected values come from the account service before the browser starts, so accounts
        /// created or removed during the test would make the values differ.
        /// </summary>
        [Test]
        public void ChangeColumnPositionsTest()
        {
            // gett all accounts from the system ordering by ID in ascending order
            Account[] accountList = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
            // Expected values are sorted by AccountID so they line up with the grid's row order;
            // if the report sorts differently, every value comparison fails even though the data
            // matches.
            string[] initialAccountIdvalues = accountList.OrderBy(t => t.AccountID).Select(t => t.AccountID).ToArray();
            // Uses the same AccountID ordering as the Id array, so index i in both arrays
            // describes the same account. AccountType is turned into text through interpolation to
            // compare against the rendered cell text.
            string[] initialAccountTypevalues = accountList.OrderBy(t => t.AccountID).Select(t => $"{t.AccountType}").ToArray();
         
            WebTestRunner.RunTest(
               (driver) =>
               {
                   // Go to Index Page
                   HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                   homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                   // Get report viewer part component from Index page
                   ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                   // Expand view to Grid view mode
                   reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                   // Select report to run
                   var reportToRun = "BasicGridViewTestReport";
                   reportViewerPart.ReportViewer.GridView.SelectEntity(reportToRun);

                   // Click on Run Report icon on action menu
                   reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                   // Get Run Report Dialog
                   RunReportDialog reportDialog = new RunReportDialog(homePage, reportToRun);
                   reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                   // VERIFY:
                   FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportToRun}' report not loaded");

                   // VERIFY:
                   FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                   string initialColumnName = "Account Type";
                   // Column positions here are zero-based, so 1 is the second column.
                   int initialcolumnIndex = 1;
                   string[] expectedColumnNames_BeforeColumnMove = {"Account Id", "Account Type", "Email Address", "Entity Name"};
                   // Only the first two names swap places; the other two columns must keep their
                   // positions after the move.
                   string[] expectedColumnNames_AfterColumnMove = { "Account Type", "Account Id",  "Email Address", "Entity Name" };

                   try
                   {
                       // VERIFY : Expected Column Names on report viewer
                       FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNames_BeforeColumnMove), "Fail : Report : Grid view Column names from loaded report viewer is not matching with expected values");

                       // VERIFY : Account Type Column Values
                       FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(initialColumnName, initialcolumnIndex, initialAccountTypevalues, false), "Fail : Report : 'Account Type' Column data values not matching with expected values");

                       // VERIFY : Account Id Column values
                       FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Account Id", 0, initialAccountIdvalues, false), "Fail : Report : 'Account ID' Column data values not matching with expected values");

                       // ACTION: move column from 2nd (1) to 1st (0) position
                       reportDialog.ReportViewerPart.GridView.MoveColumn(initialColumnName, initialcolumnIndex, 0);

                       // VERIFY : Expected Column Names after perform move column action
                       FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNames_AfterColumnMove), "Fail : Report : After performing move column operation, Grid view Column names not matching with expected values");

                       // VERIFY : Account Type Column Values after move column action
                       FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(initialColumnName, 0, initialAccountTypevalues, false), "Fail : Report : After performing move column operation, 'Account Type' Column data values not matching with expected values");

                       // VERIFY : Account Id Column values after move column action
                       FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Account Id", 1, initialAccountIdvalues, false), "Fail : Report : After performing move column operation, 'Account Id' Column data values not matching with expected values");
                   }
                   finally
                   {
                       // Resetting here undoes the column move; without it the saved layout would
                       // start the next run with Account Type first and the "before move" name
                       // check would fail.
                       reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                       reportDialog = new RunReportDialog(homePage, reportToRun);
                       reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                   }
               });
        }

        /// <summary>
        /// The width expectations depend on the report's default column width and on stretch mode
        /// being off.
        /// </summary>
        [Test]
        public void ResizeColumnTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Go to Index Page
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Get report viewer part component from Index page
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                // Expand view to Grid view mode
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Select report to run
                var reportToRun = "GridStretchModOffReport";
                reportViewerPart.ReportViewer.GridView.SelectEntity(reportToRun);

                // Click on Run Report icon on action menu
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                // Get Run Report Dialog
                RunReportDialog reportDialog = new RunReportDialog(homePage, reportToRun);
                reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // VERIFY:
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportToRun}' report not loaded");

                // VERIFY:
                FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                string initialColumnName = "Account Type";
                int initialcolumnIndex = 1;

                try
                {
                    // This first reading is not used by the assertions, which check against fixed
                    // widths.
                    int initialSize = reportDialog.ReportViewerPart.GridView.GetColumnWidth(initialColumnName, initialcolumnIndex);
                    //Increase size by : 200px
                    reportDialog.ReportViewerPart.GridView.ResizeColumn(initialColumnName, initialcolumnIndex, 200);

                    int size = reportDialog.ReportViewerPart.GridView.GetColumnWidth(initialColumnName, initialcolumnIndex);
                    // The expected 300 holds only if the column starts near 100 px: 100 + 200 =
                    // 300. The comparison allows some tolerance because drag resizing is not
                    // pixel-exact.
                    FrameworkUnitTestAssertion.Assert(
                                                     reportDialog.ReportViewerPart.GridView.HasSizeNearToExpextedSize(size, 300),
                                                     $"Fail : Report : After {initialColumnName} size increased '{initialColumnName}' column width is wrong, Expected : 300, Actual : {size}"
                                                     );

                    //Decrese size by : 100px
                    reportDialog.ReportViewerPart.GridView.ResizeColumn(initialColumnName, initialcolumnIndex, -100);

                    size = reportDialog.ReportViewerPart.GridView.GetColumnWidth(initialColumnName, initialcolumnIndex);
                    // 300 − 100 = 200. This relies on the first resize having landed near 300.
                    FrameworkUnitTestAssertion.Assert(
                                                     reportDialog.ReportViewerPart.GridView.HasSizeNearToExpextedSize(size, 200),
                                                     $"Fail : Report : After {initialColumnName} size increased '{initialColumnName}' column width is wrong, Expected : 200, Actual : {size}"
                                                     );
                }
                finally
                {
                    // Undoes the width change so the next run starts from the report's default
                    // width, which the 300 and 200 expectations below depend on.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Adds a column through the wizard, checks it is saved, then checks the reset removes it.
        /// </summary>
        [Test]
        public void CanAddColumnsTest()
        {
            WebTestRunner.RunTest(
               (driver) =>
               {
                   // Go to Index Page
                   HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                   homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                   // Get report viewer part component from Index page
                   ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                   // Expand view to Grid view mode
                   reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                   // Select report to run
                   var reportToRun = "ReportWithAddColumnEnabled";
                   reportViewerPart.ReportViewer.GridView.SelectEntity(reportToRun);

                   // Click on Run Report icon on action menu
                   reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                   // Get Run Report Dialog
                   RunReportDialog reportDialog = new RunReportDialog(homePage, reportToRun);
                   reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                   // VERIFY:
                   FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportToRun}' report not loaded");

                   // VERIFY:
                   FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                try
                {
                    // These two columns are the report's defaults. The same array is checked again
                    // after the reset to prove the added column is gone.
                    string[] expectedColumnNames = { "Account Id", "Account Type" };
                    reportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(expectedColumnNames, "Fail : Report : Names of default columns are not matching with expected column names");

                    //Verify: Add column icon is visible on report viewer
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasAddColumnIconVisible(), "Fail : Report : Column adding feature is enable, still add column icon is not found on report viewer");

                    // ACTION: Open add column popup dialog
                    reportDialog.ReportViewerPart.GridView.OpenAddColumnDialog();

                    // VERIFY: Add column wizard is visible
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasAddColumnWizardVisible(5), "Fail : Report : After clicking on add column icon add column wizard has to be visible, but it is invisible here");

                    // ACTION: click on email address column checkbox
                    reportDialog.ReportViewerPart.GridView.ClickOnColumnTreeWithWait(2);

                    // ACTION: select Email Address as a column to add
                    reportDialog.ReportViewerPart.GridView.SelectColumnToAddWithWait("Email Address", 2);

                    // ACTION: click on create column button
                    reportDialog.ReportViewerPart.GridView.ClickOnCreateColumnButton();

                    // get property grid
                    PropertyGridDialog propDialog = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);

                    // Set Property Dialog Mode
                    propDialog.IsColumnPropertyEditorDialog = true;

                    // ACTION: Submit property value on property grid
                    propDialog.SubmitValueOnPropertyGrid();

                    // The viewer is only read again after the property grid has closed, because
                    // the reload triggered by submitting could otherwise be raced.
                    FrameworkUnitTestAssertion.Assert(propDialog.PropertyGrid.IsPropertyGridClosed(), "Fail : Report : After Clicking on 'OK button' on property grid, it is expected that it will close, but here it does not closed");

                    // Get Run Report Dialog
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    string[] allColumnNames = { "Account Id", "Account Type" , "Email Address"};

                    reportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(allColumnNames, "Fail : Report : After adding new column, Names of All columns not matching with Expected names");
                    // The configuration panel must be open before its reset option can be checked
                    // or used.
                    reportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    // The reset option is expected to be enabled only once the settings differ
                    // from the defaults, so this shows the added column was saved.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.ReportHeader.IsResetSettingEnabled(), "Fail : After adding new column reset icon is expected to be enabled but it is disabled");

                    // Cleanup : Perform the reset actions
                    reportDialog.ReportViewerPart.ReportHeader.Reset();

                    // Get Run Report Dialog
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // This proves the reset removed the added column, not only that it is no
                    // longer visible.
                    reportDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(expectedColumnNames, "Fail : Report : Names of default columns are not matching with expected column names after clicking on the reset icon");
                }
                finally
                {
                    // Runs even though the try block already resets on success, so a failure
                    // partway through still leaves the report with only its default columns.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
               });
        }

        /// <summary>
        /// Adds a column and retitles it, retitles a default column, then deletes the added column.
        /// </summary>
        [Test]
        public void CanAddColumnsWithEditedProperties()
        {
            // gett all accounts from the system ordering by ID in ascending order
            Account[] accountList = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
            // Emails are ordered by AccountID to match the row order of the report; accounts with
            // no email address give empty or null entries here, which the grid must render the
            // same way for the comparison to pass.
            string[] expectedEmailId = accountList.OrderBy(t => t.AccountID).Select(t => t.EmailAddress).ToArray();

            WebTestRunner.RunTest(
               (driver) =>
               {
                   // Go to Index Page
                   HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                   homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                   // Get report viewer part component from Index page
                   ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");

                   // Expand view to Grid view mode
                   reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                   // Select report to run
                   var reportToRun = "ReportWithAddColumnEnabled";
                   reportViewerPart.ReportViewer.GridView.SelectEntity(reportToRun);

                   // Click on Run Report icon on action menu
                   reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                   // Get Run Report Dialog
                   RunReportDialog reportDialog = new RunReportDialog(homePage, reportToRun);
                   reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                   // VERIFY:
                   FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportToRun}' report not loaded");

                   // VERIFY:
                   FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                try
                {
                    string[] expectedColumnNames = { "Account Id", "Account Type" };
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNames), "Fail : Report : Names of default columns are not matching with expected column names");

                    //Verify: Add column icon is visible on report viewer
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasAddColumnIconVisible(), "Fail : Report : Column adding feature is enable, still add column icon is not found on report viewer");

                    // ACTION: Open add column popup dialog
                    reportDialog.ReportViewerPart.GridView.OpenAddColumnDialog();

                    // VERIFY: Add column wizard is visible
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasAddColumnWizardVisible(5), "Fail : Report : After clicking on add column icon add column wizard has to be visible, but it is invisible here");

                    // ACTION: click on email address column checkbox
                    reportDialog.ReportViewerPart.GridView.ClickOnColumnTreeWithWait(2);

                    // ACTION: select Email Address as a column to add
                    reportDialog.ReportViewerPart.GridView.SelectColumnToAddWithWait("Email Address", 2);

                    // ACTION: click on create column button
                    reportDialog.ReportViewerPart.GridView.ClickOnCreateColumnButton();

                    // get property grid
                    PropertyGridDialog propDialog = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);

                    // Set Property Dialog Mode
                    propDialog.IsColumnPropertyEditorDialog = true;

                    // ACTION: Submit property value on property grid
                    string updatedColumnTitle = "New Email";
                    // The default title is cleared before typing, so the new title replaces it
                    // instead of being appended to it.
                    StringEditor stringEditor = propDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Title");
                    stringEditor.Clear();
                    stringEditor.Text = updatedColumnTitle;
                    propDialog.SubmitValueOnPropertyGrid();

                    FrameworkUnitTestAssertion.Assert(propDialog.PropertyGrid.IsPropertyGridClosed(), "Fail : Report : After Clicking on 'OK button' on property grid, it is expected that it will close, but here it does not closed");

                    // Get Run Report Dialog
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // The header shows the edited title, but lookups below still use "Email
                    // Address" at index 2, which shows columns are found by their source name and
                    // position, not by their displayed title.
                    string[] allColumnNames = { "Account Id", "Account Type", updatedColumnTitle };

                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(allColumnNames), "Fail : Report : After adding new column, Names of All columns not matching with Expected names");

                    // Assert : variable values of added columns
                    reportDialog.ReportViewerPart.GridView.AssertColumnValues("Email Address", 2, expectedEmailId, $"Fail : Report : Newly Added  '{updatedColumnTitle}' column data values not matching with expected values.");

                    // Assert :  icons on added columns
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasColumnActionIconPresent("Email Address", 2, GridViewAction.deleteColumn), $"Fail : Report : Delete column icon not found on '{updatedColumnTitle}' column.");
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasColumnActionIconPresent("Email Address", 2, GridViewAction.editColumn), $"Fail : Report : Edit column icon not found on '{updatedColumnTitle}' column.");
                    // Default columns are expected to show only the edit icon; the delete icon is
                    // checked only on the added column.
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasColumnActionIconPresent("Account Id", 0, GridViewAction.editColumn), "Fail : Report : Edit column icon not found on 'Account Id' column.");

                    // Edit a column
                    // ACTION: Click on edit column properties icon
                    reportDialog.ReportViewerPart.GridView.ClickOnEditColumnPropertiesIcon("Account Id", 0);
                    // A new dialog model is needed because the earlier property grid has already
                    // closed.
                    propDialog = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);

                    // Set Property Dialog Mode
                    propDialog.IsColumnPropertyEditorDialog = true;

                    // ACTION: Submit property value on property grid
                    updatedColumnTitle = "Account No";
                    stringEditor = propDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Title");
                    stringEditor.Clear();
                    stringEditor.Text = updatedColumnTitle;
                    propDialog.SubmitValueOnPropertyGrid();

                    // Get Run Report Dialog
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // Only the title of the first column changes; its position and the other
                    // columns stay where they were.
                    allColumnNames = new string[] { updatedColumnTitle, "Account Type", "New Email" };
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(allColumnNames), $"Fail : Report : Title of 'Account Id' column is not changed to '{updatedColumnTitle}' even after changing its title from column property editor dialog");

                    // Delete the added column
                    reportDialog.ReportViewerPart.GridView.DeleteColumn("Email Address", 2);
                    // Waits for the reload after the delete before the dialog is rebuilt; without
                    // this the column names could be read from the old grid.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Get Run Report Dialog
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    allColumnNames = new string[] { updatedColumnTitle, "Account Type" };
                    FrameworkUnitTestAssertion.Assert(reportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(allColumnNames), $"Fail : Report : 'New Email' column is still visible even after delete column action performed on it");
                }
                finally
                {
                    // Cleans up the added column and the "Account No" title if any step above
                    // fails before the delete.
                    reportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportDialog = new RunReportDialog(homePage, reportToRun);
                    reportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
