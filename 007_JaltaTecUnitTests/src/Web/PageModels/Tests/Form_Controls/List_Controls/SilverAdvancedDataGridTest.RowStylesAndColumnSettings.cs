/*
 * Browser-driven NUnit tests for the advanced data grid control. Each test opens a flow page by ID
 * with the configured credentials and looks up grid components by ID. It sets each grid's mode and
 * culture before reading the grid view, and asserts that the view loaded before checking row
 * styles, row action placement, row numbering, column settings or column colors. The detailed
 * checks go either to GridViewTest helpers or to methods on AdvancedGridView, and every result is
 * reported through FrameworkUnitTestAssertion.Assert with a failure message. Where a test clicks a
 * button, it waits for the form submission before looking up the grids on the resulting page.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// Groups the fixture under the form list control category. Every test runs its whole body
    /// inside one WebTestRunner.RunTest call, so each test gets its own driver and page.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Virtual so a derived fixture can run the same tests under another culture. Each grid
        /// gets this value assigned before its grid view is read.
        /// </summary>
        public virtual string Culture { get { return WebTestConfiguration.RunWebDriverTestsCulture; } }
        /// <summary>
        /// Virtual like Culture, so a derived fixture can log in as a different user. Passed to
        /// every RunFlowPage this fixture opens.
        /// </summary>
        public virtual string UserId { get { return WebTestConfiguration.RunWebDriverTestsUsername; } }
        public virtual string Password { get { return WebTestConfiguration.RunWebDriverTestsPassword; } }

        /// <summary>
        /// Checks alternate row styling on and off, then four selected row styles on the page that
        /// appears after a form submission.
        /// </summary>
        [Test]
        public void AlternateRowAndSelectedRowStyleTest()
        {
            // RunTest supplies the driver, and every page, component and assertion in the lambda
            // uses it.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow with the configured user ID and password; all component lookups
                // below go through this page object.
                RunFlowPage page = new RunFlowPage(driver, "fd14903f-1588-11e9-9c69-902b34b3f4ae", UserId, Password);

                // Fetched up front because it is clicked only after the alternate row grids are
                // checked.
                SilverButton viewportButton = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                // SetDataGridMode returns the grid, so the mode is applied in the same expression
                // as the lookup and before any view access.
                SilverAdvancedDataGrid altRowGridOn = page.GetComponentByID<SilverAdvancedDataGrid>("5590ebd7-3d5d-4dce-847f-76fe5eb1131d").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // Set before the grid view is read, in the same way as for every grid in this
                // fixture.
                altRowGridOn.Culture = Culture;


                // In this test the spinner wait runs only for the first grid read after each page
                // load. The grids that follow on the same page are read without a separate wait.
                altRowGridOn.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(altRowGridOn.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with alternate row style set to true on report not loaded with grid view");

                // The alternate row check is delegated to GridViewTest and works on the grid view,
                // not on the grid component.
                GridViewTest.TestAlternateRowStyleAsTrue(altRowGridOn.AdvancedGridView);


                // Uses InfoOnly mode rather than SingleSelect for the grid whose alternate row
                // style is expected to be off.
                SilverAdvancedDataGrid altRowGridOff = page.GetComponentByID<SilverAdvancedDataGrid>("fe0dce69-2cff-4e0b-bfa8-ccf54df7b74f").SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                altRowGridOff.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(altRowGridOff.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode with alternate row style set to false on report not loaded with grid view");

                // Counterpart of the earlier check: alternate rows must not be styled on this
                // grid.
                GridViewTest.TestAlternateRowStyleAsFalse(altRowGridOff.AdvancedGridView);

                
                // Clicking this button submits the form, and the selected row style grids are
                // looked up only after that.
                viewportButton.Click();
                // Without this wait, the lookups below would run before the submission has
                // finished.
                page.WaitForFormSubmit();


                // First grid read after the submission, so it is the one that waits for the
                // spinner.
                SilverAdvancedDataGrid selRowStyleRobg = page.GetComponentByID<SilverAdvancedDataGrid>("dc3b9e0c-6d6c-48ac-bccb-ec893ac01d24").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                selRowStyleRobg.Culture = Culture;
                // Repeats the spinner wait because the page was reloaded by the submission.
                selRowStyleRobg.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(selRowStyleRobg.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with selected row style set as 'Row Background' not loaded with grid view");

                // SelectedRow takes only the grid view. The selection and the style check both
                // happen inside GridViewTest.
                GridViewTest.SelectedRow(selRowStyleRobg.AdvancedGridView);


                // Read without its own spinner wait, relying on the load already awaited for
                // selRowStyleRobg.
                SilverAdvancedDataGrid selRowStyleLsi = page.GetComponentByID<SilverAdvancedDataGrid>("b9bc0953-7bba-4a2f-b026-39239828c1f3").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                selRowStyleLsi.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(selRowStyleLsi.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with selected row style set as 'Left Side Indicator' on report not loaded with grid view");

                // Each selected row style grid is paired with a GridViewTest helper named for its
                // style.
                GridViewTest.LeftSideIndicator(selRowStyleLsi.AdvancedGridView);


                // Same lookup, mode, culture and loaded check pattern as the grids above, with a
                // different component ID.
                SilverAdvancedDataGrid selRowStyleRobgAndRsi = page.GetComponentByID<SilverAdvancedDataGrid>("576cf76e-29ee-4420-843d-2b1ee07c6467").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                selRowStyleRobgAndRsi.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(selRowStyleRobgAndRsi.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with selected row style set as 'Row Background And Right Side Indicator' on report not loaded with grid view");

                // Checks the combined background and right side indicator style on this grid.
                GridViewTest.RowBackgroundAndRightSideIndicator(selRowStyleRobgAndRsi.AdvancedGridView);


                // Last grid in this test; it follows the same pattern as the other SingleSelect
                // grids.
                SilverAdvancedDataGrid selRowStyleLsiAndRsi = page.GetComponentByID<SilverAdvancedDataGrid>("fa80fd77-2e33-40b2-bfb0-e4e2e14ab12d").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                selRowStyleLsiAndRsi.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(selRowStyleLsiAndRsi.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with selected row style set as 'Left And Right Side Indicator' on report not loaded with grid view");

                // Checks indicators on both sides of the selected row.
                GridViewTest.LeftAndRightSideIndicator(selRowStyleLsiAndRsi.AdvancedGridView);
            });
        }

        /// <summary>
        /// Checks where a row action is placed on four SingleSelect grids on one page.
        /// </summary>
        [Test]
        public void RowActionTypeTest()
        {
            // Unlike the style helpers, the GridViewTest helpers here also receive the driver.
            WebTestRunner.RunTest(driver =>
            {
                // A separate flow from the style test, so the component IDs below belong to this
                // page.
                RunFlowPage page = new RunFlowPage(driver, "9e8bec2c-15a1-11e9-9c69-902b34b3f4ae", UserId, Password);

                // Every grid in this test uses SingleSelect mode before its view is checked.
                SilverAdvancedDataGrid actionTypeTextLeftGrid = page.GetComponentByID<SilverAdvancedDataGrid>("c6a03ab6-df0a-45ea-8c71-3f4394b8651a").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                actionTypeTextLeftGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(actionTypeTextLeftGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with action type as left side set on report not loaded with grid view");

                // Passes the driver along with the grid view so the helper can work with the
                // browser directly.
                GridViewTest.LeftSideText(actionTypeTextLeftGrid.AdvancedGridView, driver);


                // Same pattern as the left side grid, with the right side text grid's ID.
                SilverAdvancedDataGrid actionTypeTextRightGrid = page.GetComponentByID<SilverAdvancedDataGrid>("4b895cd6-db5a-4f89-85eb-40d03e3fe5dd").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                actionTypeTextRightGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(actionTypeTextRightGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with action type as right side text set on report not loaded with grid view");

                // Right side counterpart of LeftSideText.
                GridViewTest.RightSideText(actionTypeTextRightGrid.AdvancedGridView, driver);


                // Grid whose action type is a button; it is looked up and configured like the text
                // grids.
                SilverAdvancedDataGrid actionTypeButtonGrid = page.GetComponentByID<SilverAdvancedDataGrid>("70504c5e-28ac-4393-84ef-00d229984e48").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                actionTypeButtonGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(actionTypeButtonGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with action type as button set on report not loaded with grid view");

                // The button check also receives the driver.
                GridViewTest.Button(actionTypeButtonGrid.AdvancedGridView, driver);


                // Last grid in this test, for the click anywhere else action type.
                SilverAdvancedDataGrid actionTypeAnywhereElseGrid = page.GetComponentByID<SilverAdvancedDataGrid>("67d7bfab-02ac-4d0c-988c-a04b4f12bcd7").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                actionTypeAnywhereElseGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(actionTypeAnywhereElseGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with action type as click anywhere else on report not loaded with grid view");

                // The helper gets the driver as well as the grid view for this check.
                GridViewTest.ClickAnywhereElse(actionTypeAnywhereElseGrid.AdvancedGridView, driver);
            });
        }

        /// <summary>
        /// Compares two InfoOnly grids, one with row numbering enabled and one without.
        /// </summary>
        [Test]
        public void RowNumberingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the row numbering flow, whose grids are looked up by ID below.
                RunFlowPage page = new RunFlowPage(driver, "61d54efb-17f0-11e9-9c69-902b34b3f4ae", UserId, Password);

                // InfoOnly mode is used here; both grids in this test use it.
                SilverAdvancedDataGrid enableGrid = page.GetComponentByID<SilverAdvancedDataGrid>("6ee79a7e-8003-4b10-ba51-1ea8d8d2177e").SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                enableGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(enableGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode with enable row numbering as true set on the report not loaded with grid view");

                // Checks that the numbering column exists before its values are read below.
                FrameworkUnitTestAssertion.Assert(enableGrid.AdvancedGridView.HasNumberingColumn(),
                    "Fail: Row numbering is not displayed on the advanced data grid even after setting Enable Row Numbering as true");

                // The numbering column is looked up by its header text "No" at column index 0.
                string enableColumn = "No";
                // Expected values in row order: the first row must read "1" and the fifth row "5".
                string[] enableNoColumnExpectedValues = new[] { "1", "2", "3", "4", "5" };
                // Uses the waiting variant, so the check allows for the values appearing after the
                // view has loaded.
                FrameworkUnitTestAssertion.Assert(
                      enableGrid.AdvancedGridView.ColumnHasExpectedValuesWithWait(enableColumn, 0, enableNoColumnExpectedValues),
                    "Fail: Row numeration not working, column : " + enableColumn + " values does not match with expected values.");


                // Looked up on the same page without a reload, so no spinner wait or submission
                // happens in between.
                SilverAdvancedDataGrid disableGrid = page.GetComponentByID<SilverAdvancedDataGrid>("4aecb3d7-2a9d-4420-8b3a-bd52a943f289").SetDataGridMode(AdvancedDataGridMode.InfoOnly);
                disableGrid.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(disableGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as InfoOnly mode with enable row numbering as false set on the report not loaded with grid view");

                // Negated check: this test fails if the numbering column is present.
                FrameworkUnitTestAssertion.Assert(!disableGrid.AdvancedGridView.HasNumberingColumn(),
                    "Fail: Row numbering is displayed on the advanced data grid even after setting Enable Row Numbering as false");
            });
        }

        /// <summary>
        /// Checks grouping and sorting icons on two grids, then column titles, width, visibility,
        /// wrapping and alignment on a grid read after a form submission.
        /// </summary>
        [Test]
        public void ColumnSettingsTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the column settings flow with the configured credentials.
                RunFlowPage page = new RunFlowPage(driver, "2a640c4b-17ee-11e9-9c69-902b34b3f4ae", UserId, Password);

                // Both grids are looked up before any assertion, since the grouping and sorting
                // checks alternate between them.
                SilverAdvancedDataGrid enableGrid = page.GetComponentByID<SilverAdvancedDataGrid>("535070be-88e6-4310-b54c-4200d36723a0").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // The grid with grouping and sorting turned off, compared against enableGrid for
                // each column.
                SilverAdvancedDataGrid disableGrid = page.GetComponentByID<SilverAdvancedDataGrid>("66d328ad-b782-4b23-9c3b-bf9f68fecdfd").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // Uses the same component ID as the button in the first test.
                SilverButton viewportButton = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");

                // Assert on Grouping Menu
                enableGrid.Culture = Culture;
                // Both grids get the culture before their views are read.
                disableGrid.Culture = Culture;

                // Expand the column menu, make sure its sorted & group icon shows as 'grouping' is enabled at source
                FrameworkUnitTestAssertion.Assert(enableGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with grid setting as enabled grouping and sorting as true set on report not loaded with grid view");
                // Both views must have loaded before any icon check runs.
                FrameworkUnitTestAssertion.Assert(disableGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with grid setting as enabled grouping and sorting as false set on report not loaded with grid view");

                // Columns are addressed by header text together with index: "First Name" is index
                // 0 and "Last Name" is index 1. Every icon check passes keepColumnMenuOpen false.
                FrameworkUnitTestAssertion.Assert(
                    enableGrid.AdvancedGridView.IsGroupingIconPresent("First Name", columnIndex: 0, keepColumnMenuOpen: false),
                    "Fail : On single select grid 'First Name' column does not shows grouping icon, even when 'Enable Grouping' setting for grid mode is set to True");

                // Same grouping icon check on the second column of the enabled grid.
                FrameworkUnitTestAssertion.Assert(
                    enableGrid.AdvancedGridView.IsGroupingIconPresent("Last Name", columnIndex: 1, keepColumnMenuOpen: false),
                    "Fail : On single select grid 'Last Name' column does not shows grouping icon, even when 'Enable Grouping' setting for grid mode is set to True");

                // Negated: on the disabled grid, the icon must be absent for the same column.
                FrameworkUnitTestAssertion.Assert(
                    !disableGrid.AdvancedGridView.IsGroupingIconPresent("First Name", columnIndex: 0, keepColumnMenuOpen: false),
                    "Fail : On single select grid 'First Name' column shows grouping icon, even when 'Enable Grouping' setting for grid mode is set to True");

                // Negated check for "Last Name" on the disabled grid.
                FrameworkUnitTestAssertion.Assert(
                    !disableGrid.AdvancedGridView.IsGroupingIconPresent("Last Name", columnIndex: 1, keepColumnMenuOpen: false),
                    "Fail : On single select grid 'Last Name' column shows grouping icon, even when 'Enable Grouping' setting for grid mode is set to True");


                // Assert on Sorting Menu
                // Expand the column menu, make sure its sorted & group icon shows as 'grouping' is enabled at source
                FrameworkUnitTestAssertion.Assert(
                    enableGrid.AdvancedGridView.IsSortingIconPresent("First Name", columnIndex: 0, keepColumnMenuOpen: false),
                    "Fail : On single select grid 'First Name' column does not shows sorting icon, even when 'Enable Sorting' setting for grid mode is set to True");

                // Sorting icon check on the second column of the enabled grid.
                FrameworkUnitTestAssertion.Assert(
                    enableGrid.AdvancedGridView.IsSortingIconPresent("Last Name", columnIndex: 1, keepColumnMenuOpen: false),
                    "Fail : On single select grid 'Last Name' column does not shows sorting icon, even when 'Enable Sorting' setting for grid mode is set to True");

                // Negated sorting check on the first column of the disabled grid.
                FrameworkUnitTestAssertion.Assert(
                    !disableGrid.AdvancedGridView.IsSortingIconPresent("First Name", columnIndex: 0, keepColumnMenuOpen: false),
                    "Fail : On single select grid 'First Name' column shows sorting icon, even when 'Enable Sorting' setting for grid mode is set to True");

                // Negated sorting check on the second column of the disabled grid.
                FrameworkUnitTestAssertion.Assert(
                    !disableGrid.AdvancedGridView.IsSortingIconPresent("Last Name", columnIndex: 1, keepColumnMenuOpen: false),
                    "Fail : On single select grid 'Last Name' column shows sorting icon, even when 'Enable Sorting' setting for grid mode is set to True");


                // Refresh the page forcefully
                viewportButton.Click();

                // wait until the form is submitted
                page.WaitForFormSubmit();


                // load grid after page refresh
                enableGrid = page.GetComponentByID<SilverAdvancedDataGrid>("3fe5aaee-3f8a-4533-8aec-1ae9631ec5d2").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // enableGrid now refers to a different component, found by ID on the page after
                // the submission. disableGrid is not used again after this point.
                enableGrid.Culture = Culture;
                // Reassigned to a button ID found on the refreshed page.
                viewportButton = page.GetComponentByID<SilverButton>("e5097abd-939b-4385-aafe-29ab5f555f21");
                // Confirms the new grid's view loaded before the column property checks.
                FrameworkUnitTestAssertion.Assert(enableGrid.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode not loaded with grid view");

                // Assert on Column Titles
                FrameworkUnitTestAssertion.Assert(
                     enableGrid.AdvancedGridView.AssertColumnTitle("Last Name", headerIndex: 1, expectedColumnTitle: "Last Name Of Person", maximumRetryCount: 2, waitForReportLoadingSpinner: true),
                    "Fail: 'Last Name' column does not display the custom provided title.");

                // An empty expected title checks that the "Age" header, at index 2, shows no text.
                // It allows up to 2 retries and waits for the report loading spinner.
                FrameworkUnitTestAssertion.Assert(
                     enableGrid.AdvancedGridView.AssertColumnTitle("Age", headerIndex: 2, expectedColumnTitle: "", maximumRetryCount: 2, waitForReportLoadingSpinner: true),
                    "Fail: 'Age' column display title even after keeping it empty.");

                // Assert on Column Width
                // For this, we will use property synthesis, column 'Last Name' has a custom set value of 250px
                int enableGridColumnWidth = enableGrid.AdvancedGridView.GetColumnWidth(columnText: "Last Name");
                // Compares against 250 with HasSizeNearToExpextedSize instead of exact equality.
                // The failure message includes the measured width.
                FrameworkUnitTestAssertion.Assert(
                    enableGrid.AdvancedGridView.HasSizeNearToExpextedSize(actual: enableGridColumnWidth, expected: 250),
                    string.Format("Fail : 'Last Name' column does is not rendered with the provided width, Expected : 250, Actual : {0}", enableGridColumnWidth));

                // Assert on Column Visibility
                // For this, we will use property synthesis, column 'Date Of Birth' is not visible by default
                FrameworkUnitTestAssertion.Assert(
                    !enableGrid.AdvancedGridView.HasColumnVisibleWithWait(columnText: "Date Of Birth"),
                    "Fail : 'Date of Birth' column is visible even when it was made hidden at design time on the report");

                //Assert on Wrap Text
                // For this, we will use property synthesis, 'Is Married' column is set to wrap, 'First Name' is mentioned as no-wrap.
                enableGrid.AdvancedGridView.AssertColumnTextWrapping(expectedBodyColumnRowIndex: "1",
                    expectedBodyColumnText: "Is Married", expectedHeaderColumnIndex: 3, expectedTextWrapValue: "normal",
                    assertMessage: "Fail : 'Is Married' column text is not Wrapped, even when it is set to wrap at design time on the report");
                // Row and header indexes differ between the two wrap checks: "Is Married" uses row
                // "1" and header 3, and "First Name" uses row "0" and header 0. The check compares
                // against "nowrap" rather than "normal".
                enableGrid.AdvancedGridView.AssertColumnTextWrapping(expectedBodyColumnRowIndex: "0",
                    expectedBodyColumnText: "First Name", expectedHeaderColumnIndex: 0, expectedTextWrapValue: "nowrap",
                    assertMessage: "Fail : 'First Name' column text is Wrapped, even when it is set to no-wrap at design time on the report");


                //Assert Column Alignment
                // For this, we will use property synthesis, 'First Name' is set to align right, 'Last Name' left and 'Height' center
                enableGrid.AdvancedGridView.AssertColumnTextStyle(maximumRetryCount: "1",
                    columnContainingText: "Last Name", columnIndex: 1, styleProperty: "text-align",
                    styleValue: "left",
                    assertMessage: "Fail : RVSP : 'Last Name' column text is not aligned to LEFT, even when it is formatted to align left at design time");

                // The alignment checks read the CSS text-align property by column text and index.
                // Here "Height" at index 4 is expected to be "center".
                enableGrid.AdvancedGridView.AssertColumnTextStyle(maximumRetryCount: "1",
                    columnContainingText: "Height", columnIndex: 4, styleProperty: "text-align",
                    styleValue: "center",
                    assertMessage: "Fail : RVSP : 'Height' column text is not aligned to CENTER, even when it is formatted to align center at design time");

                // "First Name" at index 0 is expected to have text-align "right".
                enableGrid.AdvancedGridView.AssertColumnTextStyle(maximumRetryCount: "1",
                    columnContainingText: "First Name", columnIndex: 0, styleProperty: "text-align",
                    styleValue: "right",
                    assertMessage: "Fail : RVSP : 'First Name' column text is not aligned to RIGHT, even when it is formatted to align center at design time");
            });
        }

        /// <summary>
        /// Selects a row on a SingleSelect grid, then checks column colors.
        /// </summary>
        [Test]
        public void ColumnColorTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the column color flow with the configured credentials.
                RunFlowPage page = new RunFlowPage(driver, "3f5fa5a1-17dc-11e9-9c69-902b34b3f4ae", UserId, Password);

                // A single grid is used in this test, in SingleSelect mode.
                SilverAdvancedDataGrid gridCol = page.GetComponentByID<SilverAdvancedDataGrid>("619d88d5-3601-47fb-84a4-e6ccbeef5265").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                gridCol.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(gridCol.AdvancedGridView.IsViewLoaded(),
                    "Advanced Data Grid as SingleSelect mode with action type as left side set on report not loaded with grid view");

                // Select the first row before checking the column colors
                gridCol.AdvancedGridView.SelectRowById("0");
                // Waits up to 4 seconds for row "0" to be reported as selected before the color
                // check runs.
                FrameworkUnitTestAssertion.Assert(
                    gridCol.AdvancedGridView.HasRowSelectedWithWait(rowId: "0", TimeSpan.FromSeconds(4)),
                    "Fail : Row does not get selected after clicking on first row");

                // The color check runs only after the selection has been confirmed.
                GridViewTest.ColumnColor(gridCol.AdvancedGridView);
            });
        }
    }
}
