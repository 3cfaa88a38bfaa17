/*
 * Two NUnit browser tests that drive a running flow form through advanced data grids in
 * single-select, output-all, inline-edit and multiple-select modes. The outcome rule test visits
 * one grid at a time: it checks the grid's view, row count and "Bike Name" values, moves the
 * selection, and submits with a row the rule rejects, expecting the form to stay. It then submits
 * with a row the rule accepts and clicks the previous button on the next page to return to the
 * flow and its next grid. The validation style test loads four grids on one form, expects a
 * "Validation Rule Broken" message on each, and checks that it clears once a row is selected or
 * deleted. Both tests use the shared UserId, Password and Culture members.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Action;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls {
    public partial class SilverAdvancedDataGridTest {
        /// <summary>
        /// Runs through four grids in turn on one flow, so a failure in an early grid stops the
        /// checks for every later grid.
        /// </summary>
        [Test]
        public void OutcomeRuleTest() {
            // All page work happens inside the driver callback handed to the runner.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow by its identifier with the shared credentials; every component
                // lookup in this test goes through this page object.
                var runFlowPage = new RunFlowPage(driver, "6433cd3b-b748-11e8-9c40-902b34b3f4ae", UserId, Password);
                // This button's id is a marker: finding it loaded after a submit means the form
                // did not move on, because the outcome rule evaluated false.
                string btn1Id = "21245d66-9ff4-44dc-bf29-0b35bfbd1bff";
                // The previous button only exists on the page reached after the outcome rule
                // passes, so clicking it is how the test gets back to the form with the next grid.
                string prevButtonId = "c6fd5ecf-9904-41da-ae6f-5cc0e2d80ccd";
                // Gives the expected column order as well as the values: row "0" is Ducati, row
                // "2" is Yamaha and row "3" is Kawasaki, which is how the row indexes below map to
                // the names.
                String[] bikeNames = { "Ducati", "Honda", "Yamaha", "Kawasaki" };

                var button = runFlowPage.GetComponentByID<SilverButton>(btn1Id);
                // Each grid lookup in this test comes after such a wait on the form.
                runFlowPage.WaitForFormSubmit();
                
                var dataGrid = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("bf8634c6-b76e-4311-a861-5b6cbebcd0e5");
                // SetDataGridMode returns the grid object to use, so the result is assigned back
                // instead of keeping the first lookup.
                dataGrid = dataGrid.SetDataGridMode(AdvancedDataGridMode.SingleSelect);
                // Culture is set right after the mode and before any view check, the same for
                // every grid in both tests.
                dataGrid.Culture = Culture;

                // The view must load first because every later check reads its rows.
                FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select mode with applied outcome rule on it does not loaded with grid view");
                // Grid data row count assertion
                dataGrid.AdvancedGridView.AssertColumnValues("Bike Name", 0, bikeNames, "Fail : 'Bike Name' column data values not matching with expected values");
                // Expects 4 rows, the length of bikeNames. The interpolated failure message is
                // built before Assert is called, so GetDataRowsCount runs even when the check
                // passes.
                FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match on Single Select grid which has outcome rule applied on it, Expected: '4' and Getting: '{dataGrid.AdvancedGridView.GetDataRowsCount()}'");

                // Row selection on mode active when Auto select first row is true
                FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.HasRowSelectedWithWait("0",TimeSpan.FromSeconds(4)), "Fail : 'Auto Select FirstRow' property as True is not working, First row is not displayed as selected on form load");
                // Kawasaki is the last name in bikeNames, so this selects row "3".
                dataGrid.AdvancedGridView.SelectRowByText("Kawasaki");
                // In single-select mode, picking row 3 has to drop the auto-selected row 0.
                FrameworkUnitTestAssertion.Assert(!dataGrid.AdvancedGridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)), "Fail : First row is still selected even after selecting fourth row");
                // Waits up to 4 seconds for the new selection to show on row 3.
                FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(4)), "Fail : Data grid fourth row is not selected when clicked on it");

                //After grid submit assertion, Fail Outcome rule
                runFlowPage.WaitForFormSubmit();
                // The button is looked up again after the submit. Still finding it loaded shows
                // that the rule rejected Kawasaki and the form stayed in place.
                button = runFlowPage.GetComponentByID<SilverButton>(btn1Id);
                FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Outcome rule gets executed when selecting wrong row on SingleSelect grid even when rule evaluates false");
                
                //After grid submit assertion, Pass Outcome rule
                dataGrid.AdvancedGridView.SelectRowByText("Yamaha");
                // Yamaha (row "2") is the choice the rule accepts, so this submit moves the flow
                // to the page with the previous button.
                runFlowPage.WaitForFormSubmit();
                // The previous button is fetched fresh after each submit rather than kept from an
                // earlier page.
                var prevButton = runFlowPage.GetComponentByID<SilverPreviousButton>(prevButtonId);
                // Returning leads to the form that holds the output-all grid, which the next steps
                // look up.
                prevButton.Click();

                runFlowPage.WaitForFormSubmit();
                // The second grid has its own id, but it is checked against the same four names
                // and the same count.
                var dataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("574c6098-d1c0-4c7e-9d9f-ec304e71067a");
                // Output-all mode is set from the returned object, as for the first grid.
                dataGrid2 = dataGrid2.SetDataGridMode(AdvancedDataGridMode.OutputAll);
                dataGrid2.Culture = Culture;

                // Advanced Data Grid Output mode assertion
                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode with applied outcome rule on it does not loaded with grid view");
                // Grid data row count assertion
                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match on OutputAll grid which has outcome rule applied on it, Expected: '4' and Getting: '{dataGrid2.AdvancedGridView.GetDataRowsCount()}'");
                // Here the names are checked after the row count, the reverse of the order used
                // for the first grid.
                dataGrid2.AdvancedGridView.AssertColumnValues("Bike Name", 0, bikeNames, "Fail : 'Bike Name' column data values not matching with expected values");

                // Output All mode Row Selection Check
                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.HasRowSelectedWithWait("0",TimeSpan.FromSeconds(4)), "Fail : First row is not by default selected");
                // Selecting Kawasaki here must likewise move the single default selection from row
                // 0 to row 3.
                dataGrid2.AdvancedGridView.SelectRowByText("Kawasaki");
                FrameworkUnitTestAssertion.Assert(!dataGrid2.AdvancedGridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)), "Fail : First row is still selected even after selecting fourth row");
                // Row "3" must show as selected within 4 seconds.
                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(4)), "Fail : Data grid fourth row is not selected when clicked on it");
                
                //After Grid Submit Assertion, Fail Outcome Rule Assertion
                runFlowPage.WaitForFormSubmit();
                // As before, the button still being loaded after submit means the rule rejected
                // the Kawasaki row.
                button = runFlowPage.GetComponentByID<SilverButton>(btn1Id);
                FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Outcome rule gets executed when selecting wrong row on OutputAll grid even when rule evaluates false");
                
                //Once passed outcome rule
                dataGrid2.AdvancedGridView.SelectRowByText("Yamaha");
                // Submits with Yamaha selected, the row the rule accepts.
                runFlowPage.WaitForFormSubmit();
                // Looks up the previous button again on the page the submit leads to.
                prevButton = runFlowPage.GetComponentByID<SilverPreviousButton>(prevButtonId);
                // Goes back to the form that holds the inline-edit grid.
                prevButton.Click();

                runFlowPage.WaitForFormSubmit();
                // The third grid is checked the same way before its delete action is tested.
                var dataGrid3 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("4ddd0c65-b7f1-4fc5-8025-b017f8e5c3fa");
                // Inline-edit mode is set from the returned object.
                dataGrid3 = dataGrid3.SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                dataGrid3.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InLineEdit mode with applied outcome rule on it does not loaded with grid view");
                // Grid data row count assertion
                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match on InLineEdit grid which has outcome rule applied on it, Expected: '4' and Getting: '{dataGrid3.AdvancedGridView.GetDataRowsCount()}'");
                dataGrid3.AdvancedGridView.AssertColumnValues("Bike Name", 0, bikeNames, "Fail : 'Bike Name' column data values not matching with expected values");

                // Inline Edit mode Row Selection Check
                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.HasRowSelectedWithWait("0",TimeSpan.FromSeconds(4)), "Fail : First row is not selected as inline edit mode has first row as bydefault selected");
                // Moves the selection from the default row 0 to row 3 (Kawasaki).
                dataGrid3.AdvancedGridView.SelectRowByText("Kawasaki");
                FrameworkUnitTestAssertion.Assert(!dataGrid3.AdvancedGridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)), "Fail : First row is still selected even after selecting fourth row");
                // Confirms row 3 is selected before the action menu is opened.
                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(4)), "Fail : Data grid fourth row is not selected when clicked on it");
                
                // Checking Advanced Data grid Actions after inline edit mode selection
                ContextMenu contextMenu = new ContextMenu(driver);
                // The action menu is expected once a row is selected; the wait argument is 5.
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Action menu with Delete action is not visible after selecting row");
                // The menu must offer Delete before it is clicked.
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Delete"),"Action menu displayed on Inline Edit grid not contain Delete action ");
                // Deletes the selected Kawasaki row, so the grid should drop from 4 rows to 3.
                contextMenu.ClickOnAction("Delete");
                // Waits up to 5 seconds for the count to reach 3.
                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match on InLineEdit grid after deleting the row, Expected: '3' and Getting: '{dataGrid3.AdvancedGridView.GetDataRowsCount()}'");

                // Submitting right after the delete should leave the form in place, so the marker
                // button is looked up again.
                runFlowPage.WaitForFormSubmit();
                button = runFlowPage.GetComponentByID<SilverButton>(btn1Id);
                // The button still being loaded means the rule evaluated false.
                FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Outcome rule gets executed when selecting wrong row on OutputAll grid even when rule evaluates false");
                
                // Once passsed outcome rule
                dataGrid3.AdvancedGridView.SelectRowByText("Yamaha");
                // A new menu object is made for the new selection instead of reusing the one from
                // the Kawasaki delete.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Action menu with Delete action is not visible after selecting row");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Delete"), "Action menu displayed on Inline Edit grid not contain Delete action ");
                // In this mode the rule passes after Yamaha is deleted; selecting it is not
                // enough, and the submit follows the delete.
                contextMenu.ClickOnAction("Delete");
                // Submits after the Yamaha delete.
                runFlowPage.WaitForFormSubmit();
                
                // The previous button shows that the flow moved on.
                prevButton = runFlowPage.GetComponentByID<SilverPreviousButton>(prevButtonId);
                // Goes back to the form that holds the multiple-select grid.
                prevButton.Click();

                runFlowPage.WaitForFormSubmit();
                // The fourth grid is reached only after the three earlier grids pass.
                var dataGrid4 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("252fcf75-e34f-407f-8c50-ba23f9333d15");
                // Multiple-select mode is set from the returned object.
                dataGrid4 = dataGrid4.SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
                // Culture is applied before any view check.
                dataGrid4.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as MultipleSelect mode with applied outcome rule on it does not loaded with grid view");
                // Grid data row count assertion
                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match on MultiSelect grid which has outcome rule applied on it, Expected: '4' and Getting: '{dataGrid4.AdvancedGridView.GetDataRowsCount()}'");
                // Names are checked after the count, as for the second and third grids.
                dataGrid4.AdvancedGridView.AssertColumnValues("Bike Name", 0, bikeNames, "Fail : 'Bike Name' column data values not matching with expected values");

                // Multiple select mode Row selection check
                dataGrid4.AdvancedGridView.ClickOnMultiSelectIconFromRow(2);
                // The click helper takes an integer row index, while the selection check takes the
                // index as a string.
                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.HasRowSelectedWithWait("2",TimeSpan.FromSeconds(4)), "Fail : Data grid third row is not selected when clicked on it");
                // Submits with only Yamaha ticked. In this mode that selection fails the rule,
                // unlike in the other modes.
                runFlowPage.WaitForFormSubmit();

                // After grid submit rule fail assertion
                button = runFlowPage.GetComponentByID<SilverButton>(btn1Id);
                // The button still being loaded shows the rule rejected a selection of just row 2.
                FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Outcome rule gets executed when selecting wrong row on OutputAll grid even when rule evaluates false");
                // Row unselection assertion
                dataGrid4.AdvancedGridView.ClickOnMultiSelectIconFromRow(2);
                // Clicking the same icon again toggles row 2 off, so no row is left ticked.
                FrameworkUnitTestAssertion.Assert(!dataGrid4.AdvancedGridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(4)),"Fail : Data grid third row is not get unselected when clicked on it");

                // Once passed outcome rule
                dataGrid4.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);
                // With only row 0 (Ducati) ticked, this submit should satisfy the rule.
                runFlowPage.WaitForFormSubmit();
                prevButton = runFlowPage.GetComponentByID<SilverPreviousButton>(prevButtonId);
                // The previous button showing within 4 seconds means the flow advanced. The test
                // ends here without clicking it.
                FrameworkUnitTestAssertion.Assert(prevButton.IsVisibleWithWait(TimeSpan.FromSeconds(4)), "Outcome rule does not execute when after selecting correct row on multiSelect mode.");

            });
        }

        /// <summary>
        /// Checks four grids on one form at once; every grid starts with a broken validation rule
        /// that a row action must clear.
        /// </summary>
        [Test]
        public void CustomValidationStyleTestOnAllMode() {
            // The page work runs inside the driver callback handed to the runner.
            WebTestRunner.RunTest(driver => {
                // Opens a different flow from the outcome rule test, with the same credentials.
                var runFlowPage = new RunFlowPage(driver, "94260892-b7ec-11e8-9c42-902b34b3f4ae", UserId, Password);

                // Data grid as single Select Mode
                var button = runFlowPage.GetComponentByID<SilverButton>("e9a8f72c-9ff7-4e01-ac5b-277f9c3c4a08");

                // Single-select grid; its validation is fatal, according to the comments below.
                var dataGrid1 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("2eab50f3-5f84-4151-8188-1133280443ff");
                dataGrid1 = dataGrid1.SetDataGridMode(AdvancedDataGridMode.SingleSelect);

                // Output-all grid; its validation is also fatal.
                var dataGrid2 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("b710b510-72f3-450e-92e8-3f609728de63");
                dataGrid2 = dataGrid2.SetDataGridMode(AdvancedDataGridMode.OutputAll);

                // Multiple-select grid; its validation is a warning.
                var dataGrid3 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("efc12deb-4d05-4043-8619-401298ba00d4");
                dataGrid3 = dataGrid3.SetDataGridMode(AdvancedDataGridMode.MultipleSelect);

                // Inline-edit grid; its validation is a warning, which is cleared by a delete
                // instead of a selection.
                var dataGrid4 = runFlowPage.GetComponentByID<SilverAdvancedDataGrid>("a0df1323-6549-4872-87f3-9905110ae229");
                dataGrid4 = dataGrid4.SetDataGridMode(AdvancedDataGridMode.InlineEdit);

                // Setting the Culture
                dataGrid1.Culture = Culture;
                // Each grid gets the shared culture after its mode is set and before any view
                // check.
                dataGrid2.Culture = Culture;
                dataGrid3.Culture = Culture;
                // The fourth grid gets the same culture.
                dataGrid4.Culture = Culture;

                // Grid view data check
                FrameworkUnitTestAssertion.Assert(dataGrid1.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select with custom form validation style does not loaded with grid view");
                // All four views are checked before any validation is read.
                FrameworkUnitTestAssertion.Assert(dataGrid2.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll with custom form validation style does not loaded with grid view");
                FrameworkUnitTestAssertion.Assert(dataGrid3.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Multiple Select with custom form validation style does not loaded with grid view");
                // The inline-edit view must also load before its rows are used.
                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit with custom form validation style does not loaded with grid view");

                // Single select mode

                // Validation applied as fatal on single select mode grid, Current setting does have custom validation style as red and in 18px
                FrameworkUnitTestAssertion.Assert(dataGrid1.HasValidationWithMessage("Validation Rule Broken"), "Single Select: On form load, Fatal validation applied on data grid is not displayed");
                
                // Row selection check
                dataGrid1.AdvancedGridView.SelectRowById("2");
                // Selecting the row with id "2" should satisfy the rule.
                // WaitUntilAllValidationsGone returns whether every message cleared within its
                // wait.
                FrameworkUnitTestAssertion.Assert(dataGrid1.WaitUntilAllValidationsGone(), "Single Select: Even after statisfying the rule, fatal validation still present on data grid when custom validation style is given at form level");

                // Output all mode

                // Validation applied as fatal on output all select mode grid, Current setting does have custom validation style as red and in 18px
                FrameworkUnitTestAssertion.Assert(dataGrid2.HasValidationWithMessage("Validation Rule Broken"), "Output All: On form load, Fatal validation applied on data grid is not displayed");
                
                // Row selection check
                dataGrid2.AdvancedGridView.SelectRowById("2");
                // The same row id clears the fatal validation on the output-all grid.
                FrameworkUnitTestAssertion.Assert(dataGrid2.WaitUntilAllValidationsGone(), "Output All: Even after statisfying the rule, fatal validation still present on data grid when custom validation style is given at form level");

                // Multiple select mode

                // Validation applied as warning on multiselect mode grid, Current setting does have custom validation style as red and in 18px
                FrameworkUnitTestAssertion.Assert(dataGrid3.HasValidationWithMessage("Validation Rule Broken"), "Multiple Select: On form load, Warning validation applied on data grid is not displayed");
                // The message alone does not show the severity, so the warning type is checked
                // separately.
                FrameworkUnitTestAssertion.Assert(dataGrid3.HasWarningValidations(), "Multiple Select: On form load, Warning validation applied on data grid is not displayed");


                // Row selection check
                dataGrid3.AdvancedGridView.ClickOnMultiSelectIconFromRow(0);
                // Ticking row 0 should satisfy the warning rule on the multiple-select grid.
                FrameworkUnitTestAssertion.Assert(dataGrid3.WaitUntilAllValidationsGone(), "Multiple Select: Even after statisfying the rule, warning validation still present on data grid when custom validation style is given at form level");
                
                // Inline Edit mode
                // Validation applied as warning on inline edit mode grid, Current setting does have custom validation style as red and in 18px
                FrameworkUnitTestAssertion.Assert(dataGrid4.HasValidationWithMessage("Validation Rule Broken"), "InlineEdit: On form load, Warning validation applied on data grid is not displayed");
                // The inline-edit grid must also show its validation as a warning.
                FrameworkUnitTestAssertion.Assert(dataGrid4.HasWarningValidations(), "InlineEdit: On form load, Warning validation applied on data grid is not displayed");

                //Row selection check
                dataGrid4.AdvancedGridView.SelectRowByText("Yamaha");
                // Yamaha is expected at row "2", the same position as in the outcome rule test.
                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(4)), "Fail : Data grid third row is not selected when clicked on it");

                // Checking Advanced Data grid Actions after inline edit mode selection, After deleting warning rule will get statisfied
                ContextMenu contextMenu = new ContextMenu(driver);
                // The menu appears after a row is selected in inline-edit mode.
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Action menu with Delete action is not visible after selecting row");
                // The menu must offer Delete before it is clicked.
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Delete"), "Action menu displayed on Inline Edit grid not contain Delete action ");
                // Deleting Yamaha is what satisfies the warning rule on this grid.
                contextMenu.ClickOnAction("Delete");
                // The row count falls from 4 to 3 when the delete takes effect.
                FrameworkUnitTestAssertion.Assert(dataGrid4.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match on InLineEdit grid after deleting the row, Expected: '3' and Getting: '{dataGrid4.AdvancedGridView.GetDataRowsCount()}'");
                // The warning should clear only after the delete, so this check comes after the
                // row count check.
                FrameworkUnitTestAssertion.Assert(dataGrid4.WaitUntilAllValidationsGone(), "InlineEdit: Even after statisfying the rule, warning validation still present on data grid when custom validation style is given at form level");
            });
        }
    }
}
