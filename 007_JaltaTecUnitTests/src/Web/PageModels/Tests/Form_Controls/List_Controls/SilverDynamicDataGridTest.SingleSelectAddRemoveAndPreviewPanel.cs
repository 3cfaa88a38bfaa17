/*
 * Two NUnit browser tests drive form pages through WebTestRunner and check dynamic data grids
 * through page-model wrappers looked up by component ID. The first test adds rows through a
 * property-grid dialog, removes selected rows, fills the grid from a check box list and uses a
 * radio list to select a row in a second grid. It then submits the form and reads the saved values
 * back from a grid on the resulting page. The second test checks preview panel placement and
 * content for outside, right-side, inline and tooltip grids across three forms reached by
 * successive submits. Each step relies on the grid state left by the steps before it, so the
 * assertions only hold in the order written.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Globalization;
using System.Linq;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// Covers a single-select grid with inline add and remove buttons, a second grid whose row
        /// selection follows a radio list, and the submitted result on the next page.
        /// </summary>
        [Test]
        public void SingleSelectAddandRemoveButtonTest()
        {
            // The lambda runs on one browser session, so rows added or removed in one step are
            // still there when later steps check the grid.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow page with the class-level credentials; every component below is
                // looked up on this page until the form is submitted.
                RunFlowPage page = new RunFlowPage(driver, "8997fb05-b02f-11e7-9c21-902b34b3b5cb", UserId, Password);

                SilverCheckBoxList employeesList = page.GetComponentByID<SilverCheckBoxList>("75963431-d092-44bd-b4d4-e7e49a24d9e9");
                // SetDataGridMode returns the grid, which lets the call be chained into the
                // assignment. Both grids are then handled in single-select mode by the wrapper.
                SilverDynamicDataGrid singleSelectDataGrid = page.GetComponentByID<SilverDynamicDataGrid>("1bbaa0a3-2a80-45a8-b4ba-b6de006c8cc7").SetDataGridMode(DataGridMode.SingleSelect);
                SilverDynamicDataGrid singleSelectTriggerDataGrid = page.GetComponentByID<SilverDynamicDataGrid>("2224ab01-7e40-4c98-ad47-479ee7ff0684").SetDataGridMode(DataGridMode.SingleSelect);
                SilverButton submitButton = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                SilverRadioButtonList matchButton = page.GetComponentByID<SilverRadioButtonList>("3ef10907-1c5d-4cc3-9a86-22ddff34a9c8");

                // Culture is set on both grids before any cell value is compared, and later on
                // each grid fetched after submit as well.
                singleSelectDataGrid.Culture = Culture;
                singleSelectTriggerDataGrid.Culture = Culture;

                // The assertions below show that these inline add and remove buttons change
                // singleSelectDataGrid.
                SilverDynamicDataGridAddButton singleSelectDataGridInlineAddButton = page.GetComponentByID<SilverDynamicDataGridAddButton>("87ea2a22-be1a-4abb-8e9a-ee5f600aef21");
                SilverDynamicDataGridRemoveButton singleSelectDataGridInlineRemoveButton = page.GetComponentByID<SilverDynamicDataGridRemoveButton>("5723ca20-e0e7-4933-a48e-4842dca5f54c");

                //data grid data trigger by Id
                SilverDynamicDataGridAddButton singleSelectDataTriggerAddButton = page.GetComponentByID<SilverDynamicDataGridAddButton>("1861bc81-f3a0-404c-a135-293f709c1ad6");
                // The counts asserted after each click of this button drop on
                // singleSelectTriggerDataGrid, so it acts on that grid.
                SilverDynamicDataGridRemoveButton singleSelectDataTriggerRemoveButton = page.GetComponentByID<SilverDynamicDataGridRemoveButton>("cc53c93d-dcf7-4a6f-b0ed-37453bced58e");

                // Prefixes the failure messages, so a failure names the grid variant that failed.
                var dataLabel = "Single Select";

                // An empty grid at the start lets the later row counts be checked as exact values.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCount() == 0,
                    $"{dataLabel}: Data grid is expected to be empty initially but it is not");

                //add a data to data grid by using Dynamic Data Grid Add Button which has different data name -> 'First' and button name -> 'addButton'
                singleSelectDataGridInlineAddButton.Click();

                // The add click opens this dialog. Only four editors are filled here, and the DOB
                // editor is left untouched on this first add.
                PropertyGridDialog propGridDialog = new PropertyGridDialog(page, "Add", true, true);
                StringEditor addressEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                addressEditor.Text = "Mumbai";

                DigitsEditor experienceEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
                experienceEditor.Text = "3";

                StringEditor fullNameEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
                fullNameEditor.Text = "abc";

                BoolEditor isPermanantEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
                isPermanantEditor.Value = false;

                // Submits the dialog and waits for it to close before the grid is read, so the new
                // row has a chance to appear.
                propGridDialog.SubmitValueOnPropertyGrid();
                propGridDialog.PropertyGrid.IsPropertyGridClosed();

                // TotalRowCountWithWait waits up to one second for exactly one row. The message
                // argument is built after that call returns, so the actual count it shows is read
                // after the wait.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(1,TimeSpan.FromSeconds(1)),
                    $"{dataLabel}: Expected rowcount does not match after adding data by using 'Dynamic Data Grid Add Button' which has different data name and button name. Expected row count: '1' and actual row count: '{singleSelectDataGrid.TotalRowCount()}'");

                // Kept in a variable because it is reassigned before the second add and compared
                // again after the form is submitted.
                var experience = "3";
                // Rows are numbered from 1 here; row 1 is the only row. ToString with a format
                // provider returns a string unchanged, so the expected value is the literal
                // digits.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsCellValueMatched(1, "Experience", new string[] { experience.ToString(cultureInfo) }),
                    $"{dataLabel} : data grid cell value of Experience column of 1st row does not matched after adding data by click on 'Data grid add button'");

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsCellValueMatched(1, "FullName", new string[] { "abc" }),
                    $"{dataLabel} : data grid cell value of FullName column of 1st row does not matched after adding data by click on 'Data grid add button'");

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsCellValueMatched(1, "IsPermanant", new string[] { "false" }),
                  $"{dataLabel} : data grid cell value of IsPermanant column of 1st row does not matched after adding data by click on 'Data grid add button'");

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsCellValueMatched(1, "Address", new string[] { "Mumbai" }),
                    $"{dataLabel} : data grid cell value of Address column of 1st row does not matched after adding data by click on 'Data grid add button'");

                // A row added through the add button is not selected automatically.
                FrameworkUnitTestAssertion.Assert(!singleSelectDataGrid.HasRowSelected(1),
                    dataLabel + ": first row should not be selected if 'Auto select first row' set to false after adding data by data grid add button on data grid, but it is selected");

                // The remove button acts on the selected row, so a row must be selected first;
                // without this the count would not drop to 0.
                singleSelectDataGrid.SelectRow(1);

                singleSelectDataGridInlineRemoveButton.Click();
                // The grid is empty again, which gives a clean starting point for the check box
                // list step.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(0,TimeSpan.FromSeconds(1)),
                    $"{dataLabel}: data grid expected to be empty after removing data from it by using 'Dynamic Data Grid Remove Button' which has different data name and button name. Expected row count is '0' and actual row count is '{singleSelectDataGrid.TotalRowCount()}'");

                //verify when we select item from check box list then data gets populate on data grid which is one level down, but for this case grid should be updated by selecting item from radio list
                employeesList.Selected = new string[] { "James Bond", "Omar Lindqvist", "Nina Coldbrook" };
                // Checking three items in the list fills the grid with one row per item. The grid
                // was empty before, so the count is exactly 3.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)),
                    $"{dataLabel}: data grid expected rows count is 3 after selecting employees from check box list control but getting '{singleSelectDataGrid.TotalRowCount()}'");

                // Rows filled by the list are not auto-selected either.
                FrameworkUnitTestAssertion.Assert(!singleSelectDataGrid.HasRowSelected(1),
                   dataLabel + ": first row should not be selected on data grid if 'Auto select first row' set to false after selecting employees from check box list control, but it is selected");

                // FullName values are compared in order, so the rows must appear in the same order
                // as the items were checked.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Omar Lindqvist", "Nina Coldbrook" }),
                    $"{dataLabel}: data flow not working on 'Auto Select First Row False' data grid, expected 'FullName' values should get matched along with sequence, but it is not.");

                //add a data to data grid by using Dynamic Data Grid Add Button which has same data name -> 'First' and button name -> 'AddButton'
                singleSelectDataGridInlineAddButton.Click();

                // The first dialog was closed, so a new dialog object and new editor lookups are
                // needed for the second add. This time DOB is also set.
                propGridDialog = new PropertyGridDialog(page, "Add", true, true);
                addressEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                addressEditor.Text = "Dehli";

                experienceEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
                // From here on experience holds "5", which is the value compared at the end
                // against the submitted grid.
                experience = "5";
                experienceEditor.Text = experience;

                fullNameEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
                fullNameEditor.Text = "xyz";

                isPermanantEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
                isPermanantEditor.Value = false;

                DateAndTimeEditor dobEditor = propGridDialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DOB");
                // Kept so that the DOB read back after submit can be compared with exactly this
                // value.
                DateTime dobDateTimeValue = new DateTime(2008, 1, 1, 5, 20, 0);
                dobEditor.SelectDateTimeFromCalendar(dobDateTimeValue, true);

                propGridDialog.SubmitValueOnPropertyGrid();
                propGridDialog.PropertyGrid.IsPropertyGridClosed();

                // Three list rows plus one added row gives 4. The next two checks show the new row
                // is placed last, at row 4.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(4, TimeSpan.FromSeconds(1)),
                    $"{dataLabel}: data grid expected rows count is 4 after adding data to it by 'Dynamic Data Grid Add Button' but getting '{singleSelectDataGrid.TotalRowCount()}'");

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Omar Lindqvist", "Nina Coldbrook", "xyz" }),
                    $"{dataLabel}: data not get added by 'Data grid add button', expected 'FullName' column values should get matched along with sequence, but it is not.");

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsCellValueMatched(4, "FullName", new string[] { "xyz" }),
                  $"{dataLabel} : data grid cell value of FullName column of 1st row does not matched after adding data by click on 'Data grid add button'");

                //remove a data from data grid by using 'Dynamic Data Grid Remove Button'
                singleSelectDataGrid.SelectRow(2);

                // Removes the row selected just above. Example: rows [first, second, third, xyz]
                // with row 2 selected become [first, third, xyz], which is what the next assertion
                // checks.
                singleSelectDataGridInlineRemoveButton.Click();

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)),
                    $"{dataLabel}: data grid expected rows count is 3 after removing data from it by 'Dynamic Data Grid Remove Button' but getting '{singleSelectDataGrid.TotalRowCount()}'");

                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Nina Coldbrook", "xyz" }),
                    $"{dataLabel}: data not get removed by 'Data grid remove button', expected 'FullName' column values should get matched along with sequence, but it is not.");

                //verify when we click on radio button list(which is one level down) the grid get updated
                singleSelectDataGrid.SelectRow(4);

                // Choosing the second employee in the radio list drives the data flow that selects
                // the matching row in the trigger grid.
                matchButton.SelectedItem = "Omar Lindqvist";
                FrameworkUnitTestAssertion.Assert(singleSelectTriggerDataGrid.HasRowSelected(2),
                    dataLabel + ": Second row does not selected on data grid after selecting value from radio list control which trigger the data flow which in return select the datagrid row.");

                //Remove data from data grid by using 'Dynamic Data Grid Remove Button' which has different data name -> 'Second' and button name -> 'removeButton'
                singleSelectDataTriggerRemoveButton.Click();

                // One click takes the trigger grid from 3 rows to 2, leaving the first and third
                // names. This shows that row 2, which the radio list selected, was the one
                // removed.
                FrameworkUnitTestAssertion.Assert(singleSelectTriggerDataGrid.TotalRowCountWithWait(2,TimeSpan.FromSeconds(1)),
                    $"{dataLabel}: data grid expected rows count is 2 but getting '{singleSelectTriggerDataGrid.TotalRowCount()}'");

                FrameworkUnitTestAssertion.Assert(singleSelectTriggerDataGrid.HasCellsValueMatchedByColumnName("FullName",new string[] {"James Bond", "Nina Coldbrook"}),
                      $"{dataLabel}: First name column values does not matched");

                // A second click leaves only the first name: [first, third] becomes [first]. A
                // third click empties the grid.
                singleSelectDataTriggerRemoveButton.Click();
                FrameworkUnitTestAssertion.Assert(singleSelectTriggerDataGrid.TotalRowCountWithWait(1, TimeSpan.FromSeconds(1)),
                    $"{dataLabel}: data grid expected rows count is 1 but getting '{singleSelectTriggerDataGrid.TotalRowCount()}'");

                FrameworkUnitTestAssertion.Assert(singleSelectTriggerDataGrid.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond" }),
                      $"{dataLabel}: First name column value does not matched");

                singleSelectDataTriggerRemoveButton.Click();
                FrameworkUnitTestAssertion.Assert(singleSelectTriggerDataGrid.TotalRowCountWithWait(0, TimeSpan.FromSeconds(1)),
                   $"{dataLabel}: data grid expected rows count is 0 but getting '{singleSelectTriggerDataGrid.TotalRowCount()}'");

                //verify when we un-select value from radio list then data grid get updated
                matchButton.SelectedItem = "James Bond";

                // Selecting a radio item while the trigger grid is empty still leaves it empty;
                // the radio list does not add rows back.
                FrameworkUnitTestAssertion.Assert(singleSelectTriggerDataGrid.TotalRowCountWithWait(0, TimeSpan.FromSeconds(1)),
                      $"{dataLabel}: data grid expected rows count is 0 but getting '{singleSelectTriggerDataGrid.TotalRowCount()}'");

                //submit data
                submitButton.Click();
                // Waits for the submit to finish before the lookups below, which target components
                // on the resulting page.
                page.WaitForFormSubmit();

                //verify submited data
                SilverDynamicDataGrid multiSelectDataGridInlineAdd = page.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);

                multiSelectDataGridInlineAdd.Culture = Culture;

                // Experience now holds "5", so this matches the second add and not the first.
                FrameworkUnitTestAssertion.Assert(multiSelectDataGridInlineAdd.IsCellValueMatched(1, "Experience", new string[] { experience.ToString(cultureInfo) }),
                   $"{dataLabel} : data grid cell value of Experience column of 1st row does not matched after adding data by click on 'Data grid add button'");

                FrameworkUnitTestAssertion.Assert(multiSelectDataGridInlineAdd.IsCellValueMatched(1, "FullName", new string[] { "xyz" }),
                    $"{dataLabel} : data grid cell value of FullName column of 1st row does not matched after adding data by click on 'Data grid add button'");

                FrameworkUnitTestAssertion.Assert(multiSelectDataGridInlineAdd.IsCellValueMatched(1, "IsPermanant", new string[] { "false" }),
                  $"{dataLabel} : data grid cell value of IsPermanant column of 1st row does not matched after adding data by click on 'Data grid add button'");

                FrameworkUnitTestAssertion.Assert(multiSelectDataGridInlineAdd.IsCellValueMatched(1, "Address", new string[] { "Dehli" }),
                    $"{dataLabel} : data grid cell value of Address column of 1st row does not matched after adding data by click on 'Data grid add button'");

                // Reads the DOB column from every row; only the first value is compared.
                var dob = multiSelectDataGridInlineAdd.GetCellValuesFromAllrowsByColumnName("DOB");

                // The text is parsed with a CultureInfo built from Culture, the same setting given
                // to the grids. If parsing fails, date stays DateTime.MinValue and the next
                // assertion fails.
                DateTime.TryParse(dob.First(), new CultureInfo(Culture), DateTimeStyles.None, out DateTime date);
                FrameworkUnitTestAssertion.Assert(date.Equals(dobDateTimeValue), $"Fail: DOB value does not matched. Expected is '{dobDateTimeValue}' and actual is '{date}'");
            });
        }

        /// <summary>
        /// Checks that each preview panel opens, where it sits and what it shows, over three forms
        /// reached by submitting.
        /// </summary>
        [Test]
        public void PreviewPanelTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens a separate flow whose forms hold grids configured with different preview
                // panel positions.
                RunFlowPage page = new RunFlowPage(driver, "4e881810-b280-11e7-9c21-902b34b3b5cb", UserId, Password);
                var outsidePreviewPanelDG = page.GetComponentByID<SilverDynamicDataGrid>("efaf4cbe-a6f1-4b71-9437-65a50b73242c").SetDataGridMode(DataGridMode.SingleSelect);
                var rightsidePreviewPanelDG = page
                    .GetComponentByID<SilverDynamicDataGrid>("2eaac33d-b27d-44b6-a123-22e186440321")
                    .SetDataGridMode(DataGridMode.SingleSelect);

                // The same button ID is looked up again on the second form, so the ID is shared
                // across the forms of this flow.
                var submitButton = page.GetComponentByID<SilverButton>("bde813e4-ba4c-4877-ba32-1e9e394ed778");

                outsidePreviewPanelDG.Culture = Culture;
                rightsidePreviewPanelDG.Culture = Culture;
                // Both grids must be present on load before any preview check can mean anything.
                FrameworkUnitTestAssertion.Assert(outsidePreviewPanelDG.IsLoaded, "Fail: Data grid with preview panel as outside is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(rightsidePreviewPanelDG.IsLoaded, "Fail: Data grid with preview panel as rightSide is not loaded on form load");

                //verify preview panel position on first form
                FrameworkUnitTestAssertion.Assert(outsidePreviewPanelDG.IsPreviewPanelOpenedWithWait(TimeSpan.FromSeconds(1)),
                    "Data grid: Preview panel not opened at outside mode.");

                // The outside panel is checked as open and placed before any row is selected.
                FrameworkUnitTestAssertion.Assert(outsidePreviewPanelDG.PreviewPanelPositionMatched(Preview.Outside),
                    "Data grid: Preview panel not opened at outside mode.");

                // The first form's outside grid must show actions in its panel; the third form
                // checks the opposite setting.
                FrameworkUnitTestAssertion.Assert(outsidePreviewPanelDG.ShowActionsInPreviewPanel(), "Preview panel does not show Actions when 'Show Action In Preview Panel' is set to true");

                // Selecting a row should update the panel. Each SelectRow is followed by a text
                // check, so a panel stuck on row 1 fails at row 2.
                rightsidePreviewPanelDG.SelectRow(1);

                rightsidePreviewPanelDG.AssertPreviewPanelData("Name: admin@vendor.example", "Outside");

                rightsidePreviewPanelDG.SelectRow(2);

                rightsidePreviewPanelDG.AssertPreviewPanelData("Name: designer@vendor.example", "Outside");

                // The right-side panel's open state and position are checked after its rows have
                // been selected.
                FrameworkUnitTestAssertion.Assert(rightsidePreviewPanelDG.IsPreviewPanelOpenedWithWait(TimeSpan.FromSeconds(1)),
                    "Data grid: Preview panel not opened at rightside mode.");

                FrameworkUnitTestAssertion.Assert(rightsidePreviewPanelDG.PreviewPanelPositionMatched(Preview.RightSide),
                  "Data grid: Preview panel not opened at rightside mode.");

                // Repeats the selection and text check on the outside grid: row 1, then row 2.
                outsidePreviewPanelDG.SelectRow(1);

                outsidePreviewPanelDG.AssertPreviewPanelData("Name: admin@vendor.example", "Rightside");

                outsidePreviewPanelDG.SelectRow(2);

                outsidePreviewPanelDG.AssertPreviewPanelData("Name: designer@vendor.example", "Rightside");

                //submit data to go next form page
                submitButton.Click();
                // After the submit, the next form replaces the first one, so the wrappers above
                // are no longer used.
                page.WaitForFormSubmit();

                //verify data on next form
                SilverLabel inlinePreviewPanelLabel = page.GetComponentByID<SilverLabel>("5feef9c1-5b49-4552-a52e-fd575d412619");
                // The label's presence confirms that the second form is showing before its grids
                // are checked.
                FrameworkUnitTestAssertion.Assert(inlinePreviewPanelLabel.IsLoaded, "Label as Inline is not loaded on the second form");

                // The same component IDs are fetched again so the wrappers target the grids on the
                // new form, which use inline and tooltip panels.
                var inlinePreviewPanelDG = page.GetComponentByID<SilverDynamicDataGrid>("efaf4cbe-a6f1-4b71-9437-65a50b73242c").SetDataGridMode(DataGridMode.SingleSelect);
                var tooltipPreviewPanelDG = page.GetComponentByID<SilverDynamicDataGrid>("2eaac33d-b27d-44b6-a123-22e186440321")
                                    .SetDataGridMode(DataGridMode.SingleSelect);
                // Fetched again for the same reason, since the button is clicked once more to
                // reach the third form.
                submitButton = page.GetComponentByID<SilverButton>("bde813e4-ba4c-4877-ba32-1e9e394ed778");

                inlinePreviewPanelDG.Culture = Culture;
                tooltipPreviewPanelDG.Culture = Culture;
                // As on the first form, both grids must be loaded before their panels are checked.
                FrameworkUnitTestAssertion.Assert(inlinePreviewPanelDG.IsLoaded, "Fail: Data grid with preview panel as inline is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(tooltipPreviewPanelDG.IsLoaded, "Fail: Data grid with preview panel as tooltip is not loaded on form load");

                //verify position on second form
                FrameworkUnitTestAssertion.Assert(inlinePreviewPanelDG.IsPreviewPanelOpenedWithWait(TimeSpan.FromSeconds(1)),
                    "Data grid: Preview panel not opened at inline mode.");

                // The inline panel must be open and placed inline on load, before any row is
                // selected.
                FrameworkUnitTestAssertion.Assert(inlinePreviewPanelDG.PreviewPanelPositionMatched(Preview.Inline),
                    "Data grid: Preview panel not opened at inline mode.");

                // The inline panel text must follow the selection, first for row 1 and then for
                // row 2.
                inlinePreviewPanelDG.SelectRow(1);

                inlinePreviewPanelDG.AssertPreviewPanelData("Name: admin@vendor.example", "Inline");

                inlinePreviewPanelDG.SelectRow(2);

                inlinePreviewPanelDG.AssertPreviewPanelData("Name: designer@vendor.example", "Inline");

                // Unlike the inline grid, the tooltip panel is only checked after a row is
                // selected, and the text checked is the text of that row.
                tooltipPreviewPanelDG.SelectRow(2);
                FrameworkUnitTestAssertion.Assert(tooltipPreviewPanelDG.IsPreviewPanelOpenedWithWait(TimeSpan.FromSeconds(1)),
                    "Data grid: Preview panel not opened at tooltip mode.");

                FrameworkUnitTestAssertion.Assert(tooltipPreviewPanelDG.PreviewPanelPositionMatched(Preview.Tooltip),
                  "Data grid: Preview panel not opened at tooltip mode.");

                // The panel content must belong to row 2, the row selected above.
                tooltipPreviewPanelDG.AssertPreviewPanelData("Name: designer@vendor.example", "Tooltip");

                submitButton.Click();
                // Moves to the third form, where the outside grid is configured without actions in
                // its panel.
                page.WaitForFormSubmit();

                //verify data on the third form(Actions Are Not Shown At PreviewSection)
                SilverLabel outsidePreviewPanelWithNoActionsLable = page.GetComponentByID<SilverLabel>("affe270c-702f-49f5-9f29-ee96fb98df4f");
                // The label confirms that the third form is showing.
                FrameworkUnitTestAssertion.Assert(outsidePreviewPanelWithNoActionsLable.IsLoaded, "Label as Outside With No Actions is not loaded on the third form");

                // The same grid ID is fetched once more and now resolves to the outside grid
                // configured without actions.
                SilverDynamicDataGrid outsidePreviewPanelWithNoActionsDG = page.GetComponentByID<SilverDynamicDataGrid>("efaf4cbe-a6f1-4b71-9437-65a50b73242c").SetDataGridMode(DataGridMode.SingleSelect);
                outsidePreviewPanelWithNoActionsDG.Culture = Culture;

                // The grid must be loaded before its panel is checked.
                FrameworkUnitTestAssertion.Assert(outsidePreviewPanelWithNoActionsDG.IsLoaded, "Fail: Data grid with outside panel with no actions as inline is not loaded on form load");

                //check outside position
                FrameworkUnitTestAssertion.Assert(outsidePreviewPanelWithNoActionsDG.IsPreviewPanelOpenedWithWait(TimeSpan.FromSeconds(2)),
                    "Data grid: Preview panel not opened as Outside mode when Show Action In Preview is set to false.");

                // The panel must still open, as the wait above checks, but must show no actions.
                FrameworkUnitTestAssertion.Assert(!outsidePreviewPanelWithNoActionsDG.ShowActionsInPreviewPanel(), "Action is shown on Preview Panel when 'Show Action In Preview' is set to false.");
            });
        }
    }
}
