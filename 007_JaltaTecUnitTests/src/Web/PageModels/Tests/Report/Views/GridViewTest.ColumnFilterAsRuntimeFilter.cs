/*
 * Drives a browser through a report page that holds two grid-mode report viewers, and checks that
 * filters set from a grid column header show up as runtime filters and behave like them. The first
 * viewer is filtered on Status and then on DVD Title through column filter dialogs. After each
 * filter, the runtime filter panel, the header cell text, the filter icon and the DVD Title cells
 * are compared with expected values. The test then checks what survives a page refresh, a report
 * refresh, the Reset link and paging, edits the Status filter through the runtime filter Edit
 * dialog, and switches to text view. The second viewer is never filtered by the test and is
 * checked for a Status filter it already carries. The viewer part is fetched again by id after
 * each refresh or reset, and the finally block resets the first viewer's configuration however the
 * test ends.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Lists the categories this test is grouped under in the test framework, alongside NUnit's own
    /// fixture and test attributes.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Runs as one long scenario in which each step depends on the filter state the step before
        /// left behind, so steps cannot be reordered or removed on their own.
        /// </summary>
        [Test]
        public void ShowColumnFilterAsRuntimeFilter()
        {
            // Passed to the HomePage constructor together with the page name to open the page
            // under test.
            var reportFolderImportPacktageId = "3bb0a8d1-6d85-11e9-a39e-902b34bb47a3";
            var pageName = "ShowRuntimeFilterAsColumnFilter";

            // Everything runs inside the delegate that RunTest invokes with a RemoteWebDriver, so
            // the page models are built from that driver.
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                HomePage page = new HomePage(driver, reportFolderImportPacktageId, pageName);
                // Waits for the page's loading spinner to go before looking up components, so the
                // lookups below see a rendered page.
                page.WaitUntilSpinnerGone();
                // Looks up a viewer part by its component id and sets it to grid view. The same id
                // is used for every later refetch of this part.
                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>("b7bf763c-a7e6-4f58-aa57-0ae98fc5fd55");//For 'Grid View'
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The second viewer part is only asserted on at the start and at the end of the
                // test and is never filtered here.
                ReportViewerPart reportViewerPartOne = page.GetComponentByID<ReportViewerPart>("ea7e9376-c790-4919-bc62-3bca74600ee8");//For 'Grid View'
                reportViewerPartOne.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The try/finally makes the configuration reset in the finally block run even when
                // an assertion throws.
                try
                {
                    // Both viewers must be loaded and showing grid view before any column or
                    // filter check.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer is not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

                    FrameworkUnitTestAssertion.Assert(reportViewerPartOne.ReportViewer.IsReportViewerPartLoaded(), "Report viewer is not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPartOne.ReportViewer.GridView.IsViewLoaded(), 
                        "Report Viewer is not loaded with Grid View");

                    // Baseline: no column of the first viewer has a filter at start, so the filter
                    // checks that follow can only pass because of filters this test applies.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckAnyFilterPresent(),
                        "Fail : No column filtering is applied by default, But still it is showing some filtering on column.");

                    // Baseline for the runtime filter panel: it is loaded and shows its no-filter
                    // state before any column filter is set.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Fail: Filter holder is not displayed on form load");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.HasNoFilterApplied(), 
                        "Fail: 'No Filter Is Applied On Report' message is not displayed on runtime filter container when no filter is applied");
                    // Columns are addressed by header text plus a zero-based index that stays
                    // fixed through the test: DVD Title is 0, Status is 2 and Genre is 3.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent("Status", 2),
                        "Fail: Filtering icon is not present on 'Status' column, Even after passing 'Use Report Defination' to its 'Filter Mode' property.");

                    //Check Column Filter On "Status" Column
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Status", 2, 5);
                    // Finds the column filter dialog by its CSS class selector. A new dialog model
                    // is built every time a filter icon is clicked, because the previous dialog
                    // was closed by its submit.
                    var dialog = new PropertyGridDialog(".report-column-filter-dialog", page);
                    dialog.IsColumnPropertyEditorDialog = true;//Because column filter editor dialog does have a Title
                    // Gets the editor by its data label. The same label with a trailing colon is
                    // what GetFilterValue reads back from the runtime filter panel.
                    ComboEditor comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Status Equals");
                    // Clears any earlier choice, then opens the drop-down and selects "Out", so
                    // the new value replaces the old one.
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Out");
                    dialog.SubmitValueOnPropertyGrid();
                    // Submitting must close the dialog. Otherwise later clicks on the grid would
                    // land on a dialog that is still open.
                    FrameworkUnitTestAssertion.Assert(dialog.PropertyGrid.IsPropertyGridClosed(), "Fail: FilterEditorDialog is still open even after close it");
                    // The grid reloads after the filter is submitted. Reading the panel or the
                    // cells before the spinner goes would see the old state.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // This is the core claim of the test: a filter set from the column header is
                    // shown on the runtime filter panel under its "Status Equals:" label.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(), "Fail: After doing runtime filtering filter holder is not displayed");
                    // Compares with string ==, so the panel text must equal "Out" exactly. The
                    // second GetFilterValue call only builds the failure message.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:") == "Out",
                        "Filter value does not match on the runtime filter panel. Expected: 'Out' and Actual: '"+reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:")+"'");
                    // The Status header cell must show the applied value "Out", and the filter
                    // icon must stay visible on it.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("Status", 2, "Out"), 
                        "Fail: Column Header cell does't have expected value after column filtering. Expected : 'Out' ");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed("Status", 2), 
                        "Fail: Filtering icon is not displayed on 'Status' column, after applying filter.");

                    // The DVD Title cells expected on the first page once Status is "Out": five
                    // titles. The same array is used again after a page refresh, after a reset and
                    // reapply, and for the second viewer.
                    string[] expectedValuesAfterColumnFiltering = { "24: Season 6 / Premiere", "Country Dancing Advanced With Teresa Mason",
                        "Brother Against Brother: The English Civil War", "Latin Dancing Advanced With Teresa Mason", "Terror Firmer (Special Edition/ R-Rated Version)" };
                    // Checks the DVD Title column, at index 0, against the expected array.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, expectedValuesAfterColumnFiltering,
                        "Fail: DVD Title Column values are not matching, After filtering Status column with value as 'Out'. ");

                    //Clear Configuration
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // After the configuration icon is clicked, its reset option must be enabled,
                    // because a column filter is now in place.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset icon does not get enable after applying column filtering.");

                    // The DVD Title column must also offer a filter icon before its filter dialog
                    // is opened.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent("DVD Title", 0),
                        "Fail: Filtering icon is not present on 'DVD Title' column, Even after passing 'Use Report Definition' to its 'Filter Mode' property.");

                    //Check Column Filter On "DVD Title" Column
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("DVD Title", 0, 5);
                    // A new dialog model with the same selector is built for the DVD Title filter
                    // dialog.
                    dialog = new PropertyGridDialog(".report-column-filter-dialog", page);
                    dialog.IsColumnPropertyEditorDialog = true;//Because column filter editor dialog does have a Title
                    // DVD Title takes a free-text editor rather than a combo, so the value is
                    // typed after Clear removes any existing text.
                    StringEditor stringEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("DVD Title Equals");
                    string textValue = "Tapeheads (Anchor Bay/ Special Edition)";
                    stringEditor.Clear();
                    stringEditor.Text = textValue;
                    // Same submit, close check and spinner wait as for the Status filter.
                    dialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(dialog.PropertyGrid.IsPropertyGridClosed(), "Fail: FilterEditorDialog is still open even after close it");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(), "Fail: After doing runtime filtering filter holder is not displayed");
                    // The typed title must come back exactly from the panel under "DVD Title
                    // Equals:".
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("DVD Title Equals:") == textValue,
                        "Filter value does not match on the runtime filter panel. Expected: '"+textValue+"' and Actual: '" + reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("DVD Title Equals:") + "'");
                    // The DVD Title header must show the typed text, and its filter icon must be
                    // visible.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("DVD Title", 0, textValue),
                        "Fail: Column Header cell doesn't have expected value after column filtering.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed("DVD Title", 0),
                        "Fail: Filtering icon is not displayed on 'DVD Title' column, after applying filter.");
                    // Passes an empty array, so the check expects the DVD Title column to list no
                    // rows once the title filter is applied.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, new string[] { },
                        "Fail: DVD Title Column values are not matching, After filtering Status column with value as 'Tapeheads (Anchor Bay/ Special Edition)'. ");

                    //Refresh Page
                    page.TopBar.NavigationBar.RefreshPage();
                    // Waits for the refreshed page to load before fetching the viewer part again.
                    page.WaitUntilSpinnerGone();
                    //We are getting component again here because after refreshing page the component's object which we have already. is getting lost.
                    reportViewerPart = page.GetComponentByID<ReportViewerPart>("b7bf763c-a7e6-4f58-aa57-0ae98fc5fd55");//For 'Grid View'
                    // Sets the view mode back to grid after every refetch, so that GridView calls
                    // on the new model target the grid.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Waits for the viewer itself to finish loading after the view mode is set.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // The Reset link is still shown after a full page refresh, which means the
                    // filters were kept across the reload.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsResetLinkDisplayed(), "Fail: Reset Link is not displaying after refreshing page");

                    //Click On Reset Link
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    // Reset reloads the viewer, so the spinner wait comes before the refetch.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    //We are getting component again here because after clicking on 'Reset' link the component's object which we have already. is getting lost.
                    reportViewerPart = page.GetComponentByID<ReportViewerPart>("b7bf763c-a7e6-4f58-aa57-0ae98fc5fd55");//For 'Grid View'
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // After the reset the viewer must still load in grid view.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Report viewer is not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report Viewer not loaded with Grid View");

                    // Negated check: after the reset, the DVD Title header must no longer show the
                    // typed title.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("DVD Title", 0, textValue),
                        "Fail: Column Header cell doesn't have expected value after column filtering.");

                    // The Status filter icon must still be offered after the reset, so the filter
                    // can be applied again.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent("Status", 2),
                       "Fail: Filtering icon is not present on 'Status' column, Even after passing 'Use Report Defination' to its 'Filter Mode' property.");

                    //Apply Column Filter Again
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Status", 2, 5);
                    dialog = new PropertyGridDialog(".report-column-filter-dialog", page);
                    dialog.IsColumnPropertyEditorDialog = true;//Because column filter editor dialog does have a Title
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Status Equals");
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Out");
                    dialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(dialog.PropertyGrid.IsPropertyGridClosed(), "Fail: FilterEditorDialog is still open even after close it");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // Moves to the next page of the filtered grid and waits for it to load before
                    // its cells are read.
                    reportViewerPart.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // Second page of the Status = "Out" rows: five more titles, none of them from
                    // the first page's list.
                    string[] expectedValuesAfterColumnFilteringOnDVDTitleCoumn = { "Bloody Mary", "Basketball Skills & Drills: Individual Defense",
                    "Pitching Mechanics And Fundamentals", "Private Moments (2005)", "1-3-1 Half-Court Trap" };
                    // Checks that paging keeps the filter in place: the second page must match its
                    // own list.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, expectedValuesAfterColumnFilteringOnDVDTitleCoumn,
                        "Fail : After filtering Status column with value as 'Out' and navigating on next page, DVD Title Column values are not matching ");

                    //Click On Last Icon
                    reportViewerPart.ReportViewer.GridView.Pagination.ClickOnNavigationButton(NavigationButton.Last);
                    // The last page is loaded before its cells are checked.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // The last page holds two titles, so the filtered rows end with a short final
                    // page.
                    string[] expectedValuesAfterColumnFilteringOnDVDTitleCoumnForLastPage = { "Catching Fundamentals And Techniques", "Basketball Skills & Drills: Post Play" };
                    // This array is reused after the report refresh below.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, expectedValuesAfterColumnFilteringOnDVDTitleCoumnForLastPage,
                        "Fail : After filtering Status column with value as 'Out and navigating on last page', DVD Title Column values are not matching");

                    //Refresh Page
                    reportViewerPart.ReportViewer.ReportHeader.Refresh();
                    // This is a report refresh rather than a page refresh: the viewer reloads in
                    // place.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // After the report refresh, the Status filter icon, header text and panel
                    // value must all still show "Out".
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent("Status", 2),
                   "Fail: Filtering icon is not present on 'Status' column, after refreshing report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("Status", 2, "Out"),
                        "Fail: Column Header cell does't have expected value. Expected : 'Out' ");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(), "Fail: After refreshing report runtime filter holder is not displayed");
                    // As above, the second GetFilterValue call only feeds the failure message.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:") == "Out",
                        "After refreshing report filter value on runtime filter panel does not match. Expected : 'Out' and Actual : '" + reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:")+"'");

                    // Expects the last-page titles, so a report refresh keeps the viewer on the
                    // page it was showing, not just the filter.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, expectedValuesAfterColumnFilteringOnDVDTitleCoumnForLastPage,
                        "Fail : After filtering Status column with value as 'Out' and refreshing report, DVD Title Column values are not matching on Last Page ");

                    //Reset Config for page;
                    page.CheckAndCloseNotification();
                    // Any open notification is closed before this full page refresh.
                    page.TopBar.NavigationBar.RefreshPage();
                    // Unlike the report refresh, a page refresh is expected below to return to
                    // page one with the filter kept.
                    page.WaitUntilSpinnerGone();
                    //We are getting component again here because after refreshing page the component's object which we have already. is getting lost.
                    reportViewerPart = page.GetComponentByID<ReportViewerPart>("b7bf763c-a7e6-4f58-aa57-0ae98fc5fd55");//For 'Grid View'
                    //Click on 'Grid Mode' Button
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Waits for the first viewer to reload in grid view before the second viewer
                    // is refetched.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // The second viewer part is refetched as well, because it is read at the end
                    // of the test.
                    reportViewerPartOne = page.GetComponentByID<ReportViewerPart>("ea7e9376-c790-4919-bc62-3bca74600ee8");//For 'Gird View'
                    reportViewerPartOne.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Waits for the second viewer to load in grid view.
                    reportViewerPartOne.ReportViewer.WaitUntilSpinnerGone();

                    // After the page refresh, the Status filter must still show in every place:
                    // the icon, the panel and the header text.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent("Status", 2),
                   "Fail: Filtering icon is not present on 'Status' column, After page refreshing");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(), "Fail: After refreshing page filter holder is not displayed");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:") == "Out",
                        "After refreshing page Filter value is not matched. Expected : 'Out' and Actual : '" + reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:") + "'");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("Status", 2, "Out"),
                        "Fail: Column Header cell does't have expected value after refreshing page. Expected : 'Out' ");

                    // The Status filter icon must be displayed after the page refresh, not just
                    // present.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed("Status", 2),
                       "Fail: Filtering icon is not displayed on 'Status' column after refreshing page");
                    // Expects the first-page titles, showing that a page refresh returns the
                    // viewer to page one while keeping the filter.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, expectedValuesAfterColumnFiltering,
                        "Fail : After filtering Status column with value as 'Out' and refreshing page, DVD Title Column values are not matching ");
                    // Confirms page one is the active page after the refresh.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.HasPageActive(1), "Fail : RVSP : First page is not active after page refreshing");
                    //Apply column Filtering on second column "Genre"
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent("Genre", 3),
                       "Fail: Filtering icon is not present on 'Status' column, Even after passing 'Use Report Defination' to its 'Filter Mode' property.");

                    // Opens the Genre filter, column index 3, and waits for the viewer before
                    // filtering.
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Genre", 3, 5);
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // Genre is filtered through DoColumnFiltering rather than through a
                    // PropertyGridDialog as used for Status and DVD Title.
                    reportViewerPart.ReportViewer.GridView.DoColumnFiltering("Genre", "Comedy");
                    // Waits for the grid to reload with the Genre filter.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    //Assert Filter it showing 
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed("Genre", 3),
                        "Fail : Filtering is applied on Genre column, But still filter icon is not displayed on Genre column. ");
                    // This call's return value is not passed to an assertion.
                    reportViewerPart.ReportViewer.GridView.CheckColumnHeaderCellHasExpectedFilterText("Genre", 3, "Comedy");

                    // Expected Genre cells after filtering on "Comedy". The list includes
                    // "Action/Comedy", so the filter is expected to keep rows whose genre is not
                    // exactly "Comedy".
                    string[] expectedValuesAfterColumnFilteringD = { "Comedy", "Action/Comedy", "Comedy",
                        "Comedy", "Comedy" };
                    // Checks the Genre column itself, at index 3, rather than DVD Title.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Genre", 3, expectedValuesAfterColumnFilteringD,
                        "Fail : After filtering DVD Title column with value as '1-900 (1994)', DVD Title Column values are not matching ");

                    //Close The Filter Dialog
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Genre", 3, 2);

                    //Remove Filter
                    reportViewerPart.ReportViewer.GridView.RemoveColumnFiltering("Genre");
                    // Waits for the grid to reload without the Genre filter.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();


                    // Once the Genre filter is removed, the runtime filter panel must still be
                    // shown with its Edit link, because the Status filter remains.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsDisplayed(), "Runtime editable filters not Displayed when there are runtime filters attached to report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsEditLinkDisplayed(), "Runtime Filter edit link is not displayed");

                    // Opening the Edit link gives a dialog from the runtime filter model itself,
                    // not one built from a CSS selector.
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = reportViewerPart.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The same "Status Equals" label is used in this dialog as in the column
                    // filter dialog.
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Status Equals");
                    // Keeps the editor that Clear returns, then opens the drop-down and selects
                    // "sd" from it.
                    comboEditor = comboEditor.Clear();//Select Empty 
                    comboEditor.ClickOnDropDownButton().SelectItem("sd");
                    // Same submit, close check and spinner wait as for a column filter dialog.
                    dialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(dialog.PropertyGrid.IsPropertyGridClosed(), "Fail: FilterEditorDialog is still open even after close it");
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // The edited value must show on the panel, and the Status column's filter icon
                    // must still be displayed. A runtime filter edit also shows up on the column.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(), "Fail: After doing runtime filtering filter holder is not displayed");
                    // Compares with string ==, so the panel text must equal "sd" exactly.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:") == "sd",
                        "Filter value is not matched. Expected : 'Out' and Actual : '" + reportViewerPart.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:") + "'");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed("Status", 2),
                        "Fail: Filtering icon is not displayed on 'Status' column, after applying filter.");

                    // With Status set to "sd", the DVD Title column is expected to list exactly
                    // two rows, both "a".
                    string[] expectedValuesAfterColumnFilteringOnSecondTime = { "a", "a" };
                    // Checks the DVD Title column against those two expected rows.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, expectedValuesAfterColumnFilteringOnSecondTime,
                        "Fail : After filtering Status column with value as 'sd', DVD Title Column values are not matching ");

                    //RESET Config
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsResetLinkDisplayed(), "Runtime Filter edit link is not displayed");

                    //Click On Reset Link
                    reportViewerPart.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    // Waits for the viewer to reload after the Reset link is clicked.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                    // The reset must return the viewer to page one.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.HasPageActive(1), "Fail : RVSP : First page is not active after page refreshing");

                    // The reset must bring back the baseline checked at the start: a loaded panel
                    // showing no filter, and a Status filter icon still offered.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.IsLoaded(), "Fail: Filter holder is not displayed on form load");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.RuntimeFilter.HasNoFilterApplied(),
                        "Fail: 'No Filter Is Applied On Report' message is not displayed on runtime filter container when no filter is applied");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconPresent("Status", 2),
                        "Fail: Filtering icon is not present on 'Status' column, Even after passing 'Use Report Defination' to its 'Filter Mode' property.");

                    //Check Column Filter On "Status" Column
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Status", 2, 5);
                    // Applies Status = "Out" once more, so the text view below starts from a known
                    // filter.
                    dialog = new PropertyGridDialog(".report-column-filter-dialog", page);
                    dialog.IsColumnPropertyEditorDialog = true;//Because column filter editor dialog does have a Title
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Status Equals");
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Out");
                    dialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(dialog.PropertyGrid.IsPropertyGridClosed(), "Fail: FilterEditorDialog is still open even after close it");
                    // Waits for the grid to reload with the filter.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // The Status filter icon must be displayed again after the reapply.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsFilterIconDisplayed("Status", 2),
                        "Fail: Filtering icon is not displayed on 'Status' column, after applying filter.");

                    // Expects the first-page titles again, showing that reset and reapply give the
                    // same rows as the first application.
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, expectedValuesAfterColumnFiltering,
                        "Fail : After filtering Status column with value as 'Out', DVD Title Column values are not matching ");

                    //Switch To Text View
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().LoadView(ReportViewMode.Text);

                    //Click On Configuration
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The page model's view mode is set to text to match the view just loaded, so
                    // TextView calls below read the text list.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Text;
                    // Waits for the text view to finish loading.
                    reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // The text view must load in place of the grid.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TextView.IsViewLoaded(),
                        "Fail : Unable to switch from 'Grid' to 'Text List' mode even after click on 'Text List' button.");
                    // In text view, the first row's text joins the first filtered title, a numeric
                    // value and the Status "Out" with no separators, so the grid filter carries
                    // over into text view.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.TextView.RowHasValue(0, "24: Season 6 / Premiere14.00Out", 10),
                        "Fail : After filtering in grid view and then switch in text view rows value does't matched");
                    // The second viewer, which this test never filtered, must show the same Status
                    // = "Out" filter on its panel and its column.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartOne.ReportViewer.RuntimeFilter.IsFilterHolderDisplayed(), 
                        "Fail: Filter holder is not displayed when doing column runtime filtering at design time");
                    // The second GetFilterValue call only builds the failure message.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartOne.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:") == "Out",
                        "Filter value does not match when doing column runtime filtering at design time. Expected : 'Out' and Actual : '"
                        + reportViewerPartOne.ReportViewer.RuntimeFilter.GetFilterValue("Status Equals:") + "'");
                    // The second viewer's Status column must display its filter icon.
                    FrameworkUnitTestAssertion.Assert(reportViewerPartOne.ReportViewer.GridView.IsFilterIconDisplayed("Status", 2),
                       "Fail: Filtering icon is not displayed on 'Status' column, when applying filter from design time.");

                    // The second viewer must list the same first-page titles as the first viewer
                    // under that filter.
                    reportViewerPartOne.ReportViewer.GridView.AssertColumnValues("DVD Title", 0, expectedValuesAfterColumnFiltering,
                        "Fail : After filtering Status column with value as 'Out' at design time, DVD Title Column values are not matching ");

                }
                finally {
                    //RESET Page
                    reportViewerPart.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    //We are getting component again here because after clicking on 'Edit' link the component's object which we have already. is getting lost.
                    reportViewerPart = page.GetComponentByID<ReportViewerPart>("b7bf763c-a7e6-4f58-aa57-0ae98fc5fd55");//For 'Gird View'
                    // Fetches the first viewer part again and sets grid mode, matching what is
                    // done after every other reset.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        
    }
}
