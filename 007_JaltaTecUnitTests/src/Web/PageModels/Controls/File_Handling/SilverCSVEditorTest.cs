/*
 * Drives CSV editor controls on running flow pages through Selenium and checks their behaviour:
 * row actions, header handling, invalid cells, keyboard moves, CSS, pagination, data flow
 * triggers, visibility and enable rules, and mapping of edited rows between forms. Each test hands
 * a lambda to WebTestRunner.RunTest, opens a RunFlowPage by flow id, resolves controls by
 * component id, then acts and asserts in a fixed order, because each step starts from the grid
 * state the previous step left. Rows are addressed from 1 and columns from 0, as the Tab trace in
 * BasicTest shows. After any form submit or back navigation, controls are looked up again by id,
 * since earlier references belong to the form that was replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling
{
    /// <summary>
    /// Groups the CSV editor browser tests in one NUnit fixture. The tests do not share fields;
    /// each one builds its own page and control objects inside its own RunTest lambda, so no state
    /// carries from one test to another through this class.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form File Controls")]
    [TestFixture]
    public class SilverCSVEditorTest
    {
        /// <summary>
        /// Runs once before any test in the fixture (NUnit OneTimeSetUp), so the Selenium
        /// configuration check happens before the first page is opened rather than inside every
        /// test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Walks a single editor through each row action in turn. The expected column values, row
        /// counts and selected index after each step are the result of all the steps before it, so
        /// inserting, removing or reordering a step changes every expectation that follows it.
        /// </summary>
        [Test]
        public void BasicActionTest()
        {
            // RunTest supplies the driver as the lambda's only argument; the page and all control
            // objects are built from that driver and used only inside this lambda.
            WebTestRunner.RunTest((driver) =>
            {
                // The flow id opens the flow's first form, and the editor and button are then
                // resolved on that form by their component ids; the same flow and editor id are
                // used again in BasicTest.
                RunFlowPage csvEditorPage = new RunFlowPage(driver, "f9df0b49-36a0-11e9-b16e-e0d55e9239a6");
                SilverCSVEditor csvEditor = csvEditorPage.GetComponentByID<SilverCSVEditor>("abfe9e6d-8921-45b2-85e3-db5fb5630502");
                SilverButton btnSubmitToTrigger = csvEditorPage.GetComponentByID<SilverButton>("00a57bd4-3601-4d17-8209-a4c29efce8ec");

                // Validate CSV Editor buttons are enabled and disabled respectively
                csvEditor.AssertAreActionButtonsEnabled(new CSVEditorButtons[] {
                        CSVEditorButtons.Refresh,
                        CSVEditorButtons.Download
                    }, "On Form load, Refresh and Download action should be Enabled.");
                // Before any row is selected, only Refresh and Download are asserted enabled,
                // while the five row-dependent actions in this array must be disabled, because
                // they need a selected row to act on. Upload appears in neither list, so its state
                // at load is not checked.
                CSVEditorButtons[] actionButtons = { CSVEditorButtons.MoveUp, CSVEditorButtons.MoveDown, CSVEditorButtons.InsertAbove,
                                                     CSVEditorButtons.InsertDown,CSVEditorButtons.Remove};
                csvEditor.AssertActionButtonsAreDisabled(actionButtons, "On Form load, Expected action buttons to be disabled.");

                // Validate selection action - By clicking on row
                csvEditor.ClickOnRowById(2);
                // Selecting row 2 is the precondition for every later row action, since MoveUp,
                // MoveDown, both inserts and Remove act on the selected row. The enabled check
                // that follows then expects all eight actions, Upload included, to be enabled once
                // a row is selected.
                FrameworkUnitTestAssertion.Assert(csvEditor.IsRowSelected(2), "Fail: Second row is not selected, after clicking on it.");
                // Validate all action buttons are enabled after selecting a row
                CSVEditorButtons[] expectedEnabledActionButtons = {
                        CSVEditorButtons.MoveUp,
                        CSVEditorButtons.MoveDown,
                        CSVEditorButtons.InsertAbove,
                        CSVEditorButtons.InsertDown,
                        CSVEditorButtons.Remove,
                        CSVEditorButtons.Refresh,
                        CSVEditorButtons.Download,
                        CSVEditorButtons.Upload
                    };
                // The selected row is row 2 of four, so neither MoveUp nor MoveDown is at a
                // boundary here; both are therefore expected enabled together with the insert and
                // remove actions.
                csvEditor.AssertAreActionButtonsEnabled(expectedEnabledActionButtons, "After Selecting a row, Expected all action buttons to be enabled.");


                // Validate "Move Up" action button
                csvEditor.AssertColumnValues("First Name", new string[] { "Hashim", "Kevin", "Tom", "Sam" },
                    "Fail: Not getting expected value under 'First Name' column of CSVEditor.");
                // Worked trace: the starting order of the four first names is checked first, then
                // MoveUp with row 2 selected swaps rows 1 and 2, and the selection follows the
                // moved row to index 1.
                csvEditor.ClickOnActionButton(CSVEditorButtons.MoveUp);
                csvEditor.AssertColumnValues("First Name", new string[] { "Kevin", "Hashim", "Tom", "Sam" },
                    "Fail: Not getting expected value under 'First Name' column of CSVEditor, after clicking on 'Move Up' action .");
                FrameworkUnitTestAssertion.Assert(csvEditor.IsRowSelected(1), "Fail: First row is not selected, after performing 'Move Up' action.");

                // Validate "Move Down" action
                csvEditor.ClickOnActionButton(CSVEditorButtons.MoveDown);
                // MoveDown applied to the row now at index 1 swaps it back, so the column returns
                // to its starting order and the selection returns to index 2.
                csvEditor.AssertColumnValues("First Name", new string[] { "Hashim", "Kevin", "Tom", "Sam" },
                    "Fail: Not getting expected value under 'First Name' column of CSVEditor, after clicking on 'Move Down' action .");
                FrameworkUnitTestAssertion.Assert(csvEditor.IsRowSelected(2), "Fail: Second row is not selected, after performing 'Move Down' action.");

                // Validate "Insert Above" action
                csvEditor.ClickOnActionButton(CSVEditorButtons.InsertAbove);
                // InsertAbove adds an empty row at the selected index: 4 rows become 5, the blank
                // lands at position 2, and the selection stays at index 2, which is now the new
                // row. The format argument calls GetRowsCount when the message is built, before
                // Assert runs, so it reports the count seen after the wait has ended.
                FrameworkUnitTestAssertion.Assert(csvEditor.MatchRowsCountWithWait(5, 5),
                    string.Format("Fail: Not getting expected row count on CSVEditor, after performing Insert Above Action, Expected '5' but getting '{0}'.", csvEditor.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditor.IsRowSelected(2), "Fail: Second row is not selected, after performing 'Insert Above' action.");
                csvEditor.AssertColumnValues("First Name", new string[] { "Hashim", "", "Kevin", "Tom", "Sam" },
                    "Fail: Not getting expected value under 'First Name' column of CSVEditor, after clicking on 'Insert Above' action .");

                // Validate "Insert Down" action
                csvEditor.ClickOnActionButton(CSVEditorButtons.InsertDown);
                // InsertDown adds a blank below the selected row 2: 5 rows become 6, blanks now
                // sit at positions 2 and 3, and the selection moves to the new row at index 3.
                FrameworkUnitTestAssertion.Assert(csvEditor.MatchRowsCountWithWait(6, 5),
                    string.Format("Fail: Not getting expected row count on CSVEditor, after performing Insert Down Action, Expected '6' but getting '{0}'.", csvEditor.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditor.IsRowSelected(3), "Fail: Third row is not selected, after performing 'Insert Down' action.");
                csvEditor.AssertColumnValues("First Name", new string[] { "Hashim", "", "", "Kevin", "Tom", "Sam" },
                    "Fail: Not getting expected value under 'First Name' column of CSVEditor, after clicking on 'Insert Down' action .");

                // Validate "Remove" action
                csvEditor.ClickOnActionButton(CSVEditorButtons.Remove);
                // Remove deletes the selected row 3, one of the two blanks, so the count goes from
                // 6 back to 5. The selection stays at index 3, which now holds the row that
                // followed the removed one, and the column again has a single blank at position 2.
                FrameworkUnitTestAssertion.Assert(csvEditor.MatchRowsCountWithWait(5, 5), string.Format("Fail: Not getting expected row count on CSVEditor, after performing Remove Action, Expected '5' but getting '{0}'.", csvEditor.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditor.IsRowSelected(3), "Fail: Third row is not selected, after performing 'Remove' action.");
                csvEditor.AssertColumnValues("First Name", new string[] { "Hashim", "", "Kevin", "Tom", "Sam" },
                   "Fail: Not getting expected value under 'First Name' column of CSVEditor, after clicking on 'Remove' action .");

                // Validate "Refresh" action
                csvEditor.ClickOnCell(4, 2);
                // Clicking a cell opens it for editing, and Refresh is then expected to end that
                // edit. WaitUntilSpinnerGone sits between the Refresh click and the final check
                // because the grid reloads, and checking before the reload ends could still see
                // the old cell in edit mode.
                FrameworkUnitTestAssertion.Assert(csvEditor.IsCellEditable(4, 2), "Fail: Fourth rows second cell is not editable, after clicking on it. ");
                csvEditor.ClickOnActionButton(CSVEditorButtons.Refresh);
                csvEditor.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(!csvEditor.IsCellEditable(4, 2), "Fail: Fourth rows second cell is editable, after performing Refresh action. ");
            });
        }

        /// <summary>
        /// Uses two editors on the same first form, one reading the first CSV line as data and one
        /// reading it as a header, then submits and checks help text, the required-message override
        /// and info-only mode on the second form of the same flow.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage csvEditorPage = new RunFlowPage(driver, "f9df0b49-36a0-11e9-b16e-e0d55e9239a6");
                SilverCSVEditor csvEditorWithFalseFirstRowAsHeader = csvEditorPage.GetComponentByID<SilverCSVEditor>("9a16be64-6e02-4dc6-9ee6-7e4a76793821");
                SilverCSVEditor csvEditorWithTrueFirstRowAsHeader = csvEditorPage.GetComponentByID<SilverCSVEditor>("abfe9e6d-8921-45b2-85e3-db5fb5630502");
                SilverButton submit = csvEditorPage.GetComponentByID<SilverButton>("00a57bd4-3601-4d17-8209-a4c29efce8ec");

                // Validate columns name when "First Row As Header` property is false.
                csvEditorWithFalseFirstRowAsHeader.AssertColumnsName(new string[] { "0", "1", "2", "3" },
                    "Fail: Not getting expected column name on CSVEditor when its 'First Row As Header' property is set to false.");
                // With the header option off, columns are named by their index, "0" to "3", and
                // the header line of the CSV is kept as ordinary data, so row 1, column 0 holds
                // the text "First Name". With the option on, that same line supplies the column
                // names instead.
                csvEditorWithFalseFirstRowAsHeader.AssertCellValueWithWait(1, 0, "First Name",
                    "Fail: Not getting expected value at first rows first column cells of CSVEditor when its 'First Row As Header' property is set to false.");

                // Validate columns name when "First Row As Header` property is true.
                csvEditorWithTrueFirstRowAsHeader.AssertColumnsName(new string[] { "First Name", "Last Name", "Age", "Height" },
                    "Fail: Not getting expected column name on CSVEditor when its 'First Row As Header' property is set to true.");
                csvEditorWithTrueFirstRowAsHeader.AssertColumnValues("First Name", new string[] { "Hashim", "Kevin", "Tom", "Sam" },
                    "Fail: Not getting expected value under 'First Name' column of CSVEditor when its 'First Row As Header' property is set to true.");

                // Validate total invalid cell count
                FrameworkUnitTestAssertion.Assert(csvEditorWithFalseFirstRowAsHeader.TotalInvalidCell == 0, "Fail: Not Getting expected number of invaid cell on CSVEditow when 'Columns Expected' property is set to 0, Expected invalid cell as '0' but getting '" + csvEditorWithFalseFirstRowAsHeader.TotalInvalidCell + "'");
                // The expected counts follow from the column limit named in the messages: with 0
                // expected columns no cell is marked invalid, while with 3 expected columns the
                // fourth column, Height, is out of range in each of the 4 data rows, giving 4
                // invalid cells. The next call checks that these are exactly the Height cells.
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.TotalInvalidCell == 4, "Fail: Not Getting expected number of invaid cell on CSVEditow when 'Columns Expected' property is set to 3, Expected invalid cell as '4' but getting '" + csvEditorWithTrueFirstRowAsHeader.TotalInvalidCell + "'");

                // Validate invalid cells
                csvEditorWithTrueFirstRowAsHeader.AssertCellsOfColumnAreInvalid("Height");

                // Validate tab action at the new last column of new last row, Tabbing from randomly selected cell of rows
                csvEditorWithTrueFirstRowAsHeader.ClickOnCell(4, 1);
                // Tab moves editing one column to the right: (4,1) to (4,2), then (4,3). With four
                // columns indexed 0 to 3, a Tab from column 3 of row 4, the last data row, starts
                // a new row 5, opens its column 0 for editing and selects that row. The
                // SetCellValue calls send only the Tab key, so no cell text is changed along the
                // way.
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.IsCellEditable(4, 1), "Fail, Fourth rows second cell is not editable after clicking on it.");
                csvEditorWithTrueFirstRowAsHeader.SetCellValue(4, 1, Keys.Tab);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.IsCellEditable(4, 2), "Fail, Fourth rows third cell is not editable after pressing tab inside second cell.");
                csvEditorWithTrueFirstRowAsHeader.SetCellValue(4, 2, Keys.Tab);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.IsCellEditable(4, 3), "Fail, Fourth rows fourth cell is not editable after pressing tab inside third cell.");
                csvEditorWithTrueFirstRowAsHeader.SetCellValue(4, 3, Keys.Tab);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.IsCellEditable(5, 0), "Fail, Fifth rows first cell is not editable after pressing tab inside last cell of fourth row.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.IsRowSelected(5), "Fail: Fifth row of CSVEditorWithFirstRowHeaderAsTrue is not selected, after tabbing.");

                // Validate Arrow key up and down action
                csvEditorWithTrueFirstRowAsHeader.ClickOnRowById(4);
                // The click on row 4 sets the starting selection for the arrow keys: Up moves the
                // selection to row 3 and Down brings it back to row 4, one row per key press.
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.IsRowSelected(4), "Fail: Fourth row of CSVEditorWithFirstRowHeaderAsTrue is not selected, after clicking on it.");
                csvEditorWithTrueFirstRowAsHeader.SendKey(Keys.ArrowUp);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.IsRowSelected(3), "Fail: Third row of CSVEditorWithFirstRowHeaderAsTrue is not selected, after pressing Up Arrow key.");
                csvEditorWithTrueFirstRowAsHeader.SendKey(Keys.ArrowDown);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTrueFirstRowAsHeader.IsRowSelected(4), "Fail: Fourth row of CSVEditorWithFirstRowHeaderAsTrue is not selected, when pressing Down Arrow key when third row was the last selected");

                // Validate CSS class
                csvEditorWithTrueFirstRowAsHeader.AssertCSSValue("border-style", "solid", "Fail: Given border-style via CSS class is not applied on CSVEditor.");
                // Colours are compared as the rgba strings the browser reports, so expected values
                // must be written in that form rather than as hex or colour names. The left border
                // is expected in a different colour from the top, right and bottom borders, so
                // each side is checked on its own.
                csvEditorWithTrueFirstRowAsHeader.AssertCSSValue("border-width", "4px", "Fail: Given border-width via CSS class is not applied on CSVEditor.");
                csvEditorWithTrueFirstRowAsHeader.AssertCSSValue("border-bottom-color", "rgba(51, 102, 255, 1)", "Fail: Given border-bottom-color via CSS class is not applied on CSVEditor.");
                csvEditorWithTrueFirstRowAsHeader.AssertCSSValue("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Given border-left-color via CSS class is not applied on CSVEditor.");
                csvEditorWithTrueFirstRowAsHeader.AssertCSSValue("border-right-color", "rgba(51, 102, 255, 1)", "Fail: Given border-right-color via CSS class is not applied on CSVEditor.");
                csvEditorWithTrueFirstRowAsHeader.AssertCSSValue("border-top-color", "rgba(51, 102, 255, 1)", "Fail: Given border-top-color via CSS class is not applied on CSVEditor.");

                // Validate 'Remove' action on the last row
                csvEditorWithFalseFirstRowAsHeader.ClickOnRowByText("Sam");
                // The row is picked by its text rather than by index. Removing that row, the last
                // one, leaves 3 rows and moves the selection to the new last row, index 3, and the
                // Refresh that follows must keep that same selection.
                csvEditorWithFalseFirstRowAsHeader.ClickOnActionButton(CSVEditorButtons.Remove);
                FrameworkUnitTestAssertion.Assert(csvEditorWithFalseFirstRowAsHeader.MatchRowsCountWithWait(3, 5),
                    string.Format("Fail: Not getting expected row count on CSVEditor, after performing Remove Action, Expected '3' but getting '{0}'.", csvEditorWithFalseFirstRowAsHeader.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditorWithFalseFirstRowAsHeader.IsRowSelected(3), "Fail: Third row is not selected, after performing 'Remove' action on fourth row.");

                // Validate refresh CSV editor after a row is removed
                csvEditorWithFalseFirstRowAsHeader.ClickOnActionButton(CSVEditorButtons.Refresh);
                csvEditorWithFalseFirstRowAsHeader.WaitUntilSpinnerGone();
                // The spinner wait after Refresh comes before the selection check, because the
                // grid reloads and the selected state is only meaningful once the reload has
                // finished.
                FrameworkUnitTestAssertion.Assert(csvEditorWithFalseFirstRowAsHeader.IsRowSelected(3), "Fail: Third row is not selected, after performing 'Remove' action on fourth row and then refresh CSV editor.");

                // Trigger data flow to go second form.
                submit.Click();
                // WaitForFormSubmit holds the next lookups until the second form has loaded; the
                // component ids that follow then resolve against the second form, which is why
                // none of the first form's references are used after this point.
                csvEditorPage.WaitForFormSubmit();

                // References of second form`s whole page and CSV editor controls
                SilverButton submitButtonSecondForm = csvEditorPage.GetComponentByID<SilverButton>("8aee4d0a-3d39-4a3b-a8ed-5bd0ff09f34b");
                // These two editors reuse the component ids of the first form's editors but are
                // checked for other settings: the help text, no-data message and overridden
                // required message on one, and info-only mode on the other.
                SilverCSVEditor csvEditorWithHelpMessageAndNoDataMessageSecondForm = csvEditorPage.GetComponentByID<SilverCSVEditor>("9a16be64-6e02-4dc6-9ee6-7e4a76793821");
                SilverCSVEditor csvEditorWithInfoOnlyTrueSecondForm = csvEditorPage.GetComponentByID<SilverCSVEditor>("abfe9e6d-8921-45b2-85e3-db5fb5630502");

                // Validate Help message on CSV editor.
                FrameworkUnitTestAssertion.Assert(csvEditorWithHelpMessageAndNoDataMessageSecondForm.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage +
                    "' and actual is '" + csvEditorWithHelpMessageAndNoDataMessageSecondForm.HelpMessage + "'");

                // Validate No data message on CSV editor, when no file is uploaded.
                FrameworkUnitTestAssertion.Assert(csvEditorWithHelpMessageAndNoDataMessageSecondForm.HasNoDataMessageWithWait(),
                    "Fail: 'No Data To Display' Message is not displayed on CSVEditorWithOverrideRequiredMessage when no file is selected for it.");

                // Validate Override required message
                submitButtonSecondForm.Click();
                // Clicking submit with the editor still empty triggers its required validation,
                // and the assertion looks for this exact message text, so the string here has to
                // match the text set on the form control.
                string overriddenMessage = "Overridden Required Message : CSVEditor Should have some data";
                FrameworkUnitTestAssertion.Assert(csvEditorWithHelpMessageAndNoDataMessageSecondForm.HasValidationWithMessage(overriddenMessage),
                    "Fail: Ovrridden required message is not displayed on CSVEditorWithOverrideRequiredMessage. expected '" + overriddenMessage + "'");

                // Validate csv editor has infoonly - true
                CSVEditorButtons[] actionButtons = { CSVEditorButtons.MoveUp, CSVEditorButtons.MoveDown, CSVEditorButtons.Download,
                                                        CSVEditorButtons.InsertAbove, CSVEditorButtons.InsertDown, CSVEditorButtons.Remove };
                // In info-only mode the six listed actions must be disabled both before and after
                // a row is selected. Clicking cell (2,3) still selects row 2 but must not open
                // that cell for editing. Refresh and Upload are not part of this list.
                csvEditorWithInfoOnlyTrueSecondForm.AssertActionButtonsAreDisabled(actionButtons, "On CSVEditorAsInfoOnly expected all action to be disabled.");
                csvEditorWithInfoOnlyTrueSecondForm.ClickOnCell(2, 3);
                FrameworkUnitTestAssertion.Assert(!csvEditorWithInfoOnlyTrueSecondForm.IsCellEditable(2, 3), "Fail: Second rows fourth columns cell of CSVEditorAsInfoOnly is editable after clicking on it, when editor is kept as InfoOnly");
                FrameworkUnitTestAssertion.Assert(csvEditorWithInfoOnlyTrueSecondForm.IsRowSelected(2), "Fail: Second row of CSVEditorAsInfoOnly is not selected, after clicking on its cell.");
                csvEditorWithInfoOnlyTrueSecondForm.AssertActionButtonsAreDisabled(actionButtons, "After selcting a row on CSVEditorAsInfoOnly expected all action to be disabled .");
            });
        }

        /// <summary>
        /// Uses an editor with 20 data rows shown 3 per page, giving 7 pages, six full ones and a
        /// last page holding rows 19 and 20. Each step's active page, row count and "Showing a-b
        /// of n" text follow from the totals left by the removals before it, so the steps must run
        /// in this order.
        /// </summary>
        [Test]
        public void PaginationBarTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage csvEditorPage = new RunFlowPage(driver, "011cd541-2f63-11e9-b168-e0d55e9239a6");
                SilverCSVEditor csvEditorWithPagination = csvEditorPage.GetComponentByID<SilverCSVEditor>("a95cc894-d9a5-4e8c-a4b1-98a067c36662");
                SilverCSVEditor csvEditorWithoutPagination = csvEditorPage.GetComponentByID<SilverCSVEditor>("fe60ba0a-a26a-46cd-96a9-d25215a6d07e");
                
                // Validate total selection count.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetSelectedRowsCount() == 0, string.Format("Fail: On form load, expected no rows to be selected but '{0}' rows are selected on CSVEditorWithPagination.", csvEditorWithPagination.GetSelectedRowsCount()));

                // Validate Pagination bar displayed even when no editor action is Enabled
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPaginationBarDisaplyed(), "Fail: Expected Pagination bar to be displayed on CSVEditorWithPagination,but it's not displayed.");
                // The paginated editor must show its bar from load, even though no row is selected
                // and no row action is enabled, while the editor without pagination must not load
                // a bar at all; displayed and loaded are checked with separate methods.
                FrameworkUnitTestAssertion.Assert(!csvEditorWithoutPagination.Pagination.IsPaginationBarLoaded(), "Fail: Expected Pagination bar to be not loaded on CSVEditorWithoutPagination,but it's loaded.");

                // Validate navigation with next button of pagination bar, Page navigation on pagination bar and text of pagination
                csvEditorWithPagination.ClickOnRowByText("Suresh");
                // A row on page 1 is selected by its text before paging. On page 2 and later on
                // page 7, row index 2 is asserted selected, which is the behaviour the assertion
                // messages describe as the selection being shown on other pages.
                csvEditorWithPagination.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                csvEditorPage.WaitUntilSpinnerGone();
                // The spinner wait after each navigation click is needed because the page change
                // reloads the grid; IsPageActive and GetRowsCount are only read after it ends.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(2, 5), "Fail: After clicking on next page of page navigation bar, on pagination bar 2nd page is not active on CSVEditorWithPagination.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 3, string.Format("Fail: Rows on second page of reportviewer is not dispalyed according to given number of rows per page. Expected '3', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.IsRowSelected(2), "Fail: Selected row on a page is not displayed as selected on other pages");

                // Validate navigation with last button of pagination bar
                csvEditorWithPagination.Pagination.ClickOnNavigationButton(NavigationButton.Last);
                csvEditorPage.WaitUntilSpinnerGone();
                // Last jumps to page 7, which holds 20 − 6 × 3 = 2 rows.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(7, 5), "Fail: After clicking on last page of page navigation bar, on pagination bar 7th page is not active on CSVEditorWithPagination.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 2, string.Format("Fail: Rows on second page of reportviewer is not dispalyed according to given number of rows per page. Expected '3', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.IsRowSelected(2), "Fail: Selected row on a page is not displayed as selected on other pages");

                // Validate First action button and displaying of selected row at its page, Rows count per page, Page navigation bar, Page navigation with page number and Pagination text.
                csvEditorWithPagination.ClickOnActionButton(CSVEditorButtons.MoveUp);
                // MoveUp is clicked while page 7 is shown, then First returns to page 1, where row
                // 1 is expected to be selected and page 1 active; the spinner wait covers the page
                // change before these reads.
                csvEditorWithPagination.Pagination.ClickOnNavigationButton(NavigationButton.First);
                csvEditorPage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.IsRowSelected(1), "Fail: Selected row on a page is not displayed as selected on other pages");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(1, 5), "Fail: On pagination bar by default first page is not active on CSVEditor.");
                // The text for page p of 3-row pages starts at (p − 1) × 3 + 1, so page 1 reads
                // "Showing 1-3  of 20". The expected strings in this test all keep two spaces
                // before "of".
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 1-3  of 20", "Fail:Expected pagination text is not showing on page 1 of pagination bar on CSVEditor.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 3, string.Format("Fail: Rows on first page of CSVEditorWithPagination is not dispalyed according to given number of rows per page. Expected '3', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("First Name", new string[] { "Ramesh", "Suresh", "Rakesh" },
                    "Fail: Not getting expected value for 'First Name' column on first page of CSVEditorWithPagination.");

                // Jumping straight to page 5 by its number gives (5 − 1) × 3 + 1 = 13 as the first
                // row, so the page shows rows 13 to 15 of 20 and exactly 3 rows.
                csvEditorWithPagination.Pagination.ClickOnPageNumber(5);
                csvEditorPage.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(5, 5), "Fail: After clicking on 5th page of page navigation bar, on pagination bar 5th page is not active on CSVEditorWithPagination.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 3, string.Format("Fail: Rows on Fifth page of reportviewer is not dispalyed according to given number of rows per page. Expected '3', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("Last Name", new string[] { "Taylor", "Guptil", "Neesham" },
                    "Fail: Not getting expected value for 'Last Name' column on fifth page of CSVEditorWithPagination.");
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 13-15  of 20", "Fail:Expected pagination text is not showing on page 5 of pagination bar  when navigating to page 5 on CSVEditor.");

                // Validate "Next" button
                csvEditorWithPagination.Pagination.ClickOnNavigationButton(NavigationButton.Next);
                csvEditorPage.WaitUntilSpinnerGone();
                // Next from page 5 makes page 6 active, with rows 16 to 18, again a full page of
                // 3.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(6, 5), "Fail: After clicking on next button, on pagination bar 6th page is not active on CSVEditorWithPagination.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 3, string.Format("Fail: Rows on sixth page of CSVEditorWithPagination is not dispalyed according to given given number of rows per page. Expected '3', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("Age", new string[] { "48", "52", "33" },
                    "Fail: Not getting expected value for 'Age' column on sixth page of CSVEditorWithPagination.");
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 16-18  of 20", "Fail:Expected pagination text is not showing on page 6 of pagination bar when navigating to next page on CSVEditor.");

                // Validate last button navigation
                csvEditorWithPagination.Pagination.ClickOnNavigationButton(NavigationButton.Last);
                csvEditorPage.WaitUntilSpinnerGone();
                // Last from page 6 makes page 7 active; it holds only the 2 remaining rows, 19 and
                // 20.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(7, 5), "Fail: After clicking on last button, on pagination bar 7th page is not active on CSVEditorWithPagination.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 2, string.Format("Fail: Rows on sixth page of CSVEditorWithPagination is not dispalyed according to given given number of rows per page. Expected '2', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("Height", new string[] { "5.4", "5.3" },
                    "Fail: Not getting expected value for 'Age' column on fifth page of CSVEditorWithPagination.");
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 19-20  of 20", "Fail:Expected pagination text is not showing on page 7 of pagination bar when navigating to last page on CSVEditor.");

                // Validate navigation on last page after selecting a row
                csvEditorWithPagination.ClickOnRowByText("Tom");
                // Selecting a row on the last page must not change which page is shown, so the
                // text still reads rows 19 to 20 of 20.
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 19-20  of 20", "Fail: Expected pagination text is not showing on page 7 of pagination bar on CSVEditor when navigating on last page.");

                // Validate "Remove` action
                csvEditorWithPagination.ClickOnActionButton(CSVEditorButtons.Remove);
                // Removing the selected row 1 of page 7 leaves 1 row on that page and selects the
                // remaining row, which is now at index 1.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.MatchRowsCountWithWait(1, 5),
                    string.Format("Fail: Rows count does not match on last page of CSVEditorWithPagination after removing a row. Expected '1', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.IsRowSelected(1), "Fail: After removing first selected row, second row does not get selected");

                // Validate "Remove" action to remove all rows from a page
                csvEditorWithPagination.ClickOnActionButton(CSVEditorButtons.Remove);
                csvEditorPage.WaitUntilSpinnerGone();
                // Removing the only row left on page 7 empties it: the total drops from 20 to 18,
                // which needs only ceil(18 / 3) = 6 pages. The editor therefore moves to page 6,
                // drops page 7 from the bar and shows "Showing 16-18  of 18".
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(6, 5), "Fail: After removing all rows from last page, then on pagination bar 6th page is not active on CSVEditorWithPagination.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 3, string.Format("Fail: Rows count on sixth page of CSVEditorWithPagination does not match. Expected '3', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("First Name", new string[] { "Carlos", "Hashim", "Kevin" },
                   "Fail: Not getting expected value under 'First Name' column of CSVEditor.");
                FrameworkUnitTestAssertion.Assert(!csvEditorWithPagination.Pagination.IsPageNumberLoaded(7), "Fail: 7th page is still present on the pagination bar, even after removing all rows from 7th page.");
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 16-18  of 18", "Fail:Expected pagination text is not showing on page 6 of pagination bar on CSVEditor when deleting all rows of the last page.");

                // Validate "Previous" navigation button
                csvEditorWithPagination.Pagination.ClickOnNavigationButton(NavigationButton.Previous);
                csvEditorPage.WaitUntilSpinnerGone();
                // Previous from page 6 makes page 5 active again, showing rows 13 to 15 of the new
                // total of 18.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(5, 5), "Fail: After clicking on Previous button, on pagination bar 5th page is not active on CSVEditorWithPagination.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 3, string.Format("Fail: Rows on sixth page of CSVEditorWithPagination is not dispalyed according to given given number of rows per page. Expected '3', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("Age", new string[] { "48", "49", "35" },
                    "Fail: Not getting expected value for 'Age' column on sixth page of CSVEditorWithPagination.");
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 13-15  of 18", "Fail:Expected pagination text is not showing on page 6 of pagination bar when navigating to previous page on CSVEditor.");

                // Valdiate "First" page navigation button
                csvEditorWithPagination.Pagination.ClickOnNavigationButton(NavigationButton.First);
                csvEditorPage.WaitUntilSpinnerGone();
                // First returns to page 1, rows 1 to 3 of 18, which is the starting point for the
                // removals on page 1 that follow.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(1, 5), "Fail: After clicking on First button, on pagination bar 1th page is not active on CSVEditorWithPagination.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.GetRowsCount() == 3, string.Format("Fail: Rows on first page of CSVEditorWithPagination is not dispalyed according to given given number of rows per page. Expected '3', But getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("Age", new string[] { "25", "26", "27" },
                    "Fail: Not getting expected value for 'Age' column on first page of CSVEditorWithPagination.");
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 1-3  of 18", "Fail:Expected pagination text is not showing on page 1 of pagination bar when navigating to first page on CSVEditor.");

                // Validate "Remove` action after selecting a row other than the first row. 
                csvEditorWithPagination.ClickOnRowById(2);
                // Removing row 2 of page 1 leaves 17 rows in all; page 1 is expected to show only
                // 2 rows until Refresh, which pages the data again and pulls the next row up, back
                // to 3 rows.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.IsRowSelected(2), "Fail: Second row is not selected after clicking on it,on first page of CSVEditorWithPagination.");
                csvEditorWithPagination.ClickOnActionButton(CSVEditorButtons.Remove);
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.MatchRowsCountWithWait(2, 5),
                    string.Format("Fail: Not getting expected data row count on first page of CSVEditorWithPagination after deleting second row, expected '2', but getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("Age", new string[] { "25", "27" },
                    "Fail: Not getting expected value for 'Age' column on first page of CSVEditorWithPagination,after removing its second row.");

                // Validate refresh action button
                csvEditorWithPagination.ClickOnActionButton(CSVEditorButtons.Refresh);
                csvEditorWithPagination.WaitUntilSpinnerGone();
                // After the Refresh and its spinner wait, page 1 is full again, and its Age values
                // show the first two rows kept and a third row moved up from page 2.
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.MatchRowsCountWithWait(3, 5),
                    string.Format("Fail: Not getting expected data row count on first page of CSVEditorWithPagination after refresh, expected '3', but getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.AssertColumnValues("Age", new string[] { "25", "27", "28" },
                    "Fail: Not getting expected value for 'Age' column on first page of CSVEditorWithPagination,after refresh.");

                // Validate "Remove" action after selecting first row.
                csvEditorWithPagination.ClickOnRowById(1);
                // Three removals from page 1 take the total from 17 to 14. The first two leave 2
                // and then 1 rows; after the third the page would be empty, so the next three rows
                // fill it, page 1 stays active, and the text reads "Showing 1-3  of 14".
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.IsRowSelected(1), "Fail: First row is not selected after clicking on it,on first page of CSVEditorWithPagination.");
                csvEditorWithPagination.ClickOnActionButton(CSVEditorButtons.Remove);
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.MatchRowsCountWithWait(2, 5),
                    string.Format("Fail: After removing a row, expected row count on first page of CSVEditorWithPagination as '2', but getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.ClickOnActionButton(CSVEditorButtons.Remove);
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.MatchRowsCountWithWait(1, 5),
                    string.Format("Fail: After removing a row, expected row count on first page of CSVEditorWithPagination as '1', but getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                csvEditorWithPagination.ClickOnActionButton(CSVEditorButtons.Remove);
                // The wait after the third Remove is needed because emptying the page reloads it
                // with new rows, unlike the first two removals.
                csvEditorWithPagination.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.MatchRowsCountWithWait(3, 5),
                    string.Format("Fail: After removing all the rows, expected row count on first page of CSVEditorWithPagination as '3', but getting '{0}'.", csvEditorWithPagination.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(1, 5), "Fail: After removing all the rows from first page, expected first page to be active on pagination bar but it is not active. ");
                csvEditorWithPagination.AssertColumnValues("Age", new string[] { "29", "30", "40" },
                    "Fail: Not getting expected value for 'Age' column on first page of CSVEditorWithPagination.");
                csvEditorWithPagination.Pagination.AssertPaginationTextWithWait("Showing 1-3  of 14", "Fail:Expected pagination text is not showing on page 1 of pagination bar on CSVEditor when deleting all rows of the page.");

                // Validate navigating to last page
                csvEditorWithPagination.Pagination.ClickOnNavigationButton(NavigationButton.Last);
                // With 14 rows, ceil(14 / 3) = 5 pages, so Last is expected to make page 5 active.
                csvEditorWithPagination.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(csvEditorWithPagination.Pagination.IsPageActive(5, 5), "Fail: After navigating to last page, expected sixth page to be active on pagination bar but it is not active. ");

                // Validate the pagination bar on CSVEditorWithTwoPages
                SilverCSVEditor csvEditorWithTwoPages = csvEditorPage.GetComponentByID<SilverCSVEditor>("0ed120d6-ceb2-433f-a474-7e25bedb9103");
                // This editor starts with a displayed bar and 3 rows on page 1, so it holds more
                // than one page of data; row 2 is then selected for removal.
                FrameworkUnitTestAssertion.Assert(csvEditorWithTwoPages.Pagination.IsPaginationBarDisaplyed(), "Fail: Pagination bar is not displayed on CSVEditorWithTwoPages ");
                FrameworkUnitTestAssertion.Assert(csvEditorWithTwoPages.MatchRowsCountWithWait(3, 5),
                    string.Format("Fail: Not getting expected data row count on first page of CSVEditorWithTwoPages, expected '3', but getting '{0}'.", csvEditorWithTwoPages.GetRowsCount()));
                csvEditorWithTwoPages.AssertColumnValues("First Name", new string[] { "Ramesh", "Suresh", "Rakesh" },
                    "Fail: Not getting expected values under 'First Name' column on first page of CSVEditorWithTwoPages.");
                csvEditorWithTwoPages.ClickOnRowById(2);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTwoPages.IsRowSelected(2), "Fail: Second row is not selected after clicking on it,on first page of CSVEditorWithTwoPages.");

                // Validate pagination bar on removing rows (On second page) such that no rows left. 
                csvEditorWithTwoPages.ClickOnActionButton(CSVEditorButtons.Remove);
                csvEditorWithTwoPages.AssertColumnValues("First Name", new string[] { "Ramesh", "Rakesh", "Santosh" },
                    "Fail: Not getting expected values under 'First Name' column on first page of CSVEditorWithTwoPages, after removing second row");
                // Removing row 2 leaves 3 rows, which fit on one page, so the bar is expected to
                // be gone. The remaining rows close up and a name that was on page 2 now fills
                // position 3.
                FrameworkUnitTestAssertion.Assert(!csvEditorWithTwoPages.Pagination.IsPaginationBarLoaded(), "Fail: Pagination bar is present on CSVEditorWithTwoPages, when deleting its second row.");

                // Validate pagin bar on adding a row on 2nd page of CSV editor having 3 'Data per row`.
                csvEditorWithTwoPages.ClickOnActionButton(CSVEditorButtons.InsertDown);
                // InsertDown brings the editor to 4 rows, two pages again, so the bar returns with
                // "Showing 1-3  of 4"; Remove then brings it back to 3 and the bar is expected to
                // disappear once more.
                FrameworkUnitTestAssertion.Assert(csvEditorWithTwoPages.Pagination.IsPaginationBarLoaded(), "Fail: Pagination bar is not displayed after adding one new data as data per page is set to 3 on csv editor");
                csvEditorWithTwoPages.Pagination.AssertPaginationTextWithWait("Showing 1-3  of 4", "Fail: Pagination text is not matching with expected text on first page after adding new data which is displayed on the new page");
                csvEditorWithTwoPages.ClickOnActionButton(CSVEditorButtons.Remove);
                FrameworkUnitTestAssertion.Assert(!csvEditorWithTwoPages.Pagination.IsPaginationBarLoaded(), "Fail: Pagination bar is present on CSVEditorWithTwoPages, when deleting its second row.");

                // Validate removing all the rows one by one until the no data message is shown.
                FrameworkUnitTestAssertion.Assert(csvEditorWithTwoPages.MatchRowsCountWithWait(3, 5),
                    string.Format("Fail: Not getting expected row count on CSVEditor, after performing Remove Action, Expected '3' but getting '{0}'.", csvEditorWithTwoPages.GetRowsCount()));
                // Each Remove acts on the row left selected by the previous one, taking the count
                // from 3 to 2 to 1; the fourth removal leaves no rows, at which point the editor
                // shows its no-data message instead.
                csvEditorWithTwoPages.ClickOnActionButton(CSVEditorButtons.Remove);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTwoPages.MatchRowsCountWithWait(2, 5),
                    string.Format("Fail: Not getting expected row count on CSVEditor, after performing Remove Action, Expected '2' but getting '{0}'.", csvEditorWithTwoPages.GetRowsCount()));
                csvEditorWithTwoPages.ClickOnActionButton(CSVEditorButtons.Remove);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTwoPages.MatchRowsCountWithWait(1, 5),
                    string.Format("Fail: Not getting expected row count on CSVEditor, after performing Remove Action, Expected '1' but getting '{0}'.", csvEditorWithTwoPages.GetRowsCount()));
                csvEditorWithTwoPages.ClickOnActionButton(CSVEditorButtons.Remove);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTwoPages.HasNoDataMessageWithWait(), "Fail: 'No data to display' message is not shown on csv editor when all data's are deleted");
            });
        }

        /// <summary>
        /// Checks four editors on one form that are filled by different flow triggers: one at
        /// startup, one by a later automatic run, and one when a cell in another editor changes
        /// value.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage csvEditorPage = new RunFlowPage(driver, "e0a3fc36-35b2-11e9-b16e-e0d55e9239a6");
                SilverCSVEditor csvEditorWithTriggerOnValueChange = csvEditorPage.GetComponentByID<SilverCSVEditor>("348fd5d1-9d4d-430d-a2f2-42858f851ab1");
                SilverCSVEditor csvEditorToDisplayDataInValueChange = csvEditorPage.GetComponentByID<SilverCSVEditor>("f048a2ab-d831-4ce3-b454-cf511825df18");
                SilverCSVEditor csvEditorToDisplayDataInStartUp = csvEditorPage.GetComponentByID<SilverCSVEditor>("97b834f8-aabc-43ce-9e2b-1d5f114a2749");
                SilverCSVEditor csvEditorToDisplayDataOnautoRun = csvEditorPage.GetComponentByID<SilverCSVEditor>("b4c7d663-1e47-4095-8e7e-5c2fb3fc32eb");

                // The startup editor must already have rows while the auto-run editor must still
                // show its no-data message; checking that before anything else matters, because
                // the auto run fills that editor later in this test.
                FrameworkUnitTestAssertion.Assert(!csvEditorToDisplayDataInStartUp.HasNoDataMessageWithWait(), "Fail: Data flow run at startup, expedted 'NO Data To Display' message to be not displayed on CSVEditorToDisplayDataOnStartup, but it displayed.");
                csvEditorToDisplayDataInStartUp.AssertColumnValues("Last Name", new string[] { "Markram", "Root", "Taylor", "John" }, "Fail: Data flow run at startup, CSVEditorToDisplayDataOnStartup does not have correct data inside 'Last Name' column .");
                FrameworkUnitTestAssertion.Assert(csvEditorToDisplayDataOnautoRun.HasNoDataMessageWithWait(), "Fail: 'No Data To Display' message is not displayed on CSVEditorToDisplayDataOnAutoRun before 5 second.");

                // Validate fields on UI for DataflowTest
                csvEditorWithTriggerOnValueChange.ClickOnCell(2, 0);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTriggerOnValueChange.IsCellEditable(2, 0), "Fail: Second rows first cell of CSVEditorTriggerOnValueChanged is not ediatble, even after clicking on it.");
                // The longer wait here gives the auto run time to fill its editor with 4 rows. The
                // cell at (2,0) of the trigger editor, opened just before, is checked again
                // afterwards so the run must not close an edit in progress on another editor.
                FrameworkUnitTestAssertion.Assert(csvEditorToDisplayDataOnautoRun.MatchRowsCountWithWait(4, 15),
                    string.Format("Fail: After triggering data flow on auto run, CSVEditorToDisplayDataOnAutoRun does not have correct number of data, Expected '4' but getting '{0}'.", csvEditorToDisplayDataOnautoRun.GetRowsCount()));
                csvEditorToDisplayDataOnautoRun.AssertColumnValues("First Name", new string[] { "Hashim", "Kevin", "Tom", "Sam" }, "Fail: After triggering data flow on auto run, CSVEditorToDisplayDataOnAutoRun does not have correct data inside 'First Name' column.");
                FrameworkUnitTestAssertion.Assert(csvEditorWithTriggerOnValueChange.IsCellEditable(2, 0), "Fail: Second rows first cell of CSVEditorTriggerOnValueChanged is not ediatble, after auto run data flow executed.");
                
                // Validate remove without trigger, then reload by auto run
                csvEditorToDisplayDataOnautoRun.ClickOnRowById(1);
                FrameworkUnitTestAssertion.Assert(csvEditorToDisplayDataOnautoRun.IsRowSelected(1), "Fail : Row with row id : 1 is not selected after click on it.");
                FrameworkUnitTestAssertion.Assert(csvEditorToDisplayDataOnautoRun.IsActionButtonEnabledWithWait(CSVEditorButtons.Remove), "Fail : Remove button is not enabled even after selecting any row");
                // Removing one row takes the auto-run editor from 4 to 3; the next automatic run
                // reloads its data, so the longer wait that follows expects the count to return to
                // 4.
                csvEditorToDisplayDataOnautoRun.ClickOnActionButton( CSVEditorButtons.Remove );
                FrameworkUnitTestAssertion.Assert(csvEditorToDisplayDataOnautoRun.MatchRowsCountWithWait(3, 5),
                    string.Format("Fail: After triggering data flow on auto run, CSVEditorToDisplayDataOnAutoRun does not have correct number of rows, Expected '3' but getting '{0}'.", csvEditorToDisplayDataOnautoRun.GetRowsCount()));
                FrameworkUnitTestAssertion.Assert(csvEditorToDisplayDataOnautoRun.MatchRowsCountWithWait(4, 15),
                    string.Format("Fail: After triggering data flow on auto run on seconf time, CSVEditorToDisplayDataOnAutoRun does not have correct number of rows, Expected '4' but getting '{0}'.", csvEditorToDisplayDataOnautoRun.GetRowsCount()));

                // Validate editable cell
                FrameworkUnitTestAssertion.Assert(csvEditorWithTriggerOnValueChange.MatchRowsCountWithWait(5, 5), string.Format("Fail: CSVEditorTriggerOnValueChanged does not have expected number of rows, Expected '5', but getting '{0}' ", csvEditorWithTriggerOnValueChange.GetRowsCount()));
                // The display editor for value changes stays empty until a cell in the trigger
                // editor changes; ChangeCellValue on (3,3) supplies that change, and the
                // assertions after it expect the display editor to fill with the same four first
                // names.
                FrameworkUnitTestAssertion.Assert( csvEditorToDisplayDataInValueChange.HasNoDataMessageWithWait(), "Fail: 'NO Data To Display' message is not displayed on CSVEditorToDisplayDataOnValueChanged.");
                csvEditorWithTriggerOnValueChange.ClickOnCell(3, 3);
                FrameworkUnitTestAssertion.Assert(csvEditorWithTriggerOnValueChange.IsCellEditable(3, 3), "Fail: Third rows fourth columns cell of CSVEditorTriggerOnValueChanged is not editable after clicking on it");
                csvEditorWithTriggerOnValueChange.ChangeCellValue( 3, 3, "9.10" );
                csvEditorWithTriggerOnValueChange.AssertEditCellValueWithWait(3, 3, "9.10", "Fail: Third rows fourth columns cell of CSVEditorTriggerOnValueChanged does not have expected value after changing its value.");
                
                // Validate data flow after trigger on value changed.
                FrameworkUnitTestAssertion.Assert( !csvEditorToDisplayDataInValueChange.HasNoDataMessageWithWait(), "Fail: After triggering data flow run on value changed, expedted 'NO Data To Display' message to be not displayed on CSVEditorToDisplayDataOnValueChanged, but it displayed.");
                csvEditorToDisplayDataInValueChange.AssertColumnValues("First Name", new string[] { "Hashim", "Kevin", "Tom", "Sam" }, "Fail: After triggering data flow run on value changed, CSVEditorToDisplayDataOnValueChanged does not have correct data inside 'First Name' column .");

                // Validate after changing another cells, with all cell type.
                csvEditorToDisplayDataInValueChange.ClickOnCell(3, 2);
                FrameworkUnitTestAssertion.Assert(csvEditorToDisplayDataInValueChange.IsCellEditable(3, 2), "Fail: Second rows third cell of CSVEditorToDisplayDataOnValueChanged is not ediable, after clicking on it ");
                // Writing "000" into the Age column is expected to appear as "000" in the column
                // values, so the cell keeps the entered text rather than showing it as a number
                // such as 0.
                csvEditorToDisplayDataInValueChange.ChangeCellValue(3, 2, "000");
                csvEditorToDisplayDataInValueChange.AssertColumnValues("Age", new string[] { "52", "33", "000", "39" }, "Fail: Not getting expected values inside 'Age' column of CSVEditorToDisplayDataOnValueChanged.");
            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            // Checks rules driven by two text boxes, where entering "show" makes the editor
            // visible and "enable" enables it, then checks that initial visible and enabled
            // settings passed from the first form's check boxes reach editors on the second form.
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage csvEditorPage = new RunFlowPage(driver, "8fc9bea4-366e-11e9-b16e-e0d55e9239a6");
                SilverTextBox EnableText = csvEditorPage.GetComponentByID<SilverTextBox>("03d22774-e062-473a-a059-ed9fb0f6f7fe");
                SilverTextBox VisibleText = csvEditorPage.GetComponentByID<SilverTextBox>("615b686b-e440-45e6-9256-cf162be275f8");
                SilverCSVEditor VisibleAndEnableCSVEditor = csvEditorPage.GetComponentByID<SilverCSVEditor>("e681b888-1b0c-4dc6-9380-332c563b36c9");
                SilverButton closeThisFormButton = csvEditorPage.GetComponentByID<SilverButton>("68c2d54a-5ead-403d-8a82-94f1ecd28fb9");

                // Validate for disable and invisible of CSVEditor control
                FrameworkUnitTestAssertion.Assert(!VisibleAndEnableCSVEditor.IsVisible(), "Fail: CSVEditor control is still visible when InitiallyVisible is set to false.");
                // At load the editor must be both hidden and disabled, which is the baseline the
                // text-box rules below change.
                FrameworkUnitTestAssertion.Assert(VisibleAndEnableCSVEditor.IsDisabled(), "Fail: CSVEditor control is still enable when InitiallyEnable is set to false.");
                
                // Validate Visible CSVEditor with visible rule for visible action
                VisibleText.Text = "show";
                // Visibility and enabling are separate: after "show" the editor becomes visible
                // but must still be disabled until the enable text is entered.
                FrameworkUnitTestAssertion.Assert(VisibleAndEnableCSVEditor.IsVisibleWithWait(), "Fail: Visibility Rule - CSVEditor control is not visible, even after enterting show text into visibleTextBox. ");
                FrameworkUnitTestAssertion.Assert(VisibleAndEnableCSVEditor.IsDisabled(), "Fail: CSVEditor control get enabled after making CSVEditor visible.");

                // Validate Enabled CSVEditor with visible rule for enable action
                EnableText.Text = "enable";
                FrameworkUnitTestAssertion.Assert(VisibleAndEnableCSVEditor.IsEnabledWithWait(), "Fail: Visibility Rule - CSVEditor control is not enable, even after enterting 'enable' text into enableTextbox. ");
                // Assigning Keys.Clear to Text empties both boxes; with both empty the editor must
                // return to hidden and disabled, which the WithWait checks allow time for.
                EnableText.Text = Keys.Clear;
                VisibleText.Text = Keys.Clear;
                FrameworkUnitTestAssertion.Assert(VisibleAndEnableCSVEditor.IsHiddenWithWait(), "Fail: Cleared visibleTextBox then also CSVEditor control is still visible.");
                FrameworkUnitTestAssertion.Assert(VisibleAndEnableCSVEditor.IsDisabledWithWait(), "Fail:  Cleared enableTextbox then also CSVEditor control is still enable.");

                // Validate the enable rule does not make the control visible
                EnableText.Text = "enable";
                // The enable rule alone must not show the editor: with "enable" entered and the
                // visible box still empty, IsVisible is expected to be false before "show" is
                // typed again.
                FrameworkUnitTestAssertion.Assert(!VisibleAndEnableCSVEditor.IsVisible(), "Fail: After enterting 'enable' text into enableTextbox, CSVEditor control gets visible.");
                VisibleText.Text = "show";

                // Validate enabled rule for enabled action
                FrameworkUnitTestAssertion.Assert(VisibleAndEnableCSVEditor.IsEnabledWithWait(), "Fail: Visibility Rule - CSVEditor control is not enable, even after enterting 'enable' text into enableTextbox. ");
                FrameworkUnitTestAssertion.Assert(VisibleAndEnableCSVEditor.IsVisibleWithWait(), "Fail: Visibility Rule - CSVEditor control is not visible, even after enterting show text into visibleTextBox. ");

                // Trigger data flow to go to second from
                closeThisFormButton.Click();
                // After the submit, the second form has one editor expected hidden and one
                // expected disabled, since the first form's check boxes were left unset.
                csvEditorPage.WaitForFormSubmit();

                // Validate for disable and invisible of CSVEditor control on frming second form with InitiallyVisible and InitialyEnable false passed on component attributes in final form
                SilverCSVEditor hiddenCSVEditor = csvEditorPage.GetComponentByID<SilverCSVEditor>("506500cb-f510-4f7c-b133-abd3e3af04f2");
                SilverCSVEditor disabledCSVEditor = csvEditorPage.GetComponentByID<SilverCSVEditor>("c4e3e32f-d826-4150-9394-b029fa1904ff");
                FrameworkUnitTestAssertion.Assert(!hiddenCSVEditor.IsVisible(), "Fail: HiddenCSVEditor control is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(disabledCSVEditor.IsDisabled(), "Fail: DisableCSVEditor control is enabled when InitiallyEnable is set to false.");

                // Go back to the first form, turn InitiallyVisible and InitialyEnable on through its check boxes and submit it again
                SilverPreviousButton previousButton = csvEditorPage.GetComponentByID<SilverPreviousButton>("44108314-5df4-40c0-a720-ba7760283a05");
                // The previous button returns to the first form, so its controls, including the
                // close button with the same id, are looked up again before the two check boxes
                // are set to true and the form is submitted a second time.
                previousButton.Click();
                csvEditorPage.WaitForFormSubmit();
                SilverCheckBox visibleSilverCheckBox = csvEditorPage.GetComponentByID<SilverCheckBox>("5af02157-f11a-412f-a07e-75654caad7f1");
                SilverCheckBox enabledSilverCheckBox = csvEditorPage.GetComponentByID<SilverCheckBox>("2dd8c171-5e41-40e9-b0ec-ca523ae87ec0");
                SilverButton closeThisFormSecondFormButton = csvEditorPage.GetComponentByID<SilverButton>("68c2d54a-5ead-403d-8a82-94f1ecd28fb9");
                visibleSilverCheckBox.Value = true;
                enabledSilverCheckBox.Value = true;
                closeThisFormSecondFormButton.Click();
                csvEditorPage.WaitForFormSubmit();

                // Validate for visibel and enabled of CSVEditor control with InitiallyVisible and InitialyEnable true passed on component attributes from first form
                SilverCSVEditor EnabledCSVEditor = csvEditorPage.GetComponentByID<SilverCSVEditor>("c4e3e32f-d826-4150-9394-b029fa1904ff");
                SilverCSVEditor VisibleCSVEditor = csvEditorPage.GetComponentByID<SilverCSVEditor>("506500cb-f510-4f7c-b133-abd3e3af04f2");
                // The editors are fetched again after the second submit, and their visible and
                // enabled states are read with the WithWait variants because they are set while
                // the form loads.
                FrameworkUnitTestAssertion.Assert(VisibleCSVEditor.IsVisibleWithWait(), "Fail: VisibleCSVEditor control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(EnabledCSVEditor.IsEnabledWithWait(), "Fail: EnabledCSVEditor control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }

        /// <summary>
        /// Edits one editor on the first form, then follows its data through later forms to check
        /// that cell values, empty cells, column names, row order and row count carry across, and
        /// that edits made on later forms are carried on in turn.
        /// </summary>
        [Test]
        public void MappingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Fetch all the elements on First from of MappingTest dataflow, which includes first form`s CSVEditor control with some hard coded data according to expectation.
                RunFlowPage csvEditorPage = new RunFlowPage(driver, "2d8cd529-416d-11e9-b174-e0d55e9239a6");
                 SilverCSVEditor csvEditorWithEmptyRow = csvEditorPage.GetComponentByID<SilverCSVEditor>("682074c1-6568-45d8-90f4-aea1db6ba387");
                 SilverButton submitBtn = csvEditorPage.GetComponentByID<SilverButton>("945654f1-28ad-4427-ac7a-20b2a326841a");

                // ********** Make edits to CSV editor. **********

                // Test on cell editing of non first and last row cell
                csvEditorWithEmptyRow.ClickOnCell(1, 0);
                // The cell is cleared before the new text is set, and AssertEditCellValueWithWait
                // then checks that the open edit box holds exactly the new value.
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.IsCellEditable(1, 0), "Fail: First rows first cell of CSVEditorWithEmptyRow is not editable, after clicking on it.");
                csvEditorWithEmptyRow.ClearCellValue(1, 0);
                csvEditorWithEmptyRow.SetCellValue(1, 0, "Mukesh");
                csvEditorWithEmptyRow.AssertEditCellValueWithWait(1, 0, "Mukesh", "Fail: First rows first cell of CSVEditorWithEmptyRow value does not match.");


                // Validate InsertingDown action button functionality. 
                csvEditorWithEmptyRow.ClickOnActionButton(CSVEditorButtons.InsertDown);
                // InsertDown below row 1 takes 6 rows to 7. The checks after it confirm that the
                // action keeps the value just typed in row 1, the column names, including one with
                // an empty name, and the row count.
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.MatchRowsCountWithWait(7, 5),
                    string.Format("Fail: Not getting expected row count on CSVEditor, after performing Insert Down Action, Expected '2' but getting '{0}'.", csvEditorWithEmptyRow.GetRowsCount()));

                // Ensure that first rows edited cell value does not get lost after triggering action event.
                csvEditorWithEmptyRow.AssertCellValueWithWait(1, 0, "Mukesh", "Fail: First rows first cell of CSVEditorWithEmptyRow value does not match.");
                // Ensure, that first name column is not lost after triggering action event.
                csvEditorWithEmptyRow.AssertColumnsName(new string[] { "First Name", "", "Age", "Height" }, "Fail: NOt geting expected column names on CSVEditorWithEmptyRow");
                // Ensure, row count is kept after triggering action event
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.MatchRowsCountWithWait(7, 5), string.Format("Fail: Not getting expected count of rows on CSVEditorWithEmptyRow, expected '7' but getting '{0}'.", csvEditorWithEmptyRow.GetRowsCount()));

                // Remove third row.
                csvEditorWithEmptyRow.ClickOnRowById(3);
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.IsRowSelected(3), "Fail: Third row is not selected, after clicking on it.");
                // Removing row 3 takes 7 rows back to 6, the count the next form expects after
                // mapping.
                csvEditorWithEmptyRow.ClickOnActionButton(CSVEditorButtons.Remove);

                // Modify last row`s Age value, set it to 00, to test its mapping.
                csvEditorWithEmptyRow.ClickOnCell(6, 2);
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.IsCellEditable(6, 2), "Fail: Fifth rows thied cell is not editable even after clicking on it.");
                csvEditorWithEmptyRow.ClearCellValue(6, 2);
                // "00" is entered into the Age cell of the last row, row 6, and the mapped Age
                // column on the next form is expected to end with "00", kept as text.
                csvEditorWithEmptyRow.SetCellValue(6, 2, "00");

                // ************ Test mapping and back actions between First form and second form, mapping between CSVEDitors of these form - WHICH SHOULD GET RESTORED AFTER GETTING BACK TO FIRST FORM ************

                // First submit first form to go to second one and then immediately go back to first one, to check restoring of data
                submitBtn.Click();
                // After the submit and spinner wait, the next form's controls are resolved; the
                // editor variable is reassigned because the same component id now names the editor
                // on that form.
                csvEditorPage.WaitUntilSpinnerGone();

                // Fetch controls of sceond form which includes second form`s CSV editor with  mapped data and its normal behaviour.
                SilverPreviousButton submitButton = csvEditorPage.GetComponentByID<SilverPreviousButton>("89883f06-e2e0-4bef-a369-388ca876bd3c");
                csvEditorWithEmptyRow = csvEditorPage.GetComponentByID<SilverCSVEditor>("682074c1-6568-45d8-90f4-aea1db6ba387");

                // Ensure, that CSVEditor has retained its column names and rows after mapping.
                csvEditorWithEmptyRow.AssertColumnsName(new string[] { "First Name", "", "Age", "Height" }, "Fail:After mapping, Not geting expected column names on CSVEditorWithEmptyRow of next form.");
                // Worked trace for the mapped columns: row 1 carries the edited first name and Age
                // 52, rows 2 and 3 are the inserted blank and an already empty row, then the
                // remaining rows follow, with the edited "00" last, 6 rows in all.
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.MatchRowsCountWithWait(6, 5), string.Format("Fail:After mapping, Not getting expected count of rows on CSVEditorWithEmptyRow of next form, expected '5' but getting '{0}'.", csvEditorWithEmptyRow.GetRowsCount()));

                // Ensure, that the edited values are mapped, empty ones included.
                csvEditorWithEmptyRow.AssertColumnValues("Age", new string[] { "52", "", "", "33", "38", "00" },
                    "Fail: Not getting expected value for 'Age' column on CSVEditorWithEmptyRow of next form.");
                csvEditorWithEmptyRow.AssertColumnValues("First Name", new string[] { "Mukesh", "", "", "Kevin", "Tom", "Sam" },
                    "Fail: Not getting expected value for 'First Name' column on CSVEditorWithEmptyRow of next form.");

                // Move one more form to check mapping using another CSV editor component on third form, control of third form.
                submitButton.Click();
                // The previous-button object fetched above is clicked here, and the next lookups
                // resolve against the form that loads after the spinner wait.
                csvEditorPage.WaitUntilSpinnerGone();

                // Fetch controls of third form which includes third form`s CSV editor with mapped data and its normal behaviour.
                SilverCSVEditor csvEditorWithSingleRow = csvEditorPage.GetComponentByID<SilverCSVEditor>("bf97b34c-f4a6-4029-b08d-6e576b5901a3");
                csvEditorWithEmptyRow = csvEditorPage.GetComponentByID<SilverCSVEditor>("682074c1-6568-45d8-90f4-aea1db6ba387");
                // Both the editor and submitBtn are reassigned, because the earlier references
                // belong to forms that are no longer shown.
                submitBtn = csvEditorPage.GetComponentByID<SilverButton>("945654f1-28ad-4427-ac7a-20b2a326841a");

                // ************ Make edits to Third form Header CSVEditor (CsvEditorWithSingleRow) which will be mapped back to first form`s CSVEditorWithEmptyRow ************

                // Remove CSV editor`s last data row
                csvEditorWithSingleRow.ClickOnRowById(1);
                FrameworkUnitTestAssertion.Assert(csvEditorWithSingleRow.IsRowSelected(1), "Fail: Row of CSVEditorWithSingleRow is not selected, after clicking on it.");
                csvEditorWithSingleRow.ClickOnActionButton(CSVEditorButtons.Remove);
                // Removing the single row of this editor must leave 0 rows, and
                // MatchRowsCountWithWait accepts 0 as a count.
                FrameworkUnitTestAssertion.Assert(csvEditorWithSingleRow.MatchRowsCountWithWait(0, 5), string.Format("Fail: Not getting expected row count on CSVEditorWithSingleRow after deleting its row, Expected '0' but getting '{0}' ", csvEditorWithSingleRow.GetRowsCount()));


                // ************ Make edits to Second form Bottom CSVEditor (CsvEditorWithEmptyRow) which will be mapped back to first form`s CSVEditorWithEmptyRow ************

                // Insert a new empty row
                csvEditorWithEmptyRow.ClickOnRowById(1);
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.IsRowSelected(1), "Fail: Row of CSVEditorWithEmptyRow is not selected, after clicking on it.");
                csvEditorWithEmptyRow.ClickOnActionButton(CSVEditorButtons.InsertAbove);
                // InsertAbove on row 1 adds a blank row at position 1, taking the editor from 6
                // rows to 7.
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.MatchRowsCountWithWait(7, 5), string.Format("Fail: Not getting expected row count on CSVEditorWithEmptyRow after adding a row, Expected '7' but getting '{0}' ", csvEditorWithEmptyRow.GetRowsCount()));

                // Edit a cell of new row inserted
                csvEditorWithEmptyRow.ClickOnCell(1, 2);
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.IsCellEditable(1, 2), "Fail: First rows first cell of CSVEditorWithEmptyRow is not editable, after clicking on it.");
                // "01" goes into the Age cell of the new row, then MoveDown moves that row from
                // position 1 to 2, which is why the mapped Age list below has "01" in second
                // place.
                csvEditorWithEmptyRow.ChangeCellValue(1, 2, "01");

                // Modify position of CSV rows rows of header and source CSV editir.
                csvEditorWithEmptyRow.ClickOnActionButton(CSVEditorButtons.MoveDown);

                // Finally submit the data from one form to another.
                submitBtn.Click();
                csvEditorPage.WaitUntilSpinnerGone();

                // Fetch controls of second form which includes second form`s CSV editor with  mapped data and its normal behaviour.
                submitButton = csvEditorPage.GetComponentByID<SilverPreviousButton>("89883f06-e2e0-4bef-a369-388ca876bd3c");
                csvEditorWithEmptyRow = csvEditorPage.GetComponentByID<SilverCSVEditor>("682074c1-6568-45d8-90f4-aea1db6ba387");

                // Ensure that all rows are mapped
                FrameworkUnitTestAssertion.Assert(csvEditorWithEmptyRow.MatchRowsCountWithWait(7, 5), "Fail:After mapping, Not getting expected values on CSVEditorWithEmptyRow on next form.");

                // Ensure all values are mapped correctly which includes empty ones as well.
                csvEditorWithEmptyRow.AssertColumnValues("Age", new string[] { "52", "01", "", "", "33", "38", "39" },
                    "Fail:After Mapping Not getting expected value for 'Age' column on CSVEditorWithPagination on next form.");
            });
        }
    }
}
