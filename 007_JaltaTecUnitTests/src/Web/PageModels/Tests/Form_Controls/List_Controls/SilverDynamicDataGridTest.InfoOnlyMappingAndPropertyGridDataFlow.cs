/*
 * Three NUnit browser tests drive dynamic data grids through Selenium page models and check how
 * rows move between grids on a running flow form. Each test runs inside WebTestRunner.RunTest,
 * opens a flow page with the fixture's UserId and Password, looks up grids by component ID, sets
 * the mode the wrapper should read them in, and assigns the fixture culture before reading any
 * values. The first test maps data from four differently configured grids into read-only grids
 * through a button and a form submit. The second edits and deletes rows through the row-action
 * menu and the property-grid dialog, then maps the results onward. The third checks that grids
 * fill when startup, auto-run, value-changed, manual and browser events fire. In each test,
 * selections and edits come before the click or event that carries the data on, and grids are
 * looked up again after a submit before their contents are asserted.
 */
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// Checks that one button click copies data from a multi-select, an inline-edit, a
        /// property-grid and an output-all grid into four info-only grids, each showing the same
        /// three Address values.
        /// </summary>
        [Test]
        public void MapValuesFromAllModesToInfoOnlyMode()
        {
            // All browser work happens inside the driver callback, so every page object below is
            // bound to the driver passed in here.
            WebTestRunner.RunTest((driver) => {
                // Opens the flow identified by the first ID and signs in with the fixture's
                // credentials; every component lookup below goes through this page.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "733608c1-ae57-11e7-9c20-902b34b3b5cb", this.UserId, this.Password);
                // Used only to build the failure messages of the mapping asserts at the end.
                var infoOnlyMode = "Info Only";
               
                //set row selection mode as multi select mode for data grid
                var multiSelectDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);
                //set row selection mode as inline edit mode for data grid
                var inlineEditDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("6e609e75-ffdc-4ec3-ba56-084d7878f1d4").SetDataGridMode(DataGridMode.InlineEdit);
                //set row selection mode as property grid edit mode for data grid
                var propertyGridDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.PropertyGridEdit);
                //set row selection mode as output all mode for data grid
                var outputAllModeDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.OutputAll);
                
                //event button to perform the action. 
                var eventButton = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // The culture is set on each wrapper before any load or value check, so that those
                // reads use the same culture as the test fixture.
                multiSelectDataGrid.Culture = this.Culture;
                inlineEditDataGrid.Culture = this.Culture;
                propertyGridDataGrid.Culture = this.Culture;
                outputAllModeDataGrid.Culture = this.Culture;

                //will check all the data grid are loaded or not on form load
                FrameworkUnitTestAssertion.Assert(multiSelectDataGrid.IsLoaded, "Fail: Data grid as multiSelectMode is not loaded on form load");
                // Every source grid must be loaded before rows are selected, otherwise the
                // selections below would act on an empty grid.
                FrameworkUnitTestAssertion.Assert(inlineEditDataGrid.IsLoaded, "Fail: Data grid as inlineEditMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.IsLoaded, "Fail: Data grid as propertyGridMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(outputAllModeDataGrid.IsLoaded, "Fail: Data grid as outputAllMode is not loaded on form load");

                // Select all rows
                multiSelectDataGrid.SelectAllRows();
                // Select one row
                propertyGridDataGrid.SelectRow(2);

                //Set data grid value to info-only mode data grid
                eventButton.Click();
                // The lookups below run only after the submit has finished, so they read the grids
                // as they stand after the mapping.
                runFlowPage.WaitForFormSubmit();
                var mappedDataToLabel = runFlowPage.GetComponentByID<SilverLabel>("caa93288-1c1f-4c26-aa9d-4d24cb9b18f6");

                //Bind the info-only mode data grid
                var infoOnlyModeDataGrid1 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.InfoOnly);
                // The three remaining info-only targets each receive data from one of the other
                // source grids, as the failure messages of the mapping asserts show.
                var infoOnlyModeDataGrid2 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.InfoOnly);
                var infoOnlyModeDataGrid3 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.InfoOnly);
                var infoOnlyModeDataGrid4 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.InfoOnly);
                // Culture is set again because these are new wrapper objects, not the ones
                // configured before the submit.
                infoOnlyModeDataGrid1.Culture = this.Culture;
                infoOnlyModeDataGrid2.Culture = this.Culture;
                infoOnlyModeDataGrid3.Culture = this.Culture;
                infoOnlyModeDataGrid4.Culture = this.Culture;

                //Check the values with data grid of info-only mode
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid1.IsLoaded, "Fail: Data grid as is not loaded on form load");
                // Each target must be loaded before its cells are compared, so a missing grid is
                // reported as not loaded rather than as a value mismatch.
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid2.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid3.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid4.IsLoaded, "Fail: Data grid as is not loaded on form load");
                // Grid 1 shares its ID with the multi-select grid in which every row was selected,
                // so a count of 0 shows that the selection did not carry over into info-only mode.
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid1.GetSelectedRowsCount() == 0, $"Fail:Info Only grid mode should not have any row as selected, Expecting selected row count as 0, but getting '{infoOnlyModeDataGrid1.GetSelectedRowsCount()}' ");

                // Grid 1 takes the multi-select data, grid 4 the output-all data, grid 2 the
                // inline-edit data and grid 3 the property-grid data; all four must show the same
                // three Address values, including grid 3, whose source had only row 2 selected.
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid1.HasCellsValueMatchedByColumnName("Address", new string[3] { "Washington", "Mumbai", "Chennai" }), "Data Grid: Unable to mapped values from multi select mode to " + infoOnlyMode + " mode");
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid4.HasCellsValueMatchedByColumnName("Address", new string[3] { "Washington", "Mumbai", "Chennai" }), "Data Grid: Unable to mapped values from output all mode to " + infoOnlyMode + " mode");
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid2.HasCellsValueMatchedByColumnName("Address", new string[3] { "Washington", "Mumbai", "Chennai" }), "Data Grid: Unable to mapped values from inline edit mode to " + infoOnlyMode + " mode");
                FrameworkUnitTestAssertion.Assert(infoOnlyModeDataGrid3.HasCellsValueMatchedByColumnName("Address", new string[3] { "Washington", "Mumbai", "Chennai" }), "Data Grid: Unable to mapped values from property grid mode to " + infoOnlyMode + " mode");
            });
        }

        /// <summary>
        /// Edits row 2 and deletes row 3 of a property-grid grid through its row-action menu, then
        /// submits and checks that a defined-data-structure grid and an account-type grid keep
        /// their mapped rows.
        /// </summary>
        [Test]
        public void PropertyGridModeDataConsumeAndDataProduceTest()
        {
            WebTestRunner.RunTest((driver) => {
                // The property-grid grid and the account-type grid are both read from this page,
                // before and after the mapping submit below.
                RunFlowPage runFlowPage1 = new RunFlowPage(driver, "8515e09f-ad94-11e7-9c20-902b34b3b5cb", this.UserId, this.Password);

                //Set the 'Property Grid Mode' for data grid
                var propertyGridDataGrid = runFlowPage1.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.PropertyGridEdit);
                propertyGridDataGrid.Culture = this.Culture;
                // The grid must be loaded before its row count is taken, or the count of 3 below
                // could fail for timing reasons alone.
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.IsLoaded, "Fail: Data grid is not loaded on form load");

                //Check the data grid values
                var dataGridRowCount = propertyGridDataGrid.TotalRowCount();
                // The later counts follow from this starting value: 3 rows, minus the deleted
                // third row, gives the 2 expected after the delete and after the submit.
                FrameworkUnitTestAssertion.Assert(dataGridRowCount == 3, $"Property Grid Mode: Not working with defined data structure, expected row count is '3' and getting {dataGridRowCount}");

                //Select one row of grid
                propertyGridDataGrid.SelectRow(2);
                // Selecting a row should open the row-action menu; IsVisibleWithWait(5) gives the
                // menu a limit of 5 to appear before the Edit action is clicked.
                ContextMenu contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Property Grid Mode: row actions does not get opened after select row on data grid");

                //Edit the grid cell data by using edit row actions
                contextMenu.ClickOnAction("Edit");
                //edit the one value of row by using the property grid dialog
                PropertyGridDialog dialog = new PropertyGridDialog(runFlowPage1, "Edit", true, true);
                //edit the 'Address'
                StringEditor addressEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                // Each editor is cleared before new text is typed, so the cell ends up holding
                // only the new value and not the old text with it appended.
                addressEditor.Clear();
                // After the submit, this value must show as the second of the three Address
                // values, which confirms that row 2 was the one edited.
                addressEditor.Text = "Dehli";
                // edit the 'Experience'
                DigitsEditor experienceEditor = dialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
                experienceEditor.Clear();
                // Checked later against experience.ToString(cultureInfo), so this text has to stay
                // in step with the experience variable set below.
                experienceEditor.Text = "3";
                //edit the 'DateOfBirth'
                DateAndTimeEditor DateOfBirthEditor = dialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DOB");
                // The date control's culture is set before the calendar is used, so that picking
                // and reading the date follow the same culture as the grid checks.
                DateOfBirthEditor.DateControl.Culture = this.Culture;
                // The value has non-zero seconds, but the check on the grid cell formats it with
                // short date and short time patterns only.
                DateTime dateOfBirth = new DateTime(1992, 12, 20, 11, 33, 20);
                DateOfBirthEditor.SelectDateTimeFromCalendar(dateOfBirth);
                // Asserting on the editor before submitting separates a failure of the date picker
                // from a failure of the grid to store the value.
                FrameworkUnitTestAssertion.Assert(DateOfBirthEditor.DateControl.HasDateTimeValue(dateOfBirth),$"DateTime value does not set properly in DateTime Editor. Expected DateTime:'{dateOfBirth}' Getting:'{DateOfBirthEditor.DateControl.Value}'");
               //Submit the row edit data
                dialog.SubmitValueOnPropertyGrid();
                // Kept as a number so that it can be formatted with the culture when compared with
                // the cell text, matching the value typed into the editor.
                var experience = 3;
                // Check the cell data will updated by gird row action
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.HasCellsValueMatchedByColumnNameWithWait("Address", new string[3] { "Washington", "Dehli", "Chennai" },5), "Property Grid Mode: unable to edit value on data grid by click on edit action");
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.IsCellValueMatched(2, "Address", new string[1] { "Dehli" }), "Property Grid Mode: unable to edit value on data grid by click on edit action");
                // The short date pattern and the short time pattern are joined with a space; for
                // en-US this is "M/d/yyyy h:mm tt", so the chosen value is expected to show as
                // "12/20/1992 11:33 AM", with no seconds.
                var dateTimeFormat = cultureInfo.DateTimeFormat.ShortDatePattern + " " + cultureInfo.DateTimeFormat.ShortTimePattern;
                // Row 2 is checked cell by cell, so a value that landed in the wrong row fails
                // here even when the column-wide Address check has passed.
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.IsCellValueMatched(2, "Experience", new string[1] { experience.ToString(cultureInfo) }), "Property Grid Mode: unable to edit value on data grid by click on edit action");
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.IsCellValueMatched(2, "DOB", new string[1] { dateOfBirth.ToString(dateTimeFormat, cultureInfo) }), "Property Grid Mode: unable to edit value on data grid by click on edit action");
                
                //Check the 'Delete' row action of data grid
                propertyGridDataGrid.SelectRow(3);
                // A new menu wrapper is built for the menu that opens on the new selection instead
                // of reusing the one from the edit.
                contextMenu = new ContextMenu(driver);
                contextMenu.ClickOnAction("Delete");
                // Deleting row 3 removes the third Address value, which is why only the first two
                // values are expected after the submit.
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.TotalRowCount() == 2, "Property Grid Mode: unable to delete row by click on delete action");

                //Check the data mapping on the data grid for Account Type Data
                var propertyGridDataGrid1 = runFlowPage1.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a").SetDataGridMode(DataGridMode.PropertyGridEdit);
                propertyGridDataGrid1.Culture = this.Culture;
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid1.IsLoaded, "Fail: Data grid is not loaded on form load");

                var dataGridRowCount1 = propertyGridDataGrid1.TotalRowCount();
                // The account-type grid starts with 3 rows, and it is expected to still have 3
                // after the submit.
                FrameworkUnitTestAssertion.Assert(dataGridRowCount1 == 3, $"Property Grid Mode: Not working with account type, expected row count is '3' and getting {dataGridRowCount1}");
                var mappedDataToButton = runFlowPage1.GetComponentByID<SilverButton>("0fd214dd-4eb9-4905-a17b-71f6ebefd194");
                // The click carries the edited data onward, and WaitForFormSubmit keeps the
                // lookups below from running before the submit has completed.
                mappedDataToButton.Click();
                runFlowPage1.WaitForFormSubmit();
                var mappedDataToLabel = runFlowPage1.GetComponentByID<SilverLabel>("8a8b1ebe-3ac3-47c6-bb27-7ca114274feb");
                // The first grid is looked up again by its ID after the submit; its 2 rows show
                // that the delete and the edit made earlier were kept.
                var propertyGridDataGrid1_1 = runFlowPage1.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.PropertyGridEdit);
                propertyGridDataGrid1_1.Culture = this.Culture;
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid1_1.IsLoaded, "Fail: Data grid is not loaded on form load");

                var  dataGridRowCount1_1 = propertyGridDataGrid1_1.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(dataGridRowCount1_1 == 2, $"Unable to map values on data grid with property grid mode for 'Defined Data Structure' expected row count is '2' and getting '{dataGridRowCount1_1}'");
                // Only the first two Address values remain, and the second one is the edited value
                // from row 2.
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid1_1.HasCellsValueMatchedByColumnName("Address", new string[2] { "Washington", "Dehli" }), "Unable to map values on data grid with property grid mode for 'Defined Data Structure'");

                // The account-type grid is looked up again in the same way, and its 3 rows and
                // three AccountID values must be unchanged by the submit.
                var propertyGridDataGrid1_2 = runFlowPage1.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a").SetDataGridMode(DataGridMode.PropertyGridEdit);
                propertyGridDataGrid1_2.Culture = this.Culture;
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid1_2.IsLoaded, "Fail: Data grid is not loaded on form load");

                var dataGridRowCount1_2 = propertyGridDataGrid1_2.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(dataGridRowCount1_2 == 3, $"Unable to map values on data grid with property grid mode for 'Account type' expected row count is '3' and getting '{dataGridRowCount1_2}'");
                // The three account values are compared over the whole AccountID column.
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid1_2.HasCellsValueMatchedByColumnName("AccountID", new string[3] { "ADMINISTRATOR ACCOUNT", "DESIGNER ACCOUNT", "ALL USER ACCOUNT" }), "Unable to map values on data grid with property grid mode for 'Account Type' expected value is 'ADMINISTRATOR ACCOUNT' for 'AccountID' column of first row");

            });
        }

        /// <summary>
        /// Checks that property-grid grids are filled by data flows started at startup, by auto
        /// run, by a checkbox value change, by an event button, by a row-selection browser event,
        /// and by a row delete in another grid.
        /// </summary>
        [Test]
        public void PropertyGridModeDataFlowTest()
        {
            WebTestRunner.RunTest((driver) => {
                // Several of the grid IDs used here also appear in the first test, but this flow
                // page is a different one, so the same IDs point to components on this form.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "8515e0c3-ad94-11e7-9c20-902b34b3b5cb", this.UserId, this.Password);
                //Check the 'Data flow' data on data grid of if the grid is configured with 'Run at Startup' event
                var runAtStartupDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.PropertyGridEdit);
                runAtStartupDataFlow.Culture = this.Culture;
                FrameworkUnitTestAssertion.Assert(runAtStartupDataFlow.IsLoaded, "Fail: Data grid which gets data via data flow at startup is not loaded");
                // The startup flow must already have finished by the time the grid is loaded, so
                // this count is read without a wait and must be 5.
                int runAtStartupDataRowCount = runAtStartupDataFlow.TotalRowCount();
                FrameworkUnitTestAssertion.Assert(runAtStartupDataRowCount == 5, $"Data flow not working on data grid with property grid mode for 'Run at Startup' scenario, expected row count is '5' and getting '{runAtStartupDataRowCount}'");

                //Check the 'Data flow' data on data grid of if the grid is configured with 'Auto Run' event
                var autoRunDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.PropertyGridEdit);
                autoRunDataFlow.Culture = this.Culture;
                // TotalRowCountWithWait returns a bool after waiting for the count to reach 3; the
                // failure message calls TotalRowCount again so that it reports the count at the
                // moment of failure.
                FrameworkUnitTestAssertion.Assert(autoRunDataFlow.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)), $"Data flow not working on data grid with property grid mode for 'Auto Run' scenario, expected row count is '3' and getting '{autoRunDataFlow.TotalRowCount()}'");

                //Check the 'Data flow' data on data grid which is configured with 'Value changed' event
                var checkbox = runFlowPage.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");
                // Ticking three entries fires the value-changed flow, which should leave three
                // rows in the grid looked up next.
                checkbox.Selected = new string[3] { "James Bond", "Ravi Menon", "Priya Nair" };
                var performedactionDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.PropertyGridEdit);
                performedactionDataFlow.Culture = this.Culture;
                // This check waits up to one second for the three rows, against two seconds for
                // the auto-run and manual checks.
                FrameworkUnitTestAssertion.Assert(performedactionDataFlow.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)), $"Data flow not working on data grid with property grid mode for 'Value changed' event , expected row count is '3' and getting '{performedactionDataFlow.TotalRowCount()}'");

                //Check the 'Data flow' data on data grid which is configured with 'Manual run' event
                var eventButton = runFlowPage.GetComponentByID<SilverEventButton>("852d1d77-4f2d-47c1-8cb4-fe1b5d46201a");
                // No form-submit wait follows the click; the wait in the row-count check below
                // allows for the flow to finish instead.
                eventButton.Click();
                
                var triggeredDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.PropertyGridEdit);
                triggeredDataFlow.Culture = this.Culture;
                FrameworkUnitTestAssertion.Assert(triggeredDataFlow.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)), $"Data flow not working on data grid with property grid mode for 'triggerd' event by click on event button, expected row count is '3' and getting '{triggeredDataFlow.TotalRowCount()}'");
                
                //Check the data flow on data grid which is configured with browser event
                var browserEventTrigerDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3c81e885-ca77-4115-9935-5fb6580c0f75").SetDataGridMode(DataGridMode.PropertyGridEdit);
                // This grid is only looked up here; it is filled when a row is selected in the
                // value-changed grid below.
                browserEventTrigerDataFlow.Culture = this.Culture;

                //Check the data flow on data grid which is configured with  'On Row Selection change' browser event
                performedactionDataFlow.SelectRow(2);
                // Selecting row 2 of the value-changed grid should fill this grid with 3 rows by
                // way of the row-selection browser event.
                FrameworkUnitTestAssertion.Assert(browserEventTrigerDataFlow.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)), $"Data flow not working on row selection of property grid mode of data grid, expected row count is '3' and getting '{browserEventTrigerDataFlow.TotalRowCount()}'");
                // The FullName column must hold the same three entries that were ticked in the
                // checkbox list, so the data has travelled from the checkbox list through two
                // grids.
                FrameworkUnitTestAssertion.Assert(browserEventTrigerDataFlow.HasCellsValueMatchedByColumnName("FullName", new string[3] { "James Bond", "Ravi Menon", "Priya Nair" }), $"Data flow not working on row selection of property grid mode of data grid, data not populated correctly after row selection event.");

                //check the data flow on data grid which is configured with "Value changed browser event"
                var valueChangedTriggerDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("bdb07561-35c6-4390-8de6-1160ebe06fa4");
                valueChangedTriggerDataFlow.Culture = this.Culture;
                // This grid mirrors the rows of the manually triggered grid: 3 rows here, and 2
                // after the delete below.
                FrameworkUnitTestAssertion.Assert(valueChangedTriggerDataFlow.TotalRowCountWithWait(3, TimeSpan.FromSeconds(4)), $"Data flow does not get triggered by selection change event, data row count does not match. Expected: '3' and getting '{valueChangedTriggerDataFlow.TotalRowCount()}'");

                //Delete the 'third row' of 'triggeredDataFlow' data grid to trigger the data flow of 'valueChangedTriggerDataFlow' data grid
                triggeredDataFlow.SelectRow(3);
                // The selection is confirmed before Delete is clicked, so a failed delete cannot
                // be mistaken for a failed selection.
                FrameworkUnitTestAssertion.Assert(triggeredDataFlow.HasRowSelected(3), "Fail: Third row of 'triggeredDataFlow' data grid does not get selected");
                // The row-action menu opens on the row just selected, and Delete acts on that row.
                ContextMenu contextMenu = new ContextMenu(driver);
                contextMenu.ClickOnAction("Delete");
                // Deleting row 3 takes the triggered grid from 3 rows to 2, and the wait of four
                // seconds allows the delete to finish.
                FrameworkUnitTestAssertion.Assert(triggeredDataFlow.TotalRowCountWithWait(2, TimeSpan.FromSeconds(4)), $"After deleting third row from data grid, expected row count is '2' and getting '{triggeredDataFlow.TotalRowCount()}'");
                // The same drop from 3 to 2 must then appear in the mirrored grid, showing that
                // the delete fired its data flow.
                FrameworkUnitTestAssertion.Assert(valueChangedTriggerDataFlow.TotalRowCountWithWait(2, TimeSpan.FromSeconds(4)), $"Data grid does not get updated via dataflow which get triggered by selection changed event of 'triggeredDataFlow' data grid, expected row count is '2' and getting '{valueChangedTriggerDataFlow.TotalRowCount()}'");
            });
        }
    }
}
