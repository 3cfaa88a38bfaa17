/*
 * Drives a browser through WebTestRunner to check the report viewer's grid view in two NUnit
 * tests. LoadReportAfterReset groups and column-filters one report viewer part, resets it from the
 * header's configuration menu, and checks that row counts and grouping and filter indicators
 * return to their defaults, first at once and then after a portal refresh. It then repeats the
 * cycle on a second part, grouping a calculated column and applying a runtime filter through the
 * edit-filters dialog. TranslationTest opens a page with its own account and compares a column
 * title with its translated form. After every reset or refresh, the tests fetch the
 * ReportViewerPart again by entity id and set Grid mode before asserting, rather than reusing the
 * earlier object.
 */
using Decisions.AutomationTesting.Extensions;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views.GridView;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Files the fixture under the three listed categories, alongside the standard NUnit fixture
    /// attribute.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Folder id that only TranslationTest passes to HomePage; LoadReportAfterReset passes its
        /// own folder id inline.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// Purpose of this test is gird view RVSP testing.
        /// 1. Open RVSP then grouping and column filter it
        /// 2. Once grouping and filtering its configured then reset it.
        /// 3. After this verify that all the configured grouping and column filtering got cleared without refresh the page.
        /// 4. Then refresh the page and load the RVSP again and verify that changes does not persist.
        /// 
        /// Then we will perform same steps with calculated column, as well as with runtime filtering.
        /// </summary>
        [Test]
        public void LoadReportAfterReset()
        {
            //Given
            string firstNameColumnName = "First Name";
            // Header texts the grid helpers use to find a column; the age and married columns are
            // matched by the field names exactly as written here.
            string lastNameColumnName = "Last Name";
            // Used for grouping on the second report viewer part, which has the calculated column.
            string ageColumnName = "add_field_by_value";
            // Used only for the column filter on the first report viewer part.
            string isMarriedColumnName = "yes_no_inline_field";

            // Zero-based column positions passed with each name to the icon helpers, so each name
            // and index pair must match the report's column order; for example,
            // yes_no_inline_field must be the fourth column, index 3.
            int firstNameColumnIndex = 0;
            int lastNameColumnIndex = 1;
            int ageColumnIndex = 2;
            int isMarriedColumnIndex = 3;

            // Every step runs inside this callback, which receives the driver that WebTestRunner
            // supplies.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the page by folder id and page name; this test passes no account
                // arguments, unlike TranslationTest.
                HomePage homePage = new HomePage(driver, "d14e2793-3f1a-11e8-9bd3-902b34bb47a3", "RunTimeFilterOnColumnsAndCalculatedColumns");
                // Waits up to five seconds for the portal spinner before any component is looked
                // up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Id of the first report viewer part, used again to fetch the part after the reset
                // and after the refresh.
                string reportViewerEntityId = "82bfa49a-6bf8-4dab-98a3-7d5a1d27f5ef";

                //When
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(reportViewerEntityId);
                // Grid mode must be set before any GridView call, because every later check reads
                // the grid.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Then
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with column and calculated column Page not loaded");
                // Baseline: no grouping and no filter before the test changes anything, so the
                // checks after the reset compare against a known default.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer but it has some filtering.");

                // The grouping icon must exist in the header but stay hidden until the header is
                // hovered or grouping is applied; "present" and "displayed" are checked separately
                // for that reason.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(firstNameColumnName, firstNameColumnIndex), $"Fail : RVSP : Grouping icon not found on '{firstNameColumnName}' column.");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(firstNameColumnName, firstNameColumnIndex), $"Fail : RVSP : Initially Group icon on '{firstNameColumnName}' column has to be invisible, But it is visible here");
                // Hovering shows the icon so it can be clicked; moving the pointer away afterwards
                // means the next display check reflects applied grouping, not the hover.
                reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(firstNameColumnName, firstNameColumnIndex);
                reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(firstNameColumnName, firstNameColumnIndex), $"Fail : RVSP : After Grouping, Group icon on '{firstNameColumnName}' column has to be visible, But it is invisible here");
                // Waits up to four seconds for level-0 group rows with exactly these four first
                // names.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "Avery", "Blake", "Morgan", "Sawyer" }, TimeSpan.FromSeconds(4)), $"Fail : RVSP : After performing grouping on '{firstNameColumnName}' column, Grouping rows data not matching with expected values");

                // Same present-but-hidden rule as the grouping icon, here for the filter icon on
                // the yes/no column.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent(isMarriedColumnName, isMarriedColumnIndex), "Fail: RVSP : It is expected that column 'Is Married (yes_no_inline_field)' has filtering option enabled, but here it is disabled.");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(isMarriedColumnName, isMarriedColumnIndex), "Fail: RVSP : It is expected that column 'Is Married (yes_no_inline_field)' does not have default filter, but here it does. As header cell filter icon is visible");
                reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon(isMarriedColumnName, isMarriedColumnIndex);
                // Filters the married column to "Yes"; the next two checks expect the filter icon
                // to stay visible and the rows to drop to 2, out of the 5 shown once the report is
                // reset.
                reportViewerPart.ReportViewer.GridView.DoColumnFiltering(isMarriedColumnName, "Yes");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed(isMarriedColumnName, isMarriedColumnIndex),"Fail: RVSP : After filtering, it is expected that column 'Is Married (yes_no_inline_field)' does have filter applied, but here it does not. As header cell filter icon is still invisible");
                // The wait runs before the message string is built, so the "actual" count in the
                // message is read after the wait ends.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: RVSP : After column filtering on 'Is Married (yes_no_inline_field)' column, expected total row count does not match. Expected: '2' and actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");

                // Opens the configuration menu; reset should be enabled only once the grid differs
                // from its default, which the grouping and filter just made it.
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(),"Fail : Reset setting option is not enabled after performing grouping and column filtering on two different columns");

                // Reset reloads the part, so the test waits for the spinner and then fetches and
                // configures the part again before asserting.
                reportViewerPart.ReportViewer.ReportHeader.Reset();
                homePage.WaitUntilSpinnerGone();

                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(reportViewerEntityId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with column and calculated column Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // Back to all 5 rows, which shows the Yes filter was removed.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(4)), $"Fail: RVSP : Data row count does not match when reseting after grouping and column filtering. Expected: '5' and Acutal: {reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");

                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Reset being disabled again shows the settings are back at their default.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is enable, After clicking on reset option");

                // Checked before any page refresh, so this covers the reset taking effect in
                // place.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : Grouping is expected to be gone when clicked on the reset icon, But still it is showing some grouping on report viewer part.");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : It is expected that no filtering is present on report viewer after clicking on reset icon but it has some filtering.");

                //portal and grid refresh then reset state should persist
                homePage.TopBar.NavigationBar.RefreshPage();
                // After the refresh, the order is: wait for the portal, fetch the part, set Grid
                // mode, then wait for the grid spinner.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(reportViewerEntityId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                homePage.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with column and calculated column Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // Search narrows rows without adding grouping or a column filter; "Morgan" should
                // match 1 row, and the following checks confirm that the grouping and filter still
                // have not come back.
                reportViewerPart.ReportViewer.ReportHeader.SearchAndEnter("Morgan");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(4)), $"Fail: RVSP : Data row count does not match when searching valid value. Expected: '1' and Acutal: {reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");

                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : Grouping done on column gets back after resetting and portal refresh");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(), "Fail: RVSP : Filtering done on column gets back after resetting and portal refresh");

                // Second report viewer part, with the calculated column; the same
                // group-then-reset-then-refresh cycle runs against it.
                string calculatedColumnEntityId = "f8f773bd-a5a3-4519-a922-b8ca2266417e";
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(calculatedColumnEntityId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with column and calculated column Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on report viewer part.");
                // 5 rows at default, the same count checked after this part's reset.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)), $"Fail: RVSP : Report row count does not match. Expected: '5' and actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");

                // Groups the calculated column at index 2, using the same hover, click and
                // move-away sequence as the first grouping.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent(ageColumnName, ageColumnIndex), "Fail : RVSP : Grouping icon not found on 'Age (add_field_by_value)' calculated column.");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(ageColumnName, ageColumnIndex), "Fail : RVSP : Initially Group icon on 'Age (add_field_by_value)' calculated column has to be invisible, But it is visible here");
                reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(ageColumnName, ageColumnIndex);
                reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(ageColumnName, ageColumnIndex), "Fail : RVSP : After Grouping, Group icon on 'Age (add_field_by_value)' calculated column has to be visible, But it is invisible here");
                // Four group values for five rows, so at least one age group holds two rows.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "22", "25", "27", "30" }, TimeSpan.FromSeconds(4)), "Fail : RVSP : After performing grouping on 'Age (add_field_by_value)' calculated column, Grouping rows data not matching with expected values");

                // Runtime filtering goes through the edit-filters dialog rather than the header
                // icon; the editor is found by its data label.
                reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                PropertyGridDialog filterDialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                StringEditor stringEditor = filterDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Last Name Contains");
                // Clearing first makes "Quill" replace any text already in the editor instead of
                // adding to it.
                stringEditor.Clear();
                stringEditor.Text = "Quill";
                filterDialog.SubmitValueOnPropertyGrid();
                // The runtime filter "Quill" on last name should leave 1 row.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: RVSP : After run time filtering on '{lastNameColumnName}' column, expected total row count does not match. Expected: '1' and actual: '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");

                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Reset must become enabled from the grouping and runtime filter alone, with no
                // column filter on this part.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is not enabled after performing grouping and column filtering on two different columns");

                // Same reset, wait and re-fetch sequence as for the first part.
                reportViewerPart.ReportViewer.ReportHeader.Reset();
                homePage.WaitUntilSpinnerGone();
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(calculatedColumnEntityId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with column and calculated column Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // 5 rows again means the runtime filter was cleared along with the grouping.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(4)), $"Fail: RVSP : Data row count does not match when reseting after grouping and run time filtering. Expected: '5' and Acutal: {reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");

                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail : Reset setting option is enable, After clicking on reset option");

                // The grouping indicators must be gone before the refresh.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : Grouping is expected to be gone when clicked on the reset icon, But still it is showing some grouping on report viewer part.");

                //portal and grid refresh then reset state should persist
                homePage.TopBar.NavigationBar.RefreshPage();
                // After the refresh, the part is fetched again, set to Grid, and the spinner is
                // awaited, as with the first part.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(calculatedColumnEntityId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                homePage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with column and calculated column Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                // Searches "Blake" and waits for the report viewer's spinner before counting rows.
                reportViewerPart.ReportViewer.ReportHeader.SearchAndEnter("Blake");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                // Expects 2 rows for "Blake"; had the "Quill" runtime filter returned, the count
                // would be based on its 1 row instead.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)), $"Fail: RVSP : Data row count does not match when searching valid value. Expected: '2' and Acutal: {reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)), $"Fail: RVSP : Run time filtering done on column gets back after resetting and portal refresh. Expected: '2' and Acutal: {reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}");
                // Grouping on the calculated column must not come back after the reset and the
                // refresh.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyGroupingRowPresent(), "Fail : RVSP : Grouping done on column gets back after resetting and portal refresh");
            });
        }

        /// <summary>
        /// Checks one column title against its translated text on a separate grid view page.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            // HomePage receives two more arguments here than in the first test, an account name
            // and a password, so this page opens under that account.
            WebTestRunner.RunTest(driver =>
            {
                //Given
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, "BasicGridViewTestPage", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");
                // Same five-second wait for the portal spinner before looking up the part.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                string reportViewerPartEntityId = "f82b7275-9285-41a6-96e2-7877b6d98994";

                //When
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(reportViewerPartEntityId);
                // Grid mode must be set before the column title is read; the assertion then passes
                // the expected title and index, the translated title and index, and a final false
                // flag to AssertColumnTitle.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                //Then
                reportViewerPart.ReportViewer.GridView.AssertColumnTitle("Email Address", 2, "Adres elektronnoy pochty", 2, false);
            });
        }
    }
}
