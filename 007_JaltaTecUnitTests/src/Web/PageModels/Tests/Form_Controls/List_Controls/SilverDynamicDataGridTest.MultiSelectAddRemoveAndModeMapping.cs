/*
 * Two NUnit browser tests drive a running flow form through page-model wrappers and check its
 * dynamic data grids. The first test adds rows through an add-button dialog and removes selected
 * rows. It also checks rows and default selections that check box lists push into grids through
 * data flow, then checks the grid shown after submit. The second test selects rows in grids set to
 * five different modes, submits, and checks which rows each mode passed on to grids read in multi
 * select mode. Each test finds controls by fixed component IDs on a page opened with UserId and
 * Password, and every assertion relies on the grid state left by the steps before it.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.ListControlPageModels;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static JaltaTec.UnitTests.Web.PageModels.BasePage;
using static JaltaTec.UnitTests.Web.PageModels.Controls.ChromeMobileEmulator;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverDynamicDataGridTest
    {
        /// <summary>
        /// Format provider passed to the Experience and DOB expectations; the DOB parsing loops
        /// build their own CultureInfo from Culture instead.
        /// </summary>
        CultureInfo cultureInfo;
        /// <summary>
        /// Virtual so a derived fixture can supply the culture under test; every grid wrapper gets
        /// this value, and when it is null the DOB parsing falls back to the current culture's
        /// name.
        /// </summary>
        public virtual string Culture { get; }
        /// <summary>
        /// Credentials passed to every RunFlowPage so the flow opens as that user; overridable in
        /// the same way as Culture.
        /// </summary>
        public virtual string UserId { get; }
        public virtual string Password { get; }

        /// <summary>
        /// Dynamic data grid widget is used to input structured data. It is the same concept as building a data structure in a Page builder, 
        /// and can be used to create dynamic or static compound data. Users are able to add/remove rows in the UI, or set initial default values.
        /// 1. Verify multiselect display mode of data grid
        /// 2. Verify “Add” and “Remove” butoon of data grid
        /// </summary>
        [Test]
        public void MultiSelectAddandRemoveButtonTest()
        {
            // The whole scenario runs inside the runner's callback, which hands in the browser
            // driver used to open the flow page.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "6f4de487-b0c9-11e7-9c21-902b34b3b5cb", UserId, Password);

                // Check box list whose selection fills dGrid with rows through data flow; its
                // effect is asserted after the grid has been emptied.
                SilverCheckBoxList personNameCheckBoxList = page.GetComponentByID<SilverCheckBoxList>("75963431-d092-44bd-b4d4-e7e49a24d9e9");
                // SetDataGridMode returns the grid, so the wrapper is set to multiple selection
                // before any row is counted or selected.
                SilverDynamicDataGrid dGrid = page.GetComponentByID<SilverDynamicDataGrid>("1bbaa0a3-2a80-45a8-b4ba-b6de006c8cc7").SetDataGridMode(DataGridMode.MultipleSelect);
                dGrid.Culture = Culture;
                SilverDynamicDataGrid dateGrid = page.GetComponentByID<SilverDynamicDataGrid>("2224ab01-7e40-4c98-ad47-479ee7ff0684").SetDataGridMode(DataGridMode.MultipleSelect);
                dateGrid.Culture = Culture;
                // Second check box list, whose selection drives which rows dateGrid selects by
                // default.
                SilverCheckBoxList checkBoxList = page.GetComponentByID<SilverCheckBoxList>("b0953ef7-44d3-4734-833f-85e08530ce13");
                SilverButton submitBtn = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                // The first add/remove pair changes dGrid, and the second remove button clears
                // dateGrid's selected rows.
                SilverDynamicDataGridAddButton dataGridAddButton = page.GetComponentByID<SilverDynamicDataGridAddButton>("87ea2a22-be1a-4abb-8e9a-ee5f600aef21");
                SilverDynamicDataGridRemoveButton dataGridRemoveButton = page.GetComponentByID<SilverDynamicDataGridRemoveButton>("5723ca20-e0e7-4933-a48e-4842dca5f54c");
                SilverDynamicDataGridAddButton dataGridAddButton2 = page.GetComponentByID<SilverDynamicDataGridAddButton>("1861bc81-f3a0-404c-a135-293f709c1ad6");
                SilverDynamicDataGridRemoveButton dataGridRemoveButton2 = page.GetComponentByID<SilverDynamicDataGridRemoveButton>("cc53c93d-dcf7-4a6f-b0ed-37453bced58e");
                dGrid.Culture = Culture;
                var mode = "Multi Select";
                // The grid must start empty so that row indexes 1 and 2 below refer to the two
                // rows this test adds.
                FrameworkUnitTestAssertion.Assert(dGrid.TotalRowCount() == 0, mode + ": Data grid is expected to be empty initially but it is not");
                
                // The expected label mixes quotes, backslashes and punctuation as escaped in the
                // C# literal, so a match shows the label text renders without loss.
                dataGridAddButton.AssertUntilTextMatch("Add \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", 
                                                       "Fail: Given text with special character is not displayed on data grid add button.");
                dataGridAddButton.Click();
                // Clicking Add opens a property grid dialog titled "Add"; each field below is
                // found by its data label in that dialog.
                PropertyGridDialog dialog = new PropertyGridDialog(page, "Add", true, true);

                StringEditor addressEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                addressEditor.Text = "Mumbai";

                DigitsEditor experienceEditor = dialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
                experienceEditor.Text = "3";

                StringEditor nameEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
                nameEditor.Text = "abc";

                BoolEditor isPermanantEditor = dialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
                isPermanantEditor.Value = false;

                DateAndTimeEditor dobEditor = dialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DOB");
                // The DOB has zero seconds, so parsing the grid's text back without seconds can
                // still equal it exactly.
                var date = new DateTime(2008, 01, 01, 05, 20, 0);
                dobEditor.SelectDateTimeFromCalendar(date, true);

                // The dialog must be submitted and closed before the row count is read, or the new
                // row would not yet be in the grid.
                dialog.SubmitValueOnPropertyGrid();
                dialog.PropertyGrid.IsPropertyGridClosed();

                // Polls for up to ten seconds until exactly one row exists; the failure message
                // reads the count again at the moment it fails.
                FrameworkUnitTestAssertion.Assert(dGrid.TotalRowCountWithWait(1, TimeSpan.FromSeconds(10d)),
                                                             $"{mode}: data grid expected rows count is 1 after adding data to it by 'Dynamic Data Grid Add Button' but getting '{dGrid.TotalRowCount()}'");

                var expectedValue = "3";
                // Calling ToString with a format provider on a string returns the same string, so
                // the expected Experience text stays "3" in every culture.
                FrameworkUnitTestAssertion.Assert(dGrid.IsCellValueMatched(1, "Experience", expectedValue.ToString(cultureInfo)), mode + " : data grid cell value of Experience column of 1st row does not matched after adding data by click on 'Data grid add button'");
                FrameworkUnitTestAssertion.Assert(dGrid.IsCellValueMatched(1, "FullName", "abc"), mode + " : data grid cell value of FullName column of 1st row does not matched after adding data by click on 'Data grid add button'");
                // The boolean cell is compared as the lower-case text "false".
                FrameworkUnitTestAssertion.Assert(dGrid.IsCellValueMatched(1, "IsPermanant", "false"), mode + " : data grid cell value of IsPermanant column of 1st row does not matched after adding data by click on 'Data grid add button'");
                FrameworkUnitTestAssertion.Assert(dGrid.IsCellValueMatched(1, "Address", "Mumbai"), mode + " : data grid cell value of Address column of 1st row does not matched after adding data by click on 'Data grid add button'");
                // The expected DOB text comes from the same DateTime rendered with the "g"
                // pattern, which has no seconds, and it is compared with a wait because the date
                // cell may render later.
                var datevalue = WebTestsHelper.ConvertDateTimeToDifferentFormat(new DateTime(2008, 01, 01, 05, 20, 0), "g", cultureInfo);
                FrameworkUnitTestAssertion.Assert(dGrid.IsCellValueMatchedWithWait(1, "DOB", datevalue), mode + " : data grid cell value of DOB column of 1st row does not matched after adding data by click on 'Data grid add button");

                // Row 1 stays selected through the second add, which is why selecting row 2 later
                // yields two selected rows.
                dGrid.SelectRow(1);

                dataGridAddButton.Click();
                dialog = new PropertyGridDialog(page, "Add", true, true);

                addressEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                addressEditor.Text = "Pune";

                experienceEditor = dialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
                experienceEditor.Text = "3";

                nameEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
                nameEditor.Text = "xyz";

                isPermanantEditor = dialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
                isPermanantEditor.Value = false;

                dobEditor = dialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DOB");

                var date2 = new DateTime(2016, 08, 05, 06, 35, 0);
                dobEditor.SelectDateTimeFromCalendar(date2, true);

                dialog.SubmitValueOnPropertyGrid();
                dialog.PropertyGrid.IsPropertyGridClosed();

                FrameworkUnitTestAssertion.Assert(dGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(10d)),
                                                             $"{mode}: data grid expected rows count is 2 after adding data to it by 'Dynamic Data Grid Add Button' but getting '{dGrid.TotalRowCount()}'");

                // Expected DOBs in the order added; SequenceEqual below checks count and order,
                // not just membership.
                var datelist = new List<DateTime>();
                datelist.Add(date);
                datelist.Add(date2);

                var values = dGrid.GetCellValuesFromAllrowsByColumnName("DOB");
                List<DateTime> actualDateList = new List<DateTime>();
                foreach (var value in values)
                {
                    // TryParse's result is ignored, so a cell that does not parse adds
                    // DateTime.MinValue and fails the sequence check instead of throwing.
                    DateTime.TryParse(value, new CultureInfo(Culture ?? CultureInfo.CurrentCulture.Name), DateTimeStyles.None, out DateTime dateAndTime);
                    actualDateList.Add(dateAndTime);
                }

                FrameworkUnitTestAssertion.Assert(datelist.SequenceEqual(actualDateList), "Fail: DOB value does not mapped correctly.");

                // With row 1 still selected from earlier, selecting row 2 makes both rows
                // selected.
                dGrid.SelectRow(2);

                FrameworkUnitTestAssertion.Assert(dGrid.GetSelectedRowsCount() == 2, string.Format("Multi Select: Selected row count does not match. Expected:2 but getting {0}", dGrid.GetSelectedRowsCount()));

                dataGridRemoveButton.AssertUntilTextMatch("Remove \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", 
                                                          "Fail: Given text with special character is not displayed on data grid remove button.");
                // Remove deletes every selected row; since both rows are selected, the grid should
                // empty within one second.
                dataGridRemoveButton.Click();

                FrameworkUnitTestAssertion.Assert(dGrid.TotalRowCountWithWait(0, TimeSpan.FromSeconds(1)),
                                                            $"{mode}: data grid expected to be empty after removing data to it by 'Dynamic Data Grid Remove Button' but getting '{dGrid.TotalRowCount()}'");

                // Selecting three names pushes three rows into dGrid through data flow, in the
                // order they were selected.
                personNameCheckBoxList.Selected = new[] { "James Bond", "Ismail Bohri", "Akash Singh" };

                FrameworkUnitTestAssertion.Assert(dGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)),
                                                            $"{mode}: data grid expected rows count is 3 after selecting employees from check box list control but getting '{dGrid.TotalRowCount()}'");

                // Checks FullName values in row order, so a row order that differs from the
                // selection order fails the test.
                FrameworkUnitTestAssertion.Assert(dGrid.HasCellsValueMatchedByColumnName("FullName", new[] { "James Bond", "Ismail Bohri", "Akash Singh" }), $"{mode}: data flow not working on 'Get Data From Check box list' data grid, expected 'FullName' values should get matched along with sequence, but it is not.");

                // A row added by the dialog is appended after the three data-flow rows, which is
                // why "xyz" is expected last.
                dataGridAddButton.Click();
                dialog = new PropertyGridDialog(page, "Add", true, true);

                addressEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                addressEditor.Text = "Dehli";

                experienceEditor = dialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
                experienceEditor.Text = "5";

                nameEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
                nameEditor.Text = "xyz";

                isPermanantEditor = dialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
                isPermanantEditor.Value = false;

                dobEditor = dialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DOB");
                // Reuses date2, so the "xyz" row keeps the second DOB checked after submit.
                dobEditor.SelectDateTimeFromCalendar(date2, true);

                dialog.SubmitValueOnPropertyGrid();
                dialog.PropertyGrid.IsPropertyGridClosed();

                FrameworkUnitTestAssertion.Assert(dGrid.TotalRowCountWithWait(4, TimeSpan.FromSeconds(1)),
                                                            $"{mode}: data grid expected rows count is 4 after adding data to it by 'Dynamic Data Grid Add Button' but getting '{dGrid.TotalRowCount()}'");

                FrameworkUnitTestAssertion.Assert(dGrid.HasCellsValueMatchedByColumnName("FullName", new[] { "James Bond", "Ismail Bohri", "Akash Singh", "xyz" }), $"{mode}: data not get added by 'Data grid add button', expected 'FullName' column values should get matched along with sequence, but it is not.");

                // Indexes are 1-based: rows 2 and 3 are the middle two names, so removing them
                // leaves 4 - 2 = 2 rows, the first name and "xyz".
                dGrid.SelectMultipleRows(new int[] { 2, 3 }); // Remove selected data from non empty data grid
                dataGridRemoveButton.Click();

                FrameworkUnitTestAssertion.Assert(dGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(1)),
                                                            $"{mode}: data grid expected rows count is 2 after removing data from it by 'Dynamic Data Grid Remove Button' but getting '{dGrid.TotalRowCount()}'");

                FrameworkUnitTestAssertion.Assert(dGrid.HasCellsValueMatchedByColumnName("FullName", new[] { "James Bond", "xyz" }), $"{mode}: data not get removed by 'Data grid remove button', expected 'FullName' column values should get matched along with sequence, but it is not.");

                // ***  verify default selection of item count and items from data grid on empty data grid ***
                dGrid.SelectMultipleRows(new int[] { 1, 2 });

                // Updating the 'Data grid' control when 'checkbox' control Selected value gets updated
                checkBoxList.Selected = new[] { "Ismail Bohri", "Akash Singh" };

                // Selecting two names in checkBoxList selects dateGrid rows 2 and 3 by default
                // through data flow.
                FrameworkUnitTestAssertion.Assert(dateGrid.GetSelectedRowsCount() == 2, string.Format("Multi Select: Selected row count does not match. Expected:2 but getting {0}", dateGrid.GetSelectedRowsCount()));
                FrameworkUnitTestAssertion.Assert(dateGrid.HasMultipleRowsSelected(new int[] { 2, 3 }), "Multi Select: select default items not working via data flow triggered by checkbox list selection.");

                // The expected count rises from 2 to 3, so selecting the first name adds row 1 to
                // the rows already selected rather than replacing them.
                checkBoxList.Selected = new[] { "James Bond" };

                FrameworkUnitTestAssertion.Assert(dateGrid.GetSelectedRowsCount() == 3, string.Format("Multi Select: Selected row count does not match. Expected:3 but getting {0}", dateGrid.GetSelectedRowsCount()));
                FrameworkUnitTestAssertion.Assert(dateGrid.HasMultipleRowsSelected(new int[] { 1, 2, 3 }), "Multi Select: select default items not working via data flow triggered by checkbox list selection.");

                // Remove selected data from non empty data grid
                dataGridRemoveButton2.Click();

                // After remove acts on dateGrid's selected rows, none remain selected.
                FrameworkUnitTestAssertion.Assert(dateGrid.GetSelectedRowsCount() == 0, string.Format("Multi Select: Selected row count does not match after removing all the rows. Expected:0 but getting {0}", dateGrid.GetSelectedRowsCount()));

                // Updating the 'Data grid' control when 'checkbox' control Selected value gets uncheck
                checkBoxList.Uncheck(new[] { "James Bond", "Ismail Bohri", "Akash Singh" });
                // After unchecking all names and rechecking one, the selection stays at zero
                // because the rows it would match were removed.
                checkBoxList.Selected = new[] { "James Bond" };

                FrameworkUnitTestAssertion.Assert(dateGrid.GetSelectedRowsCount() == 0, string.Format("Multi Select: Selected row count does not match after removing all the rows. Expected:0 but getting {0}", dateGrid.GetSelectedRowsCount()));

                // Submitting form for revalidation
                submitBtn.Click();
                // Waits for the submit to finish so the result grid is looked up on the page that
                // follows.
                page.WaitForFormSubmit();

                // The result grid is read in multiple select mode and should hold the two rows
                // left in dGrid before submit.
                SilverDynamicDataGrid resultDataGrid = page.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);
                resultDataGrid.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(resultDataGrid.HasCellsValueMatchedByColumnName("FullName", new[] { "James Bond", "xyz" }), $"{mode}: data not get mapped correctly', expected 'FullName' column values should get matched along with sequence, but it is not.");

                actualDateList.Clear();
                datelist.Clear();
                // The first expected DOB is a value this test never enters, so it must come from
                // the data-flow row that survived removal; the second is date2 from the "xyz" row.
                datelist.Add(new DateTime(1970, 10, 09, 17, 22, 0));
                datelist.Add(date2);

                // Same parse-and-compare loop as above, now over the submitted grid's DOB column,
                // and again it relies on the zero-second values.
                values = resultDataGrid.GetCellValuesFromAllrowsByColumnName("DOB");
                foreach (var value in values)
                {
                    DateTime.TryParse(value, new CultureInfo(Culture ?? CultureInfo.CurrentCulture.Name), DateTimeStyles.None, out DateTime dateAndTime);
                    actualDateList.Add(dateAndTime);
                }

                FrameworkUnitTestAssertion.Assert(datelist.SequenceEqual(actualDateList), "Fail: DOB value does not mapped correctly.");
            });
        }

        /// <summary>
        /// 1. Verify data grid with MultiSelect selection mode
        /// 2. Verify data grid with InlineEdit selection mode
        /// 3. Verify data grid with PropertyGridEdit selection mode
        /// 4. Verify data grid with OutputAll selection mode
        /// 5. Verify data grid with DefaultSelect selection mode
        /// 6. Verify default item of data grid with different selection modes
        /// 7. Verify data flow on to data grid controls with different selection modes
        /// </summary>
        [Test]
        public void MapValuesFromAllModesToMultiSelectMode()
        {
            // Second scenario on a separate flow, which holds one grid per selection mode and a
            // grid of results after submit.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "50375032-acd9-11e7-9c20-902b34b3b5cb", UserId, Password);
                var mode = "multi select";

                // Each source grid's wrapper is set to the mode that grid uses; the
                // default-selection grid is handled as single select.
                SilverDynamicDataGrid multiSelect = page.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);
                SilverDynamicDataGrid inlineEdit = page.GetComponentByID<SilverDynamicDataGrid>("6e609e75-ffdc-4ec3-ba56-084d7878f1d4").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid propertyGrid = page.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.PropertyGridEdit);
                SilverDynamicDataGrid outputAll = page.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.OutputAll);
                SilverDynamicDataGrid defaultSelection = page.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.SingleSelect);
                SilverButton submitBtn = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                multiSelect.Culture = Culture;
                inlineEdit.Culture = Culture;
                propertyGrid.Culture = Culture;
                outputAll.Culture = Culture;
                defaultSelection.Culture = Culture;
                // All five grids must be loaded before rows are selected, or the selections below
                // would have no rows to act on.
                FrameworkUnitTestAssertion.Assert(multiSelect.IsLoaded, "Fail: Data grid as multiSelectMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(inlineEdit.IsLoaded, "Fail: Data grid as inlineEditMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(propertyGrid.IsLoaded, "Fail: Data grid as propertyGridMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(outputAll.IsLoaded, "Fail: Data grid as outputAllMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(defaultSelection.IsLoaded, "Fail: Data grid as outputAllMode is not loaded on form load");

                // Chosen selections: every row in multi select, row 2 in property grid edit and
                // row 3 in single select, while inline edit and output all get no selection.
                multiSelect.SelectAllRows();
                propertyGrid.SelectRow(2);
                defaultSelection.SelectRow(3);

                // Submitting moves to the result page, so every grid reference below is fetched
                // again from the new page.
                submitBtn.Click();
                page.WaitForFormSubmit();
                SilverLabel resultLabel = page.GetComponentByID<SilverLabel>("6f5157bb-5994-4bc2-97ac-b04ba0cb57dd");

                // Every result grid is read in multiple select mode, whatever mode its source grid
                // used; the multi select grid keeps the same ID after submit.
                multiSelect = page.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);
                inlineEdit = page.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.MultipleSelect);
                propertyGrid = page.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.MultipleSelect);
                outputAll = page.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.MultipleSelect);
                defaultSelection = page.GetComponentByID<SilverDynamicDataGrid>("b714c10f-3aa3-45b3-90cb-1d83de673370").SetDataGridMode(DataGridMode.MultipleSelect);

                multiSelect.Culture = Culture;
                inlineEdit.Culture = Culture;
                propertyGrid.Culture = Culture;
                outputAll.Culture = Culture;
                defaultSelection.Culture = Culture;
                // Result grids must be loaded before their cells are compared.
                FrameworkUnitTestAssertion.Assert(multiSelect.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(inlineEdit.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(propertyGrid.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(outputAll.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(defaultSelection.IsLoaded, "Fail: Data grid as is not loaded on form load");
                // Multi select with all rows selected, output all, inline edit and property grid
                // edit are each expected to pass all three addresses in order. Property grid edit
                // passes all three even though only its row 2 was selected.
                FrameworkUnitTestAssertion.Assert(multiSelect.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }), "Data Grid: Unable to mapped values from multi select mode to " + mode + " mode");
                FrameworkUnitTestAssertion.Assert(outputAll.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }), "Data Grid: Unable to mapped values from output all mode to " + mode + " mode");
                FrameworkUnitTestAssertion.Assert(inlineEdit.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }), "Data Grid: Unable to mapped values from inline edit mode to " + mode + " mode");
                FrameworkUnitTestAssertion.Assert(propertyGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }), "Data Grid: Unable to mapped values from property grid mode to " + mode + " mode");
                // The single select grid with row 3 selected is expected to pass only the third
                // address.
                FrameworkUnitTestAssertion.Assert(defaultSelection.HasCellsValueMatchedByColumnName("Address", new[] { "Chennai" }), "Data Grid: Unable to mapped values from single select mode to " + mode + " mode");
            });
        }
    }
}
