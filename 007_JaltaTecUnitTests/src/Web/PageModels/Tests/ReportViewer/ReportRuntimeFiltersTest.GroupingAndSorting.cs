/*
 * Drives a browser through a portal page that holds four report viewer parts and checks how a
 * runtime "First Name Contains" filter interacts with grouping and sorting on the "First Name"
 * column. The four parts start in different states: unsorted, sorted ascending, sorted descending,
 * and grouped. Each part runs the same sequence: check the initial filter panel, icons and row
 * order; group the column where it is not already grouped; filter to Daniel in Grid mode; switch
 * to Matrix and filter to Brian, expecting a count of 2; then return to Grid and confirm that the
 * Brian rows, grouping and sort order all survived the switch. The page model's ReportViewMode
 * property is set by hand after every UI view change, so the Grid and Matrix accessors read the
 * right view. A finally block resets each part's configuration even when an assertion throws.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    public partial class ReportRuntimeFiltersTest
    {
        /// <summary>
        /// The four parts run one after another inside a single callback on one page load, so an
        /// assertion failing in an early section stops every later section from running.
        /// </summary>
        [Test]
        public void RunTimeFilterWithGroupingAndSorting()
        {
            // The lambda receives the driver that WebTestRunner supplies, and every page model
            // below is built on it.
            WebTestRunner.RunTest((driver) =>
            {
                // The page is located by the folder constant RUNTIME_FILTER_FOLDER_ID, declared in
                // another part of this partial class, and by the page name
                // "GroupingAndSortingRunTimeFilterPage".
                HomePage homePage = new HomePage(driver, RUNTIME_FILTER_FOLDER_ID, "GroupingAndSortingRunTimeFilterPage");
                // Waits for the portal spinner with a two second timeout before any component is
                // looked up, so the lookups below run against a loaded page.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // Each ID selects one report part on the page. The assertions show that rp1 loads
                // with neither sorting nor grouping on "First Name".
                ReportViewerPart rp1 = homePage.GetComponentByID<ReportViewerPart>("00d3e010-7b44-477b-85b0-14c962bb472c");
                // Tells the page model to read the Grid view. GridView assertions depend on this,
                // and the property is set again each time the UI view is switched.
                rp1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // rp2 loads already sorted ascending on "First Name", with no grouping.
                ReportViewerPart rp2 = homePage.GetComponentByID<ReportViewerPart>("6c99deb6-ce5e-4bb2-8709-b0f6c8d7362c");
                rp2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // rp3 loads sorted descending on "First Name", with no grouping.
                ReportViewerPart rp3 = homePage.GetComponentByID<ReportViewerPart>("cb3cbe8b-ba2f-4c56-aca8-3d5585c6fcaa");
                rp3.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // rp4 loads with "First Name" already grouped and sorted ascending.
                ReportViewerPart rp4 = homePage.GetComponentByID<ReportViewerPart>("07959579-8821-4bc5-854f-784a338b3549");
                rp4.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The finally block below resets all four parts whether or not an assertion in
                // this block fails.
                try
                {
                    // The filter panel must exist in the page before its visibility is checked on
                    // the next line.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.RuntimeFilter.IsLoaded(),
                       "Runtime editable filters not loaded when there are runtime filters attached to the report");
                    // A loaded panel may still be hidden, so visibility is asserted separately
                    // from loading.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.RuntimeFilter.IsDisplayed(),
                       "Runtime editable filters not Displayed when there are runtime filters attached to the report");


                    // Every column lookup in this test passes the same arguments, "First Name" and
                    // 0. For the unsorted rp1, neither the sort icon nor the group icon may show
                    // at the start.
                    FrameworkUnitTestAssertion.Assert(!rp1.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is displayed on report,even when no sorting is applied. ");
                    // Grouping is off at load for rp1. The grouping action below is what should
                    // turn this icon on.
                    FrameworkUnitTestAssertion.Assert(!rp1.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is displayed on report,even when no grouping is applied. ");

                    // The rows in their unsorted order. Brian appears twice, which is why
                    // filtering on Brian later gives two grid rows and a matrix count of "2".
                    string[] values = new string[] { "Carla", "Daniel", "Brian", "Anna", "Brian" };
                    // Compares the column cell by cell against the array in order, so an
                    // unexpected sort at load would fail here.
                    rp1.ReportViewer.GridView.AssertColumnValues("First Name", 0, values,
                        "Fail:Values on 'First Name' column is not matching when no Sorting, Grouping and RunTimeFiler is applied", 2);

                    // Applies grouping by hovering over the header cell and clicking its grouping
                    // icon. No sort has been set on rp1 before this point.
                    rp1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2);

                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on 'First Name' Column of report, after appying grouping on it");

                    // Although rp1 was never sorted, grouping is expected to bring an ascending
                    // sort on the grouped column with it.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                        "Fail: 'First Name' Column of report is not sorted in Ascending order, after appying grouping on it");

                    // The sort icon must now show too, matching the ascending order asserted just
                    // above.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report, after appying grouping on it");

                    // Opens the edit-filters dialog. The dialog object is fetched only after the
                    // click that shows it.
                    rp1.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // The same dialog and comboEditor variables are reassigned in each later
                    // section instead of declaring new ones.
                    PropertyGridDialog dialog = rp1.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    // The editor is found by its data label, which must match the filter's label
                    // exactly.
                    ComboEditor comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    // Clear runs first so the selected name replaces any earlier filter value
                    // rather than adding to it. The chained calls each return the editor.
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Daniel");
                    // The filter applies only once submitted. The grid checks that follow read the
                    // filtered result.
                    dialog.SubmitValueOnPropertyGrid();

                    // Test2
                    rp1.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Daniel" },
                            "Fail :First Name Column values are not matching when runtime filter is set to :'Daniel'.", 2);

                    // After filtering, only the single Daniel row is left, and the grouping
                    // applied earlier must still be in place.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on'First Name' Column of report, after appying runtime filter on it");

                    // The ascending order that grouping brought must also survive the filter.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                       "Fail: 'First Name' Column of report is not sorted in Ascending order, after appying runtime filter on it");

                    // The sort icon must remain, even though only one row is left.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report, after appying runtime filter on it");

                    //Test3
                    rp1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Switches the UI to Matrix through the configuration menu. The configuration
                    // icon is clicked both before and after LoadView.
                    rp1.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);
                    rp1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Brings the page model in line with the UI switch so that MatrixView reads
                    // the view now shown.
                    rp1.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                    // Checks that the matrix rendered before a filter is changed in it.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.MatrixView.IsViewLoaded(),
                        "Fail: reportWithNoSorting as MatrixView is not loaded , after Changing mode at runtime. ");

                    // The filter is edited while in Matrix mode, which lets the Grid checks later
                    // confirm that the value carries across views.
                    rp1.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = rp1.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    // Brian is chosen, replacing the Daniel value set earlier in Grid mode.
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Brian");
                    dialog.SubmitValueOnPropertyGrid();

                    // The matrix cell is read only after the spinner clears, so it holds the
                    // recomputed value and not the one from before the filter.
                    homePage.WaitUntilSpinnerGone();

                    // Cell (0,0) should hold 2 because Brian occurs twice in the data. The failure
                    // message reads the cell a second time to report what was found.
                    FrameworkUnitTestAssertion.Assert(
                        rp1.ReportViewer.MatrixView.GetCellValue(0, 0) == "2",
                        "Fail: Expected All Dimension for 'Brian' as '2', but getting '" + rp1.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");


                    //Test4
                    rp1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Returns the UI to Grid with the same sequence of clicks used to reach
                    // Matrix.
                    rp1.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                    rp1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The model mode must follow the UI again, otherwise the GridView calls below
                    // would not be reading the grid.
                    rp1.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The grid must load again before any rows are compared.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.IsViewLoaded(),
                       "Fail: reportWithNoSorting as GridView is not loaded , after Changing mode at runtime. ");

                    // The Brian filter set in Matrix mode must also apply here, giving exactly two
                    // Brian rows.
                    rp1.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Brian", "Brian" },
                          "Fail :First Name Column values are not matching when runtime filter is set to :'Brian' from other view .", 2);

                    // Grouping set in Grid mode before the detour to Matrix must still be active
                    // on return.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on'First Name' Column of report, after appying runtime filter on it from other view");

                    // Ascending order must also come through the round trip to Matrix and back.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                    "Fail: 'First Name' Column of report is not sorted in Ascending order, after appying runtime filter on it from other view");

                    // Ends the rp1 section. The rp2 section that follows starts from that part's
                    // own state at load.
                    FrameworkUnitTestAssertion.Assert(rp1.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report,  after appying runtime filter on it from other view");

                    //Test ReportView 2

                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.RuntimeFilter.IsLoaded(),
                           "Runtime editable filters not loaded when there are runtime filters attached to the report");
                    // rp2 repeats the rp1 filter-panel checks on its own panel.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.RuntimeFilter.IsDisplayed(),
                       "Runtime editable filters not Displayed when there are runtime filters attached to the report");

                    // rp2 is sorted but not grouped at load, so only the grouping icon must be
                    // absent.
                    FrameworkUnitTestAssertion.Assert(!rp2.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is displayed on report,even when no grouping is applied. ");
                    // Ascending order comes from the report at load, not from any action in this
                    // test.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                       "Fail: 'First Name' Column of report is not sorted in Ascending order at report load");
                    // The sort icon must already show at load, the reverse of rp1.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report at report load");

                    // The same five names in ascending order. This array is reused unchanged for
                    // rp4.
                    string[] ascendingValues = new string[] { "Anna", "Brian", "Brian", "Carla", "Daniel" };
                    rp2.ReportViewer.GridView.AssertColumnValues("First Name", 0, ascendingValues,
                        "Fail:Values on 'First Name' column is not matching when Ascending Sorting and No Grouping and No RunTimeFiler is applied", 2);

                    // Grouping a column that is already sorted ascending. The later checks expect
                    // that order to stay ascending.
                    rp2.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2);

                    // The grouping icon must appear once grouping is applied.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on 'First Name' Column of report, after appying grouping on it");

                    // Only this section checks that the Edit link is visible before clicking it.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.RuntimeFilter.IsEditLinkDisplayed(),
                        "Fail: Edit link is not displayed on run time filter dialog.");

                    // From here, rp2 repeats the rp1 filter sequence of Daniel in Grid, Brian in
                    // Matrix, and back to Grid.
                    rp2.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = rp2.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Daniel");
                    // Submitting applies Daniel as the filter for rp2.
                    dialog.SubmitValueOnPropertyGrid();

                    // Test2
                    rp2.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Daniel" },
                            "Fail :First Name Column values are not matching when runtime filter is set to :'Daniel'.", 2);

                    // Grouping must hold after the Daniel filter.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on'First Name' Column of report, after appying runtime filter on it");

                    // Sort order must hold after the Daniel filter.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                       "Fail: 'First Name' Column of report is not sorted in Ascending order, after appying runtime filter on it");
                    // Sort icon must hold after the Daniel filter.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report, after appying runtime filter on it");

                    //Test3
                    rp2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Switches rp2 to Matrix with the same click sequence used for rp1.
                    rp2.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);
                    rp2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Keeps the model mode in step with the UI view.
                    rp2.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                    // Checks that the matrix is loaded before the filter is changed in it.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.MatrixView.IsViewLoaded(),
                        "Fail: reportWithAscendingSort as MatrixView is not loaded , after Changing mode at runtime. ");

                    // The filter is edited while rp2 is in Matrix mode.
                    rp2.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = rp2.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Brian");
                    // Submitting applies Brian as the filter for rp2.
                    dialog.SubmitValueOnPropertyGrid();

                    // Waits on the page-level spinner, as the rp1 section does, before reading the
                    // cell.
                    homePage.WaitUntilSpinnerGone();
                    // Brian's two rows should give 2 in cell (0,0).
                    FrameworkUnitTestAssertion.Assert(
                        rp2.ReportViewer.MatrixView.GetCellValue(0, 0) == "2",
                        "Fail: Expected All Dimension for 'Brian' as '2', but getting '" + rp2.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");


                    //Test4
                    rp2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Returns rp2 to Grid.
                    rp2.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                    rp2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The model mode is set to match the UI again.
                    rp2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The grid must reload before rows are compared.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.IsViewLoaded(),
                       "Fail: reportWithAscendingSort as GridView is not loaded , after Changing mode at runtime. ");

                    // The Brian filter applied in Matrix must carry into the grid as two rows.
                    rp2.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Brian", "Brian" },
                          "Fail :First Name Column values are not matching when runtime filter is set to :'Brian' from other view .", 2);

                    // Grouping must survive the round trip to Matrix.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on'First Name' Column of report, after appying runtime filter on it from other view");

                    // Ascending order must survive the round trip to Matrix.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                    "Fail: 'First Name' Column of report is not sorted in Ascending order, after appying runtime filter on it from other view");

                    // Ends the rp2 section.
                    FrameworkUnitTestAssertion.Assert(rp2.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report at report load, after appying runtime filter on it from other view");

                    //Test ReportView 3

                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.RuntimeFilter.IsLoaded(),
                           "Runtime editable filters not loaded when there are runtime filters attached to the report");
                    // rp3 repeats the filter-panel checks on its own panel.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.RuntimeFilter.IsDisplayed(),
                       "Runtime editable filters not Displayed when there are runtime filters attached to the report");

                    // rp3 is sorted but not grouped at load.
                    FrameworkUnitTestAssertion.Assert(!rp3.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is displayed on report,even when no grouping is applied. ");
                    // rp3 loads sorted descending, which is the one case that tests a descending
                    // order.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Descending),
                       "Fail: 'First Name' Column of report is not sorted in descending order at report load");
                    // The sort icon shows at load for the descending sort as well.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report at report load.");

                    // Reuses the values variable for the descending order. The first array is no
                    // longer needed after the rp1 checks.
                    values = new string[] { "Daniel", "Carla", "Brian", "Brian", "Anna" };
                    rp3.ReportViewer.GridView.AssertColumnValues("First Name", 0, values,
                        "Fail:Values on 'First Name' column is not matching when descending Sorting and No Grouping and No RunTimeFiler is applied", 2);

                    // Grouping a column already sorted descending. Unlike rp1, the checks below
                    // expect the order to stay descending rather than become ascending.
                    rp3.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("First Name", 0, 2);

                    // The grouping icon must appear once grouping is applied.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on 'First Name' Column of report, after appying grouping on it");

                    // rp3 runs the same sequence of filter changes and view switches as the
                    // sections above.
                    rp3.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = rp3.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Daniel");
                    // Submitting applies Daniel as the filter for rp3.
                    dialog.SubmitValueOnPropertyGrid();

                    // Test2
                    rp3.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Daniel" },
                            "Fail :First Name Column values are not matching when runtime filter is set to :'Daniel'.", 2);

                    // Grouping must hold after filtering.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on'First Name' Column of report, after appying runtime filter on it");

                    // Descending order must be kept after filtering.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Descending),
                       "Fail: 'First Name' Column of report is not sorted in Descending order, after appying runtime filter on it");

                    // The sort icon must remain after filtering.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report, after appying runtime filter on it");

                    //Test3
                    rp3.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Switches rp3 to Matrix.
                    rp3.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);
                    rp3.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Keeps the model mode in step with the UI view.
                    rp3.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                    // Checks that the matrix is loaded before the filter is changed in it.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.MatrixView.IsViewLoaded(),
                        "Fail: reportWithDescendingSort as MatrixView is not loaded , after Changing mode at runtime. ");

                    // The filter is edited while rp3 is in Matrix mode.
                    rp3.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = rp3.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    // Clearing, opening the dropdown and selecting are written as separate
                    // statements here, but the order is kept: clear, then open, then select.
                    comboEditor.Clear();
                    comboEditor.ClickOnDropDownButton();
                    comboEditor.SelectItem("Brian");
                    // Submitting applies Brian as the filter for rp3.
                    dialog.SubmitValueOnPropertyGrid();

                    // Waits on the rp3 part's own spinner, not the page's, before reading the
                    // cell.
                    rp3.WaitUntilSpinnerGone();
                    // Brian's two rows should give 2 in cell (0,0).
                    FrameworkUnitTestAssertion.Assert(
                        rp3.ReportViewer.MatrixView.GetCellValue(0, 0) == "2",
                        "Fail: Expected All Dimension for 'Brian' as '2', but getting '" + rp3.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");


                    //Test4
                    rp3.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Returns rp3 to Grid.
                    rp3.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                    rp3.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The model mode is set to match the UI again.
                    rp3.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The grid must reload before rows are compared.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.IsViewLoaded(),
                       "Fail: reportWithDescendingSort as GridView is not loaded , after Changing mode at runtime. ");

                    // The Brian filter carries over from Matrix as two rows.
                    rp3.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Brian", "Brian" },
                          "Fail :First Name Column values are not matching when runtime filter is set to :'Brian' from other view .", 2);

                    // Grouping must survive the round trip to Matrix.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on'First Name' Column of report, after appying runtime filter on it from other view");

                    // Descending order must survive the round trip to Matrix.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Descending),
                    "Fail: 'First Name' Column of report is not sorted in Descending order, after appying runtime filter on it from other view");

                    // Ends the rp3 section.
                    FrameworkUnitTestAssertion.Assert(rp3.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report, after appying runtime filter on it from other view");

                    //Test ReportView 4
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.RuntimeFilter.IsLoaded(),
                           "Runtime editable filters not loaded when there are runtime filters attached to the report");
                    // rp4 repeats the filter-panel checks on its own panel.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.RuntimeFilter.IsDisplayed(),
                       "Runtime editable filters not Displayed when there are runtime filters attached to the report");

                    // Unlike the other three parts, rp4 must show the grouping icon at load, so
                    // this section has no grouping click.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on report,even when grouping is applied to 'First Name' column of report. ");

                    // The grouping that rp4 loads with comes with an ascending sort.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                       "Fail: 'First Name' Column of report is not sorted in Ascending order at report load");
                    // The sort icon must show at load.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report at report load");

                    // Reuses the ascending array from the rp2 section, since the grouped rows come
                    // out in the same order.
                    rp4.ReportViewer.GridView.AssertColumnValues("First Name", 0, ascendingValues,
                        "Fail:Values on 'First Name' column is not matching when Grouping and No RunTimeFiler is applied", 2);

                    //Test2

                    rp4.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // rp4 filters to Daniel while still in Grid mode.
                    dialog = rp4.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Daniel");
                    // Submitting applies Daniel as the filter for rp4.
                    dialog.SubmitValueOnPropertyGrid();
                    // Only this section waits for the part's spinner after a Grid-mode submit and
                    // before comparing rows.
                    rp4.WaitUntilSpinnerGone();


                    // Only the Daniel row should remain.
                    rp4.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Daniel" },
                            "Fail :First Name Column values are not matching when runtime filter is set to :'Daniel'.", 2);

                    // The grouping present at load must survive the filter.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on'First Name' Column of report, after appying runtime filter on it");

                    // Ascending order must survive the filter.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                       "Fail: 'First Name' Column of report is not sorted in Ascending order, after appying runtime filter on it");

                    // The sort icon must survive the filter.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report, after appying runtime filter on it");

                    //Test3
                    rp4.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Switches rp4 to Matrix.
                    rp4.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);
                    rp4.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Keeps the model mode in step with the UI view.
                    rp4.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                    // Checks that the matrix is loaded before the filter is changed in it.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.MatrixView.IsViewLoaded(),
                        "Fail: reportWithGrouping as MatrixView is not loaded , after Changing mode at runtime. ");

                    // The filter is edited while rp4 is in Matrix mode.
                    rp4.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    dialog = rp4.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    comboEditor = dialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("First Name Contains");
                    comboEditor.Clear().ClickOnDropDownButton().SelectItem("Brian");
                    // Submitting applies Brian as the filter for rp4.
                    dialog.SubmitValueOnPropertyGrid();

                    // Waits on the rp4 part's own spinner before reading the cell.
                    rp4.WaitUntilSpinnerGone();
                    // Brian's two rows should give 2 in cell (0,0).
                    FrameworkUnitTestAssertion.Assert(
                        rp4.ReportViewer.MatrixView.GetCellValue(0, 0) == "2",
                        "Fail: Expected All Dimension for 'Brian' as '2', but getting '" + rp4.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");


                    //Test4
                    rp4.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Returns rp4 to Grid.
                    rp4.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                    rp4.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The model mode is set to match the UI again.
                    rp4.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The grid must reload before rows are compared.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.IsViewLoaded(),
                       "Fail: reportWithGrouping as GridView is not loaded , after Changing mode at runtime. ");

                    // The Brian filter carries over from Matrix as two rows.
                    rp4.ReportViewer.GridView.AssertColumnValues("First Name", 0, new[] { "Brian", "Brian" },
                          "Fail :First Name Column values are not matching when runtime filter is set to :'Brian' from other view .", 2);

                    // The grouping from load must persist through the round trip to Matrix.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.IsGroupingIconDisplayed("First Name", 0),
                        "Fail: Grouping icon is not displayed on'First Name' Column of report, after appying runtime filter on it from other view");

                    // Ascending order must persist through the round trip to Matrix.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.CheckSortingOrder("First Name", 0,
                            SortingOrder.Ascending),
                    "Fail: 'First Name' Column of report is not sorted in Ascending order, after appying runtime filter on it from other view");

                    // Ends the rp4 section and the last assertion in the test.
                    FrameworkUnitTestAssertion.Assert(rp4.ReportViewer.GridView.IsSortingIconDisplayed("First Name", 0),
                        "Fail: Sorting icon is not displayed on 'First Name' Column of report, after appying runtime filter on it from other view");


                }
                finally
                {
                    // ClickOnConfigurationIcon returns the menu on which Reset is called, undoing
                    // view, grouping and filter changes for rp1. This runs even when an assertion
                    // above has thrown.
                    rp1.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Resets rp2 the same way.
                    rp2.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Resets rp3 the same way.
                    rp3.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Resets rp4 last. The four resets run in order rp1 to rp4.
                    rp4.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });

        }


    }
}
