/*
 * Runs browser tests through NUnit and page-model wrappers against report viewer parts that show a
 * parent/child data set as an expandable hierarchy. The tests cover switching view modes,
 * expanding and collapsing rows, moving columns, colour and icon rules, column filters, sorting,
 * header search, runtime filters, context actions and pagination. Each test runs inside
 * WebTestRunner.RunTest, opens a HomePage in the folder given by FOLDERID, waits for the portal
 * spinner, looks up a ReportViewerPart by component id, and sets its ReportViewMode before
 * asserting on HierarchicalView or GridView. Tests that change viewer state undo it in a finally
 * block, so the cleanup runs even when an assertion throws. Row arguments come in two forms:
 * integer positions among the rows currently shown, which shift as rows open, and string row ids,
 * which do not.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.FrameworkUnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels.Web.Common;
using TorveNor.Utilities.FrameworkUnitTests.Web.Exceptions;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Category labels go to FrameworkUnitTestCategory, and TestFixture lets NUnit find and run the
    /// [Test] methods below.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class HierarchicalViewTest
    {
        /// <summary>
        /// Folder id passed as the second argument to every HomePage built in this class. All ten
        /// tests open their pages from this one folder, so changing it moves every test's pages at
        /// once.
        /// </summary>
        private const string FOLDERID = "febd56bb-1e28-11e9-b3bb-902b34b816c8";

        /// <summary>
        /// NUnit calls a TestFixtureSetUp method once, before the first test in the fixture, so
        /// this check runs a single time and not once per test.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // The only fixture-level step. No driver or page is created here, because each test
            // gets its driver from WebTestRunner.RunTest inside its own lambda.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// The longest scenario. It uses two viewers on one page: one that starts in grid mode and
        /// one that starts in hierarchical mode. It switches modes in both directions, checks which
        /// visible rows carry expand icons and what opening them reveals, checks that pagination
        /// shows only in grid mode for the hierarchical viewer, and moves columns and then
        /// refreshes to confirm the new order is kept.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The lambda receives the driver for this run, and every page object below is built
            // from it inside the lambda.
            WebTestRunner.RunTest((driver) =>
                {
                    // The third argument is a page name. BasicTest, ColorRuleTest,
                    // ColumnFilteringTest, SortingTest, SearchTest and ActionTest all open this
                    // same name in the same folder, so the two component ids below refer to the
                    // same parts across those tests.
                    var page = new HomePage(driver, FOLDERID ,"Hierarchical View Test Page");
                    // Waits up to five seconds for the portal spinner before any component is
                    // looked up, so the GetComponentByID calls below run after that wait.
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    // Looks the part up by its component id. Its ReportViewMode is set before any
                    // view is queried: this viewer is declared to be in Grid mode, the mode that
                    // the later SwitchViewMode calls move it away from and back to.
                    ReportViewerPart reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("8af37dd3-67d6-4d39-a0e3-46d34c0a553c");
                    reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The second viewer on the same page, declared in Hierarchical mode. Both
                    // viewers stay in scope for the whole test, and the finally block resets both
                    // of them.
                    ReportViewerPart reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                    reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                    // Checks the hierarchical-start viewer before the other viewer is touched. Its
                    // hierarchical view must be loaded, and row id "0" must already be selected
                    // without any click.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is not loaded with default Hierarchical view.");
                      // The string "0" is a row id, the same kind of argument that SelectRowById
                      // takes. It is not the integer position used by the expand/collapse calls.
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.HasRowSelected("0"), "Fail: On report load having hierarchical view, first row is not selected by default.");
                    // This switch and the assertion after it run before the try on the following
                    // statement. The finally cleanup therefore covers only what comes after them.
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithDefaultDataView);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView as Hierarchical view is not loaded , after Changing mode at runtime. ");
                    // Every step that changes viewer state sits inside this try, so the finally
                    // block resets both viewers even when an assertion partway through throws.
                    try
                    {
                      // Goes back to grid first. The configuration-dialog check below is made in
                      // grid mode, where no grouping is applied, so the dialog should offer no
                      // expand/collapse action.
                      CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerWithDefaultDataView);
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView is not loaded with data view, after changing mode at runtime from Hierarchical to data view.");
                      //RVSP
                      reportViewerWithDefaultDataView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                      // The configuration icon is clicked once before this check and once after
                      // it, so the dialog opened for the check is not left open when the view is
                      // switched again.
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse), "Fail : RVSP : As no grouping is applied, expected collapse-expand button should not be displayed on configuration Dialog, but its displayed.");
                      reportViewerWithDefaultDataView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                      // Returns to hierarchical mode so the expand-icon and child-row checks that
                      // follow run against the tree rather than the flat grid.
                      CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithDefaultDataView);
                      // The load check is repeated after every SwitchViewMode in this test, so
                      // later row-position checks never run against a half-switched view.
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: reportViewerWithDefaultDataView as Hierarchical view is not loaded , after Changing mode at runtime. ");

                      //Check expand/collapse icons and child rows
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.HasExpandCollapseIconOnRow(0), "Fail : Expand/Collapse icon is not present on row with index 0 'Grand Parent' of reportViewerWithDefaultDataView");
                      // With every row collapsed, positions 0 and 2 have an expand icon and
                      // position 1 has none, so the top-level row at position 1 has no children.
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.HasExpandCollapseIconOnRow(1), "Fail : Expand/Collapse icon is present on row with index 1 'Cousin' of reportViewerWithDefaultDataView , which dont have ant child row.");
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.HasExpandCollapseIconOnRow(2), "Fail : Expand/Collapse icon is present on row with id 11 'Grand Uncle' of reportViewerWithDefaultDataView");
                      // Opening position 0 inserts its children directly after it and pushes the
                      // old rows at positions 1 and 2 down. The reads below show that position 1
                      // is now 'Father' and position 2 is now 'Uncle'.
                      reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                      // Position 2 now holds a row revealed by the click above. This checks that a
                      // newly shown child starts collapsed even when it has children of its own.
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(2), "Fail:Row with index 2 'Grand Uncle' of reportViewerWithDefaultDataViewis not in collapsed state.");
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:Row with index 0 'Grand Parent' is not expanded after clicking on its expand/collapse icon. ");
                      // IsRowVisibleWithIndex takes a position, so this confirms that a row now
                      // exists at position 1 after the expansion, before its cell text is read.
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowVisibleWithIndex(1), "Fail:Row with index 1 'Father' is not visible, after expanding its parent row having id 0");
                      // GetCellValue takes the row position, the column name and the column
                      // position. The value 1 matches 'Entity Name' in the default column order
                      // checked later: Entity Id 0, Entity Name 1, Parent Id 2, Name 3.
                      string entityName = reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetCellValue(1, "Entity Name", 1, false);
                      FrameworkUnitTestAssertion.Assert(entityName == "Father", "Fail:Row with id 2 does not have expected entity name. Expected 'Father', getting '" + entityName + "'");
                      entityName = reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetCellValue(2, "Entity Name", 1, false);
                      FrameworkUnitTestAssertion.Assert(entityName == "Uncle", "Fail:Row with id 3 does not have expected entity name. Expected 'Uncle', getting '" + entityName + "'");
                      // 'Uncle' at position 2 has children of its own, which the click on the next
                      // line opens.
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.HasExpandCollapseIconOnRow(2), "Fail : Expand/Collapse icon is present on row with index 2 'Uncle' of reportViewerWithDefaultDataView");
                      // Opening position 2 inserts its two children at positions 3 and 4. The
                      // reads below find 'Child 5' at 3 and 'Child 4' at 4, so the children are
                      // not listed in name order.
                      reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(2);
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(2), "Fail:Row with index 2 'Uncle' is not expanded after clicking on its expand/collapse icon. ");
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowVisibleWithIndex(4), "Fail:Row with index 4 'Child 4' is not visible, after expanding its parent row having index 2 Uncle'");
                      entityName = reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetCellValue(4, "Entity Name", 1, false);
                      FrameworkUnitTestAssertion.Assert(entityName == "Child 4", "Fail:Row with id 10 does not have expected entity name. Expected 'Child 4', getting '" + entityName + "'");
                      entityName = reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetCellValue(3, "Entity Name", 1, false);
                      FrameworkUnitTestAssertion.Assert(entityName == "Child 5", "Fail:Row with id 9 does not have expected entity name. Expected 'Child 5', getting '" + entityName + "'");
                      // 'Child 5' has no icon and therefore no children. 'Father' at position 1
                      // has an icon but stays collapsed, because only positions 0 and 2 have been
                      // clicked so far.
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.HasExpandCollapseIconOnRow(3), "Fail : Expand/Collapse icon is present on row with index 3 'Child 5' of reportViewerWithDefaultDataView");
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.HasExpandCollapseIconOnRow(1), "Fail : Expand/Collapse icon is not present on row with index 1 'Father' of reportViewerWithDefaultDataView");
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(1), "Fail:Row with index 1 'Father' is not expanded after clicking on its expand/collapse icon. ");
                      // Collapses and then re-opens the root at position 0. This checks whether
                      // the open state of rows beneath it survives the parent being closed.
                      reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:Row with id 0 is not collapsed after clicking on its expand/collapse icon. ");
                      // The second click on position 0 re-opens the root. The assertion that
                      // follows checks the state of rows beneath it, not only the root.
                      reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                      // After re-opening, positions 0 and 2 must both be open again: 'Uncle' keeps
                      // the state it had before its parent closed. 'Father' at position 1 was
                      // never opened and must stay collapsed.
                      reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.AssertRowsExpanded(new int[] { 0, 2 }, "Fail :- Rows are not in expanded state, when collapsing/expanding its parent row.");
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(1), "Fail:Row with index 2 'Father' is not in collapsed mode, when collapsing/expanding its parent row. ");

                      // Moves on to the hierarchical-start viewer, which has not been changed so
                      // far. It has 3 top-level rows and, per the failure text, 6 rows per page,
                      // so no pagination bar is expected in hierarchical mode.
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is displayed on Hierarchical view of reportViewerWithDefaulHierarchicalView which has 3 parent rows, given 6 - Rows Per Page");
                      //get no. of data rows on page 1
                      int noOfRowsOnPage1 = reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.GetDataRowsCount();
                      // The count read on the line above is used only in the failure text. The
                      // assertion itself polls for 3 rows for up to five seconds, so the number in
                      // the message is the count taken before polling began.
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data rows on Hierarchical view of reportViewerWithDefaulHierarchicalView on report load, Expected '3' Getting '" + noOfRowsOnPage1 + "'.");

                      // Switches the same viewer to grid. The same data shown flat must show a
                      // pagination bar and exactly 6 rows on page 1, whereas the hierarchy showed
                      // 3 top-level rows and no bar.
                      CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerWithDefaulHierarchicalView);
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.IsViewLoaded(), "Fail: reportViewerWithDefaulHierarchicalView is not loaded with data view on, after changing mode at runtime from Hierarchical to data view.");
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is not displayed on grid view of reportViewerWithDefaulHierarchicalView.");

                      //get no. of data rows on page 1
                      noOfRowsOnPage1 = reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.GetDataRowsCount();
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.MatchDataRowsCountWithWait(6, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data rows when pagination is applied on grid view of reportViewerWithDefaulHierarchicalView when switching from Hierarchical view, Expected '6' Getting '"+noOfRowsOnPage1+"'.");

                      // Goes back to hierarchical mode after grid paging. The bar must be gone
                      // again and the view must return to its 3 top-level rows, so paging from the
                      // grid does not carry over into the tree.
                      CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithDefaulHierarchicalView);
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: reportViewerWithDefaulHierarchicalView is not loaded with Hierarchical view on, after changing mode at runtime from data to Hierarchical view.");
                      FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is displayed on Hierarchical view of reportViewerWithDefaulHierarchicalVie wwhich has 3 parent rows, given 6 - Rows Per Page, after changing mode at runtime from Hierarchical to data view.");

                       //get no. of data rows on page 1
                      noOfRowsOnPage1 = reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.GetDataRowsCount();
                      FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data rows on Hierarchical view of reportViewerWithDefaulHierarchicalView when switching from data view having pagination bar, Expected '3' Getting '" + noOfRowsOnPage1 + "'.");

                      //Verify Column sequence
                      reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertExpectedColumnNames(new string[] { "Entity Id", "Entity Name", "Parent Id", "Name" }, "Fail: Columns of reportViewerWithDefaulHierarchicalView are not in expected sequence.");

                      //RVSP
                      reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.MoveColumn("Entity Id", 0, 2);
                      // Waits after each MoveColumn so the next move works on the order left by
                      // the previous one. Trace: [Entity Id, Entity Name, Parent Id, Name] with
                      // Entity Id moved from 0 to 2 becomes [Entity Name, Parent Id, Entity Id,
                      // Name].
                      reportViewerWithDefaulHierarchicalView.WaitUntilSpinnerGone();
                      // The source position 1 is where Parent Id sits after the first move, not
                      // its original 2. Moving it to 0 gives [Parent Id, Entity Name, Entity Id,
                      // Name], the order asserted below.
                      reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.MoveColumn("Parent Id", 1, 0);
                      reportViewerWithDefaulHierarchicalView.WaitUntilSpinnerGone();
                      // The expected array must follow the trace above. If either MoveColumn call
                      // changes, the expected order here and in the post-refresh check must change
                      // with it.
                      reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertExpectedColumnNames(new string[] { "Parent Id", "Entity Name", "Entity Id", "Name" }, "Fail: After column interchange,columns of reportViewerWithDefaulHierarchicalView are not in expected sequence.");

                      // Refreshes the report and waits for the spinner so that the next assertion
                      // tests whether the moved column order is kept across a reload.
                      reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.Refresh();
                      reportViewerWithDefaulHierarchicalView.WaitUntilSpinnerGone();
                      reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertExpectedColumnNames(new string[] { "Parent Id", "Entity Name", "Entity Id", "Name" }, "Fail: Refreshing report after column interchange then columns of reportViewerWithDefaulHierarchicalView are not in expected sequence.");
                      // Entity Id is now looked up at column position 2, its place after the
                      // moves. Its top-level values 1, 3, 2 are the same unsorted order that
                      // ColumnFilteringTest and SortingTest take as their baseline.
                      reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Entity Id", 2, new string[] { "1", "3", "2" }, "Fail: After column interchange, not getting expected Values on 'Entity Id' column of reportViewerWithDefaulHierarchicalView ", retryCount: 2 );
                    }
                    finally
                    {
                      // Cleanup for the hierarchical-start viewer: resets its header dialog state,
                      // looks the part up again by id, and declares Hierarchical mode again, so
                      // the object held afterwards belongs to the reset page.
                      reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                      reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                      reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;

                      // The same cleanup for the grid-start viewer, which is declared back to
                      // Grid, the mode it started in at the top of this test.
                      reportViewerWithDefaultDataView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                      reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("8af37dd3-67d6-4d39-a0e3-46d34c0a553c");
                      reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    }
                });
        }

        /// <summary>
        /// Checks colour rules on the hierarchical-start viewer. It reads row backgrounds and
        /// circle-icon colours for a row with a rule and a row without one, each unselected and
        /// selected. It then checks cell-level colours on the Name column of rows that appear only
        /// after expanding. The test only selects and expands rows, and it has no try/finally.
        /// </summary>
        [Test]
        public void ColorRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the same page name as BasicTest, so the component id below is the same
                // hierarchical-start viewer used there.
                var page = new HomePage(driver, FOLDERID ,"Hierarchical View Test Page");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default Hierarchical view.");

                //Check Color rule is applied on the row after selecting & deselecting
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.SelectRowById("0");
                // Selecting id "0" first moves the selection away from row "2". The next checks
                // therefore read rows "2" and "1" in their unselected colours.
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.HasRowSelected("2"), "Fail: Expected row with id 2 on reportViewerWithDefaulHierarchicalView should not be selected, but it is selected.");
                // Row "2" has the rule and row "1" does not. Every expected colour in this class
                // is written in the rgba(r, g, b, a) form with a space after each comma.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertRowBackgroundColor("2","rgba(255, 0, 0, 1)", "Fail : Row with color Rule applied & rowID: 6 does not have expected background-color, when it's not selected.");
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Row with color Rule not applied & rowID: 1 does not have expected background-color, when it's not selected.");
                // CheckIconByIconType takes the row id, the icon type, the failure text and then
                // the expected icon colour. In the unselected state the icon colour differs from
                // the row background checked just above.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.CheckIconByIconType("2",RowIconType.Circle, "Fail :Row with color Rule applied & rowID: 2 does not have default Circle icon and expected color on the icon, when it's not selected", "rgba(0, 176, 80, 1)");

                // Selecting row "2" changes both its background and its circle-icon colour to the
                // selected-state values asserted on the next lines.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.SelectRowById("2");
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.HasRowSelected("2"), "Fail: Expected row with id 2 on reportViewerWithDefaulHierarchicalView to be selected after selecting it, but it's not selected.");
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertRowBackgroundColor("2", "rgba(255, 255, 0, 1)", "Fail : Row with color Rule applied & rowID: 2 does not have expected background-color, when it's selected.");
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.CheckIconByIconType("2", RowIconType.Circle, "Fail :Row with color Rule applied & rowID: 2 does not have default Circle icon and expected color on the icon, when it's selected", "rgba(84, 36, 120, 1)");

                // Row "1" has no rule. When selected, its expected background has alpha 0, where
                // unselected it had alpha 1.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.HasRowSelected("1"), "Fail: Expected row with id 1 on reportViewerWithDefaulHierarchicalView to be selected after selecting it, but it's not selected.");
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertRowBackgroundColor("1", "rgba(255, 255, 255, 0)", "Fail : Row with color Rule not applied & rowID: 1 does not have expected background-color, when it's selected.");

                //Expand-Collapse A row A couple of times to check color is applied appropriately on the rows
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                // Opens position 0 and then position 2. Position 2 is read after the first
                // expansion has shifted the rows, and opening it reveals rows "4" and "5", whose
                // Name cells are checked next.
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:Row with index 0 'GrandParent' is not expanded after clicking on its expand/collapse icon. ");

                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(2);
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(2), "Fail:Row with index 2 'Uncle' is not expanded after clicking on its expand/collapse icon. ");

                //Check color rule to column cell
                FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.HasRowSelected("5"), "Fail: Expected row with id 2 on reportViewerWithDefaulHierarchicalView should not be selected, but it is selected.");
                // AssertCellColor takes a flag, the row id, the column name, the column position
                // and the expected colour. Here 3 is Name's position in the default order. Row "5"
                // is unselected at this point, so its ruled cell shows the unselected value.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertCellColor(false, "5", "Name", 3, "rgba(192, 0, 0, 1)", "Fail : On cell of 'Name' column with color Rule applied & rowID: 5 does not have expected background-color when it's not selected.");
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertCellColor(false, "4", "Name", 3, "rgba(255, 255, 255, 0)", "Fail : On cell of 'Name' column with color Rule not applied & rowID: 4 does not have expected background-color when it's not selected.");
                // The trailing 3 is the Name column's position. The row-level icon checks earlier
                // in this test leave that argument out.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.CheckIconByIconType("5", RowIconType.Circle, "Fail : Cell of 'Name' column with color Rule applied & rowID: 5 does not have default Circle icon with expected background color on the icon, when it's not selected", "rgba(0, 67, 200, 1)",3);


                // Clicking a data cell is enough to select its row, as the next assertion checks.
                // In the selected state, the cell background equals the icon colour that row "5"
                // had unselected, and the icon takes a new value.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.SelectDataCell("5", "Name", 3, false);
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.HasRowSelected("5"), "Fail: Expected row with id 5 on reportViewerWithDefaulHierarchicalView to be selected after clicking on its column cell, but it's not selected.");
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertCellColor(false, "5", "Name", 3, "rgba(0, 67, 200, 1)", "Fail : On cell of 'Name' column with color Rule applied & rowID: 5 does not have expected background-color when it's selected.");
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.CheckIconByIconType("5", RowIconType.Circle, "Fail : Cell of 'Name' column with color Rule applied & rowID: 5 does not have default Circle icon with expected background color on the icon, when it's selected", "rgba(255, 0, 0, 1)",3);

                // Row "4" has no cell rule, so its Name cell expects the same alpha-0 background
                // selected as it had unselected.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.SelectDataCell("4", "Name", 3, false);
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.HasRowSelected("4"), "Fail: Expected row with id 4 on reportViewerWithDefaulHierarchicalView to be selected after clicking on its column cell, but it's not selected.");
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertCellColor(false, "4", "Name", 3, "rgba(255, 255, 255, 0)", "Fail : On cell of 'Name' column with color Rule not applied & rowID: 4 does not have expected background-color when it's selected.");

            });
        }

        /// <summary>
        /// Covers colour flow on a second page with four viewers, named for their set-up: colour
        /// flow with no rule, colour flow with a rule, no icon flow, and no selected-state icon.
        /// The test only selects rows and reads colours, and it has no cleanup block.
        /// </summary>
        [Test]
        public void ColorFlowTest()
        {
          WebTestRunner.RunTest((driver) =>
          {
            // A different page name than BasicTest uses, so the component ids in this test do not
            // refer to the parts used there.
            var page = new HomePage(driver, FOLDERID ,"HierarchicalViewColorIconFlowTestPage");
            page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
            //Check Color Flow works on Hierarchical View when no Rules exists
            ReportViewerPart reportViewerWithColorFlowAndNoRule = page.GetComponentByID<ReportViewerPart>("f2a1ba31-b4bb-4760-89b4-9087fe74054b");
            reportViewerWithColorFlowAndNoRule.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
            FrameworkUnitTestAssertion.Assert(reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default Hierarchical view.");
            // Selecting id "0" gives the selected-state reading for row "0". Selecting "1"
            // afterwards returns row "0" to unselected, so the same row is checked in both states.
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.SelectRowById("0");
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.AssertRowBackgroundColor("0", "rgba(255, 255, 255, 0)", "Row with Rule not applied & rowID: 0 does not have expected background color when it is selected.");
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.AssertRowForegroundColor("0", "rgba(0, 0, 0, 1)", "Fail : Row with Rule not applied & rowID: 0 does not have expected foreground color when it is selected.");

            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.SelectRowById("1");
            // Unselected, row "0" expects a background with alpha 1, where selected it had alpha
            // 0. Its foreground value is the same in both states.
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.AssertRowBackgroundColor("0", "rgba(255, 255, 255, 1)", "Fail : Row with Rule not applied & rowID: 0 does not have expected background color when it is not selected.");
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.AssertRowForegroundColor("0", "rgba(0, 0, 0, 1)", "Fail : Row with Rule not applied & rowID: 0 does not have expected foreground color when it is not selected.");


            // Row "2" is unselected at this point because row "1" was just selected. Its
            // background comes from colour flow, while its text keeps the default foreground
            // because a circle icon carries the flow colour.
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.AssertRowBackgroundColor("2", "rgba(171, 116, 213, 1)", "Fail : Selected row with ID 2 expected to have color applied through color flow");
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.AssertRowForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail : Non-selected row with ID 2 expected to have default color as there is Circle Icon present on row");
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.CheckIconByIconType("2",RowIconType.Circle, "Fail: On Non-selected row with ID '2', Circle icon does not have expected color applied through color flow", "rgba(112, 48, 160, 1)");

            // After selecting row "2", its background and icon both take their selected-state flow
            // values, and its foreground stays at the default.
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.SelectRowById("2");
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.AssertRowBackgroundColor("2", "rgba(55, 255, 146, 1)", "Fail : Selected Row with ID 2 expected to have color applied through color flow");
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.AssertRowForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail : Selected row with ID 2 expected to have default color as there is Circle Icon present on row");
            reportViewerWithColorFlowAndNoRule.ReportViewer.HierarchicalView.CheckIconByIconType("2",RowIconType.Circle, "Fail: On Selected Row with ID '2', Circle icon does not have expected color applied through color flow", "rgba(0, 176, 80, 1)");

            //Check Color Flow works on Hierarchical View when Rule exists
            ReportViewerPart reportViewerWithColorFlowAndRule = page.GetComponentByID<ReportViewerPart>("fc1a30f3-9397-4035-9527-c8e0f0c7e25f");
            // Second viewer. No SelectRowById call is made before the first checks, so row "2" is
            // read in the state the view loads with, and its icon type is GhostCircle.
            reportViewerWithColorFlowAndRule.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
            FrameworkUnitTestAssertion.Assert(reportViewerWithColorFlowAndRule.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is not loaded with default Hierarchical view.");
            reportViewerWithColorFlowAndRule.ReportViewer.HierarchicalView.AssertRowBackgroundColor("2", "rgba(171, 116, 213, 1)", "Fail : Selected row with ID 2 expected to have color applied through color flow");
            reportViewerWithColorFlowAndRule.ReportViewer.HierarchicalView.CheckIconByIconType("2", RowIconType.GhostCircle, "Fail: On Selected row with ID '2', Ghost Circle icon does not have expected color applied through color flow", "rgba(112, 48, 160, 255)");

            // Selecting row "2" switches both the background and the GhostCircle colour to their
            // selected-state flow values.
            reportViewerWithColorFlowAndRule.ReportViewer.HierarchicalView.SelectRowById("2");
            reportViewerWithColorFlowAndRule.ReportViewer.HierarchicalView.AssertRowBackgroundColor("2", "rgba(55, 255, 146, 1)", "Fail : Non-selected Row with ID 2 expected to have color applied through color flow");
            reportViewerWithColorFlowAndRule.ReportViewer.HierarchicalView.CheckIconByIconType("2", RowIconType.GhostCircle, "Fail: On Non-selected Row with ID '2',Ghost Circle icon does not have expected color applied through color flow", "rgba(0, 176, 80, 255)");


            //Check Color Flow works on Hierarchical View even when No Icon Flow is defined
            ReportViewerPart reportViewerWithNoIconFlow = page.GetComponentByID<ReportViewerPart>("290c8ed1-f52f-4413-9169-b259aa5a5787");
            // Third viewer, which has no icon flow. Its checks pass RowIconType.None, and the flow
            // colour is expected on the row text, so each foreground assertion repeats the colour
            // given to the icon check before it.
            reportViewerWithNoIconFlow.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
            FrameworkUnitTestAssertion.Assert(reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is not loaded with default Hierarchical view.");
            reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.AssertRowBackgroundColor("2", "rgba(171, 116, 213, 1)", "Fail : Non-selected row with ID 2 expected to have color applied through color flow");
            reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.CheckIconByIconType("2",RowIconType.None, "Fail: On Non-selected row with ID '2',When there is no Icon, Color is expected to applied on row text", "rgba(112, 48, 160, 1)");
            reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.AssertRowForegroundColor("2", "rgba(112, 48, 160, 1)", "Fail : Non-selected row with ID 2 expected to have foreground color applied as there is No Icon present on row");
            // Selecting row "2" moves both the background and the text colour to the
            // selected-state values. As before, the foreground must match the colour passed to the
            // None-type icon check.
            reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.SelectRowById("2");
            reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.AssertRowBackgroundColor("2", "rgba(55, 255, 146, 1)", "Fail : Selected Row with ID 2 expected to have color applied through color flow");
            reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.CheckIconByIconType("2",RowIconType.None, "Fail: On Selected Row with ID '2',When there is no Icon, Color is expected to applied on row text", "rgba(0, 176, 80, 1)");
            reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.AssertRowForegroundColor("2", "rgba(0, 176, 80, 1)", "Fail : Selected row with ID 2 expected to have foreground color applied as there is No Icon present on row");

            //Color Flow works on Hierarchical View even when No Icon in selected mode
            ReportViewerPart reportViewerWithNoSelectedIcon = page.GetComponentByID<ReportViewerPart>("2baa41fb-d93d-4cf4-8d14-f88e26fb40cb");
            // Fourth viewer. Row "0" is selected and checked, then row "1" is checked unselected.
            // Both keep the default foreground because a circle icon is present, and each icon
            // takes its colour from colour flow.
            reportViewerWithNoSelectedIcon.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
            FrameworkUnitTestAssertion.Assert(reportViewerWithNoSelectedIcon.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is not loaded with default Hierarchical view.");
            reportViewerWithNoSelectedIcon.ReportViewer.HierarchicalView.SelectRowById("0");
            reportViewerWithNoSelectedIcon.ReportViewer.HierarchicalView.AssertRowBackgroundColor("0", "rgba(255, 230, 153, 1)", "Fail: Selected row with ID '0' expected to have false color applied from color flow");
            reportViewerWithNoSelectedIcon.ReportViewer.HierarchicalView.AssertRowForegroundColor("0", "rgba(0, 0, 0, 1)", "Fail : Selected row with ID '0' expected to have default color as there is Circle Icon present on row");
            reportViewerWithNoSelectedIcon.ReportViewer.HierarchicalView.CheckIconByIconType("0", RowIconType.Circle, "Fail: On Selected Row with ID '0', Circle icon does not have expected color applied through color flow", "rgba(255, 192, 0, 1)");
            reportViewerWithNoSelectedIcon.ReportViewer.HierarchicalView.AssertRowBackgroundColor("1", "rgba(255, 191, 191, 1)", "Fail : Selected row with ID '0' expected to have false color applied from color flow");
            reportViewerWithNoSelectedIcon.ReportViewer.HierarchicalView.AssertRowForegroundColor("1", "rgba(0, 0, 0, 1)", "Fail : Non-selected row with ID 1 expected to have default color as there is Circle Icon present on row");
            reportViewerWithNoSelectedIcon.ReportViewer.HierarchicalView.CheckIconByIconType("1", RowIconType.Circle, "Fail: On Non-selected row with ID '1', Circle icon does not have expected color applied through color flow", "rgba(192, 0, 0, 1)");
            reportViewerWithNoIconFlow.ReportViewer.HierarchicalView.AssertRowForegroundColor("1", "rgba(192, 0, 0, 1)", "Fail : Selected row with ID 1 expected to have foreground color applied as there is No Icon present on row");
            reportViewerWithColorFlowAndRule.ReportViewer.HierarchicalView.CheckIconByIconType("1", RowIconType.GhostCircle, "Fail: On Selected row with ID '1', Ghost Circle icon does not have expected color applied through color flow", "rgba(192, 0, 0, 255)");
          });
        }

        /// <summary>
        /// The shortest test. It loads the icon-flow viewer on the same page as ColorFlowTest, in
        /// hierarchical mode, and checks that row "1" shows an Image icon.
        /// </summary>
        [Test]
        public void IconFlowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
              var page = new HomePage(driver, FOLDERID ,"HierarchicalViewColorIconFlowTestPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerWithIconFlow = page.GetComponentByID<ReportViewerPart>("29cc2608-cbdd-40b9-b73e-4101b8079a0d");
                reportViewerWithIconFlow.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                FrameworkUnitTestAssertion.Assert(reportViewerWithIconFlow.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is not loaded with default Hierarchical view.");
                reportViewerWithIconFlow.ReportViewer.HierarchicalView.CheckIconByIconType("1",RowIconType.Image, "Fail: On Row with ID '1', does not have image icon applied through Icon Flow", "");
            });
        }

        /// <summary>
        /// Checks column filters. Entity Id is filtered to 11 in hierarchical mode, the filter is
        /// carried into grid mode, a second filter on Parent Id is added there, and the result is
        /// carried back with the filter text shown in the hierarchical header. The report is reset
        /// inside the try, and again in finally.
        /// </summary>
        [Test]
        public void ColumnFilteringTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new HomePage(driver, FOLDERID ,"Hierarchical View Test Page");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default Hierarchical view.");
                try
                {
                    // The unfiltered top-level Entity Id values 1, 3, 2 at column position 0 are
                    // the baseline before any filter is applied.
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Entity Id", 0, new string[] { "1", "3",  "2" }, "Fail:Not getting expected Values on 'Entity Id' column of reportViewerWithDefaulHierarchicalView ", retryCount: 2);
                    // Entity Name at position 1 must show no filter icon, while Entity Id at
                    // position 0 must show one.
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsFilterIconPresent("Entity Name", 1), "Fail : Filtering icon is present on Entity Name column of reportViewerWithDefaulHierarchicalView, when marked it as Disabled.");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsFilterIconPresent("Entity Id", 0), "Fail : Filtering icon is not present on Entity Id column of reportViewerWithDefaulHierarchicalView, when marked it as true.");
                  //RVSP
                  FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.IsFilterIconDisplayed("Entity Id", 0), "Fail: RVSP : It is expected that column 'Entity Id' does not have default filter, but here it does. As header cell filter icon is visible");
                  reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Entity Id", 0, 2);
                  // Hovers over the Entity Id header to open its filter and enters "11". The
                  // checks that follow expect a single top-level row.
                  reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.DoColumnFiltering("Entity Id", "11");
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.IsFilterIconDisplayed("Entity Id", 0), "Fail: RVSP : After filtering, it is expected that column 'Entity Id' does have filter applied, but here it does not. As header cell filter icon is still invisible");

                  int noOfRowsOnPage1 = reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.GetDataRowsCount();
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view when column filtering 'Entity Id' column with value as '11', Expected '1' Getting '" + noOfRowsOnPage1 + "'.");
                  // Position 0 is the only top-level row left. Opening it lists 11, 111 and 112,
                  // so the matching row is shown with its children under it.
                  reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:'Father' Row is not expanded after clicking on its expand/collapse icon. ");
                  reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Entity Id", 0, new string[] { "11", "111",  "112" }, "Fail:Not getting expected Values on 'Entity Id' column of reportViewerWithDefaulHierarchicalView, after expanding parent row having id as '2'.", retryCount: 2);
                  // Collapsed again before switching to grid, as the next assertion confirms.
                  reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                  FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:'Father' Row with id as is not collapsed after clicking on its expand/collapse icon. ");

                  // In grid mode the same filter shows 3 flat rows, the same count the opened
                  // hierarchy showed above.
                  CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerWithDefaulHierarchicalView);
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer is not loaded with grid view, after changing view mode from hierarchical view.");

                  noOfRowsOnPage1 = reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.GetDataRowsCount();
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data rows on reportviewer with data view when filtering with 'Entity Id' column with value as 11 on hierarchical view, Expected '3' Getting '" + noOfRowsOnPage1 + "'.");

                  //RVSP column filtering
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.IsFilterIconPresent("Parent Id", 2), "Fail : Filtering icon is present on Parent Id column of reportViewerWithDefaulHierarchicalView, when marked it as Disabled.");
                  FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.IsFilterIconDisplayed("Parent Id", 2), "Fail: RVSP : It is expected that column 'Parent Id' does not have default filter, but here it does. As header cell filter icon is visible");
                  reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Parent Id", 2, 2);
                  reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.DoColumnFiltering("Parent Id", "11");
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.IsFilterIconDisplayed("Parent Id", 2), "Fail: RVSP : After filtering, it is expected that column 'Parent Id' does have filter applied, but here it does not. As header cell filter icon is still invisible");

                  reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.AssertColumnValues("Name", 3, new string[] { "Methew", "Micheal" }, "Fail:Not getting expected Values on 'Name' column of reportViewerWithDefaulHierarchicalView after multiple filtering 'Entity Id' and 'Parent Id' with value as 11.", retryCount: 2);

                  // Back in hierarchical mode with both filters active, 2 rows are expected, and
                  // the Parent Id header must show the filter text 11, so filters set in grid mode
                  // carry over to the hierarchy.
                  CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithDefaulHierarchicalView);
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is not loaded with hierarchical view, after changing view mode from data view.");

                  noOfRowsOnPage1 = reportViewerWithDefaulHierarchicalView.ReportViewer.GridView.GetDataRowsCount();
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data rows on reportviewer with hierarchical view when filtering with 'Entity Id' and 'Parent Id' column with value as 11 on hierarchical view, Expected '2' Getting '" + noOfRowsOnPage1 + "'.");

                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.CheckColumnHeaderCellHasExpectedFilterText("Parent Id", 2, "11"), "Fail: Not getting expected filter text under 'Parent Id' column of reportViewerWithDefaulHierarchicalView, when column filtering on data view and switching to hierarchical view. expected '11'.");

                  //RVSP
                  reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                  // Opens the header dialog and resets the report inside the try, then looks the
                  // part up again and declares Hierarchical mode. The view must load again after
                  // the reset.
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(), "Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header");
                  reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.Reset();
                  reportViewerWithDefaulHierarchicalView.ReportViewer.WaitUntilSpinnerGone();
                  reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                  reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                  FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail : After resetting report, Report viewer with default Hierarchical view is not loaded");
                }
                finally
                {
                  // Runs even when the try already reset the report, which covers runs that failed
                  // before reaching that reset.
                  reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                  reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                  reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                }
            });
        }

        /// <summary>
        /// Checks sorting on Entity Id in hierarchical mode: ascending and then descending, with
        /// rows opened after each sort to show where children appear. The presence and display of
        /// the sort icons are checked first.
        /// </summary>
        [Test]
        public void SortingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new HomePage(driver, FOLDERID ,"Hierarchical View Test Page");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default Hierarchical view.");
                try
                {
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Entity Id", 0, new string[] { "1", "3",  "2" }, "Fail:Not getting expected Values on 'Entity Id' column of reportViewerWithDefaulHierarchicalView ", retryCount: 2);
                    // Name at position 3 has no sorting icon. Entity Id at position 0 has one, but
                    // it is not displayed until a sort is applied.
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsSortingIconPresent("Name", 3), "Fail : Sorting icon is present on Name column of reportViewerWithDefaulHierarchicalView, when marked it as false.");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsSortingIconPresent("Entity Id", 0), "Fail : Sorting icon is not present on Entity Id column of reportViewerWithDefaulHierarchicalView, when marked it as true.");

                    //RVSP column sorting
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsSortingIconDisplayed("Entity Id", 0), "Fail: RVSP : It is expected that column 'Entity Id' does not have default sorting, but here it does. As header cell sorting icon is visible");
                    // The first click on the Entity Id header sorts ascending, turning the
                    // top-level order 1, 3, 2 into 1, 2, 3.
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.DoSortingByColumn("Entity Id", 0);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsSortingIconDisplayed("Entity Id", 0), "Fail: RVSP : After sorting, it is expected that column 'Entity Id' does have sorting applied, but here it does not. As header cell sorting icon is still invisible");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.CheckSortingOrder("Entity Id", 0, SortingOrder.Ascending), "Fail : RVSP : sorting order expected to be ascending on 'Entity Id' column after click on sorting icon, but it is not.");

                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Entity Id", 0, new string[] { "1", "2", "3" }, "Fail: Not getting expected Values on 'Entity Id' column of reportViewerWithDefaulHierarchicalView after sorting with ascending order.", retryCount: 2);
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:Row with index 0 'GrandParent' is not expanded after clicking on its expand/collapse icon. ");
                    // Opens position 3, not 2. Opening id 1 at position 0 inserted 11 and 12,
                    // giving 1, 11, 12, 2, 3, so id 2 moved to position 3. Opening it adds 21,
                    // giving the expected 1, 11, 12, 2, 21, 3.
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(3);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(3), "Fail:Row with index 3 'GrandUncle' is not expanded after clicking on its expand/collapse icon. ");
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Entity Id", 0, new string[] { "1", "11", "12", "2","21","3" },"Fail: Not getting expected Values on 'Entity Id' column of reportViewerWithDefaulHierarchicalView after sorting with ascending order and expanding all rows.", retryCount: 2);

                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:Row with index 0 'GrandParent' is not collapsed after clicking on its expand/collapse icon. ");
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(3);
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(3), "Fail:Row with index 3 'GrandUncle' is not collapsed after clicking on its expand/collapse icon. ");

                    //RVSP column sorting
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.DoSortingByColumn("Entity Id",0);
                    // A second click on the same header must change the order to Descending.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.CheckSortingOrder("Entity Id", 0, SortingOrder.Descending), "Fail : RVSP : sorting order expected to be Descending on 'Entity Id' column after click on sorting icon, but it is not.");
                    // The expected list 3, 2, 21, 1, 12, 11 fits the top-level order 3, 2, 1. Id 1
                    // at position 2 opens first, giving 3, 2, 1, 12, 11. Id 2 at position 1 opens
                    // next and inserts 21.
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(2);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(2), "Fail:Row with index 2 'GrandParent' is not expanded after clicking on its expand/collapse icon. ");
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(1);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(1), "Fail:Row with index 1 'GrandUncle' is not expanded after clicking on its expand/collapse icon. ");
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Entity Id", 0, new string[] { "3","2","21","1","12","11" }, "Fail: Not getting expected Values on 'Entity Id' column of reportViewerWithDefaulHierarchicalView after sorting with ascending order and expanding all rows.", retryCount: 2);

                    // Collapses by current positions, lower row first. Id 1 is at position 3 after
                    // both openings, and closing it leaves id 2 still at position 1 for the next
                    // click.
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(3);
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(3), "Fail:Row with index 3 'GrandParent' is not collapsed after clicking on its expand/collapse icon. ");
                    reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(1);
                    FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(1), "Fail:Row with index 1 'GrandUncle' is not collapsed after clicking on its expand/collapse icon. ");

                }
                finally
                {
                  // Resets the header dialog state after the two sorts, even if an assertion in
                  // the try failed.
                  reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                  // Get report viewer as DOM gets refreshed after each Expanding node
                  reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                  reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                }
            });
        }

        /// <summary>
        /// Uses a third page whose viewer starts in Blurb mode with a runtime filter. Trace from
        /// the assertions: the default filter gives 2 rows (Josh, Ben). Editing it to 12 gives 3
        /// top-level rows, 5 after opening position 1, and 5 flat grid rows. Clearing it gives 11
        /// grid rows and 3 top-level rows, and the reset link brings back 2.
        /// </summary>
        [Test]
        public void RunTimeFilteringTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new HomePage(driver, FOLDERID ,"HeirarchicalViewWithRuntimeFilterPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Same component id as BasicTest's grid-start viewer but on a different page name.
                // Here it is declared in Blurb mode.
                ReportViewerPart reportViewerWithRichText = page.GetComponentByID<ReportViewerPart>("8af37dd3-67d6-4d39-a0e3-46d34c0a553c");
                reportViewerWithRichText.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.BlurbView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default richtext view.");

                // Switches from Blurb to Hierarchical before the try, so the finally ResetReport
                // covers only the filter changes that follow.
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithRichText);
                FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: reportViewer as Hierarchical view is not loaded , after Changing mode at runtime from default richtext view.");
                try
                {
                    //get no. of data rows on page 1
                    int noOfRowsOnPage1 = reportViewerWithRichText.ReportViewer.HierarchicalView.GetDataRowsCount();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view when default RuntimeFiltering with 'Entity id Contains: 3', Expected '2' Getting '" + noOfRowsOnPage1 + "'.");
                    reportViewerWithRichText.ReportViewer.HierarchicalView.AssertColumnValues("Name", 3, new string[] { "Josh", "Ben"}, "Fail: Not getting expected values under 'Name' column  on reportviewer with hierarchical view when default RuntimeFiltering with 'Entity id Contains: 3'. ");

                    //change runtime filter from richtext and check
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.RuntimeFilter.IsEditLinkDisplayed(), "Fail : Edit link is not displayed on runtime editable filter area of report viewer.");
                    // The edit link opens the filters dialog. The string editor is found by its
                    // data label, cleared, given 12 and submitted.
                    reportViewerWithRichText.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    var filtersDialog = reportViewerWithRichText.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    var stringEditor = filtersDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Entity Id Contains");
                    stringEditor.Clear();
                    stringEditor.Text = "12";
                    filtersDialog.SubmitValueOnPropertyGrid();
                    // The property grid must have closed before the spinner wait, so the row count
                    // below is read after the reload that follows the submit.
                    FrameworkUnitTestAssertion.Assert(filtersDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submitting value on filterEditorDialog, filterEditorDialog does not get cloased");
                    reportViewerWithRichText.ReportViewer.WaitUntilSpinnerGone();

                    noOfRowsOnPage1 = reportViewerWithRichText.ReportViewer.HierarchicalView.GetDataRowsCount();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view when RuntimeFiltering with 'Entity id Contains: 12', Expected '3' Getting '" + noOfRowsOnPage1 + "'.");

                    //Expand a row check
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.HierarchicalView.HasExpandCollapseIconOnRow(1), "Fail: Expand/collapse icon is not present on second row of reportviewer with hierarchical view when RuntimeFiltering with 'Entity id Contains: 12'.");
                    // Position 1 is the row with children. Opening it raises the visible rows from
                    // 3 to 5, matching the five Name values asserted next.
                    reportViewerWithRichText.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(1);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.HierarchicalView.IsRowExpanded(1), "Fail: Second row of reportviewer is not expanded, after clicking on its expand/collapse icon.");
                    reportViewerWithRichText.ReportViewer.HierarchicalView.AssertColumnValues("Name", 3, new string[] {"Ben",  "Bob", "Steven", "David", "Micheal" }, "Fail: Not getting expected values under 'Name' column  on reportviewer with hierarchical view when when RuntimeFiltering with 'Entity id Contains: 12'.");

                    //Switch to grid view
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerWithRichText);
                    // Grid mode shows the same 5 rows flat. The Entity Name order checked here is
                    // the grid's order, which differs from the hierarchy's.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer is not loaded with grid view, after changing view mode from heirarical view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data rows on reportviewer with data view when RuntimeFiltering with 'Entity id Contains: 12', Expected '5' Getting '" + noOfRowsOnPage1 + "'.");
                    reportViewerWithRichText.ReportViewer.GridView.AssertColumnValues("Entity Name", 1, new string[] { "Child 3", "Uncle", "Child 2", "Child 5" ,"Child 4" }, "Faii: Not getting expected data under 'Entity Name' column when runtime filtering with 'Entity id Contains: 12' on hierarchical view and then switching to data view. ");

                    //Erase text and check
                    reportViewerWithRichText.ReportViewer.RuntimeFilter.ClickOnEditLink();
                    // Second edit: the editor is cleared and submitted with no new text, which
                    // removes the filter. Grid mode then expects 11 rows and hierarchical mode 3
                    // top-level rows.
                    filtersDialog = reportViewerWithRichText.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                    stringEditor = filtersDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Entity Id Contains");
                    stringEditor.Clear();
                    filtersDialog.SubmitValueOnPropertyGrid();
                    FrameworkUnitTestAssertion.Assert(filtersDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submitting value on filterEditorDialog, filterEditorDialog does not get cloased");

                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.GridView.MatchDataRowsCountWithWait(11, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data on report viewer when runtime filtering with empty value. Expected '11', but getting '" + reportViewerWithRichText.ReportViewer.GridView.GetDataRowsCount() + "'");
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithRichText);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is not loaded with Hierarchical view, after changing view mode from data view.");

                    noOfRowsOnPage1 = reportViewerWithRichText.ReportViewer.HierarchicalView.GetDataRowsCount();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer when RuntimeFiltering with with empty value on data view and switching to hierarchical view , Expected '3' Getting '" + noOfRowsOnPage1 + "'.");

                    //Test by resetting runtime filter
                    reportViewerWithRichText.ReportViewer.RuntimeFilter.ClickOnResetLink();
                    // The reset link returns to the configured default filter, so the count drops
                    // back to 2, the same as when the page loaded.
                    reportViewerWithRichText.ReportViewer.WaitUntilSpinnerGone();   
                    FrameworkUnitTestAssertion.Assert(reportViewerWithRichText.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view when reseting runtime flter, Expected '2' Getting '" + reportViewerWithRichText.ReportViewer.HierarchicalView.GetDataRowsCount() + "'.");

                }
                finally
                {
                    // ResetReport takes the inner ReportViewer, where the other tests reset
                    // through the header dialog, and restores the viewer after the runtime filter
                    // changes.
                    CommonReportViewTest.ResetReport(reportViewerWithRichText.ReportViewer);
                }
            });
        }

        /// <summary>
        /// Searches from the report header on BasicTest's grid-start viewer while it is in
        /// hierarchical mode. Trace: search 12 gives 3 top-level rows, kept after a refresh.
        /// Opening position 1 shows 5 names, and the grid shows 5 rows. Clearing the search gives
        /// 11 grid rows and 3 top-level rows, and searching 1234 shows the no-data message in both
        /// modes.
        /// </summary>
        [Test]
        public void SearchTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new HomePage(driver, FOLDERID,"Hierarchical View Test Page");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("8af37dd3-67d6-4d39-a0e3-46d34c0a553c");
                reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default grid view.");

                CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithDefaultDataView);
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: reportViewer as Hierarchical view is not loaded , after Changing mode at runtime from default data view.");

                // The 3-row baseline is checked before the try, so a failure here happens before
                // any search is applied.
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer when switching to hierarchical view, Expected '3' Getting '"+ reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetDataRowsCount() + "'.");
                try
                {
                    //Searching with text
                    reportViewerWithDefaultDataView.ReportViewer.ReportHeader.SearchAndSubmit("12");
                    // Waits for the spinner on the part before counting the rows that match "12".
                    reportViewerWithDefaultDataView.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view when Searching with '12', Expected '3' Getting '"+ reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetDataRowsCount()+"'.");

                    //RVSP Search report
                    reportViewerWithDefaultDataView.ReportViewer.ReportHeader.Refresh();
                    // Refreshes and recounts to check that the search term is kept across a
                    // reload.
                    reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Fail: After report refresh, not getting expected data rows on reportviewer with hierarchical view when Searching with '12', Expected '3' Getting '" + reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetDataRowsCount() + "'.");


                    //Expand a row and check
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.HasExpandCollapseIconOnRow(1), "Fail: Expand/collapse icon is not present on second row of reportviewer with hierarchical view when Searching with '12'.");
                    // Opening position 1 raises the visible rows to 5, the same Name values that
                    // RunTimeFilteringTest sees with its filter set to 12.
                    reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(1);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(1), "Fail: Second row of reportviewer is not expanded, after clicking on its expand/collapse icon.");
                    reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.AssertColumnValues("Name", 3, new string[] { "Ben",  "Bob", "Steven", "David", "Micheal" }, "Fail: Not getting expected values under 'Name' column  on reportviewer with hierarchical view when Searching with '12'.");

                    //Change view mode to grid view
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerWithDefaultDataView);
                    // Grid mode shows the same 5 matches flat, in the Entity Name order asserted
                    // on the following line.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer is not loaded with grid view, after changing view mode from hierarchical view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data rows on reportviewer with data view when Searching with '12', Expected '5' Getting '" + reportViewerWithDefaultDataView.ReportViewer.GridView.GetDataRowsCount() + "'.");

                   reportViewerWithDefaultDataView.ReportViewer.GridView.AssertColumnValues("Entity Name", 1, new string[] { "Child 3", "Uncle", "Child 2", "Child 5" ,"Child 4" }, "Faii: Not getting expected data under 'Entity Name' column when Searching with '12'on hierarchical view and then switching to data view. ");

                    //Clear search text
                    reportViewerWithDefaultDataView.ReportViewer.ReportHeader.ClearSearch();
                    // Clearing the search reloads the full set: 11 flat rows in the grid, and 3
                    // top-level rows after switching back.
                    reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.MatchDataRowsCountWithWait(11, TimeSpan.FromSeconds(5)), "Faii: Not getting expected data on report viewer when Clearing search value. Expected '11', but getting '" + reportViewerWithDefaultDataView.ReportViewer.GridView.GetDataRowsCount() + "'");
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithDefaultDataView);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is not loaded with Hierarchical view, after changing view mode from data view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer when Clearing search value on data view and switching to hierarchical view , Expected '3' Getting '" + reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetDataRowsCount() + "'.");
                    //Searching with text
                    reportViewerWithDefaultDataView.ReportViewer.ReportHeader.SearchAndSubmit("1234");
                    // A term with no matches must show the no-data state, checked through
                    // HasNoDataWithWait instead of a zero row count.
                    reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.HasNoDataWithWait(2), "Fail:'No Data To Disaplay' Message is not disaplayed on hierarchical view of report viewer, when searching for '1234'.");
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerWithDefaultDataView);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.IsViewLoaded(), "Fail: Grid view is not loaded after changing mode from hierarchical view at runtime.");
                    // The no-data state must carry over when switching to grid and back, since the
                    // search term is kept across the switch.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.HasNoDataWithWait(2), "Fail:'No Data To Disaplay' Message is not disaplayed on grid view of report viewer, when searching for '1234' on hierarchical view and then switching to grid view.");
                    CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithDefaultDataView);
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Hierarchical view is not loaded after changing mode from data view at runtime.");

                    //RVSP search report
                    reportViewerWithDefaultDataView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Resets the report from the header dialog inside the try, then looks the part
                    // up again and declares Hierarchical mode. With the search removed, 3
                    // top-level rows must come back.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(), "Fail : RVSP : Report Header dialog box is not opened after clicking on configuration icon on header");
                    reportViewerWithDefaultDataView.ReportViewer.ReportHeader.Reset();
                    reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                    reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("8af37dd3-67d6-4d39-a0e3-46d34c0a553c");
                    reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail : After resetting report, Report viewer with Hierarchical view is not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view when resetting report, Expected '3' Getting '" + reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetDataRowsCount() + "'.");
                }
                finally
                {
                     // Resets again in finally and looks the part up again, covering runs that
                     // failed before the reset inside the try.
                     reportViewerWithDefaultDataView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                     reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("8af37dd3-67d6-4d39-a0e3-46d34c0a553c");
                }
            });
        }

        /// <summary>
        /// Opens the right-click action menu on rows at several depths of the tree, and opens and
        /// closes the Edit and Delete dialogs without submitting them. It has no cleanup block.
        /// </summary>
        [Test]
        public void ActionTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new HomePage(driver, FOLDERID ,"Hierarchical View Test Page");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("e3fecdd7-892f-4f30-88e7-766f3be4024c");
                reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default Hierarchical view.");

                //right click to open context menu on 'GrandParent' row.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ContextClickOnRow("0");
                // A new ContextMenu is built after each right-click and polled for up to 5 seconds
                // before an action is clicked.
                var menu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after right clicking with id '0' and entity name 'Grand Parent' of HierarchicalView.");
                //Click on 'Edit' action and close
                menu.ClickOnAction("Edit");
                // The Edit dialog is found by its title string and closed rather than submitted.
                var grandParentDialog = new PropertyGridDialog(page, "Edit Familly_ Structure");
                grandParentDialog.Close();

                //expand GrandParent row and then do Right click to open context menu for 'Uncle' row
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:Row with index 0 'Grand Parent' is not expanded after clicking on its expand/collapse icon. ");
                // Context clicks use string row ids, unlike the integer positions passed to the
                // expand calls, so they still point at the same rows after rows are opened.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ContextClickOnRow("4");
                menu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after right clicking on row with id '4' and entity name 'Uncle' of HierarchicalView.");
                //Click on 'Delete' action and close
                menu.ClickOnAction("Delete");
                // The Delete dialog is closed rather than confirmed, so no row is deleted by this
                // test.
                var deleteDialog = new PropertyGridDialog(page, "Delete");
                deleteDialog.Close();

                //expand Father row, then right click to open context menu for 'Child 5' row. Click on 'Edit' action and close
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(1);
                FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail:Row with index 2 'Father' is not expanded after clicking on its expand/collapse icon. ");
                // Row id "5" is right-clicked only after position 1 has been opened, so the
                // expansion comes first.
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ContextClickOnRow("5");
                menu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after right clicking with id '5' and entity name 'Uncle' of HierarchicalView.");
                //Click on 'Edit' action and close
                menu.ClickOnAction("Edit");
                grandParentDialog = new PropertyGridDialog(page, "Edit Familly_ Structure");
                grandParentDialog.Close();

                //right click on row 'Cousin' to open context menu
                reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.ContextClickOnRow("1");
                // The final step only checks that the menu appears for row id "1". No action is
                // clicked on it.
                menu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after right clicking with id '1' and entity name 'Cousin' of HierarchicalView.");
            });
        }

        /// <summary>
        /// Uses a fourth page with two viewers, each with 3 top-level rows and 2 rows per page.
        /// Pagination counts top-level rows: page 1 reads Showing 1-2  of 3 and page 2 reads
        /// Showing 3-3  of 3, and opening child rows does not change the text. A search or runtime
        /// filter that leaves 2 or fewer top-level rows hides the bar.
        /// </summary>
        [Test]
        public void PaginationBarTest()
        {
            WebTestRunner.RunTest((driver) =>
                {
                    var page = new HomePage(driver, FOLDERID ,"PaginationOnHierarchicalView");
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("2b47d3a2-a50e-4fc2-a824-a38635cfbbd5");
                    reportViewerWithDefaulHierarchicalView.ReportViewer.ReportViewMode = ReportViewMode.Hierarchical;

                    ReportViewerPart reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("c5853c7e-34e0-487f-93c1-bafabb0dc645");
                    reportViewerWithDefaultDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Both load checks run after both mode declarations, before the try begins.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default Hierarchical view.");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer is nol loaded with default Data view.");
                    try
                    {
                        //Check pagination bar is displayed on reportviewer with default hierarchical view when no. of parent rows > rows per page
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is not displayed on reportViewer having default hierarchical view with 3 parent rows and given pagination as 2 Rows Per Page. ");
                        // IsPageActive takes the page number and a second value, 5, which is
                        // passed unchanged in every call in this test.
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.IsPageActive(1,5), "Fail: Expected first page to be active on pagination bar but it is not active on reportViewer with default hierarchical view. ");
                        // Trace: 3 top-level rows at 2 per page put rows 1-2 on page 1. The two
                        // spaces before 'of' are part of the expected string.
                        reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.AssertPaginationTextWithWait("Showing 1-2  of 3", "Fail: Expected pagination text is not showing on page 1 of pagination bar on default hierarchical view.");

                        //Check pagination is displayed on reportviewer with hierarchical view when no. of parent rows > rows per page
                        CommonReportViewTest.SwitchViewMode(ReportViewMode.Hierarchical, reportViewerWithDefaultDataView);
                        // The grid-start viewer switched to hierarchical mode must show the same
                        // bar and page-1 text as the hierarchical-start viewer.
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsViewLoaded(), "Fail: Report viewer is nol loaded with Hierarchical view, when switching from data view.");
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is not displayed on hierarchical view when it's not a default view and has 3 parent rows and given pagination as 2 Rows Per Page. ");
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.IsPageActive(1, 5), "Fail: Expected first page to be active on pagination bar but it is not active on reportViewer with hierarchical view when it's not a default view. ");
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.AssertPaginationTextWithWait("Showing 1-2  of 3", "Fail: Expected pagination text is not showing on page 1 of pagination bar on hierarchical view when it's not a default view. ");

                        //Expand row with index 0 and 2, check pagination is displayed only if expanded row count makes no. of rows > rows per page
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(0);
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(0), "Fail: Row with index 0 'Grand Parent' is not expanded after clicking on its expand/collapse icon. ");
                        // Position 2 is read after position 0 has been opened, so it is a child of
                        // the first top-level row and not the second top-level row.
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.ClickOnExpandCollapseIconOfRow(2);
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.IsRowExpanded(2), "Fail: Row with index 2 'Uncle' is not expanded after clicking on its expand/collapse icon. ");
                        //no. of rows now 6
                        int noOfRows = reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetDataRowsCount();
                        // 6 rows are visible after the two openings, while the text still reads
                        // Showing 1-2  of 3, so the page size applies to top-level rows only.
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(6, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view after expanding rows with index 0 and 2, Expected '6' Getting '" + noOfRows + "'.");
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.AssertPaginationTextWithWait("Showing 1-2  of 3", "Fail: Expected pagination text is not showing on page 1 of pagination bar on hierarchical view after expanding rows with index 0 and 2 ");

                        //Click on 2nd page and check 2nd page button is active
                        reportViewerWithDefaultDataView.ReportViewer.GridView.Pagination.ClickOnPageNumber(2);
                        // Page 2 is clicked through GridView.Pagination while this viewer is in
                        // hierarchical mode. The spinner wait and the active-page check follow on
                        // the same objects.
                        reportViewerWithDefaultDataView.WaitUntilSpinnerGone();
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.GridView.Pagination.IsPageActive(2, 5), "Fail: On pagination bar second page is not active when clicked on second page number of pagination bar on report viewer with hierarchical view.");

                        //Search for a text so pagination bar is disaplyed only if matched results makes no. of rows > rows per page
                        reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.SearchAndSubmit("123");
                        // A search for "123" on the other viewer leaves 1 top-level row, which
                        // fits on one page, so the bar must be hidden.
                        reportViewerWithDefaulHierarchicalView.WaitUntilSpinnerGone();
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view when Searching with '123', Expected '1' Getting '" + reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.GetDataRowsCount() + "'.");
                        FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is displayed on reportViewer with hierarchical view when it has 1 parent rows and given pagination as 2 Rows Per Page. ");

                        // Search with another text so pagination bar is disaplyed
                        reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.ClearSearch();
                        // The "123" search is cleared before "12" is submitted. With 3 top-level
                        // matches at 2 per page, the bar must come back.
                        reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.SearchAndSubmit("12");
                        reportViewerWithDefaulHierarchicalView.WaitUntilSpinnerGone();
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is not displayed on reportViewer with hierarchical view when it has 3 parent rows and given pagination as 2 Rows Per Page. ");

                        //Go to last page and check page data
                        reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.ClickOnNavigationButton(NavigationButton.Last);
                        // Last goes to page 2. With 3 top-level rows at 2 per page there are only
                        // two pages, so page 2 is also the last page and holds the single row
                        // Micheal.
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.IsPageActive(2, 5), "Fail: After navigating to last page, expected second page to be active on pagination bar but it is not active. ");
                        reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.AssertPaginationTextWithWait("Showing 3-3  of 3", "Fail: Expected pagination text is not showing on second page of pagination bar on hierarchical view when navigating to last page. ");
                        reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Name", 3, new string[] { "Micheal" }, "Fail: Not getting expected values under 'Name' column  on reportviewer with hierarchical view when navigating to last page. ");

                        //Go to previous page and check page data
                        reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.ClickOnNavigationButton(NavigationButton.Previous);
                        // Previous returns to page 1, which holds the first two top-level rows,
                        // Ben and Bob.
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.IsPageActive(1, 5), "Fail: After navigating to previous page, expected first page to be active on pagination bar but it is not active. ");
                        reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.Pagination.AssertPaginationTextWithWait("Showing 1-2  of 3", "Fail: Expected pagination text is not showing on first page of pagination bar on hierarchical view when navigating to previous page. ");
                        reportViewerWithDefaulHierarchicalView.ReportViewer.HierarchicalView.AssertColumnValues("Name", 3, new string[] { "Ben", "Bob"}, "Fail: Not getting expected values under 'Name' column  on reportviewer with hierarchical view when navigating to previous page. ");

                        //Run time filter with a text so not to displayed pagination bar as no matched results and check it
                        reportViewerWithDefaultDataView.ReportViewer.RuntimeFilter.ClickOnEditLink();
                        // A runtime filter 'Name Contains J' on the grid-start viewer leaves 2
                        // top-level rows. They fit on one page of 2, so the bar must be hidden.
                        var filtersDialog = reportViewerWithDefaultDataView.ReportViewer.RuntimeFilter.GetEditFiltersDialog();
                        var stringEditor = filtersDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name Contains");
                        stringEditor.Text = "J";
                        filtersDialog.SubmitValueOnPropertyGrid();
                        FrameworkUnitTestAssertion.Assert(filtersDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: After submitting value on filterEditorDialog, filterEditorDialog does not get cloased");
                        reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                        noOfRows = reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.GetDataRowsCount();
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5)), "Fail: Not getting expected data rows on reportviewer with hierarchical view when RuntimeFiltering with 'Name Contains: J', Expected '2' Getting '" + noOfRows + "'.");
                        FrameworkUnitTestAssertion.Assert(!reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is displayed on reportViewer with hierarchical view when it has 2 parent rows and given pagination as 2 Rows Per Page. ");

                        //Reset run time filter with 'Name Contains: J'
                        reportViewerWithDefaultDataView.ReportViewer.RuntimeFilter.ClickOnResetLink();
                        // Resetting the runtime filter brings back 3 top-level rows and the bar.
                        reportViewerWithDefaultDataView.ReportViewer.WaitUntilSpinnerGone();
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is not displayed on reportViewer with hierarchical view when resetting RuntimeFilter. ");

                        //go to next page and check results
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                        // Next moves to page 2, which holds Aaron. First then returns to page 1,
                        // which holds Jack and Josh.
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.IsPageActive(2, 5), "Fail: After navigating to next page, expected second page to be active on pagination bar but it is not active. ");
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.AssertPaginationTextWithWait("Showing 3-3  of 3", "Fail: Expected pagination text is not showing on second page of pagination bar on hierarchical view when navigating to next page. ");
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.AssertColumnValues("Name", 3, new string[] { "Aaron"}, "Fail: Not getting expected values under 'Name' column  on reportviewer with hierarchical view when navigating to next page. ");

                        //go to first page and check results
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.ClickOnNavigationButton(NavigationButton.First);
                        FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.IsPageActive(1, 5), "Fail: After navigating to first page, expected first page to be active on pagination bar but it is not active. ");
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.Pagination.AssertPaginationTextWithWait("Showing 1-2  of 3", "Fail: Expected pagination text is not showing on first page of pagination bar on hierarchical view when navigating to first page. ");
                        reportViewerWithDefaultDataView.ReportViewer.HierarchicalView.AssertColumnValues("Name", 3, new string[] { "Jack", "Josh" }, "Fail: Not getting expected values under 'Name' column  on reportviewer with hierarchical view when navigating to first page. ");

                    }
                    finally
                    {
                        // Resets both viewers in finally. For each one, the header dialog is reset
                        // and the part is looked up again by its id.
                        reportViewerWithDefaultDataView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                        reportViewerWithDefaultDataView = page.GetComponentByID<ReportViewerPart>("c5853c7e-34e0-487f-93c1-bafabb0dc645");
                        reportViewerWithDefaulHierarchicalView.ReportViewer.ReportHeader.CheckReportHeaderDialogAndReset();
                        reportViewerWithDefaulHierarchicalView = page.GetComponentByID<ReportViewerPart>("2b47d3a2-a50e-4fc2-a824-a38635cfbbd5");
                    }
                });
        }
    }
}
