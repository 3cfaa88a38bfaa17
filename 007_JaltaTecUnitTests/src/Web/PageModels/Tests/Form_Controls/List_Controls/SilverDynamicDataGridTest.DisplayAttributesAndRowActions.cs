/*
 * Exercises the SilverDynamicDataGrid page model against four flow pages in a browser. Each NUnit
 * test opens one page through WebTestRunner.RunTest with a RemoteWebDriver, builds a RunFlowPage
 * from a flow id and the class's UserId and Password, and fetches grids by component id. It then
 * copies the class's Culture onto the grids and asserts on computed CSS values, selection and edit
 * styling, row-action context menus or row links. The tests share no state with one another.
 * Within a test the order of calls matters wherever a click, selection or edit must happen before
 * the style or menu it produces is checked.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;

using JaltaTec.UnitTests.Web.PageModels.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest  
    {
        /// <summary>
        /// Checks styling on six grids of one flow page. Four are put into a given grid mode, one
        /// is read for form validation styling and one for header and cell label styling. Expected
        /// values are computed CSS strings, so colors are written in rgba form and weights as
        /// numbers; bold, for example, is expected as 700.
        /// </summary>
        [Test]
        public  void DisplayAttributesTest () {
            // Every page object in this test is built from this one driver, so they all act on the
            // same browser page.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>  {
                // Opens the flow page by its id and signs in with the class's UserId and Password;
                // every grid below is looked up on this page.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "2b5de96c-ae76-11e7-9c20-902b34b3b5cb", UserId, Password);

                // SetDataGridMode returns a SilverDynamicDataGrid, so the mode is set and the grid
                // stored in one step. Each of the four grids gets the mode that matches what is
                // checked on it below: info only, single select, inline edit and multiple select.
                SilverDynamicDataGrid infoOnlySilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("bca71dd5-042e-4f97-8611-8bb586616b7e").SetDataGridMode(DataGridMode.InfoOnly);
                SilverDynamicDataGrid singleSelectSilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("fc9e6c3c-075d-49b8-bf40-08eed60460db").SetDataGridMode(DataGridMode.SingleSelect);
                SilverDynamicDataGrid inlineEditSilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("9e781595-4fed-41e3-ae1d-a4748b36a465").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid multipleSelectSilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("5065bd2b-66b1-4cb5-b678-81ba3b5af89b").SetDataGridMode(DataGridMode.MultipleSelect);

                // These two grids are fetched without setting a mode, because only validation and
                // label styles are read from them.
                SilverDynamicDataGrid formValidationStylesSilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ba11b2fe-fe7d-4c6e-b4df-39330b1bdcb7");
                SilverDynamicDataGrid cellAndLabelStylesSilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("773f0b3c-718b-4afa-960d-6dc74f53709d");

                // Each grid takes the test class's Culture before any assertion on it runs.
                infoOnlySilverDynamicDataGrid.Culture = this.Culture;
                singleSelectSilverDynamicDataGrid.Culture = this.Culture;
                inlineEditSilverDynamicDataGrid.Culture = this.Culture;
                multipleSelectSilverDynamicDataGrid.Culture = this.Culture;
                formValidationStylesSilverDynamicDataGrid.Culture = this.Culture;

                // Load checks run for all six grids before any style lookup, so a grid that fails
                // to render is reported by its own message.
                FrameworkUnitTestAssertion.Assert(infoOnlySilverDynamicDataGrid.IsLoaded, "Fail: Data grid as info only grid mode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(singleSelectSilverDynamicDataGrid.IsLoaded, "Fail: Data grid as single select grid mode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(inlineEditSilverDynamicDataGrid.IsLoaded, "Fail: Data grid as inline edit grid mode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(multipleSelectSilverDynamicDataGrid.IsLoaded, "Fail: Data grid as multi select grid mode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(formValidationStylesSilverDynamicDataGrid.IsLoaded, "Fail: Data grid with form custom validation is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(cellAndLabelStylesSilverDynamicDataGrid.IsLoaded, "Fail: Data grid with custom font style is not loaded on form load");

                #region label font style assert test case
                // Header label styles of the AccountID column are compared one CSS property at a
                // time. Each call passes the column, the property name, the expected computed
                // value and the failure message.
                cellAndLabelStylesSilverDynamicDataGrid.AssertHeaderLabelStyle("AccountID", "color", "rgba(0, 67, 200, 1)", "Custom color applied to the Header Label does not match");
                cellAndLabelStylesSilverDynamicDataGrid.AssertHeaderLabelStyle("AccountID", "font-size", "12px", "Custom font size applied to the Header Label does not match");
                cellAndLabelStylesSilverDynamicDataGrid.AssertHeaderLabelStyle("AccountID", "font-weight", "700", "Custom font-weight applied onto the Header Label does not match");
                cellAndLabelStylesSilverDynamicDataGrid.AssertHeaderLabelStyle("AccountID", "text-decoration", "underline", "Custom text-decoration applied to the Header Label does not match");
                cellAndLabelStylesSilverDynamicDataGrid.AssertHeaderLabelStyle("AccountID", "font-style", "italic", "Custom font-style applied to the Header Label does not match");
                // Unlike the style asserts above, the font-family check returns a bool that is
                // handed to FrameworkUnitTestAssertion.Assert, so its failure message is supplied
                // here.
                FrameworkUnitTestAssertion.Assert(cellAndLabelStylesSilverDynamicDataGrid.AssertHeaderLabelFontFamily("AccountID", "Comic Sans MS"), "Custom font-family applied to the Header Label does not match");

                #region column label and label font style assert test cases
                // Cell label styles are read from row 1 of the same column. The expected values
                // differ from the header's, for example red text at 10px against the header's
                // 12px, so header and cell styling are checked independently.
                cellAndLabelStylesSilverDynamicDataGrid.AssertCellLabelStyles("AccountID", 1, "color", "rgba(255, 0, 0, 1)", "Custom color applied to the Cell Label does not match");
                cellAndLabelStylesSilverDynamicDataGrid.AssertCellLabelStyles("AccountID", 1, "font-size", "10px", "Custom font size applied to the Cell Label does not match");
                cellAndLabelStylesSilverDynamicDataGrid.AssertCellLabelStyles("AccountID", 1, "font-weight", "700", "Custom font-weight applied to the Cell Label does not match");
                // The cell expects no underline and a normal font style, the opposite of the
                // header label above.
                cellAndLabelStylesSilverDynamicDataGrid.AssertCellLabelStyles("AccountID", 1, "text-decoration", "none", "Custom text-decoration applied to the Cell Label does not match");
                cellAndLabelStylesSilverDynamicDataGrid.AssertCellLabelStyles("AccountID", 1, "font-style", "normal", "Custom font-style applied to the Cell Label does not match");
                FrameworkUnitTestAssertion.Assert(cellAndLabelStylesSilverDynamicDataGrid.AssertCellLabelFontFamily("AccountID", 1, "Courier New"), "Custom font-family applied to the Cell Label does not match");
                #endregion
                #endregion

                #region Css class validation and custom validation assert test cases
                // The info-only grid's CSS class is checked at three levels: the container border,
                // the AccountID header cell, and the AccountID data cell in row 1.
                infoOnlySilverDynamicDataGrid.AssertDataGridContainerStyle("border-color", "rgba(255, 0, 0, 255)", "Css class not working on data grid, border color is not applied correctly on data grid(Info Only)");
                infoOnlySilverDynamicDataGrid.AssertHeaderCellStyle("AccountID", "color", "rgba(250, 235, 215, 1)", "Css class not working on data grid, color is not applied correctly on header columns of data grid(Info Only)");
                infoOnlySilverDynamicDataGrid.AssertDataCellStyle(1, "AccountID", "color", "rgba(255, 0, 0, 1)", "Css class not working on data grid, color is not applied correctly on data columns of data grid(Info Only)");
                infoOnlySilverDynamicDataGrid.AssertDataCellStyle(1, "AccountID", "font-size", "9px", "Css class not working on data grid, font-size is not applied correctly on data columns of data grid(Info Only)");

                // Only the row background is checked on the single-select grid, and only on row 1.
                singleSelectSilverDynamicDataGrid.AssertRowStyle(1, "background-color", "rgba(165, 42, 42, 1)", "Css class not working on data grid, background-color is not applied correctly on selected row of data grid(Single Select)");

                // The pointer column's background in row 1 is checked before any interaction with
                // the inline-edit grid.
                inlineEditSilverDynamicDataGrid.AssertPointerColumnStyle(1, "background-color", "rgba(255, 228, 196, 1)", "Css class not working on data grid, background-color is not applied correctly on pointer column of data grid(Inline Edit)");
                // Selecting the cell must come before the next two asserts, which expect the
                // selected-cell background and font size.
                inlineEditSilverDynamicDataGrid.SelectDataGridCell(2, "AccountID");
                inlineEditSilverDynamicDataGrid.AssertDataCellStyle(2, "AccountID", "background-color", "rgba(153, 216, 230, 1)", "Background color does not matched on the selected data grid cell.");
                inlineEditSilverDynamicDataGrid.AssertDataCellStyle(2, "AccountID", "font-size", "11px", "Font size does not matched on the selected cell.");
                // Entering edit mode on the same cell changes what is styled. The edited-cell
                // asserts expect the same 11px font but a white background instead of the
                // selected-cell color.
                inlineEditSilverDynamicDataGrid.EditCellOnInlineEditDataGrid(2, "AccountID");
                inlineEditSilverDynamicDataGrid.AssertEditedDataCellStyle(2, "AccountID", "font-size", "11px", "Font size of text does not matched of edited cell.");
                inlineEditSilverDynamicDataGrid.AssertEditedDataCellStyle(2, "AccountID", "background-color", "rgba(255, 255, 255, 1)", "Background color does not matched of edited cell.");

                // Rows 1 and 2 are selected together, and then only row 2's background is checked.
                // This shows the selection color reaches beyond the first selected row.
                multipleSelectSilverDynamicDataGrid.SelectMultipleRows(new[] {1, 2});
                multipleSelectSilverDynamicDataGrid.AssertRowStyle(2, "background-color", "rgba(0, 139, 139, 1)", "Css class not working on data grid, background-color is not applied correctly on selected rows of data grid(Multi Select)");

                // HasValidations is asserted first, because the border-color check on the
                // validation style only means something once a validation is showing on load.
                FrameworkUnitTestAssertion.Assert(formValidationStylesSilverDynamicDataGrid.HasValidations(), "Custom Fatal validation not working, No validation is shown on the data grid on form load");
                formValidationStylesSilverDynamicDataGrid.AssertValidationStyle("border-color", "rgba(48, 117, 255, 255)", "Custom form validation style not working on data grid, border color not applied correctly on 'form Validation Styles' data grid");
                #endregion
            }, null, false);
        }

        /// <summary>
        /// Checks text-align on three grids of another flow page, where alignment is set on the
        /// cell, on the column, or on both. Each assert names the row, the column and the expected
        /// computed value.
        /// </summary>
        [Test]
        public void TextAlignmentTest() {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>  {
                // Opens the alignment flow page with the same credentials used by the other tests.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "004b20a2-b014-11e7-9c21-902b34b3b5cb", UserId, Password);

                SilverDynamicDataGrid cellDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28");
                SilverDynamicDataGrid columnDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a");
                SilverDynamicDataGrid columnAndCellDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3fcc48c6-1bed-4dbc-9fda-66c2012f4dd8");

                // Culture is copied onto all three grids before any alignment is read.
                cellDataGrid.Culture = this.Culture;
                columnDataGrid.Culture = this.Culture;
                columnAndCellDataGrid.Culture = this.Culture;

                #region cell level test cases
                // Cell-level alignment: both probed cells, which are in different rows and
                // columns, expect center.
                cellDataGrid.AssertDataCellStyle(1, "Address", "text-align", "center", "Text alignment not working on data grid at row level for first cell of first row");
                cellDataGrid.AssertDataCellStyle(2, "DOB", "text-align", "center", "Text alignment not working on data grid at row level for second cell of second row");
                #endregion

                #region column level test cases
                // In the column-level grid, Address in row 1 expects right while DOB in row 2
                // expects center, so the two columns carry different settings.
                columnDataGrid.AssertDataCellStyle(1, "Address", "text-align", "right", "Text alignment not working on data grid at column level for first cell of first row");
                columnDataGrid.AssertDataCellStyle(2, "DOB", "text-align", "center", "Text alignment not working on data grid at row level for second cell of second row");
                #endregion

                #region column and cell level test cases
                // In the grid with both column and cell settings, three cells are probed.
                // Experience in row 1 expects right while Address in the same row expects center,
                // so alignment is checked per cell rather than per row.
                columnAndCellDataGrid.AssertDataCellStyle(1, "Address", "text-align", "center", "Text alignment not working on data grid at column level for first cell of first row");
                columnAndCellDataGrid.AssertDataCellStyle(2, "DOB", "text-align", "left", "Text alignment not working on data grid at column level for second cell of second row");
                columnAndCellDataGrid.AssertDataCellStyle(1, "Experience", "text-align", "right", "Text alignment not working on data grid at row level for third cell of first row");
                #endregion
            }, null, false);
            
        }

        /// <summary>
        /// Fetches four grids and checks, in turn on the info-only, single-select and multi-select
        /// grids, that a context menu listing 'Edit Account' appears after a row action.
        /// </summary>
        [Test]
        public void RowActionsTest() {

            WebTestRunner.RunTest((RemoteWebDriver driver) =>  {
                // Opens the row-actions flow page; every grid below is looked up on it.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0e998533-b272-11e7-9c21-902b34b3b5cb", UserId, Password);

                SilverDynamicDataGrid infoOnlySilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28");
                SilverDynamicDataGrid singleSelectSilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("c74d4cb4-9645-4965-9201-9677b7ed4966");
                SilverDynamicDataGrid multiSelectSilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("99404701-ebf7-41d0-891f-1352737e86c1");
                SilverDynamicDataGrid inlineEditSilverDynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("d60aa3bb-956a-48b1-87e2-b1306b04f1de");

                infoOnlySilverDynamicDataGrid.Culture = this.Culture;
                singleSelectSilverDynamicDataGrid.Culture = this.Culture;
                multiSelectSilverDynamicDataGrid.Culture = this.Culture;
                inlineEditSilverDynamicDataGrid.Culture = this.Culture;

                // dataGridInfo prefixes each failure message so that a failing assert names the
                // grid it came from. It is reassigned before each grid's block.
                string dataGridInfo = "Info Only";
                // Row 2 is right-clicked first, and the menu model is created only after the
                // click, so it refers to the menu this click opened.
                infoOnlySilverDynamicDataGrid.RightClickOnRowToOpenedRowActions(2);
                ContextMenu contextMenu = new ContextMenu(driver);
                // Visibility, waited on with an argument of 5, is asserted before
                // HasActionPresent. A menu that never appears therefore fails with the visibility
                // message rather than a missing-action one.
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), dataGridInfo + ": row actions does not get opened after right click on selected row");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Edit Account"), dataGridInfo + ": 'Edit Account' actions not found on opened row actions dialog.");

                dataGridInfo = "Single Select";
                // The single-select grid uses row 3. A fresh ContextMenu replaces the previous one
                // after each grid's action, keeping each check tied to the latest menu.
                singleSelectSilverDynamicDataGrid.RightClickOnRowToOpenedRowActions(3);
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), dataGridInfo + ": row actions does not get opened after right click on selected row");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Edit Account"), dataGridInfo + ": 'Edit Account' actions not found on opened row actions dialog.");

                dataGridInfo = "Multi Select";
                // On the multi-select grid, the menu is expected after SelectRow(2) rather than
                // after a right-click, and is then checked the same way.
                multiSelectSilverDynamicDataGrid.SelectRow(2);
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), dataGridInfo + ": row actions does not get opened after right click on selected row");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Edit Account"), dataGridInfo + ": 'Edit Account' actions not found on opened row actions dialog.");
            }, null, false);
        }

        /// <summary>
        /// Checks row links on four grids that place the link on the first column, the last column,
        /// every column, or an added RowLink column. For each grid it asserts where the link is
        /// present, where applicable where it is absent, and that clicking it opens a new window at
        /// an expected address.
        /// </summary>
        [Test]
        public void RowLinkTest() {

            WebTestRunner.RunTest((RemoteWebDriver driver) =>  {
                // Opens the row-link flow page; the four grids below are looked up on it.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0c8269e5-b0e1-11e7-9c21-902b34b3b5cb", UserId, Password);

                SilverDynamicDataGrid firstColumnDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef");
                SilverDynamicDataGrid lastColumnDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930");
                SilverDynamicDataGrid eachColumnDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("c90b37db-de12-4255-88c8-a4f476131ca4");
                SilverDynamicDataGrid addColumnDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651");

                // Culture is copied onto each grid before the load checks.
                firstColumnDataGrid.Culture = this.Culture;
                lastColumnDataGrid.Culture = this.Culture;
                eachColumnDataGrid.Culture = this.Culture;
                addColumnDataGrid.Culture = this.Culture;

                // All four grids must be loaded before any link lookup, so a missing grid is
                // reported by its own message.
                FrameworkUnitTestAssertion.Assert(firstColumnDataGrid.IsLoaded, "Fail: Data grid with first column as link is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(lastColumnDataGrid.IsLoaded, "Fail: Data grid with last column as link is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(eachColumnDataGrid.IsLoaded, "Fail: Data grid with each column as link is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(addColumnDataGrid.IsLoaded, "Fail: Data grid with add column as link is not loaded on form load");

                #region first column test case

                // Presence in AccountID together with absence in EmailAddress on the same row
                // shows the link is limited to the first column.
                FrameworkUnitTestAssertion.Assert(firstColumnDataGrid.IsRowLinkPresentInGivenColumn(1, "AccountID"), "Data Grid: row link is not present for 'AccountID' (First) column");
                FrameworkUnitTestAssertion.Assert(!firstColumnDataGrid.IsRowLinkPresentInGivenColumn(1, "EmailAddress"), "Data Grid: row link is expected to be present only for first column only, but it is present for other columns also.");

                // The expected address carries the row's account id and email address as
                // URL-encoded filter values for one report, so it depends on the data in row 1.
                string firstColumnRowLinkUrl = "http://localhost/decisions/Primary/H/?ReportId=8d5d03ef-b28e-11e7-9c21-902b34b3b5cb&ForceFormat=true&Chrome=Off&Account%20Id%20Equals.Value=ADMINISTRATOR%20ACCOUNT&Email%20Address%20Equals.Value=admin@sample.example";
                // ClickOnRowLinkAndCheckURLGetOpenedInNewWindowOrNot returns a bool and is passed
                // the row, the column, 0 and the expected address. The 0 is the same in every call
                // in this test.
                FrameworkUnitTestAssertion.Assert(firstColumnDataGrid.ClickOnRowLinkAndCheckURLGetOpenedInNewWindowOrNot(1, "AccountID", 0, firstColumnRowLinkUrl), "Data Grid: Unable to open new window by click on row link for first column.");

                #endregion

                #region last column test case

                // The last-column grid is probed on row 2, so the mirror-image checks are
                // EmailAddress present and AccountID absent.
                FrameworkUnitTestAssertion.Assert(lastColumnDataGrid.IsRowLinkPresentInGivenColumn(2, "EmailAddress"), "Data Grid: row link is not present for 'EmailAddress' (Last) column");
                FrameworkUnitTestAssertion.Assert(!lastColumnDataGrid.IsRowLinkPresentInGivenColumn(2, "AccountID"), "Data Grid: row link is expected to be present only for last column only, but it is present for other columns also.");

                // Row 2's address differs from row 1's only in the two filter values, which carry
                // the second account's id and email.
                string secondColumnRowLinkUrl = "http://localhost/decisions/Primary/H/?ReportId=8d5d03ef-b28e-11e7-9c21-902b34b3b5cb&ForceFormat=true&Chrome=Off&Account%20Id%20Equals.Value=DESIGNER%20ACCOUNT&Email%20Address%20Equals.Value=designer@sample.example";
                FrameworkUnitTestAssertion.Assert(lastColumnDataGrid.ClickOnRowLinkAndCheckURLGetOpenedInNewWindowOrNot(2, "EmailAddress", 0, secondColumnRowLinkUrl), "Data Grid: Unable to open new window by click on row link for last column.");

                #endregion

                #region each column test case

                // For the each-column grid only presence is asserted, in both columns of row 1; no
                // absence check applies here.
                FrameworkUnitTestAssertion.Assert(eachColumnDataGrid.IsRowLinkPresentInGivenColumn(1, "EmailAddress"), "Data Grid: row link is not present for 'EmailAddress' (each) column");
                FrameworkUnitTestAssertion.Assert(eachColumnDataGrid.IsRowLinkPresentInGivenColumn(1, "AccountID"), "Data Grid: row link is not present for 'AccountID' (each) column");
                // This is identical to the first-column address, since it again targets row 1.
                string thirdColumnRowLinkUrl = "http://localhost/decisions/Primary/H/?ReportId=8d5d03ef-b28e-11e7-9c21-902b34b3b5cb&ForceFormat=true&Chrome=Off&Account%20Id%20Equals.Value=ADMINISTRATOR%20ACCOUNT&Email%20Address%20Equals.Value=admin@sample.example";
                FrameworkUnitTestAssertion.Assert(eachColumnDataGrid.ClickOnRowLinkAndCheckURLGetOpenedInNewWindowOrNot(1, "EmailAddress", 0, thirdColumnRowLinkUrl), "Data Grid: Unable to open new window by click on row link for each column.");
                
                #endregion

                #region add rowlink column test case

                // The added RowLink column is checked on row 2, and its expected address matches
                // the last-column case, which also used row 2.
                FrameworkUnitTestAssertion.Assert(addColumnDataGrid.IsRowLinkPresentInGivenColumn(2, "RowLink"), "Data Grid: row link is not present for add column scenario");
                string fourthColumnRowLinkUrl = "http://localhost/decisions/Primary/H/?ReportId=8d5d03ef-b28e-11e7-9c21-902b34b3b5cb&ForceFormat=true&Chrome=Off&Account%20Id%20Equals.Value=DESIGNER%20ACCOUNT&Email%20Address%20Equals.Value=designer@sample.example";
                FrameworkUnitTestAssertion.Assert(addColumnDataGrid.ClickOnRowLinkAndCheckURLGetOpenedInNewWindowOrNot(2, "RowLink", 0, fourthColumnRowLinkUrl), "Data Grid: Unable to open new window by click on row link for add column.");

                #endregion
            }, null, false);
        }
    }
}
