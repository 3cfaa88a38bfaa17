/*
 * Drives a browser through a portal home page to test a report viewer component in grid mode. It
 * uses page-model classes to open reports, edit column properties, page through rows, group, sort
 * and filter. Each test runs inside WebTestRunner.RunTest, which supplies the Selenium driver. The
 * test then builds a HomePage, looks up the ReportViewerPart by component ID, forces Grid mode and
 * asserts the grid has loaded before acting. Expected values are built in the test itself, either
 * as literal arrays or by ordering values read from the grid or fetched through the service layer.
 * Column sorting, header customisations and the portal row-numbering setting are undone in finally
 * blocks, so a failed assertion does not leave them changed.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using Accounts = TorveNor.ServiceLayer.Services.Accounts;
using Welnotec.Components.Page.ReportViewer;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Files the fixture under three category names through the framework's unit-test category
    /// attribute, while NUnit's TestFixture marks the class as holding tests.
    /// </summary>
    [FrameworkUnitTestCategoryAttribute("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    class ReportGridViewTest
    {
        /// <summary>
        /// Folder ID handed to every HomePage constructed in this class, so each test opens its
        /// page from the same folder.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// Checks that the Sorting property in a column's Edit Column Properties dialog reorders
        /// the grid. It picks a report from the list page and runs it in a dialog. It then sets the
        /// 'Is Married' column to Ascending, Descending and None, re-asserting the column values
        /// after each submit. The expected orders are derived from the five baseline values with
        /// LINQ ordering, so the baseline must match what the report returns by default.
        /// </summary>
        [Test]
        public void SortingThroughEditColumn()
        {
            // RunTest supplies the WebDriver to this lambda; every browser action below goes
            // through page models built on it.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the 'List' page of the shared folder; the spinner wait gives the portal up
                // to five seconds to finish loading before the component lookup.
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The list viewer is switched to Grid before SelectEntity, which works through its
                // GridView.
                ReportViewerPart reportViewPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string expectedReportName = "ColumnPropertyChangeReport";
                reportViewPart.ReportViewer.GridView.SelectEntity(expectedReportName);
                // Running the selected report opens a RunReportDialog identified by the report
                // name. Its own viewer is also forced into Grid mode, because every column
                // assertion below reads from its GridView.
                reportViewPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                RunReportDialog runReportDialog = new RunReportDialog(homePage, expectedReportName);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // Both load checks run before the try block, so if either fails, nothing has been
                // changed yet and the finally reset is not reached.
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + expectedReportName + "' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                try
                {
                    // The column whose sort order is edited; the 1 passed with it is given the
                    // same way to every GridView call on this column.
                    string columnName = "Is Married";
                    // Asserts the edit-column icon is present before clicking it, so a missing
                    // icon fails with a readable message rather than at the click.
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.HasColumnActionIconPresent(columnName, 1,GridViewAction.editColumn, 5), "Fail : Report : No edit action icon found on '" + columnName + "' Column.");
                    runReportDialog.ReportViewerPart.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    // Unsorted baseline for the column. The ascending and descending expectations
                    // are computed from it, and the None step expects it back unchanged.
                    string[] expectedColumnValues = { "False", "False", "True", "True", "False" };
                    // Asserted right after the editor is opened and before any property is
                    // changed, so it records that the report starts unsorted.
                    runReportDialog.ReportViewerPart.GridView.AssertColumnValues(columnName, 1, expectedColumnValues, string.Format("Fail : Report : Default values for column '{0}' not matching", columnName), 2);
                    // The dialog model is flagged as a column property editor right after
                    // construction, ahead of every editor lookup, and each of the three rounds
                    // repeats this.
                    PropertyGridDialog propertyGridDialog = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    // The Sorting combo is fetched only after the advanced-properties toggle is
                    // set to true; every round keeps this order.
                    var showAdvancePropertyEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    showAdvancePropertyEditor.Value = true;
                    var sortOrderComboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Sorting");
                    // The drop-down is opened before SelectItem picks the option by its visible
                    // text.
                    sortOrderComboEditor.ClickOnDropDownButton();
                    sortOrderComboEditor.SelectItem("Ascending");
                    // After each submit, a new RunReportDialog model is built for the same report
                    // and set to Grid before values are read. The later rounds reopen the editor
                    // from that new model.
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    runReportDialog = new RunReportDialog(homePage, expectedReportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // OrderBy with the default string comparer turns {False, False, True, True,
                    // False} into {False, False, False, True, True}, since 'F' sorts before 'T'.
                    string[] expectedValuesAfterApplyingSorting = expectedColumnValues.OrderBy((t) => t).ToArray();
                    runReportDialog.ReportViewerPart.GridView.AssertColumnValues(columnName, 1, expectedValuesAfterApplyingSorting, "Fail : Report : Values for column '" + columnName + "' not matching after changing sorting to Ascending from column property editor", 2);
                    // Second round: the editor is reopened from the re-created dialog, and the
                    // dialog and editor models are fetched afresh rather than reused from the
                    // first round.
                    runReportDialog.ReportViewerPart.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    propertyGridDialog = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    showAdvancePropertyEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    showAdvancePropertyEditor.Value = true;
                    sortOrderComboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Sorting");
                    sortOrderComboEditor.ClickOnDropDownButton();
                    sortOrderComboEditor.SelectItem("Descending");
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    runReportDialog = new RunReportDialog(homePage, expectedReportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // Descending order of the same baseline: {False, False, True, True, False}
                    // gives {True, True, False, False, False}.
                    string[] expectedValuesAfterApplyingDescSorting = expectedColumnValues.OrderByDescending((t) => t).ToArray();
                    runReportDialog.ReportViewerPart.GridView.AssertColumnValues(columnName, 1, expectedValuesAfterApplyingDescSorting, "Fail : Report : Values for column '" + columnName + "' not matching after changing sorting to Descending from column property editor", 2);
                    runReportDialog.ReportViewerPart.GridView.ClickOnEditColumnPropertiesIcon(columnName, 1);
                    propertyGridDialog = new PropertyGridDialog(homePage, "Edit Column Properties", true, true);
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    showAdvancePropertyEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Show Advanced Properties");
                    showAdvancePropertyEditor.Value = true;
                    sortOrderComboEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Sorting");
                    sortOrderComboEditor.ClickOnDropDownButton();
                    // Selecting None is expected to restore the original order, so the assertion
                    // after this round reuses the unsorted baseline array instead of a derived
                    // one.
                    sortOrderComboEditor.SelectItem("None");
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    runReportDialog = new RunReportDialog(homePage, expectedReportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    runReportDialog.ReportViewerPart.GridView.AssertColumnValues(columnName, 1, expectedColumnValues, "Fail : Report : Values for column '" + columnName + "' not matching after changing sorting to No Sort (None) from column property editor", 2);
                }
                finally
                {
                    // Runs whether or not an assertion above failed, on the RunReportDialog most
                    // recently assigned, which is the one built after the last submit that was
                    // reached; Grid mode is set again after the reset.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks both portal row-numbering modes on a paged grid with two rows per page. Under
        /// 'continue' numbering, page 1 must show 1, 2 and page 2 must show 3, 4. Under 'reset'
        /// numbering, both pages must show 1, 2. Each setting change is saved through the service
        /// layer before the page that should reflect it is loaded.
        /// </summary>
        [Test]
        public void RowNumberingOptionTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Reads the designer settings for the current user context. This same object is
                // mutated and saved below, and its original ReportRowNumbering value is kept for
                // the finally block.
                DesignerSettings portalSetting = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // Captured before the try so the finally can write it back even if the first save
                // or page load throws.
                ReportRowNumberingOptions originalSetting = portalSetting.ReportRowNumbering;
                try
                {
                    // The new value is saved before HomePage is built, so the page loads after the
                    // setting is stored.
                    portalSetting.ReportRowNumbering = ReportRowNumberingOptions.ContinueNumbersOnReport;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart reportViewPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The report name is also written as a literal in SelectEntity and in the
                    // second half, so renaming the report means updating every copy.
                    string expectedReportName = "GridStretchModOffReport";
                    reportViewPart.ReportViewer.GridView.SelectEntity("GridStretchModOffReport");
                    reportViewPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    RunReportDialog runReportDialog = new RunReportDialog(homePage, expectedReportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + expectedReportName + "' report not loaded");
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                    // Fetches all accounts through the service layer and orders their IDs with the
                    // default string comparer; the sorted array is passed to GetValuesByPageIndex
                    // together with page index 1.
                    Account[] accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
                    string[] firstPageExpectedAccountIDs = accounts.Select((t) => t.AccountID).ToArray();
                    firstPageExpectedAccountIDs = firstPageExpectedAccountIDs.OrderBy((t) => t).ToArray();
                    // The page size drives every expected numbering array below. With 2 rows per
                    // page, page 1 holds rows 1–2 and page 2 holds rows 3–4, so changing it means
                    // changing those arrays.
                    runReportDialog.ReportViewerPart.RowsPerPage = 2;
                    string[] page1ActualdAccountIDs = runReportDialog.ReportViewerPart.GetValuesByPageIndex(1, firstPageExpectedAccountIDs);
                    // Header of the row-number column, read with index 0 in every numbering
                    // assertion.
                    string expectedColumHeaderText = "No";
                    // Page 1 numbers, shared by the first check and the check after navigating
                    // back.
                    string[] expectedColumnValuesAfterContinueNumberingOnReport = {"1","2"};
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(expectedColumHeaderText, 0, expectedColumnValuesAfterContinueNumberingOnReport),
                        "Fail: Row numeration not working on report viewer, column : "+expectedColumHeaderText+" values does not match with expected values.");
                    // The paging bar must be visible before Next is clicked; with two rows per
                    // page, a second page exists only if the report returns more than two rows.
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.HasPagingControlsDisplayed(), "Fail : RVSP : Pagination Bar is not displayed");

                    // After Next, page 2 must be active and show 3 and 4, because continue
                    // numbering counts across pages: (2 − 1) × 2 rows + 1 = 3 for its first row.
                    runReportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.Next);
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.HasPageActive(2), "Fail : RVSP : Second page does not get active when clicked on the next button of pagination bar");
                    string[] page2ActualdAccountIDs = runReportDialog.ReportViewerPart.GetValuesByPageIndex(1, firstPageExpectedAccountIDs);
                    FrameworkUnitTestAssertion.Assert(page1ActualdAccountIDs!= page2ActualdAccountIDs, "Report data does not change when changing page via page bar next button");
                    string[] expectedColumnValuesAfterNavigatingToPage2 = { "3", "4" };
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(expectedColumHeaderText, 0, expectedColumnValuesAfterNavigatingToPage2),
                        "Fail: Report Row Numbering - 'Continue Numbers on Report' property not working, column : " + expectedColumHeaderText + " values does not match with expected values.");

                    // Going back with Previous must make page 1 active and show 1 and 2 again.
                    runReportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.Previous);
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.HasPageActive(1), "Fail : RVSP : First page on page bar does not get active when navigating back using previous page bar button");
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(expectedColumHeaderText, 0, expectedColumnValuesAfterContinueNumberingOnReport),
                        "Fail: Report Row Numbering - 'Continue Numbers on Report' property not working when navigating back using page bar, column : " + expectedColumHeaderText + " values does not match with expected values.");

                    // close run report Dialog
                    runReportDialog.CloseReportDialog();

                    // Changing the row numbering setting to reset every page and do the test, assert everything again.
                    portalSetting.ReportRowNumbering = ReportRowNumberingOptions.ResetNumbersOnEveryPage;
                    // Saved before the page is reloaded, as in the first half; the whole
                    // open-and-run sequence is then repeated from a new HomePage.
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    reportViewPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewPart.ReportViewer.GridView.SelectEntity("GridStretchModOffReport");
                    reportViewPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");
                    runReportDialog = new RunReportDialog(homePage, "GridStretchModOffReport");
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // The message uses expectedReportName, which holds the same name as the
                    // literal passed to the dialog above.
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'" + expectedReportName + "' report not loaded");
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                    // Accounts are fetched and sorted again the same way as in the first half, and
                    // the two-row page size is set again on the new dialog.
                    accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
                    firstPageExpectedAccountIDs = accounts.Select((t) => t.AccountID).ToArray();
                    firstPageExpectedAccountIDs = firstPageExpectedAccountIDs.OrderBy((t) => t).ToArray();
                    runReportDialog.ReportViewerPart.RowsPerPage = 2;
                    page1ActualdAccountIDs = runReportDialog.ReportViewerPart.GetValuesByPageIndex(1, firstPageExpectedAccountIDs);
                    // Under reset numbering, page 1 still shows 1 and 2.
                    string[] expectedColumnValuesAfterResetNumberingOnReport = { "1", "2" };
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(expectedColumHeaderText, 0, expectedColumnValuesAfterResetNumberingOnReport),
                        "Fail: Row numeration not working on report viewer, column : " + expectedColumHeaderText + " values does not match with expected values.");
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.HasPagingControlsDisplayed(), "Fail : RVSP : Pagination Bar is not displayed");

                    runReportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.Next);
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.HasPageActive(2), "Fail : RVSP : Second page does not get active when clicked on the next button of pagination bar");
                    page2ActualdAccountIDs = runReportDialog.ReportViewerPart.GetValuesByPageIndex(1, firstPageExpectedAccountIDs);
                    FrameworkUnitTestAssertion.Assert(page1ActualdAccountIDs != page2ActualdAccountIDs, "Report data does not change when changing page via page bar next button");
                    // Row numbers restart on every page under reset numbering, so page 2's two
                    // rows are 1 and 2 rather than 3 and 4.
                    string[] expectedColumnValuesAfterNavigatingToPage2AfterResetNumberingOnReport = { "1", "2" };
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(expectedColumHeaderText, 0, expectedColumnValuesAfterNavigatingToPage2AfterResetNumberingOnReport),
                        "Fail: Report Row Numbering - 'Reset on Every Page of Report' property not working, column : " + expectedColumHeaderText + " values does not match with expected values.");

                    // Navigating back must make page 1 active and show 1 and 2 again.
                    runReportDialog.ReportViewerPart.NavigateGridPage(GridNavigation.Previous);
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.HasPageActive(1), "Fail : RVSP : First page on page bar does not get active when navigating back using previous page bar button");
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait(expectedColumHeaderText, 0, expectedColumnValuesAfterResetNumberingOnReport),
                        "Fail: Report Row Numbering - 'Reset on Every Page of Report' property not working when navigating back using page bar, column : " + expectedColumHeaderText + " values does not match with expected values.");
                }
                finally
                {
                    // Writes back the value captured before the try and saves it, whichever step
                    // failed.
                    portalSetting.ReportRowNumbering = originalSetting;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }
            });
        }

        /// <summary>
        /// Checks a grid column whose values must equal the Account Id column. The test compares
        /// the two columns, then groups, sorts and filters on that column. Finally it resets the
        /// viewer's customisations from the report header and checks that reset is no longer
        /// offered.
        /// </summary>
        [Test]
        public void FlowInlineFieldTest()
        {
            // This test opens its own page and component instead of the 'List' page. componentId
            // is reused to fetch the viewer again after the reset and in the finally block.
            string pageName = "FlowInlineFieldPage";
            string componentId = "8aff64ed-62d4-450b-ab5a-7ff2999072cc";
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // Waits up to two seconds for the portal spinner, shorter than the five seconds
                // the other tests allow.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                try
                {
                    // Exactly these two column headers are expected before any data checks.
                    string[] expectedReportColumnNames = { "Account Id", "Flow Inline Field" };
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.HasExpectedColumnNames(expectedReportColumnNames),
                        "Fail : RVSP : Grid view Column names from loaded report viewer is not matching with expected values");
                    string flowInlineFieldColumnName = "Flow Inline Field";
                    // Reads the Account Id cells as plain text (isHtmlView: false). This array is
                    // the source of every later expectation for the other column: row equality,
                    // grouping rows and both sort orders.
                    string[] accountIdColumnData = reportViewPart.ReportViewer.GridView.GetCellValuesByColumnName("Account Id", 0, isHtmlView: false);
                    // The flow-inline column must hold the same values as Account Id, row for row.
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(flowInlineFieldColumnName, 1, accountIdColumnData),
                        "Fail: Calculated column data field - FlowInlineField not working correctly." +
                            "Value on the AccountId and flowInlineField column does not match.");

                    // No grouping may be present before the icon is clicked, so any grouping rows
                    // checked later come from this test's click.
                    FrameworkUnitTestAssertion.Assert(!reportViewPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(),
                       "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");

                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.IsGroupingIconPresent(flowInlineFieldColumnName, 1),
                        "Fail : RVSP : Grouping icon not found on '" + flowInlineFieldColumnName + "' column.");

                    // Clicks the grouping icon while hovering, then moves the pointer off the
                    // header. Grouping rows at level 0 must then match the Account Id values
                    // within two seconds.
                    reportViewPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(flowInlineFieldColumnName, 1, 2);
                    reportViewPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, accountIdColumnData, TimeSpan.FromSeconds(2)),
                        "Fail : RVSP : After grouping on '" + flowInlineFieldColumnName + "' column, Grouping rows data not matching with expected values");

                    // After grouping, the column is expected to be sorted ascending already, with
                    // its sort icon shown, before any sorting click.
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.CheckSortingOrder(flowInlineFieldColumnName, 1, SortingOrder.Ascending, false),
                        "Fail : RVSP : sorting order expected to be ascending on '" + flowInlineFieldColumnName + "' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.IsSortingIconDisplayed(flowInlineFieldColumnName, 1, false), 
                        "Fail : RVSP : After sorting, Sort icon on '" + flowInlineFieldColumnName + "' column has to be visible, but it is invisible here.");
                    // The expected ascending order is the Account Id values under the default
                    // string comparer, since the flow-inline column mirrors them.
                    string[] expectedSortedValues = accountIdColumnData.OrderBy((x) => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(flowInlineFieldColumnName, 1, expectedSortedValues, false),
                        "Fail : RVSP : '" + flowInlineFieldColumnName + "' column data values not matching with expected values after applying ascending sort on it.");

                    // Each DoSortingByColumn toggles the order: ascending becomes descending here,
                    // and the next call brings it back to ascending.
                    reportViewPart.ReportViewer.GridView.DoSortingByColumn(flowInlineFieldColumnName, 1);
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.IsSortingIconDisplayed(flowInlineFieldColumnName, 1, false),
                        "Fail : RVSP : After sorting, Sort icon on '" + flowInlineFieldColumnName + "' column has to be visible, But it is invisible here");
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.CheckSortingOrder(flowInlineFieldColumnName, 1, SortingOrder.Descending, false),
                        "Fail : RVSP : sorting order expected to be descending on '" + flowInlineFieldColumnName + "' column after click on sorting icon, but it is not.");
                    expectedSortedValues = accountIdColumnData.OrderByDescending((x) => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(flowInlineFieldColumnName, 1, expectedSortedValues, false),
                        "Fail : RVSP : '" + flowInlineFieldColumnName + "' column data values not matching with expected values after applying descending sort on it");

                    // Sorting again returns the column to ascending, checked against the same
                    // comparer-derived expectation.
                    reportViewPart.ReportViewer.GridView.DoSortingByColumn(flowInlineFieldColumnName, 1);
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.CheckSortingOrder(flowInlineFieldColumnName, 1, SortingOrder.Ascending, false),
                        "Fail : RVSP : sorting order expected to be ascending on '" + flowInlineFieldColumnName + "' column after click on sorting icon, but it is not.");
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.IsSortingIconDisplayed(flowInlineFieldColumnName, 1, false),
                        "Fail : RVSP : After sorting, Sort icon on '" + flowInlineFieldColumnName + "' column has to be visible, but it is invisible here.");
                    expectedSortedValues = accountIdColumnData.OrderBy((x) => x).ToArray();
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(flowInlineFieldColumnName, 1, expectedSortedValues, false),
                        "Fail : RVSP : '" + flowInlineFieldColumnName + "' column data values not matching with expected values after applying ascending sort on it.");

                    // No filter may be active yet. The column must offer a filter icon while the
                    // header's displayed filter icon stays hidden, which the test reads as no
                    // filter applied.
                    FrameworkUnitTestAssertion.Assert(!reportViewPart.ReportViewer.GridView.CheckAnyFilterPresent(),
                        "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.IsFilterIconPresent(flowInlineFieldColumnName, 1), 
                        "Fail: RVSP : It is expected that column '"+ flowInlineFieldColumnName+ "' has filtering option enabled, but here it is disabled.");
                    FrameworkUnitTestAssertion.Assert(!reportViewPart.ReportViewer.GridView.IsFilterIconDisplayed(flowInlineFieldColumnName, 1),
                        "Fail: RVSP : It is expected that column '" + flowInlineFieldColumnName + "' does not have default filter, but here it does. As header cell filter icon is visible");

                    // Opens the column filter from the header and enters the text. Afterwards, the
                    // header filter icon must become visible and the header must show that text.
                    reportViewPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(flowInlineFieldColumnName, 1, 2);
                    string filteringTextOnFlowInlineFieldColumn = "admin";
                    reportViewPart.ReportViewer.GridView.DoColumnFiltering(flowInlineFieldColumnName, filteringTextOnFlowInlineFieldColumn);
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.IsFilterIconDisplayed(flowInlineFieldColumnName, 1),
                        "Fail: RVSP : After filtering, it is expected that column '" + flowInlineFieldColumnName + "' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                    // Filtering on 'admin' must leave exactly one value in the column.
                    string[] expectedIdsAfterFilteringAppliedOnFlowInlineFieldColumn = { "ADMINISTRATOR ACCOUNT" };
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(flowInlineFieldColumnName, 1, expectedIdsAfterFilteringAppliedOnFlowInlineFieldColumn),
                        "Fail : RVSP : After filter is applied to '" + flowInlineFieldColumnName + "' column, It's values are not matching with expected values");
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText(flowInlineFieldColumnName, 1, filteringTextOnFlowInlineFieldColumn), 
                        "Fail : RVSP : After filter is applied to '" + flowInlineFieldColumnName + "' column, filtering text has to be shown in column header cell but it is not shown.");

                    // Reset must be enabled because grouping, sorting and filtering have all been
                    // applied; Reset then discards them.
                    reportViewPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is disable, After performing sorting");
                    reportViewPart.ReportViewer.ReportHeader.Reset();

                    {
                        // After the reset, the viewer is fetched again by component ID and put
                        // back in Grid mode, and both load checks are repeated before the header
                        // is used again.
                        reportViewPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                        reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                        FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                        FrameworkUnitTestAssertion.Assert(reportViewPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                    }

                    // To check reset worked fine.
                    reportViewPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Once reset has run, the reset option must be disabled, showing that no
                    // customisations remain.
                    FrameworkUnitTestAssertion.Assert(!reportViewPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is enable, After clicking on reset option");
                }
                finally
                {
                    // Runs even after a failure, on the reportViewPart last assigned. Afterwards
                    // the viewer is fetched again by componentId and set back to Grid mode.
                    reportViewPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
    }
}
