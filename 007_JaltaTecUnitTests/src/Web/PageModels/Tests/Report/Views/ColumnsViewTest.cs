/*
 * Runs five browser tests of a report viewer's columns view through page-model objects, each
 * inside WebTestRunner.RunTest, which hands a driver to a lambda. Every test opens a named page in
 * one folder, waits up to five seconds for the portal spinner, looks up a ReportViewerPart by
 * component ID and sets its view mode before checking anything. Each test then alternates actions
 * on the report header, columns view, grid view or runtime filter with
 * FrameworkUnitTestAssertion.Assert checks. Steps within a test depend on each other: search text,
 * group field and sort option set in one step shape the counts and column orders expected later.
 * Three tests wrap their changes in try blocks whose finally calls CheckReportHeaderDialogAndReset
 * and looks the viewer up again.
 */
using System;
using NUnit.Framework;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Action;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Tags the fixture with three framework categories next to the NUnit fixture marker. The class
    /// keeps no per-test state besides the folder constant, so each test builds its own HomePage
    /// and viewer objects from the driver it is given.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class ColumnsViewTest
    {
        /// <summary>
        /// Folder identifier passed as the second argument of every HomePage constructor in this
        /// class. The tests pair it with four different page names, and BasicTest and SearchTest
        /// share the same one.
        /// </summary>
        private const string FOLDERID = "daa84f63-22da-11e9-b15f-e0d55e9239a6";

        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens before the first test asks WebTestRunner for a driver.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks a columns-mode viewer whose items sit in one SYSTEM column. It covers the
        /// configuration highlight, the item count, one item's subheading, the action menu and its
        /// closing on scroll, the Delete Flow confirmation dialog and the non-stacked layout. It
        /// then checks that a second viewer shows a pagination bar in grid mode but not in columns
        /// mode, including after switching back.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // Every page model in the lambda is built from this driver, either directly
            // (ContextMenu) or through the HomePage made from it.
            WebTestRunner.RunTest(driver =>
            {
                // Opens BasicTestPage from the shared folder; SearchTest opens the same page and
                // looks up the same viewer ID.
                HomePage home = new HomePage(driver, FOLDERID, "BasicTestPage");
                // The spinner wait comes before any component lookup, so the lookups below run
                // against a page that has finished its portal load, or after five seconds have
                // passed.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // First viewer on the page; the following line forces it into Columns mode before
                // any check reads its columns view.
                ReportViewerPart reportViewerWithDefaulColumnView = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                reportViewerWithDefaulColumnView.ReportViewer.ReportViewMode = ReportViewMode.Columns;
                // Second viewer on the same page, used further down for the pagination checks. It
                // is also set to Columns here, before the first viewer's assertions run.
                ReportViewerPart reportViewerWithPagination = home.GetComponentByID<ReportViewerPart>("e979e662-aa5a-4a42-a3e8-7e0419e90a17");
                reportViewerWithPagination.ReportViewer.ReportViewMode = ReportViewMode.Columns;
                // IsViewLoaded is read on ColumnsView only after ReportViewMode was set, so the
                // check covers the mode just assigned.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithDefaulColumnView.ReportViewer.ColumnsView.IsViewLoaded(),
                        "Fail: Report viewer is not loaded with defaullt Column view."
                    );
                // Opens the header's configuration area so the view-mode buttons can be read. The
                // same icon is clicked again two steps later, before any column content is read.
                reportViewerWithDefaulColumnView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // IsViewModeButtonEnabled takes the mode to check; passing Columns verifies that
                // the button matching the current mode is the active one.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithDefaulColumnView.ReportViewer.ReportHeader.IsViewModeButtonEnabled(ReportViewMode.Columns),
                        "Fail: Column View mode button is not highlighted or enabled on configuration dialog, when report loaded with default column view."
                    );
                // Second click on the configuration icon, made after the button check and before
                // the column titles are read from the columns view.
                reportViewerWithDefaulColumnView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // AssertAllColumnTitles takes the full expected title list and its own failure
                // message. The single entry means this viewer is expected to show exactly one
                // column, titled SYSTEM, which the calls below use to locate it.
                reportViewerWithDefaulColumnView.ReportViewer.ColumnsView.AssertAllColumnTitles(new string[] { "SYSTEM" }, "Fail: Not getting expected column on reportViewerWithDefaulColumnView");
                // Items are counted by column title. SearchTest expects the same 11 in this column
                // on the same page, and RunTimeFilteringTest expects it once its filter is empty.
                int count = reportViewerWithDefaulColumnView.ReportViewer.ColumnsView.GetTotalItemsInColumn("SYSTEM");
                FrameworkUnitTestAssertion.Assert
                    (
                        count == 11,
                        $"Fail: Not getting expected number of entities inside 'SYSTEM' column of reportViewerWithDefaulColumnView, Expected '11' but Getting '{count}' "
                    );
                // GetSubHeading finds an item by column title and item heading and returns the
                // secondary text under that heading; for "Simple Account Report" that text must be
                // exactly "Report".
                string heading = reportViewerWithDefaulColumnView.ReportViewer.ColumnsView.GetSubHeading("SYSTEM", "Simple Account Report");
                FrameworkUnitTestAssertion.Assert
                    (
                        heading == "Report",
                        "Fail: Subheading for 'Simple Account Report' heading is not matching, Expected 'Report', Getting '" + heading + "'"
                    );
                // ClickOnActionIconOfItem locates the item by column title and heading, then
                // clicks its action icon; the menu it opens is read through a separate ContextMenu
                // object.
                reportViewerWithDefaulColumnView.ReportViewer.ColumnsView.ClickOnActionIconOfItem("SYSTEM", "ImageFlow");
                // The ContextMenu is built from the driver rather than from the viewer, so it is
                // located at page level after the click has opened it.
                ContextMenu contextMenu = new ContextMenu(driver);
                // IsVisibleWithWait is given a wait argument of 5 and returns a boolean, so a menu
                // that takes a moment to appear can still pass.
                FrameworkUnitTestAssertion.Assert
                    (
                        contextMenu.IsVisibleWithWait(5),
                        "Fail: Action menu is not opening after clicking on action icon of 'ImageFlow' entity"
                    );
                // Checks the menu's content as well as its visibility: the ImageFlow item's menu
                // must offer the Delete Flow action.
                FrameworkUnitTestAssertion.Assert
                    (
                        contextMenu.HasActionPresent("Delete Flow"),
                        "Fail : Delete Flow action is not present on action menu which opens after clicking on action icon of 'ImageFlow' entity "
                    );
                // Scrolls the column to a different item while the menu is still open; the next
                // assertion expects that scroll to have dismissed the menu.
                reportViewerWithDefaulColumnView.ReportViewer.ColumnsView.ScrollToColumnItem("SYSTEM", "SimpleTextboxRule");
                // IsNotPresentWithWait mirrors the visibility wait with the same argument of 5, so
                // a menu that closes with a short delay still counts as gone.
                FrameworkUnitTestAssertion.Assert
                    (
                        contextMenu.IsNotPresentWithWait(5),
                        "Fail: Action menu is open even after scrolling the page."
                    );
                // Reopens the same item's action menu after the scroll dismissed it, this time so
                // an action can be clicked.
                reportViewerWithDefaulColumnView.ReportViewer.ColumnsView.ClickOnActionIconOfItem("SYSTEM", "ImageFlow");
                // A fresh ContextMenu is built for the reopened menu; the earlier instance was
                // last used to check that the menu was absent.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert
                    (
                        contextMenu.IsVisibleWithWait(5),
                        "Fail: Action menu is not opening after clicking on action icon of 'ImageFlow' entity"
                    );
                FrameworkUnitTestAssertion.Assert
                    (
                        contextMenu.HasActionPresent("Delete Flow"),
                        "Fail : Delete Flow action is not present on action menu which opens after clicking on action icon of 'ImageFlow' entity "
                    );
                // Clicking Delete Flow is expected to open a confirmation dialog, which the next
                // line wraps by its title.
                contextMenu.ClickOnAction("Delete Flow");
                // The dialog is located on the HomePage by its title "Confirm Delete"; the two
                // true flags go to the PropertyGridDialog constructor as given.
                PropertyGridDialog dialog = new PropertyGridDialog(home, "Confirm Delete", true, true);
                // The test calls Close on the confirmation dialog and makes no submit call before
                // moving on to the layout check.
                dialog.Close();
                // HasColumnStack must be false here, since this page's report is the non-stacked
                // case; ColumnStackTest checks the opposite on another page.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithDefaulColumnView.ReportViewer.ColumnsView.HasColumnStack() == false,
                        "Fail: 'Is Stack' property of report is marked as false then also column of reportViewerWithDefaulColumnView gets stack."
                    );
                // The second viewer was switched to Columns at the start, so its columns view is
                // checked only now, after all of the first viewer's steps.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithPagination.ReportViewer.ColumnsView.IsViewLoaded(),
                        "Fail: reportViewerWithPagination is not loaded with defaullt Column view."
                    );
                // In columns mode this viewer must not show a pagination bar;
                // IsPaginationBarLoaded is read through ColumnsView.Pagination.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithPagination.ReportViewer.ColumnsView.Pagination.IsPaginationBarLoaded() == false,
                        "Fail: Pagination bar is loaded on column view of reportViewerWithPagination, expected not to load."
                    );
                // Switches the second viewer to Grid through the shared CommonReportViewTest
                // helper, so this change happens while the page is already showing the viewer. The
                // checks after it read GridView instead of ColumnsView.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerWithPagination);
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithPagination.ReportViewer.GridView.IsViewLoaded(),
                        "Fail: reportViewerWithPagination is not loaded with data view on, after changing mode at runtime from columns to data view."
                    );
                // The same viewer must show a pagination bar in grid mode, which is the contrast
                // the pagination checks look for.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithPagination.ReportViewer.GridView.Pagination.IsPaginationBarLoaded(),
                        "Fail: Pagination bar is not loaded on grid view of reportViewerWithPagination."
                    );
                // Switches back to Columns through the same helper to finish a full Columns, Grid,
                // Columns round trip.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Columns, reportViewerWithPagination);
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithPagination.ReportViewer.ColumnsView.IsViewLoaded(),
                        "Fail: reportViewerWithPagination is not loaded with column view on, after changing mode at runtime from data to column view."
                    );
                // After the round trip the pagination bar must be absent again, so grid-only
                // pagination must not carry over into the columns view.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithPagination.ReportViewer.ColumnsView.Pagination.IsPaginationBarLoaded() == false,
                        "Fail: Pagination bar is loaded on column view of reportViewerWithPagination, expected not to load,after changing mode at runtime from columns to data view."
                    );
            });
        }

        /// <summary>
        /// Checks grouping and sorting on a columns view reached by a runtime switch from grid
        /// mode. It reads the default group (State) and sort (Name ASC), counts items per group
        /// under search and after clearing it, switches the group to Entity Type Short Name, then
        /// steps the sort through Name ASC, Count ASC, Count DESC and Name DESC while checking the
        /// column order for each.
        /// </summary>
        [Test]
        public void SortingAndGroupingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the page that carries a default sorting and grouping; the viewer ID below
                // is the same one the other tests use on their own pages.
                HomePage home = new HomePage(driver, FOLDERID, "PageWithDeaultSortingAndGrouping");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Declared without a value and assigned only from SortingOption.Text, so each sort
                // check compares the text read just before it.
                string tempText;
                // Looked up once and reused throughout; the finally block looks it up again after
                // the reset.
                ReportViewerPart reportViewerWithDefaulGridView = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                // The viewer is put in Grid first, so the columns view under test is reached by
                // the runtime switch two steps below rather than by the initial mode.
                reportViewerWithDefaulGridView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithDefaulGridView.ReportViewer.GridView.IsViewLoaded(),
                        "Fail: Report viewer is not loaded with defaullt grid view."
                    );
                // Runtime switch to Columns; every group and sort check after this reads
                // ColumnsView.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Columns, reportViewerWithDefaulGridView);
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithDefaulGridView.ReportViewer.ColumnsView.IsViewLoaded(),
                        "Fail: reportViewer as Columns view is not loaded , after Changing mode at runtime. "
                    );
                // Everything that changes header state (search, group field, sort option) sits
                // inside this try, so the finally can reset the report even when an assertion
                // fails partway through.
                try
                {
                    // Opens the configuration area that holds the group and sort options read
                    // below.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    //Checks present default group option on columns view of report viewer.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.IsGroupOptionDisplayed(),
                            "Fail: Group option is not displayed under Configure Box of reportViewer"
                        );
                    // The default group field must read "State". The failure message calls
                    // GetSelectedGroupByField a second time, and it is built on every pass because
                    // C# evaluates the argument before Assert runs.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.GetSelectedGroupByField() == "State",
                            "Given group is not shown under group option of configuration dialog, Selected 'State', but Getting '" + reportViewerWithDefaulGridView.ReportViewer.ReportHeader.GetSelectedGroupByField() + "'. "
                        );
                    //Run time Search and Group Test
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SearchAndEnter("imageFlow");
                    // Waits through the part's WaitUntilSpinnerGone after the "imageFlow" search,
                    // so the count below reads the filtered columns.
                    reportViewerWithDefaulGridView.WaitUntilSpinnerGone();
                    // An empty string addresses the column whose group value is empty, which the
                    // messages call the null State group. After the search it must hold exactly
                    // one item. The interpolated message calls GetTotalItemsInColumn each time
                    // this line runs, not only on failure.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ColumnsView.MatchTotalItemsInColumn(string.Empty, 1),
                            $"Fail: Not getting expected number of entities under null state group after searching by 'imageFlow' value , Expected '1' but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn(string.Empty)}'."
                        );
                    // Clearing the search must bring back every group; the wait below keeps the
                    // column count from being read mid-reload.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClearSearch();
                    reportViewerWithDefaulGridView.WaitUntilSpinnerGone();
                    // MatchTotalColumnsWithWait polls for two columns; TotalColumns in the message
                    // reports the count that was actually seen.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ColumnsView.MatchTotalColumnsWithWait(2),
                            $"Fail: After removing search value, not getting expected number of groups/column, Expected '2', but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.TotalColumns}'"
                        );
                    // Two groups under State: one with an empty value and one titled INVALID, in
                    // this order.
                    reportViewerWithDefaulGridView.ReportViewer.ColumnsView.AssertAllColumnTitles(new string[] { string.Empty, "INVALID" }, "Fail: Not getting expected Group/column on reportViewer");
                    // Worked split for the State grouping: 10 items under the empty value and 1
                    // under INVALID (next check), 11 in total.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ColumnsView.MatchTotalItemsInColumn(string.Empty, 10),
                            $"Fail: Not getting expected number of entities under null state group, Expected '10' but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn(string.Empty)}'."
                        );
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ColumnsView.MatchTotalItemsInColumn("INVALID", 1),
                            $"Fail: Not getting expected number of entities under Invalid state group, Expected '1' but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn("INVALID")}'."
                        );
                    // Reopens the configuration area to confirm the group field was not changed by
                    // searching and then clearing the search.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.GetSelectedGroupByField() == "State",
                            "After removing searched value, selected default group is not shown under group option of configuration dialog, Selected 'State', but Getting '" + reportViewerWithDefaulGridView.ReportViewer.ReportHeader.GetSelectedGroupByField() + "'. "
                        );
                    // The group combobox's list must open before a field can be selected from it;
                    // IsLayerDisplayed checks that list.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClickOnGroupOptionDropdownArrow();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.IsLayerDisplayed(),
                            "Fail: combo list is not displayed, after clicking on arrow icon of group option combobox."
                        );
                    // Switches the grouping at runtime. The next assertion reads the combobox back
                    // to confirm the new field is shown as selected.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SelectGroupByField("Entity Type Short Name");
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.GetSelectedGroupByField() == "Entity Type Short Name",
                            "Selected group is not shown under group option of configuration dialog, Selected 'Entity Type Short Name', but Getting '" + reportViewerWithDefaulGridView.ReportViewer.ReportHeader.GetSelectedGroupByField() + "'. "
                        );
                    // Searches under the new grouping; this wait goes through
                    // ReportViewer.WaitUntilSpinnerGone rather than the part's own wait used
                    // earlier.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SearchAndEnter("pagi");
                    reportViewerWithDefaulGridView.ReportViewer.WaitUntilSpinnerGone();
                    // With Entity Type Short Name as the group, the "pagi" search must leave
                    // exactly one item in the REPORT column.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ColumnsView.MatchTotalItemsInColumn("REPORT", 1),
                            $"Fail: Not getting expected number of entities under 'REPORT' group after searching by 'pagi' value , Expected '1' but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn("REPORT")}'."
                        );
                    // Clearing the search restores every entity type, so the column count is read
                    // only after the spinner is gone.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClearSearch();
                    reportViewerWithDefaulGridView.ReportViewer.WaitUntilSpinnerGone();
                    // Grouping by Entity Type Short Name must produce four columns, where State
                    // produced two.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ColumnsView.MatchTotalColumnsWithWait(4),
                            $"Fail: After selecting 'Entity Type Short Name' as group, not getting expected number of groups/column, Expected '4', but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.TotalColumns}'"
                        );
                    // Unfiltered, REPORT holds three items, against the one left by the "pagi"
                    // search.
                    FrameworkUnitTestAssertion.Assert
                        (
                        reportViewerWithDefaulGridView.ReportViewer.ColumnsView.MatchTotalItemsInColumn("REPORT", 3),
                        $"Fail: Not getting expected number of entities under null REPORT group/column, Expected '3' but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn("REPORT")}'."
                    );
                    // AssertAllItemHeadingOfColumn takes the expected headings of one column; FORM
                    // must hold exactly these three, so like REPORT it holds three items.
                    reportViewerWithDefaulGridView.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("FORM", new[] { "Textbox Form", "Advanced Masked Form", "Image Form" }, "Fail: Not getting expected entities under FORM group/column of reportviewer.");
                    // Reopens the configuration area to confirm the group change survived the
                    // search and clear, and to reach the sort option read below.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.GetSelectedGroupByField() == "Entity Type Short Name",
                            "After removing searched value, selected group is not shown under group option of configuration dialog, Selected 'Entity Type Short Name', but Getting '" + reportViewerWithDefaulGridView.ReportViewer.ReportHeader.GetSelectedGroupByField() + "'. "
                        );
                    //Run Time Sorting Test
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.IsSortingOptionDisplayed(),
                            "Fail: Sort option is not displayed under Configure Box of reportViewer"
                        );
                    // The default sort label is read as text and held in tempText for the
                    // comparison and the failure message.
                    tempText = reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.Text;
                    FrameworkUnitTestAssertion.Assert
                        (
                            tempText == "Name ASC",
                            "Given sort is not shown under sort option of configuration dialog, Selected 'Name ASC', but Getting '" + tempText + "'. "
                        );
                    // Repeats the first search under the new grouping: the same "imageFlow" match
                    // now falls in the FLOW column instead of the empty-State column.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SearchAndEnter("imageFlow");
                    reportViewerWithDefaulGridView.WaitUntilSpinnerGone();
                    // Equality on GetTotalItemsInColumn is used here instead of the waiting match
                    // helper, so the count is read as it stands when the spinner is gone.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn("FLOW") == 1,
                            $"Fail: Not getting expected number of entities under 'FLOW' group after searching by 'imageFlow' value , Expected '1' but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn("FLOW")}'."
                        );
                    // Clearing the search brings back all four columns so their order can be
                    // compared with the sort.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClearSearch();
                    reportViewerWithDefaulGridView.WaitUntilSpinnerGone();
                    // Name ASC gives alphabetical column order: FLOW, FORM, REPORT, RULE.
                    reportViewerWithDefaulGridView.ReportViewer.ColumnsView.AssertAllColumnTitles(new[] { "FLOW", "FORM", "REPORT", "RULE" }, "Fail: Groups/columns are not sorted according to given sort option i.e. Name ASC. ");
                    // Reopens the configuration area; the sort label is re-read to confirm it
                    // survived the search and clear.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.Text == "Name ASC",
                            "After removing searched value, selected default sort is not shown under sorting option of configuration dialog, Selected 'Name ASC', but Getting '" + reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.Text + "'. "
                        );
                    // The sort combobox's list must be open before an option is chosen; IsListOpen
                    // checks it.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.ClickOnArrowButton();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.IsListOpen(),
                            "Fail: combo list is not displayed, after clicking on arrow icon of sort option combobox."
                        );
                    // The sort option is chosen through SelectGroupByField with a sort label while
                    // the sort list is open. SortingOption.Text is then read to confirm which
                    // option took effect.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SelectGroupByField("Count ASC");
                    tempText = reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.Text;
                    FrameworkUnitTestAssertion.Assert
                        (
                            tempText == "Count ASC",
                            "Selected sort is not shown under sort option of configuration dialog, Selected 'Count ASC', but Getting '" + tempText + "'. "
                        );
                    // A search under the new sort checks that filtering still works while Count
                    // ASC is active: REPORT must hold one item.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SearchAndEnter("pagi");
                    reportViewerWithDefaulGridView.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn("REPORT") == 1,
                            $"Fail: Not getting expected number of entities under 'REPORT' group after searching by 'pagi' value , Expected '1' but Getting '{reportViewerWithDefaulGridView.ReportViewer.ColumnsView.GetTotalItemsInColumn("REPORT")}'."
                        );
                    // Clears the search and waits so the full column order can be compared with
                    // the new sort.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClearSearch();
                    reportViewerWithDefaulGridView.ReportViewer.WaitUntilSpinnerGone();
                    // Count ASC gives RULE, FORM, REPORT, FLOW, which is not the alphabetical
                    // order, so this check shows the sort actually changed.
                    reportViewerWithDefaulGridView.ReportViewer.ColumnsView.AssertAllColumnTitles(new[] { "RULE", "FORM", "REPORT", "FLOW" }, "Fail: Groups/columns are not sorted according to given sort option i.e. Count ASC. ");
                    // Reopens the configuration area and re-reads the sort label after the search
                    // and clear.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.Text == "Count ASC",
                        "After removing searched value, selected sort is not shown under sorting option of configuration dialog, Selected 'Count ASC', but Getting '" + reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.Text + "'. "
                    );
                    // Opens the sort list again for the Count DESC selection.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.ClickOnArrowButton();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.IsListOpen(),
                            "Fail: combo list is not displayed, after clicking on arrow icon of sort option combobox."
                        );
                    // Selects Count DESC with the same helper; no search or clear follows this
                    // time.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SelectGroupByField("Count DESC");
                    tempText = reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.Text;
                    FrameworkUnitTestAssertion.Assert
                        (
                            tempText == "Count DESC",
                            "Selected sort is not shown under sort option of configuration dialog, Selected 'Count DESC', but Getting '" + tempText + "'. "
                        );
                    // Count DESC gives FLOW, FORM, REPORT, RULE. FORM comes before REPORT in both
                    // count orders, and the earlier checks give each of them three items.
                    reportViewerWithDefaulGridView.ReportViewer.ColumnsView.AssertAllColumnTitles(new[] { "FLOW", "FORM", "REPORT", "RULE" }, "Fail: Groups/columns are not sorted according to given sort option i.e. Count DESC. ");
                    // The configuration icon is clicked and the sort list opened without
                    // re-reading the current label first.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.ClickOnArrowButton();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.IsListOpen(),
                            "Fail: combo list is not displayed, after clicking on arrow icon of sort option combobox."
                        );
                    // Selects the last sort option, Name DESC, and reads its label back for the
                    // assertion.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SelectGroupByField("Name DESC");
                    tempText = reportViewerWithDefaulGridView.ReportViewer.ReportHeader.SortingOption.Text;
                    FrameworkUnitTestAssertion.Assert
                        (
                            tempText == "Name DESC",
                            "Selected sort is not shown under sort option of configuration dialog, Selected 'Name DESC', but Getting '" + tempText + "'. "
                        );
                    // Name DESC is the reverse of Name ASC: RULE, REPORT, FORM, FLOW.
                    reportViewerWithDefaulGridView.ReportViewer.ColumnsView.AssertAllColumnTitles(new[] { "RULE", "REPORT", "FORM", "FLOW" }, "Fail: Groups/columns are not sorted according to given sort option i.e. Name DESC. ");
                }
                finally
                {
                    // Runs after success or any failed assertion. It puts the report header
                    // settings changed above back through the header dialog, so the other tests
                    // that reuse this viewer ID on their own pages are not affected.
                    reportViewerWithDefaulGridView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    // After the reset the viewer is looked up again by the same ID instead of
                    // reusing the instance that was held before the reset.
                    reportViewerWithDefaulGridView = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                }
            });
        }

        /// <summary>
        /// Checks the stacked layout on a page whose report stacks columns. Under each of four sort
        /// options it names the pair of columns expected to be stacked.
        /// </summary>
        [Test]
        public void ColumnStackTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the page with the stacked report and forces Columns mode before the stack
                // checks.
                HomePage home = new HomePage(driver, FOLDERID, "PageWithColumnStack");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerWithStack = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                reportViewerWithStack.ReportViewer.ReportViewMode = ReportViewMode.Columns;
                // Opposite of the BasicTest check: on this page HasColumnStack must be true.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithStack.ReportViewer.ColumnsView.HasColumnStack(),
                        "Fail: 'Is Stack' property of report is marked as true then also column of reportViewer not getting stack."
                    );
                // AreColumnStacked takes the expected pair in order; under the page's initial sort
                // REPORT comes before RULE.
                reportViewerWithStack.ReportViewer.ColumnsView.AreColumnStacked(new[] { "REPORT", "RULE" });
                // Each sort change below follows the same sequence: open the configuration area,
                // open the sort list, confirm it is open, then select an option.
                reportViewerWithStack.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerWithStack.ReportViewer.ReportHeader.SortingOption.ClickOnArrowButton();
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithStack.ReportViewer.ReportHeader.SortingOption.IsListOpen(),
                        "Fail: combo list is not displayed, after clicking on arrow icon of sort option combobox."
                    );
                // Name DESC reverses the stacked pair to RULE, REPORT.
                reportViewerWithStack.ReportViewer.ReportHeader.SelectGroupByField("Name DESC");
                // The pair order follows the sort just selected, so this expects the reversed
                // order.
                reportViewerWithStack.ReportViewer.ColumnsView.AreColumnStacked(new[] { "RULE", "REPORT" });
                reportViewerWithStack.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerWithStack.ReportViewer.ReportHeader.SortingOption.ClickOnArrowButton();
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithStack.ReportViewer.ReportHeader.SortingOption.IsListOpen(),
                        "Fail: combo list is not displayed, after clicking on arrow icon of sort option combobox."
                    );
                // Name ASC restores REPORT before RULE, matching the order at the start of the
                // test.
                reportViewerWithStack.ReportViewer.ReportHeader.SelectGroupByField("Name ASC");
                reportViewerWithStack.ReportViewer.ColumnsView.AreColumnStacked(new[] { "REPORT", "RULE" });
                reportViewerWithStack.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerWithStack.ReportViewer.ReportHeader.SortingOption.ClickOnArrowButton();
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithStack.ReportViewer.ReportHeader.SortingOption.IsListOpen(),
                        "Fail: combo list is not displayed, after clicking on arrow icon of sort option combobox."
                    );
                // Count ASC changes which columns form the pair. The expected pair becomes RULE
                // and FORM, in line with SortingAndGroupingTest, where Count ASC puts RULE then
                // FORM first.
                reportViewerWithStack.ReportViewer.ReportHeader.SelectGroupByField("Count ASC");
                reportViewerWithStack.ReportViewer.ColumnsView.AreColumnStacked(new[] { "RULE", "FORM" });
            });
        }

        /// <summary>
        /// Follows one search value across refresh, regrouping and grid/columns switches, including
        /// a value typed into the grid and one that matches nothing. It ends by resetting the
        /// report through the header dialog and checking that the default columns view comes back.
        /// </summary>
        [Test]
        public void SearchTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Same page and viewer ID as BasicTest, so the starting state is the single SYSTEM
                // column with 11 items.
                HomePage home = new HomePage(driver, FOLDERID, "BasicTestPage");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewer = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Columns;
                // Confirms the columns view before the baseline count is taken.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewer.ReportViewer.ColumnsView.IsViewLoaded(),
                        "Fail: Report viewer is not loaded with defaullt Column view."
                    );
                // Baseline of 11 items taken before the try, so the later checks after clearing
                // the search can be compared with it.
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewer.ReportViewer.ColumnsView.MatchTotalItemsInColumn("SYSTEM", 11),
                        $"Fail: Not getting expected number of entities inside 'SYSTEM' column of reportViewer., Expected '11' but Getting '{reportViewer.ReportViewer.ColumnsView.GetTotalItemsInColumn("SYSTEM")}' "
                    );
                // All searching and regrouping happens inside this try, so the finally resets the
                // header even if an assertion fails.
                try
                {
                    // Uses SearchAndSubmit, while SortingAndGroupingTest uses SearchAndEnter; the
                    // count below is read only after the spinner has gone.
                    reportViewer.ReportViewer.ReportHeader.SearchAndSubmit("test");
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    // Searching "test" narrows SYSTEM from 11 items to 1.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ColumnsView.MatchTotalItemsInColumn("SYSTEM", 1),
                            $"Fail: Not getting expected number of entities inside 'SYSTEM' column of reportViewer, when serching for 'test' valid value on report., Expected '1' but Getting '{reportViewer.ReportViewer.ColumnsView.GetTotalItemsInColumn("SYSTEM")}' "
                        );
                    // Names the single remaining item so the following refresh can be checked
                    // against the same heading.
                    reportViewer.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("SYSTEM", new[] { "Simple Test Flow" }, "Fail: Not getting expected entities under system column when searching with 'test'  valid value .");
                    // Refreshes with the search still active; the heading check after the wait
                    // shows that the refresh keeps the search.
                    reportViewer.ReportViewer.ReportHeader.Refresh();
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    reportViewer.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("SYSTEM", new[] { "Simple Test Flow" }, "Fail: Not getting expected entities under system column when searching with 'test' valid value  and refreshing report .");
                    // Opens the configuration area to change the grouping while the search is
                    // still active.
                    reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    //Checks present default group option on columns view of report viewer.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ReportHeader.IsGroupOptionDisplayed(),
                            "Fail: Group option is not displayed under Configure Box of reportViewer"
                        );
                    // The group list must be open before a field is chosen; IsLayerDisplayed
                    // checks it.
                    reportViewer.ReportViewer.ReportHeader.ClickOnGroupOptionDropdownArrow();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ReportHeader.IsLayerDisplayed(),
                            "Fail: combo list is not displayed, after clicking on arrow icon of group option combobox."
                        );
                    // Regrouping with the search still active gives a single FLOW column that
                    // holds the same one matching item.
                    reportViewer.ReportViewer.ReportHeader.SelectGroupByField("Entity Type Short Name");
                    // Only FLOW is expected, since the one remaining item is the only entity that
                    // can form a group.
                    reportViewer.ReportViewer.ColumnsView.AssertAllColumnTitles(new string[] { "FLOW" }, "Fail: Not getting expected column on reportViewer after changing group option to 'Entity Type Short Name'.");
                    // Checks that the matching item is kept and moved into the new group's column.
                    reportViewer.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("FLOW", new[] { "Simple Test Flow" }, "Fail: Not getting expected entities under Flow column when changing group option to 'Entity Type Short Name'.");
                    // Opens the configuration area again for a second regrouping.
                    reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    //Checks present default group option on columns view of report viewer.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ReportHeader.IsGroupOptionDisplayed(),
                            "Fail: Group option is not displayed under Configure Box of reportViewer"
                        );
                    // Opens the group list again before selecting the next field.
                    reportViewer.ReportViewer.ReportHeader.ClickOnGroupOptionDropdownArrow();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ReportHeader.IsLayerDisplayed(),
                            "Fail: combo list is not displayed, after clicking on arrow icon of group option combobox."
                        );
                    // Grouping by Created By puts the matching item back under a column titled
                    // SYSTEM.
                    reportViewer.ReportViewer.ReportHeader.SelectGroupByField("Created By");
                    reportViewer.ReportViewer.ColumnsView.AssertAllColumnTitles(new string[] { "SYSTEM" }, "Fail: Not getting expected column on reportViewer after changing group option to 'Created By'.");
                    // Switches to Grid with the search still active, to check that the search
                    // carries over between views.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewer);
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.GridView.IsViewLoaded(),
                            "Fail: Grid view is not loaded after changing mode from columns view at runtime."
                        );
                    // The grid's Entity Name column must hold only the item that matched the
                    // search made in columns view; the remaining arguments go to
                    // AssertColumnValues as given.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Entity Name", 0, new[] { "Simple Test Flow" }, "Fail: Not getting expected entities under Entity Name column on data view of report viewer when searching with 'test' valid value on columns view and then switching to data view.", 2, false);
                    // Switches back to Columns before the refresh and the next search.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Columns, reportViewer);
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ColumnsView.IsViewLoaded(),
                            "Fail: Columns view is not loaded after changing mode from grid view at runtime."
                        );
                    // Refreshes and waits before clearing, so the clear and the new search act on
                    // a settled report.
                    reportViewer.ReportViewer.ReportHeader.Refresh();
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    // Clears the old "test" value before typing "Rule"; the new value is submitted
                    // on its own.
                    reportViewer.ReportViewer.ReportHeader.ClearSearch();
                    reportViewer.ReportViewer.ReportHeader.SearchAndSubmit("Rule");
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    // "Rule" leaves exactly one item under SYSTEM.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ColumnsView.MatchTotalItemsInColumn("SYSTEM", 1),
                            $"Fail: Not getting expected number of entities inside 'SYSTEM' column of reportViewer, when serching for 'Rule'  valid value  after report refresh, Expected '1' but Getting '{reportViewer.ReportViewer.ColumnsView.GetTotalItemsInColumn("SYSTEM")}' "
                        );
                    // The single match is SimpleTextboxRule.
                    reportViewer.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("SYSTEM", new[] { "SimpleTextboxRule" }, "Fail: Not getting expected entities under system column when searching with 'Rule' valid value after report refresh.");
                    // Switches to Grid so the next search is entered from the grid view instead.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewer);
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.GridView.IsViewLoaded(),
                            "Fail: Grid view is not loaded after changing mode from columns view at runtime."
                        );
                    // Clears "Rule" and searches "text" from the grid, which leaves two matching
                    // rows.
                    reportViewer.ReportViewer.ReportHeader.ClearSearch();
                    reportViewer.ReportViewer.ReportHeader.SearchAndSubmit("text");
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    // Two rows are expected under Entity Name for "text", one rule and one form.
                    reportViewer.ReportViewer.GridView.AssertColumnValues("Entity Name", 0, new[] { "SimpleTextboxRule", "Textbox Form" }, "Fail: Not getting expected entities under Entity Name column on data view of report viewer when searching with 'text' valid value .", 2, false);
                    // Switches back to Columns to check that a search made in the grid carries
                    // into the columns view.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Columns, reportViewer);
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ColumnsView.IsViewLoaded(),
                            "Fail: Columns view is not loaded after changing mode from grid view at runtime."
                        );
                    // The same two items now appear under SYSTEM, so the search survives the view
                    // switch in this direction as well.
                    reportViewer.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("SYSTEM", new[] { "SimpleTextboxRule", "Textbox Form" }, "Fail: Not getting expected entities under system column when searching with 'text' valid value on grid view and then switching to columns view.");
                    // Clearing the search must restore the full set; the wait keeps the count from
                    // being read mid-reload.
                    reportViewer.ReportViewer.ReportHeader.ClearSearch();
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    // Back to the baseline 11 items taken before the try.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ColumnsView.MatchTotalItemsInColumn("SYSTEM", 11),
                            $"Fail: Not getting expected number of entities inside 'SYSTEM' column of reportViewer, when clearing search textbox on columns view after serching on grid view , Expected '11' but Getting '{reportViewer.ReportViewer.ColumnsView.GetTotalItemsInColumn("SYSTEM")}' "
                        );
                    // A value with no matches, used to check the empty-result display in both
                    // views.
                    reportViewer.ReportViewer.ReportHeader.SearchAndSubmit("1234");
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    // HasNoDataWithWait is given a wait argument of 2 and checks the columns
                    // view's no-data state.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ColumnsView.HasNoDataWithWait(2),
                            "Fail:'No Data To Disaplay' Message is not disaplayed on columns view of report viewer, when searching for '1234' invalid value."
                        );
                    // The search with no matches carries into the grid, which must show its own
                    // no-data state.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewer);
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.GridView.IsViewLoaded(),
                            "Fail: Grid view is not loaded after changing mode from columns view at runtime."
                        );
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.GridView.HasNoDataWithWait(2),
                            "Fail:'No Data To Disaplay' Message is not disaplayed on grid view of report viewer, when searching for '1234' invalid value on columns view and then switching to grid view."
                        );
                    // Returns to Columns before resetting, so the reset is made from the columns
                    // view.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Columns, reportViewer);
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ColumnsView.IsViewLoaded(),
                            "Fail: Columns view is not loaded after changing mode from data view at runtime."
                        );
                    // The header dialog must be open before Reset can be used; the assertion
                    // confirms it opened.
                    reportViewer.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(),
                            "Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header"
                        );
                    // Resets the report from the header dialog and waits for the reload before the
                    // viewer is looked up again.
                    reportViewer.ReportViewer.ReportHeader.Reset();
                    reportViewer.ReportViewer.WaitUntilSpinnerGone();
                    //change ReportViewer component object to new ReportViewer object else functions will work on cached object.
                    reportViewer = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                    // After the fresh lookup the mode is set to Columns again before the loaded
                    // check, as at the start of the test.
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Columns;
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewer.ReportViewer.ColumnsView.IsViewLoaded(),
                            "Fail : After resetting report, Report viewer with default columns view is not loaded"
                        );
                }
                finally
                {
                    // Resets the header once more in case the test stopped before its own reset,
                    // then looks the viewer up again by the same ID.
                    reportViewer.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewer = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                }
            });
        }

        /// <summary>
        /// Checks a runtime-editable filter while switching between views. The page's configured
        /// filter value gives two SYSTEM items, "test" gives one, an empty value gives all 11, and
        /// the reset link brings back the two configured items.
        /// </summary>
        [Test]
        public void RunTimeFilteringTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the page whose report has a runtime filter, and starts in Grid so the
                // columns view is reached by a runtime switch.
                HomePage home = new HomePage(driver, FOLDERID, "PageWithRunTimeFilter");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerWithRuntimeFilter = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                reportViewerWithRuntimeFilter.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithRuntimeFilter.ReportViewer.GridView.IsViewLoaded(),
                        "Fail: Report viewer is not loaded with defaullt grid view."
                    );
                // The search icon check comes right after the switch, because the header must
                // still offer search in columns mode.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Columns, reportViewerWithRuntimeFilter);
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.IsViewLoaded(),
                        "Fail: Report viewer is not loaded with columns view, after changing view mode from data view."
                    );
                FrameworkUnitTestAssertion.Assert
                    (
                        reportViewerWithRuntimeFilter.ReportViewer.ReportHeader.HasSearchIconPresent(),
                        "Fail: Search icon is not present on report viewer header, when switching mode from data view to columns view at runtime."
                    );
                // Filter edits happen inside this try, so the finally resets the header even if a
                // check fails.
                try
                {
                    // With the page's own filter, SYSTEM holds exactly SimpleTextboxRule and
                    // Textbox Form; the last check in the try expects these two again.
                    reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("SYSTEM", new[] { "SimpleTextboxRule", "Textbox Form" }, "Fail: Not getting expected data under 'System' group when RuntimeFiltering with 'Entity Name Contains: Text'.");
                    // The Edit link must be shown before it is clicked; it opens the filter dialog
                    // fetched next.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithRuntimeFilter.ReportViewer.RuntimeFilter.IsEditLinkDisplayed(),
                            "Fail : Edit link is not displayed on runtime editable filter area of report viewer."
                        );
                    // Clicks Edit, then fetches the dialog through the RuntimeFilter page model
                    // rather than building it by title.
                    reportViewerWithRuntimeFilter.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    PropertyGridDialog runtimeFilterEditorDialog = reportViewerWithRuntimeFilter.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The filter field is found by its data label and typed as a StringEditor.
                    StringEditor entityNameEditor = runtimeFilterEditorDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Entity Name Contains");
                    // Clear comes before setting Text, so the field is empty before "test" is
                    // entered.
                    entityNameEditor.Clear();
                    entityNameEditor.Text = "test";
                    // Submits the dialog; the next assertion expects the property grid to have
                    // closed as a result.
                    runtimeFilterEditorDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert
                        (
                            runtimeFilterEditorDialog.PropertyGrid.IsPropertyGridClosed(),
                            "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get cloased"
                        );
                    //test filter with 'test' Entity name after column view of report loads.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.MatchTotalItemsInColumn("SYSTEM", 1),
                            $"Fail: Not getting expected number of under 'System' group when RuntimeFiltering with 'Entity Name Contains: Test', Expected '1' but Getting '{reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.GetTotalItemsInColumn("SYSTEM")}'."
                        );
                    // With "test" as the filter value, SYSTEM holds only Simple Test Flow.
                    reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("SYSTEM", new[] { "Simple Test Flow" }, "Fail: Not getting expected data under 'System' group when RuntimeFiltering with 'Entity Name Contains: Test'.");
                    // Switches to Grid to check that the changed filter carries into the data
                    // view.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerWithRuntimeFilter);
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithRuntimeFilter.ReportViewer.GridView.IsViewLoaded(),
                            "Fail: Report viewer is not loaded with grid view, after changing view mode from columns view."
                        );
                    // MatchDataRowsCountWithWait polls up to five seconds for exactly one row; the
                    // message reads the count actually seen.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithRuntimeFilter.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)),
                            $"Faii: Not getting expected data under 'Entity Name' column when runtime filtering with 'Entity Name Contains: Test'.Expected '1', but getting '{reportViewerWithRuntimeFilter.ReportViewer.GridView.GetDataRowsCount()}'"
                        );
                    // The single grid row is the same entity the columns view showed under this
                    // filter.
                    reportViewerWithRuntimeFilter.ReportViewer.GridView.AssertColumnValues("Entity Name", 0, new[] { "Simple Test Flow" }, "Faii: Not getting expected data under 'Entity Name' column when runtime filtering with 'Entity Name Contains: Test' on column view and then switching to data view. ", 2, false);
                    // Reopens the filter dialog from the grid view and fetches it again, since the
                    // earlier dialog instance was closed.
                    reportViewerWithRuntimeFilter.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    runtimeFilterEditorDialog = reportViewerWithRuntimeFilter.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    entityNameEditor = runtimeFilterEditorDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Entity Name Contains");
                    // Clears the field and submits without typing a value, which leaves the filter
                    // empty.
                    entityNameEditor.Clear();
                    runtimeFilterEditorDialog.SubmitValueOnPropertyGrid();
                    // The dialog must close after an empty submit as well.
                    FrameworkUnitTestAssertion.Assert
                        (
                            runtimeFilterEditorDialog.PropertyGrid.IsPropertyGridClosed(),
                            "Fail: After submiting value on filterEditorDialog, filterEditorDialog does not get cloased"
                        );
                    //test filter with empty Entity name after grid view of report loads.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithRuntimeFilter.ReportViewer.GridView.MatchDataRowsCountWithWait(11, TimeSpan.FromSeconds(5)),
                            $"Faii: Not getting expected data under 'Entity Name' column when runtime filtering with empty value.Expected '11', but getting '{reportViewerWithRuntimeFilter.ReportViewer.GridView.GetDataRowsCount()}'"
                        );
                    // Switches back to Columns to check that the empty filter carries into the
                    // columns view.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Columns, reportViewerWithRuntimeFilter);
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.IsViewLoaded(),
                            "Fail: Report viewer is not loaded with columns view, after changing view mode from data view."
                        );
                    // With an empty filter value, SYSTEM holds all 11 items, matching the 11 grid
                    // rows checked just before.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.MatchTotalItemsInColumn("SYSTEM", 11),
                            $"Fail: Not getting expected number of entities inside 'SYSTEM' group of reportViewer, Expected '11' but Getting '{reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.GetTotalItemsInColumn("SYSTEM")}' "
                        );
                    // Reset goes through the runtime filter's reset link, not the header dialog,
                    // and the wait covers the reload it starts.
                    reportViewerWithRuntimeFilter.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    reportViewerWithRuntimeFilter.WaitUntilSpinnerGone();
                    // Reset returns to the page's configured filter, not to the empty value: two
                    // items again, as at the start of the try.
                    FrameworkUnitTestAssertion.Assert
                        (
                            reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.MatchTotalItemsInColumn("SYSTEM", 2),
                            $"Fail: Not getting expected number of under 'System' group when reseting Runtime Filter, Expected '2' but Getting '{reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.GetTotalItemsInColumn("SYSTEM")}'."
                        );
                    // The same two headings as the first check in the try, which confirms the
                    // reset restores the original filter result.
                    reportViewerWithRuntimeFilter.ReportViewer.ColumnsView.AssertAllItemHeadingOfColumn("SYSTEM", new[] { "SimpleTextboxRule", "Textbox Form" }, "Fail: Not getting expected data under 'System' group when reseting RuntimeFilter.");
                }
                finally
                {
                    // Resets the report header whether the try finished or failed, then looks the
                    // viewer up again by the same ID.
                    reportViewerWithRuntimeFilter.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                    reportViewerWithRuntimeFilter = home.GetComponentByID<ReportViewerPart>("10223be6-d3ad-44d2-90bf-1ec0fa2ba355");
                }
            });
        }
    }
}
