/*
 * Exercises the report viewer's grid view in a browser to check that four designer settings (row
 * numbering, the header configuration button's edit icon, the add-column icon and grouping field
 * names) change what the grid renders, and that row colors apply before and after selection. Each
 * settings test follows the same order: capture the current value, change it, save the portal
 * settings, then load a fresh HomePage so the page reflects the saved value, assert, and finally
 * restore and save the original value. Every test hands its lambda to WebTestRunner.RunTest, which
 * supplies the RemoteWebDriver.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using TorveNor.ServiceLayer.Services.Portal;
using Welnotec.Components.Designer.DesignerTools;
using Welnotec.Components.Page.ReportViewer;
using TorveNor.Design;
using TorveNor.ServiceLayer;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views {
  public partial class GridViewTest {

    /// <summary>
    /// Runs the same paging checks twice, once with continuous numbering and once with per-page
    /// reset, so the only expected difference is the row-number column on page two.
    /// </summary>
    [Test]
    public void RowNumberingOptionTest() {
      // The component ID and page name must match a report viewer part that already exists on the
      // page in the grid-view test folder.
      string componentId = "c60432f2-4414-42dd-a5b2-dd41ae0857ea";
      string pageName = "GridPagingTestPage";
      string[] firstPageFirstNameValues = new string[] { "Nora", "Tessa" };
      string[] secondPageFirstNameValue = new string[] { "Ava", "Abby" };
      string numberColumnName = "No";
      string firstNameColumn = "First Name";

      // The whole scenario runs inside this lambda so that WebTestRunner controls the browser
      // session around it.
      Action<RemoteWebDriver> webTestAction = (driver) => {

        // The settings object is fetched for the current user context, and the tests below change
        // fields on it in place before each save.
        DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent());
        // The original value is captured before the try block, so the finally block always has a
        // value to put back even if the first save or page load throws.
        ReportRowNumberingOptions backupDesignerStudioRowNumberingAction = designerSettings.ReportRowNumbering;

        try {
          // Continuous numbering means the number column keeps counting across pages instead of
          // restarting.
          designerSettings.ReportRowNumbering = ReportRowNumberingOptions.ContinueNumbersOnReport;
          // The change is saved before the HomePage is built; if the order were reversed, the page
          // could render with the previous numbering mode.
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          // Building a new HomePage loads the named page; the spinner wait gives the portal up to
          // two seconds to finish before components are looked up.
          HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

          var reportViewer = homePage.GetComponentByID<ReportViewerPart>(componentId);

          // Waiting for the viewer's own spinner comes before switching the view mode, so the
          // switch is not applied while the initial load is still running.
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

          // Two rows per page makes the numbering easy to trace: page one holds rows 1 and 2, and
          // page two holds rows 3 and 4 under continuous numbering.
          reportViewer.ReportViewer.RowsPerPage = 2;

          // The 0 argument is passed alongside the expected values; the first page must show 1 and
          // 2 in the number column under either numbering mode.
          reportViewer.ReportViewer.GridView.AssertColumnValues(numberColumnName, 0, new[] { "1", "2" }, "Fail : Row numeration not working on report viewer, column : " + numberColumnName + " values does not match with expected values.");

          // The argument 2 is passed to the paging-controls check; the check must pass before the
          // Next button is used.
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.HasPagingControlsDisplayed(2), "Fail : RVSP : Pagination Bar is not displayed");

          // Each page navigation is followed by a spinner wait so the assertions read the new
          // page's cells rather than the old ones.
          reportViewer.ReportViewer.NavigateGridPage(GridNavigation.Next);
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          // The first-name values confirm that the grid really moved to page two before the row
          // numbers are judged.
          reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, secondPageFirstNameValue, "Fail : " + firstNameColumn + " column values not matching for second page when clicked on the next button of the page bar from the first page");

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.HasPageActive(2), "Fail : RVSP : Second page does not get active when clicked on the next button of pagination bar");

          // With 2 rows per page and continuous numbering, page two starts at 2 + 1 = 3, so the
          // expected values are 3 and 4.
          string[] rowNumbersSecondPage = new string[] { "3", "4" };
          reportViewer.ReportViewer.GridView.AssertColumnValues(numberColumnName, 0, rowNumbersSecondPage, "Fail : Report Row Numbering - 'Continue Numbers on Report' property not working, column : " + numberColumnName + " values does not match with expected values.");

          // Navigating back checks that numbering is recomputed per page view rather than kept
          // from the last page shown.
          reportViewer.ReportViewer.NavigateGridPage(GridNavigation.Previous);
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, firstPageFirstNameValues, "Fail : " + firstNameColumn + " column values not matching for first page when clicked on the previous button of the page bar from the second page");

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.HasPageActive(1), "Fail : RVSP : First page on page bar does not get active when navigating back using previous page bar button");

          // Back on page one, continuous numbering again yields 1 and 2, because page one starts
          // at row 1.
          reportViewer.ReportViewer.GridView.AssertColumnValues(numberColumnName, 0, new[] { "1", "2" }, "Fail: Report Row Numbering - 'Continue Numbers on Report' property not working when navigating back using page bar, column : " + numberColumnName + " values does not match with expected values.");

          // The second half switches to per-page reset and repeats the same steps on a freshly
          // loaded page.
          designerSettings.ReportRowNumbering = ReportRowNumberingOptions.ResetOnEveryPageOfReport;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          // The page is reloaded rather than reused, so the viewer picks up the newly saved
          // numbering mode.
          homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

          reportViewer = homePage.GetComponentByID<ReportViewerPart>(componentId);

          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

          reportViewer.ReportViewer.RowsPerPage = 2;

          // Page one shows 1 and 2 under both modes, so this check alone cannot tell the modes
          // apart; the page-two check below does.
          reportViewer.ReportViewer.GridView.AssertColumnValues(numberColumnName, 0, new[] { "1", "2" }, "Fail : Row numeration not working on report viewer, column : " + numberColumnName + " values does not match with expected values.");

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.HasPagingControlsDisplayed(2), "Fail : RVSP : Pagination Bar is not displayed");

          reportViewer.ReportViewer.NavigateGridPage(GridNavigation.Next);
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, secondPageFirstNameValue, "Fail : " + firstNameColumn + " column values not matching for second page when clicked on the next button of the page bar from the first page");

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.HasPageActive(2), "Fail : RVSP : Second page does not get active when clicked on the next button of pagination bar");

          // Under per-page reset, page two restarts at 1, so it shows 1 and 2 instead of the 3 and
          // 4 expected in the first half.
          reportViewer.ReportViewer.GridView.AssertColumnValues(numberColumnName, 0, new[] { "1", "2" }, "Fail: Report Row Numbering - 'Reset on Every Page of Report' property not working, column : " + numberColumnName + " values does not match with expected values.");

          reportViewer.ReportViewer.NavigateGridPage(GridNavigation.Previous);
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          reportViewer.ReportViewer.GridView.AssertColumnValues(firstNameColumn, 0, firstPageFirstNameValues, "Fail : " + firstNameColumn + " column values not matching for first page when clicked on the previous button of the page bar from the second page");

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.HasPageActive(1), "Fail : RVSP : First page on page bar does not get active when navigating back using previous page bar button");

          // Returning to page one under reset mode must still show 1 and 2.
          reportViewer.ReportViewer.GridView.AssertColumnValues(numberColumnName, 0, new[] { "1", "2" }, "Fail: Report Row Numbering - 'Reset on Every Page of Report' property not working when navigating back using page bar, column : " + numberColumnName + " values does not match with expected values.");

        }
        finally {
          // Restoring and saving in finally keeps the shared portal settings from leaking the
          // changed numbering mode into other tests.
          designerSettings.ReportRowNumbering = backupDesignerStudioRowNumberingAction;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }
      };

      // The runner executes the lambda with its driver; the lambda's own try/finally handles
      // restoring the setting.
      WebTestRunner.RunTest(webTestAction);
    }

    /// <summary>
    /// Loads the page once with the header configuration button setting on and once with it off,
    /// and checks whether the edit icon appears in the header dialog.
    /// </summary>
    [Test]
    public void EditReportButtonInHeaderTest() {

      string pageName = "RVSP Default Grid Style Page";

      Action<RemoteWebDriver> webTestAction = (driver) => {
        DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent());
        // Captured before the try, so the restore in finally works even if the first step fails.
        bool backUpShowReportHeaderConfigurationButton = designerSettings.ShowReportHeaderConfigurationButton;

        try {
          // Setting the flag to true is expected to make the edit icon appear inside the header
          // dialog.
          designerSettings.ShowReportHeaderConfigurationButton = true;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

          // The component is looked up by ID on the freshly loaded page; the second half of this
          // test looks up a different ID on the same page name.
          var reportViewer = homePage.GetComponentByID<ReportViewerPart>("ea2e6860-5011-4a8a-987a-a5996658af19");

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

          // The dialog is opened with the configuration icon in both halves; only the edit icon's
          // presence inside it is expected to change.
          reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Report header dialog is not displayed when clicked on the configuration icon when setting 'Allow Edit Report Button In Header' action as True in the designer studio settings.");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.ReportHeader.IsEditReportIconPresent(), "Fail: Edit icon is not displayed on the report header when 'Allow Edit Report Button In Header' is set to true on the designer studio settings");

          // After switching the flag off and saving, the page is loaded again so the header
          // renders under the new value.
          designerSettings.ShowReportHeaderConfigurationButton = false;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

          // A different component ID from the first half is used after the reload.
          reportViewer = homePage.GetComponentByID<ReportViewerPart>("8072dfe4-5f54-4f6c-a17a-e4296ee23334");

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

          reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Report header dialog is not displayed when clicked on the configuration icon when setting 'Allow Edit Report Button In Header' action as False in the designer studio settings.");
          // The negated check passes only when the edit icon is absent while the flag is false.
          FrameworkUnitTestAssertion.Assert(!reportViewer.ReportViewer.ReportHeader.IsEditReportIconPresent(), "Fail: Edit icon is displayed on the report header when 'Allow Edit Report Button In Header' is set to false on the designer studio settings");
        }
        finally {
          // Restores the captured flag and saves it, whether or not the assertions passed.
          designerSettings.ShowReportHeaderConfigurationButton = backUpShowReportHeaderConfigurationButton;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }
      };

      WebTestRunner.RunTest(webTestAction);
    }

    /// <summary>
    /// Same two-pass pattern as the header test, applied to the add-column icon on the grid's
    /// column headers.
    /// </summary>
    [Test]
    public void CanAddColumnsTestFromDesignerStudioSettings() {

      string pageName = "RVSP Default Grid Style Page";

      Action<RemoteWebDriver> webTestAction = (driver) => {
        DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent());
        // The original add-column value is kept here and written back in finally.
        bool backUpCanAddColumns = designerSettings.CanAddColumns;

        try {
          designerSettings.CanAddColumns = true;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

          var reportViewer = homePage.GetComponentByID<ReportViewerPart>("ea2e6860-5011-4a8a-987a-a5996658af19");

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");
          // With the setting true, the add-column icon must be visible once the grid view has
          // loaded.
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasAddColumnIconVisible(), "Fail: Add column icon is not visible on the column header when 'Can Add Columns' is set to true on the designer studio settings");

          designerSettings.CanAddColumns = false;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

          // As in the header test, the second load uses a different component ID on the same page
          // name.
          reportViewer = homePage.GetComponentByID<ReportViewerPart>("8072dfe4-5f54-4f6c-a17a-e4296ee23334");

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");
          // With the setting false, the check is negated, so any visible add-column icon fails the
          // test.
          FrameworkUnitTestAssertion.Assert(!reportViewer.ReportViewer.GridView.HasAddColumnIconVisible(), "Fail: Add column icon is visible on the column header when 'Can Add Columns' is set to false on the designer studio settings");
        }
        finally {
          // Writes back the original value and saves, keeping later tests independent of this one.
          designerSettings.CanAddColumns = backUpCanAddColumns;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }
      };

      WebTestRunner.RunTest(webTestAction);
    }

    /// <summary>
    /// Checks grouping row labels under three title modes, grouping first on a boolean column
    /// (level 0) and then on a last-name column (level 1).
    /// </summary>
    [Test]
    public void GroupingFieldNameTest() {

      string pageName = "PageToTestGroupFieldName";
      string firstLevelColumn = "Is Married";
      // The first-level and second-level column names also appear inside the expected labels, in
      // square brackets after two spaces.
      string secoundLevelColumn = "Last Name";

      Action<RemoteWebDriver> webTestAction = (driver) => {
        DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent());
        // The original group-title mode is restored in finally after all three modes have been
        // tried.
        ShowGroupTitleDefaultOptions backUpShowGroupTitle = designerSettings.ShowGroupTitle;

        try {
          designerSettings.ShowGroupTitle = ShowGroupTitleDefaultOptions.AlwaysShow;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

          var reportViewer = homePage.GetComponentByID<ReportViewerPart>("9eebb4b2-b9be-49b5-9648-a9878ef1bbb6");

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");


          // Each hover-and-click on a header's grouping icon is given a second argument, 2 for the
          // first-level column and 1 for the second-level column.
          reportViewer.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(firstLevelColumn, 2);
          // The pointer is moved off the header after each grouping click, before the next header
          // hover.
          reportViewer.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

          reportViewer.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(secoundLevelColumn, 1);
          reportViewer.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

          // Under AlwaysShow, level 0 rows carry the field name, e.g. the value False becomes
          // "False  [Is Married]"; the wait allows up to five seconds for the rows to appear.
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, new[] { "False  [Is Married]", "True  [Is Married]" }, TimeSpan.FromSeconds(5)), "Fail : RVSP : After grouping on '" + firstLevelColumn+ "' column, field name is expected on grouping row but it is not shown, when 'Show Grouping Field Name' is set to 'Always'.");
          // Level 1 labels also carry the field name; the expected list repeats one surname, so
          // the same value is expected on more than one level-1 row.
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(1, new[] { "Adams  [Last Name]", "Baker  [Last Name]", "Carter  [Last Name]", "Carter  [Last Name]", "Dixon  [Last Name]" }, TimeSpan.FromSeconds(5)), "Fail : RVSP : After grouping on '" + secoundLevelColumn+ "' column, field name is expected on grouping row but it is not shown for the second level of grouping, when 'Show Grouping Field Name' is set to 'Always'.");


          // This mode is expected to hide the field name while only one column is grouped and show
          // it once a second grouping level exists.
          designerSettings.ShowGroupTitle = ShowGroupTitleDefaultOptions.NeverShowButOnMultiColumn;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

          reportViewer = homePage.GetComponentByID<ReportViewerPart>("b10f23f3-e4ba-4f38-b3b7-9c109c3943c9");

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

          // Here the first-level grouping is applied and checked on its own before the second
          // grouping is added.
          reportViewer.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(firstLevelColumn, 2);
          reportViewer.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

          // With only one grouping level, level 0 labels are the bare values False and True,
          // without a bracketed field name.
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, new[] { "False", "True" }, TimeSpan.FromSeconds(5)), "Fail : RVSP : After grouping on '" + firstLevelColumn+ "' column, field name is not expected on grouping row but it is not shown for first level of grouping, when 'Show Grouping Field Name' is set to 'Not On Single Grouping'.");

          // Adding the second grouping turns this into a multi-column grouping, which changes the
          // expected level-1 labels.
          reportViewer.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(secoundLevelColumn, 1);
          reportViewer.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

          // After the second grouping, level 1 labels include the field name; level 0 is not
          // rechecked at this point.
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(1, new[] { "Adams  [Last Name]", "Baker  [Last Name]", "Carter  [Last Name]", "Carter  [Last Name]", "Dixon  [Last Name]" }, TimeSpan.FromSeconds(5)), "Fail : RVSP : After grouping on '" + secoundLevelColumn+ "' column, field name is expected on grouping row but it is not shown for the second level of grouping, when 'Show Grouping Field Name' is set to 'Not On Single Grouping'.");


          // NeverShow is expected to drop the field name from every grouping level.
          designerSettings.ShowGroupTitle = ShowGroupTitleDefaultOptions.NeverShow;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
          homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
          homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

          reportViewer = homePage.GetComponentByID<ReportViewerPart>("3d49096e-7e72-4bf4-8c0b-86fbd0fed9a8");

          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
          reportViewer.ReportViewer.WaitUntilSpinnerGone();

          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Report viewer not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded");
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

          // Both groupings are applied before any check, matching the order used in the AlwaysShow
          // pass.
          reportViewer.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(firstLevelColumn, 2);
          reportViewer.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

          reportViewer.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(secoundLevelColumn, 1);
          reportViewer.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();

          // Level 0 must show bare values even with two grouping levels active.
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, new[] { "False", "True" }, TimeSpan.FromSeconds(5)), "Fail : RVSP : After grouping on '" + firstLevelColumn+ "' column, no field name is expected on grouping row but it is shown, when 'Show Grouping Field Name' is set to 'Never'.");
          // Level 1 must also show bare surnames, with the repeated surname still present.
          FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(1, new[] { "Adams", "Baker", "Carter", "Carter", "Dixon" }, TimeSpan.FromSeconds(5)), "Fail : RVSP : After grouping on '" + secoundLevelColumn+ "' column, no field name is expected on grouping row but it is shown for the second level of grouping, when 'Show Grouping Field Name' is set to 'Never'.");
        }
        finally {
          // Restores the captured group-title mode and saves it, whichever assertion may have
          // failed.
          designerSettings.ShowGroupTitle = backUpShowGroupTitle;
          ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }
      };

      WebTestRunner.RunTest(webTestAction);
    }

    /// <summary>
    /// Checks row background and foreground colors before and after selecting a row; unlike the
    /// other tests it changes no designer setting.
    /// </summary>
    [Test]
    public void ColumnColorTest() {

      string pageName = "ColumnPropertyEditPage";

      string componentId = "a708beac-9930-48f4-9d93-d2fc47404c15";

      Action<RemoteWebDriver> webTestAction = (driver) => {

        // The page loads outside the try, so the finally block can rely on homePage and
        // reportViewer being assigned.
        HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
        homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

        var reportViewer = homePage.GetComponentByID<ReportViewerPart>(componentId);

        reportViewer.ReportViewer.WaitUntilSpinnerGone();

        // The grid mode is set before the try; all color assertions that follow read from the grid
        // view.
        reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;

        try {
          // Row ID "2" is the row the failure messages call the third row; its unselected colors
          // are compared as rgba strings.
          reportViewer.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(227, 209, 241, 1)", "Fail : Background color not getting applied for third row");
          reportViewer.ReportViewer.GridView.AssertRowForegroundColor("2", "rgba(112, 48, 160, 1)", "Fail : Background color not getting applied for third row");

          // Selecting row "2" is expected to replace its unselected colors with the selected-row
          // colors checked next.
          reportViewer.ReportViewer.GridView.SelectRowById("2");

          // After selection, the same row must report a different background and foreground rgba
          // value than before.
          reportViewer.ReportViewer.GridView.AssertRowBackgroundColor("2", "rgba(255, 191, 191, 1)", "Fail : Selected row background color not getting applied for third row");
          reportViewer.ReportViewer.GridView.AssertRowForegroundColor("2", "rgba(192, 0, 0, 1)", "Fail : Selected row background color not getting applied for third row");

          // Passes the grid view and false to ColumnColor as the last step inside the try block.
          ColumnColor(reportViewer.ReportViewer.GridView, false);
        }
        finally {
          // Selecting row "0" moves the selection off row "2" whether or not the assertions
          // passed.
          reportViewer.ReportViewer.GridView.SelectRowById("0");
          // The component is looked up again and put back into grid mode as the last step of the
          // cleanup.
          reportViewer = homePage.GetComponentByID<ReportViewerPart>(componentId);
          reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
        }
      };

      WebTestRunner.RunTest(webTestAction);
    }
  }
}
