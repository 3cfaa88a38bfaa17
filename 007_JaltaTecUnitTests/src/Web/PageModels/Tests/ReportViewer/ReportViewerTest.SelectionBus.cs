/*
 * Browser tests that check how report viewer parts on portal pages pass selections to one another.
 * Each test opens a page through HomePage inside WebTestRunner, looks up report viewer and tile
 * parts by component ID, switches them to grid view, then clicks and asserts row counts, column
 * headers, cell values and loaded report names. The first test follows a three-level chain: a row
 * picked in the parent filters the child, and the child's row in turn filters the grandchild. The
 * others check that tiles, link clicks and row selections load a different report into a target
 * viewer, and what a page's viewers show right after load. Spinner waits and wait-based checks
 * surround each step, because a selection makes the dependent viewers reload.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer {
    using JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles;
    using JaltaTec.UnitTests.Web.PageModels.Report;
    using TorveNor.Utilities.FrameworkUnitTests;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Accounts;
    using NUnit.Framework;
    using System;
    using System.Linq;
    using TorveNor.ServiceLayer.Utilities;

    [TestFixture]
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    public partial class ReportViewerTest
    {

        /// <summary>
        /// Opens the page named in the constructor call, under the folder constant shared by the
        /// partial class, and checks a parent, child and grandchild viewer chain. Nothing is
        /// selected on load, so both dependents must start empty. Selecting parent row id "1" and
        /// then row id "0" must each narrow the child and the grandchild to exactly one matching
        /// row.
        /// </summary>
        [Test]
        public void SelectionBusForCustomDataSource()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, CSV_EXCEL_DATASOURCE_FOLDER_ID, "SelectionBus");
                // The portal spinner wait comes before any part lookup, so component searches run
                // against a loaded page; the wait is capped at ten seconds.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                var parentReportViewer = homePage.GetComponentByID<ReportViewerPart>("fb9f23f2-aca8-474a-a47e-4537115fd9d2");
                // Each viewer is waited on and switched to grid view before its GridView is
                // asserted, because the checks below read rows and headers from that view. The
                // same three steps repeat for the child and the grandchild.
                parentReportViewer.ReportViewer.WaitUntilSpinnerGone();
                parentReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(parentReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on parent report viewer.");
                FrameworkUnitTestAssertion.Assert(parentReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the parent report viewer.");

                var childReportViewer = homePage.GetComponentByID<ReportViewerPart>("e730c84b-1c96-4fa8-99c7-81fa821b448f");
                childReportViewer.ReportViewer.WaitUntilSpinnerGone();
                childReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(childReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on child report viewer.");
                FrameworkUnitTestAssertion.Assert(childReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the child report viewer.");

                var grandChildReportViewer = homePage.GetComponentByID<ReportViewerPart>("eb09978f-ec1e-445f-b34e-e97c228235d8");
                grandChildReportViewer.ReportViewer.WaitUntilSpinnerGone();
                grandChildReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(grandChildReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail: Report Viewer not loaded with Grid View on grand child report viewer.");
                FrameworkUnitTestAssertion.Assert(grandChildReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer is not loaded of the child report viewer.");

                // Baseline for the selection trace: the parent lists five rows whose FirstName
                // values, in order, are Alice, Bob, Carol, Dave and Carol. So row id "1" later
                // corresponds to Bob and row id "0" to Alice. The second argument of
                // AssertColumnValues matches the column's position in the expected header list, 0
                // for FirstName here.
                FrameworkUnitTestAssertion.Assert(parentReportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(10)), "Fail: Row data count count does not match on parent report viewer when report uses custom data source using excel file");
                parentReportViewer.ReportViewer.GridView.AssertExpectedColumnNames(new[] { "FirstName", "LastName", "Age", "IsMarried" }, "Fail: Columns value does not match for the parent report viewer");
                parentReportViewer.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new[] { "Alice", "Bob", "Carol", "Dave", "Carol" }, "Fail: Values of 'First Name' column does not match of the parent report.", 10, true);

                // Negative check with a five-second wait: row "0" must stay unselected, which the
                // message ties to 'Auto Select First Row' being off. If it were selected, the
                // empty-child checks below could not hold.
                FrameworkUnitTestAssertion.Assert(!parentReportViewer.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(5)), "Fail: First row is displayed as selected on page load even 'Auto Select First Row' is set to false for the parent report viewer.");

                // With no parent selection the child has nothing to filter on and must show the
                // no-data message. The grandchild depends on the child, so it must be empty as
                // well.
                FrameworkUnitTestAssertion.Assert(childReportViewer.ReportViewer.GridView.HasNoDataWithWait(2), "Fail: 'No Data To Display' message is expected to be displayed on child report as no row is selected on the parent report");
                FrameworkUnitTestAssertion.Assert(grandChildReportViewer.ReportViewer.GridView.HasNoDataWithWait(2),
                    "Fail: 'No Data To Display' message is expected to be displayed on grand child report as no row is selected on the parent report viewer and no data is present on the child report viewer");

                // Selecting row id "1" publishes the parent's selection. The child is expected to
                // reload to exactly one row with FirstName Bob, the second row of the baseline
                // list.
                parentReportViewer.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(parentReportViewer.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)),
                    "Fail: Second row of parent report viewer is not selected, after clicking on it.");

                // The spinner wait comes before the count check so the child's reload has
                // finished. The interpolated message is built before Assert runs, so
                // GetDataRowsCount is called on every pass, not only on failure.
                childReportViewer.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(childReportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                    $"Fail: Selection bus not working. Data row count does not match on the child report viewer after selecting a row on the master report viewer, Expected: '1' but Getting: '{childReportViewer.ReportViewer.GridView.GetDataRowsCount()}'");
                childReportViewer.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new[] { "Bob" },
                    "Fail: 'First Name' column values are not matching with expected values on child report viewer when child report viewer gets data from master report viewer via selection bus.", 10, true);

                // The grandchild is checked only after the child because, per the messages, it
                // filters on the child's selected row through a calculated column. One row with
                // Bob shows the selection travelled two levels.
                grandChildReportViewer.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(grandChildReportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                    $"Fail: Selection bus not working when using calculated column to filter report. Data row count does not match on the grand child report" +
                    $" viewer after when child report viewer row is default selected, Expected: '1' but Getting: '{grandChildReportViewer.ReportViewer.GridView.GetDataRowsCount()}'");
                grandChildReportViewer.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new[] { "Bob" },
                    "Fail: 'First Name' column values are not matching with expected values on grand child report viewer when grand child report viewer gets data from child report viewer via selection bus where calculated column is used filter report.", 10, true);

                // Changing the parent selection to row id "0" must replace the downstream filter
                // rather than add to it: both dependents again show one row, now Alice.
                parentReportViewer.ReportViewer.GridView.SelectRowById("0");
                FrameworkUnitTestAssertion.Assert(parentReportViewer.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(10)),
                    "Fail: First row of parent report viewer is not selected, after clicking on it.");

                childReportViewer.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(childReportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                    $"Fail: Selection bus not working. Data row count does not match on the child report viewer after selecting a row on the master report viewer, Expected: '1' but Getting: '{childReportViewer.ReportViewer.GridView.GetDataRowsCount()}'");
                childReportViewer.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new[] { "Alice" },
                    "Fail: 'First Name' column values are not matching with expected values on child report viewer when child report viewer gets data from master report viewer via selection bus for the second time.", 10, true);

                // The grandchild must follow the child's new row. A remaining Bob here would mean
                // only the first hop was updated.
                grandChildReportViewer.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(grandChildReportViewer.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(10)),
                    $"Fail: Selection bus not working when using calculated column to filter report. Data row count does not match on the grand child report" +
                    $" viewer after when child report viewer row is default selected, Expected: '1' but Getting: '{grandChildReportViewer.ReportViewer.GridView.GetDataRowsCount()}'");
                grandChildReportViewer.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new[] { "Alice" },
                    "Fail: 'First Name' column values are not matching with expected values on grand child report viewer when grand child report viewer gets data from child report viewer via selection bus for the second time where calculated column is used filter report.", 10, true);
            });
        }

        /// <summary>
        /// Checks that clicking tiles loads different reports into one viewer part. The expected
        /// account IDs come from AccountService before any click, so the last grid check compares
        /// against current service data rather than a fixed list.
        /// </summary>
        [Test]
        public void GetReportBySelectionBusTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "SelectionBusTesting";
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var viewerPart = homePage.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                var tilesPart = homePage.GetComponentByID<TilesPart>("8d4974d7-f3af-488c-a3d8-d815f49d64c0");

                // GetAll runs with the current user context. Only the IDs are kept here, and they
                // are sorted only at the final assertion.
                Account[] accounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
                string[] accountIDs = accounts.Select(t => t.AccountID).ToArray();

                // After the tile click the viewer is looked up again by the same component ID and
                // set to grid view, so the checks below act on a part model obtained after the
                // report changed.
                tilesPart.ClickOnTile("101b3c87-1308-11e8-9bca-902b34bb47a3");
                viewerPart = homePage.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                viewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                viewerPart.WaitUntilSpinnerGone();
                var columnNames = new[] { "Last Name", "Age", "Is Married" };
                viewerPart.ReportViewer.GridView.AssertExpectedColumnNames(columnNames,
                    $"Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // Index 2 matches 'Is Married' being third in the expected header list. The five
                // values are the expected rows in display order.
                var values = new[] { "False", "False", "True", "True", "False" };
                viewerPart.ReportViewer.GridView.AssertColumnValues("Is Married", 2, values,
                    $"Fail : RVSP : Report Columns 'Is Married' values not matching with expected column names after loading report by Report Selection Bus");

                // The second tile swaps the viewer to a report with 'Account Id' and 'Email
                // Address' columns. The spinner wait comes before the re-lookup here, the reverse
                // of the order used after the first tile.
                tilesPart.ClickOnTile("0f3b9c0c-f69d-11e7-b04e-902b34bb47a3");

                viewerPart.ReportViewer.WaitUntilSpinnerGone();
                viewerPart = homePage.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                viewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                var columnNames2 = new[] { "Account Id", "Email Address" };
                viewerPart.ReportViewer.GridView.AssertExpectedColumnNames(columnNames2,
                    $"Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // Expected values are the service's account IDs sorted with the default string
                // comparer. The grid must therefore list every account, in that order, under
                // 'Account Id' at index 0.
                viewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, accountIDs.OrderBy(t => t).ToArray(),
                    $"Fail : RVSP : Report Columns 'Email Address' values not matching with expected column names after loading report by Report Selection Bus");
            });
        }

        /// <summary>
        /// Checks that a viewer can run another report whose ID comes from a row of a source
        /// viewer, through either a link click or a plain row selection. viewerPart drives
        /// viewerPart1, and viewerPart11 drives viewerPart2. After every trigger the target is
        /// waited on, looked up again and put back in grid view.
        /// </summary>
        [Test]
        public void RunReportFromAnotherReportUsingSelectionBus()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "RunReportFromAnotherReportUsingSelectionBus";
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, folderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var viewerPart = homePage.GetComponentByID<ReportViewerPart>("f935efff-7c26-4cdf-9f28-69fb6c59b991");
                // All four parts are set to grid view up front, because both source grids are
                // clicked and both target grids are inspected.
                viewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                var viewerPart11 = homePage.GetComponentByID<ReportViewerPart>("03205067-2355-426d-a16a-a7d61326f3ca");
                viewerPart11.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                var viewerPart1 = homePage.GetComponentByID<ReportViewerPart>("781795ba-82ca-4c5d-a183-4030693894e0");
                viewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                var viewerPart2 = homePage.GetComponentByID<ReportViewerPart>("fb2515e2-7519-442c-bd71-9b9b8217e4a7");
                viewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Clicking the 'Report Id' text in row "1" (column index 0) as a link sends that
                // row's report ID. viewerPart1 is expected to load CombineTextFieldsReport.
                viewerPart.ReportViewer.GridView.ClickOnTextOfColumnAsLink("1", "Report Id", 0, false);
                viewerPart1.ReportViewer.WaitUntilSpinnerGone();
                viewerPart1 = homePage.GetComponentByID<ReportViewerPart>("781795ba-82ca-4c5d-a183-4030693894e0");
                viewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The report name is read from the header's configuration dialog. The icon must
                // exist, one click opens the dialog, the name is checked, and a second click on
                // the same icon comes before the grid checks.
                FrameworkUnitTestAssertion.Assert(viewerPart1.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail : Configuration icon is not found on report header");
                viewerPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(viewerPart1.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed");
                FrameworkUnitTestAssertion.Assert(viewerPart1.ReportViewer.ReportHeader.HasCurrentReportByName("CombineTextFieldsReport"), "Fail: ReportName not matched, Correct report is not loaded on reportViewerPartToDisplayReport after passing reportId from SelectionBus.");
                viewerPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                var columnNamesOfReport = new[] { "First Name", "Last Name", "Combine Text Fields", "Is Married" };
                viewerPart1.ReportViewer.GridView.AssertExpectedColumnNames(columnNamesOfReport, "Fail:: Not getting expected column names on report displayed on reportViewerPartToDisplayReport after passing reportId from SelectionBus.");
                // Combine Text Fields sits at index 2 and holds each row's first and last name
                // joined by a space. For example, Alice and Smith give "Alice Smith", matching the
                // first and last names used in the other tests.
                var valuesInKeyValueCustomColumn = new[] { "Alice Smith", "Bob Jones", "Carol Brown", "Dave Taylor", "Carol Taylor" };
                viewerPart1.ReportViewer.GridView.AssertColumnValues("Combine Text Fields", 2, valuesInKeyValueCustomColumn, "Fail:: Not getting expected values inside Combine Text Fields on report displayed on reportViewerPartToDisplayReport after passing reportId from SelectionBus.");

                // Here a plain row selection on row "3" is used instead of a link click.
                // viewerPart1 must switch to SubTotalSummaryTestReport, with four Bike Name values
                // at column index 1.
                viewerPart.ReportViewer.GridView.SelectRowById("3");
                viewerPart1.ReportViewer.WaitUntilSpinnerGone();
                viewerPart1 = homePage.GetComponentByID<ReportViewerPart>("781795ba-82ca-4c5d-a183-4030693894e0");
                viewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(viewerPart1.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail : Configuration icon is not found on report header");
                viewerPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(viewerPart1.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed");
                FrameworkUnitTestAssertion.Assert(viewerPart1.ReportViewer.ReportHeader.HasCurrentReportByName("SubTotalSummaryTestReport"), "Fail: ReportName not matched, Correct report is not loaded on reportViewerPartToDisplayReport after passing reportId from SelectionBus.");
                viewerPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                var columnNamesOfReport2 = new[] { "Bike Model", "Bike Name", "Bike Price" };
                viewerPart1.ReportViewer.GridView.AssertExpectedColumnNames(columnNamesOfReport2, "Fail:: Not getting expected column names on report displayed on reportViewerPartToDisplayReport after passing reportId from SelectionBus.");
                var valuesInKeyValueCustomColumn2 = new[] { "Honda", "Yamaha", "Ducati", "Kawasaki" };
                viewerPart1.ReportViewer.GridView.AssertColumnValues("Bike Name", 1, valuesInKeyValueCustomColumn2, "Fail:: Not getting expected values inside Bike Name column on report displayed on reportViewerPartToDisplayReport after passing reportId from SelectionBus.");

                // Second pair: selecting row "4" of viewerPart11 must load
                // YesOrNoInlineFieldReport into viewerPart2. The assertion messages name that
                // target as the viewer for a report whose always-show-action setting is false.
                viewerPart11.ReportViewer.GridView.SelectRowById("4");
                viewerPart2.ReportViewer.WaitUntilSpinnerGone();
                viewerPart2 = homePage.GetComponentByID<ReportViewerPart>("fb2515e2-7519-442c-bd71-9b9b8217e4a7");
                viewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(viewerPart2.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail : Configuration icon is not found on report header");
                viewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(viewerPart2.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed");
                FrameworkUnitTestAssertion.Assert(viewerPart2.ReportViewer.ReportHeader.HasCurrentReportByName("YesOrNoInlineFieldReport"), "Fail: ReportName not matched, Correct report is not loaded on reportViewerPartToDisplayReportForReportWhoseAlwaysShowActionIsFalse after passing reportId from SelectionBus.");
                viewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                var columnNamesOfReport3 = new[] { "First Name", "Yes Or No Inline Field" };
                viewerPart2.ReportViewer.GridView.AssertExpectedColumnNames(columnNamesOfReport3, "Fail:: Not getting expected column names on report displayed on reportViewerPartToDisplayReportForReportWhoseAlwaysShowActionIsFalse after passing reportId from SelectionBus.");
                var valuesInKeyValueCustomColumn3 = new[] { "Alice", "Bob", "Carol", "Dave", "Carol" };
                viewerPart2.ReportViewer.GridView.AssertColumnValues("First Name", 0, valuesInKeyValueCustomColumn3, "Fail:: Not getting expected values inside First Name column on report displayed on reportViewerPartToDisplayReportForReportWhoseAlwaysShowActionIsFalse after passing reportId from SelectionBus.");

                // A link click on row "0" of the same source must then replace that report with
                // ColorFlowTestReport. Its Last Name column shows Smith, Jones, Brown, Taylor and
                // Taylor.
                viewerPart11.ReportViewer.GridView.ClickOnTextOfColumnAsLink("0", "Report Id", 0, false);

                viewerPart2.ReportViewer.WaitUntilSpinnerGone();
                viewerPart2 = homePage.GetComponentByID<ReportViewerPart>("fb2515e2-7519-442c-bd71-9b9b8217e4a7");
                viewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(viewerPart2.ReportViewer.ReportHeader.HasConfigurationIcon(), "Fail : Configuration icon is not found on report header");
                viewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                FrameworkUnitTestAssertion.Assert(viewerPart2.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), "Fail : Configuration box is not displayed");
                FrameworkUnitTestAssertion.Assert(viewerPart2.ReportViewer.ReportHeader.HasCurrentReportByName("ColorFlowTestReport"), "Fail: ReportName not matched, Correct report is not loaded on reportViewerPartToDisplayReportForReportWhoseAlwaysShowActionIsFalse after passing reportId from SelectionBus.");
                viewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                var columnNamesOfReport5 = new[] { "Last Name", "Is Married" };
                viewerPart2.ReportViewer.GridView.AssertExpectedColumnNames(columnNamesOfReport5, "Fail:: Not getting expected column names on report displayed on reportViewerPartToDisplayReportForReportWhoseAlwaysShowActionIsFalse after passing reportId from SelectionBus.");
                var valuesInKeyValueCustomColumn5 = new[] { "Smith", "Jones", "Brown", "Taylor", "Taylor" };
                viewerPart2.ReportViewer.GridView.AssertColumnValues("Last Name", 0, valuesInKeyValueCustomColumn5, "Fail:: Not getting expected values inside Combine Text Fields on report displayed on reportViewerPartToDisplayReportForReportWhoseAlwaysShowActionIsFalse after passing reportId from SelectionBus.");

            });
        }

        /// <summary>
        /// Opens a page and checks two viewers as they stand after load, with no clicks on the
        /// grids. The first must show ColorFlowTestReport with its five last names, and the second
        /// must show the no-data message.
        /// </summary>
        [Test]
        public void AutoSelectFirstRowDataPassedViaSelectionBusTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3", "AutoSelectFirstRowTestPage");
                var viewerPart11 = homePage.GetComponentByID<ReportViewerPart>("42f5f662-34f0-44ae-a4b4-37010c0f3d09");
                // Grid view is selected before IsViewLoaded, since that check reads from GridView.
                viewerPart11.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(viewerPart11.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with 'Data Grid'view");

                // The configuration dialog is opened only to read the report name. A second click
                // on the icon follows before the headers and values are compared.
                viewerPart11.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                bool hasReportName = viewerPart11.ReportViewer.ReportHeader.HasCurrentReportByName("ColorFlowTestReport");
                FrameworkUnitTestAssertion.Assert(hasReportName, "Fail : Report Name is different from expected name.");
                viewerPart11.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                var columnNamesOfReport5 = new[] { "Last Name", "Is Married" };
                viewerPart11.ReportViewer.GridView.AssertExpectedColumnNames(columnNamesOfReport5, "Fail:: Not getting expected column names on report displayed on ReportViewerViaSelectionBus.");
                var valuesInKeyValueCustomColumn5 = new[] { "Smith", "Jones", "Brown", "Taylor", "Taylor" };
                viewerPart11.ReportViewer.GridView.AssertColumnValues("Last Name", 0, valuesInKeyValueCustomColumn5, "Fail:: Not getting expected values inside Combine Text Fields on report displayed on ReportViewerViaSelectionBus.");

                var viewerPart2 = homePage.GetComponentByID<ReportViewerPart>("12948409-e6dd-4342-b7c1-9af9fe83e9bf");
                viewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(viewerPart2.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with 'Data Grid'view");

                // The no-data check runs while the configuration dialog is open, and the dialog is
                // closed afterwards. The assertion message attributes the empty grid to a runtime
                // filter with an invalid value.
                viewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                bool hasNoDataFound = viewerPart2.ReportViewer.GridView.HasNoDataWithWait(2);
                FrameworkUnitTestAssertion.Assert(hasNoDataFound, "Fail : No Data Message is not displayed when runtime filtering with invalid value");
                viewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
            });
        }
    }
}
