using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Action;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// This class provides functionality to automate all test cases that are part of 'Silver Dynamic Data Grid Unit Test Cases' which are there in the test plan for the Silver Dynamic Data Grid
    /// </summary>
    [FrameworkUnitTestCategory(new[] { "Form Controls", "Form List Controls" })]
    [TestFixture]
    public partial class SilverDynamicDataGridTest
    {
        // Virtual so a derived fixture can rerun every test under another culture; each grid
        // object below copies this value.
        // Virtual together with Password so a derived fixture can run the same flows as another
        // user.

        /// <summary>
        /// This test method will covert following test cases mentioned in the test plan
        /// All coverted Test Cases:
        /// 3.1.1-1: Map values from MultiSelect mode to InlineEdit mode
        /// 3.1.1-2: Map values from InlineEdit mode to InlineEdit mode
        /// 3.1.1-3: Map values from PropertyGridEdit mode to InlineEdit mode
        /// 3.1.1-4: Map values from OutputAll mode to InlineEdit mode 
        /// 3.1.1-5: Map values from SingleSelect mode to Inline
        /// 3.1.1-6: Test for Add Grouping to Inline Edit
        /// 3.1.1-7:Test for Editing values inside Inline Editable grid, onload of flow
        /// 3.1.1-8: Focus Test
        /// 3.1.1-9: Change Detection - Edit Box
        /// 3.1.1-21: Map values from databind to Inline Edit
        /// 3.1.1-24: Map values from Manual mode to InlineEdit mode          
        /// 3.1.1-25: All modes - Map values from InlineEdit Mode to InlineEdit mode        
        /// 3.1.1-36: Map values from Selection to InlineEdit        
        /// 3.1.1-26:Map values from multiSelect mode to PropertyGridEdit mode       
        /// 3.1.1-27: Map values from InlineEdit mode to PropertyGridEdit mode        
        /// 3.1.1-28:Map values from PropertyGridEdit mode to PropertyGridEdit mode        
        /// 3.1.1-29:Map values from OutputAll mode to PropertyGridEdit mode        
        /// 3.1.1-30:Map values from SingleSelect mode to PropertyGridEdit Mode
        /// </summary>
        [Test]
        public void MapValuesFromAllModesToInlineEditMode()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Starts the flow by its id and logs in. Every component id used below belongs to
                // the forms of this flow, so changing the flow means updating those ids.
                var formPage = new RunFlowPage(driver, "d85787d6-ad8e-11e7-9c20-902b34b3b5cb", UserId, Password);
                string expectedMappedMode = "inline edit";

                // Step 1: 
                // Below, we are updating the gridMode of sililar data grids to different types, so that all different grid modes could be checked later.
                SilverDynamicDataGrid dataGridMultipleSelectMode = formPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);
                // This is the only grid on the first form set to InlineEdit. Steps 2 to 7 edit
                // only this grid; the others only supply selections to be mapped.
                SilverDynamicDataGrid dataGridInlineEditMode = formPage.GetComponentByID<SilverDynamicDataGrid>("6e609e75-ffdc-4ec3-ba56-084d7878f1d4").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid dataGridPropertyGridEditMode = formPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.PropertyGridEdit);
                SilverDynamicDataGrid dataGridOutputAllMode = formPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.OutputAll);
                SilverDynamicDataGrid dataGridSingleSelectMode = formPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.SingleSelect);
                SilverButton sButton = formPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // Each grid object holds its own Culture rather than reading the fixture's, so
                // every grid must be given it before its cells are read or edited.
                dataGridMultipleSelectMode.Culture = Culture;
                dataGridInlineEditMode.Culture = Culture;
                dataGridPropertyGridEditMode.Culture = Culture;
                dataGridOutputAllMode.Culture = Culture;
                dataGridSingleSelectMode.Culture = Culture;

                // Step: 
                // Assert whether all selected dataGrids are getting loaded on the form
                FrameworkUnitTestAssertion.Assert(dataGridMultipleSelectMode.IsLoaded, "Fail: Data grid as multiSelectMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(dataGridInlineEditMode.IsLoaded, "Fail: Data grid as inlineEditMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(dataGridPropertyGridEditMode.IsLoaded, "Fail: Data grid as propertyGridMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(dataGridOutputAllMode.IsLoaded, "Fail: Data grid as outputAllMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(dataGridSingleSelectMode.IsLoaded, "Fail: Data grid as outputAllMode is not loaded on form load");

                // Selecting grid rows from all different modes, so that selected rows could get copied to inlineEdit which will further being evaluated in next steps.
                dataGridMultipleSelectMode.SelectAllRows();
                // Row indexes given to SelectRow and the cell helpers start at 1 in this file, so
                // this selects the second row.
                dataGridPropertyGridEditMode.SelectRow(2);
                // The single select grid keeps one selected row, so only this row's value,
                // Chennai, reaches the next form (see the last assertion).
                dataGridSingleSelectMode.SelectRow(3);

                // Step 2
                // In below steps, We will assert default grouping property of the grid, by changing formulas of 'Address' column field , and checking grouping icon is showing or not on dataGrid.
                FrameworkUnitTestAssertion.Assert(dataGridInlineEditMode.IsGroupedIconVisibleWithWait("Address", TimeSpan.FromSeconds(1)), "Fail: Default grouping is not working on InlineEditMode dataGrid, grouping icon is not shown on 'Address' column of InlineEditMode.");

                // Step 3
                // Checking Inline Edit Mode have all cell values as expected
                FrameworkUnitTestAssertion.Assert(dataGridInlineEditMode.HasCellsValueMatchedByColumnName("Address", "Chennai", "Mumbai", "Washington"), $"Fail : Cell values present inside Address column of InlineEditMode does not matched to expected cell values. expected 'Chennai,Mumbai,Washington', but getting '{dataGridInlineEditMode.GetCellValuesFromAllrowsByColumnName("Address")}'");

                // Step 4
                // Here we want InlineMode grid to be inside editable state, hence we are double clicking on the cell which is not the part of grouping, otherwise grouping opreational bar will be rendered and row will be selected, rather than getting editable..
                dataGridInlineEditMode.EditCellOnInlineEditDataGrid(1, "Address");
                // Assert cell named "Address" is editable , through double clicking on it
                FrameworkUnitTestAssertion.Assert(dataGridInlineEditMode.IsCellEditable(1, "Address"), "Fail: Cell of Address column of inlineEditMode is not editable , even after making it editable");

                // Step 5
                // Losing focus from the grid so that InLineEditDataGrid cell could get un-editable and get a confirmation that in-line editable grid cell does not requires it's on selection to become normal from editable state as welll.
                dataGridOutputAllMode.DoubleClickOnRow(2);
                // To Check unfocusing (Focus out) causes Inline edit to become un-editable
                FrameworkUnitTestAssertion.Assert(!dataGridInlineEditMode.IsCellEditable(1, "Address"), "Fail: Cell of Address column of inlineEditMode is still editable , even after Double clicking off of the grid.");

                // Step 6
                // Editing the value from  'Chennai' to 'Pune' Let's edit the value of cell inside InlineEdit Mode of grid
                dataGridInlineEditMode.EditCellAndSetValueOnInlineEditGridMode(1, "Address", typeof(string), "Pune");
                // Trigger lost focused on grid to evaluate change which we made above in Line Edit Grid cell , it has to be reflected here as well below. 
                dataGridOutputAllMode.DoubleClickOnRow(2);
                // Assert cell value after Edit
                FrameworkUnitTestAssertion.Assert(dataGridInlineEditMode.HasCellsValueMatchedByColumnName("Address", "Mumbai", "Pune", "Washington"), $"Fail : Cell values present inside Address column of InlineEditMode does not matched to expected cell values, after changing value of first cell and focusing out from the grid. Expected: 'Pune,Mumbai,Washington', but getting: '{dataGridInlineEditMode.GetCellValuesFromAllrowsByColumnName("Address")}'");

                // Step 7
                // In  below lines of code we are trying to edit a cell of grid whose type is string.
                dataGridInlineEditMode.EditCellOnInlineEditDataGrid(1, "FullName");
                // Send a key made of backspace character, to remove one character from the cell which we have made editable above.
                dataGridInlineEditMode.SendKeyOnEditableCellOfInlineEditDataGrid(Keys.Backspace, 1, "FullName");

                // Step 8
                // After submitting, We will assert each and every grid  to to get checked whether it has expected value mapped with it or not.
                sButton.Click();
                // Every grid object created above points at the first form. After this wait the
                // same ids resolve against the next form, so all grids are fetched again below.
                formPage.WaitForFormSubmit();

                SilverLabel formResult = formPage.GetComponentByID<SilverLabel>("5d7dae19-552a-40ba-8322-86fe35f89419");

                // Get grids again on this form, and update the gridMode of it , so that later steps can be done.
                SilverDynamicDataGrid flowInFormEditableGridInlineMode = formPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.InlineEdit);
                // Receives the values of the inline edit grid, including the Pune edit and the
                // shortened FullName.
                SilverDynamicDataGrid flowInFormMappedToInlineMode = formPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.InlineEdit);
                // Receives the values of the property grid edit grid.
                SilverDynamicDataGrid flowInFormMappedToInlineMode2 = formPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.InlineEdit);
                // Receives the values of the output all grid.
                SilverDynamicDataGrid flowInFormMappedToInlineMode3 = formPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.InlineEdit);
                // Receives the single selected row of the single select grid.
                SilverDynamicDataGrid flowInFormMappedToInlineMode4 = formPage.GetComponentByID<SilverDynamicDataGrid>("8278a3a5-a691-40d6-b964-4cc38dd0c0ed").SetDataGridMode(DataGridMode.InlineEdit);

                // The grids were fetched again from the next form, so the culture has to be set
                // again as well.
                flowInFormEditableGridInlineMode.Culture = Culture;
                flowInFormMappedToInlineMode.Culture = Culture;
                flowInFormMappedToInlineMode2.Culture = Culture;
                flowInFormMappedToInlineMode3.Culture = Culture;
                flowInFormMappedToInlineMode4.Culture = Culture;

                // Assert whether all selected dataGrids are getting loaded on the form
                FrameworkUnitTestAssertion.Assert(flowInFormEditableGridInlineMode.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode2.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode3.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode4.IsLoaded, "Fail: Data grid as is not loaded on form load");

                // Compare inside new grid after form get submitted, if mapping works correctly or not.
                FrameworkUnitTestAssertion.Assert(flowInFormEditableGridInlineMode.HasCellsValueMatchedByColumnName("Address", "Washington", "Mumbai", "Chennai"), "Data Grid: Unable to mapped values from multi select mode to " + expectedMappedMode + " mode");
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode3.HasCellsValueMatchedByColumnName("Address", "Washington", "Mumbai", "Chennai"), "Data Grid: Unable to mapped values from output all mode to " + expectedMappedMode + " mode");
                // Pune in place of Chennai shows that the inline edit from step 6 was carried to
                // the next form.
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode.HasCellsValueMatchedByColumnName("Address", "Mumbai", "Pune", "Washington"), "Data Grid: Unable to mapped values from inline edit mode to " + expectedMappedMode + " mode");
                // "PQ" is the FullName value after the single backspace sent in step 7. It shows
                // the edit was kept even though focus was still in the cell when the form was
                // submitted.
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode.HasCellsValueMatchedByColumnName("FullName", "xyz", "PQ", "abc"), " Fail : Edited cell value is not mapped to the next form, when the focus is in the cell which is editable, when submitting the form");
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode2.HasCellsValueMatchedByColumnName("Address", "Washington", "Mumbai", "Chennai"), "Data Grid: Unable to mapped values from property grid mode to " + expectedMappedMode + " mode");
                // Only Chennai is expected, because exactly one row was selected in single select
                // mode.
                FrameworkUnitTestAssertion.Assert(flowInFormMappedToInlineMode4.HasCellsValueMatchedByColumnName("Address", "Chennai"), "Data Grid: Unable to mapped values from single select mode to " + expectedMappedMode + " mode");
            });
        }


        /// <summary>
        /// This test method will will covert following test cases mentioned in the test plan
        /// All coverted Test Cases:
        /// 3.1.1-10: Change Detection - Date Time with Toggle Manual Input Visibility
        /// 3.1.1-12: Test Tab Keys on InlineEdit Data Grid
        /// 3.1.1-20: Change Detection - Number Box
        /// </summary>
        [Test]
        public void InlineEditCellsValidationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Each test runs its own flow; the grid id below is also used in the first flow
                // but names a grid on this flow's form.
                var formPage = new RunFlowPage(driver, "c2792714-ba41-11e7-9c21-902b34b3b5cb", UserId, Password);

                // Step 1: 
                // In below step, We are trying to edit InLine Edit Data grid cells one by one and asserting whether field validation rule from flow gets applied on grid or not
                // Grid with single select mode, change detection and tab key test are being evaluated on the same grid in all below steps.
                SilverDynamicDataGrid crDataGrid = formPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.InlineEdit);
                crDataGrid.Culture = Culture;
                // The type argument tells the helper what kind of cell editor to expect. The text
                // "abc" is typed into that integer editor on purpose so that the validation rule
                // fails.
                crDataGrid.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "abc");
                // Allows up to five seconds for the validation marker to appear. The argument 0 is
                // passed the same way in every validation check in this file.
                FrameworkUnitTestAssertion.Assert(crDataGrid.HasValidationAppliedOnCell(1, "Experience", 0, TimeSpan.FromSeconds(5)), "Inline Edit Mode: validation does not applied on cell by editing it with invalid value for integer type data.");
                crDataGrid.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "12");
                // Assert whether validation got removed after editing the cell with valid value
                FrameworkUnitTestAssertion.Assert(!crDataGrid.HasValidationAppliedOnCell(1, "Experience", 0, TimeSpan.FromMilliseconds(5)), "Inline Edit Mode: Expected - validation should gone from cell after editing it with valid integer value, but its still present");

                // Intialize Second DataTime type field in CRFlow, Edit it with invalid date and assert validation should get triggered
                crDataGrid.EditCellAndSetValueOnInlineEditGridMode(2, "DOB", typeof(string), "invalidDate");
                FrameworkUnitTestAssertion.Assert(crDataGrid.HasValidationAppliedOnCell(2, "DOB", 0, TimeSpan.FromSeconds(5)), "Inline Edit Mode: validation does not applied on cell by editing it with invalid value for datetime type data.");

                // Edit same cell with valid date , and assert next tab get opened up and focus goes to next tab as well after pressing the Tab key on the form
                crDataGrid.EditCellAndSetValueOnInlineEditGridMode(2, "DOB", typeof(DateTime), new DateTime(2018, 05, 25, 10, 25, 0));
                // Presses Tab from the DOB cell of row 2 and expects the Experience cell of the
                // same row to become editable. This both commits the date and checks the tab
                // order.
                FrameworkUnitTestAssertion.Assert(crDataGrid.IsCellEditableAfterTab(2, "Experience"), "Fail: Tabbing not working. Experience 'Integer' type cell is expected to get editable after clicking on Tab from  DOB 'DateTime' type column but it is not");

                // Assert validation gets removed form the edited cell
                FrameworkUnitTestAssertion.Assert(!crDataGrid.HasValidationAppliedOnCell(2, "DOB", 0, TimeSpan.FromMilliseconds(5)), "Inline Edit Mode: Expected - validation should gone from cell after editing it with valid date, but its still present");
            });
        }

        /// <summary>
        /// This test method will covert following test cases mentioned in the test plan
        /// All coverted Test Cases:
        /// 3.1.1-13: Test the fatal validation message on onload of page
        /// 3.1.1-14: No validation message should be shown of selection changed event of the fatal validation rule evaluates as true
        /// 3.1.1-15: Test the fatal validation of on value changed event
        /// 3.1.1-16: Test Fatal Validation on "Triggered On" event
        /// 3.1.1-17: Test Fatal Validation on "Triggered On" event triggered by other component
        /// 
        /// 3.1.1-18 Test cases : Fatal Validation at all outcomes and checking warning validation is also working as expected in all below steps
        /// 
        /// 3.1.1-31: Test the warning validation of on page load
        /// 3.1.1-32: Test the  warning validation of selection changed event
        /// 3.1.1-33: Test the warning validation of on value changed event
        /// 3.1.1-34: Test Warning  Validation on "Triggered On" event
        /// 3.1.1-35: Test Warning  Validation on "Triggered On" event triggered by other component
        /// 3.1.1-37: Test the Fatal Validation at all outcomes and checking warning validation also at all outcomes
        /// </summary>
        [Test]
        public void InlineEditModeValidationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //Load 
                var formPage = new RunFlowPage(driver, "d85787c3-ad8e-11e7-9c20-902b34b3b5cb", UserId, Password);
                // This prefix is used only in the failure messages.
                string expectedMappedMode = "InLine Edit";

                //  Step 1: Get all data grid components from the form , set their modes
                SilverDynamicDataGrid fatalValidationOnFormLoad = formPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid fatalValidationOnValueChanged = formPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid fatalValidationOnTriggeredOnEvent = formPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid fatalValidationOnAllDecisions = formPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid fataValidationOnTriggeredOnComponent = formPage.GetComponentByID<SilverDynamicDataGrid>("3710a194-ab3e-433e-84cb-0a553c550d2b").SetDataGridMode(DataGridMode.InlineEdit);
                SilverEventButton silverEventButton = formPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");

                // The same button id is used for submitting in every flow of this file.
                SilverButton sButton = formPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                fatalValidationOnFormLoad.Culture = Culture;
                fatalValidationOnValueChanged.Culture = Culture;
                fatalValidationOnTriggeredOnEvent.Culture = Culture;
                fatalValidationOnAllDecisions.Culture = Culture;
                fataValidationOnTriggeredOnComponent.Culture = Culture;

                string validationNamesDefinedInFlow = "defined data structure";

                // Step 2: Fatal & Warning Validations on form load
                // Checking fatal validation on form load,
                // Test Case: 3.1.1-13: Test the fatal validation message on onload of page
                FrameworkUnitTestAssertion.Assert(fatalValidationOnFormLoad.HasValidationWithMessage("Validation rule gets broken on form load"), $"{expectedMappedMode}: Fatal validation not working, expected is validation is applied on form load on data grid.");

                // Step 3: 
                // Editing grid cell so that validation could not get alerted in next steps , and selection changed could be performed to evaluate more such cases i.e. validation should not get shown while editing the grid roles and selection changed event is also trying to perform some operations
                // Test Case: 
                // 3.1.1-14: No validation message should be shown of selection changed event of the fatal validation rule evaluates as true
                fatalValidationOnFormLoad.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "15");
                // Below line of code is there to be sure that validation is not broken and validaiton would not get cleared on selection changed event
                fatalValidationOnFormLoad.EditCellAndSetValueOnInlineEditGridMode(2, "Experience", typeof(int), "13");
                // Selecting the first row of grid
                fatalValidationOnFormLoad.SelectRow(1);
                // Assert whether selected row got selected or not
                FrameworkUnitTestAssertion.Assert(fatalValidationOnFormLoad.HasRowSelected(1), "Fail: First row of 'fatalValidationOnFormLoad' is not selected");
                // As provided rule to evaluate , will return TRUE after triggering selection changed event, hence there should not be any validation after triggering event, if we trigger event by selecting grid row
                // Need to ensure that validations are not there after selecting the row
                FrameworkUnitTestAssertion.Assert(fatalValidationOnFormLoad.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Fail: Validation rule does not get triggered after selection changed event, no validation expected but still getting valiation on the grid");

                // Step 4
                // Checking validation on value changed event
                // Test Case:
                // 3.1.1-15:Test the fatal validation of on value changed event
                fatalValidationOnValueChanged.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "5");
                FrameworkUnitTestAssertion.Assert(fatalValidationOnValueChanged.HasValidationWithMessage("Validation Rule Broken on value changed event"), $"{expectedMappedMode}: Fatal validation not working, expected is validation is applied on value changed event.");

                // Changing integer type cell value again so that validation could be remove.
                fatalValidationOnValueChanged.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "15");
                fatalValidationOnValueChanged.EditCellAndSetValueOnInlineEditGridMode(2, "Experience", typeof(int), "15");

                // Assert validation does not appear again after satisfiying the rule
                FrameworkUnitTestAssertion.Assert(fatalValidationOnValueChanged.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Fatal validation still present after satisfying the rule, expected is validation have gone from data grid on value changed event");

                // Step 5
                // Fatal Validation on "Triggered on event" 
                // Test Case:
                // 3.1.1-16: Test Fatal Validation on "Triggered On" event
                // 3.1.1-17: Test Fatal Validation on "Triggered On" event triggered by other component
                // Editing grid cell so that onSelection changed event could trigger validation which we need
                fatalValidationOnTriggeredOnEvent.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "7");
                fatalValidationOnTriggeredOnEvent.SelectRow(2);

                // Assert whether fatal validation gets triggered on selection changed event (It is defined in flow that validation should get triggered by selecting the second row of grid)
                FrameworkUnitTestAssertion.Assert(fatalValidationOnTriggeredOnEvent.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"), $"{expectedMappedMode}: Fatal validation is not displayed on the grid when rule evaluates fasle. Here rule trigger set on data grid selection change.");

                // Should select  again here selecting other row again, so that, validation condition which we are checking to be gone by remove the row of the grid and selection changed event got triggered
                fatalValidationOnTriggeredOnEvent.SelectRow(1);
                // Deleting the only row under 10 satisfies the rule, and the change of rows fires
                // the event again, so the message clears without any further edit.
                new ContextMenu(driver).ClickOnAction("Delete");

                // Assert validation gone, after rule is satisfied
                FrameworkUnitTestAssertion.Assert(fatalValidationOnTriggeredOnEvent.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Fatal validation still present after satisfying the rule by deleting the row which has Experience less than 10. Here rule trigger set on data grid selection change");

                // Step 6
                // Below code will trigger validation which is expected to be gone appropriately as we have marked all experience less than 10., before clicking below event button
                fataValidationOnTriggeredOnComponent.EditCellAndSetValueOnInlineEditGridMode(1, "IsPermanant", typeof(bool), false);
                fataValidationOnTriggeredOnComponent.EditCellAndSetValueOnInlineEditGridMode(2, "IsPermanant", typeof(bool), false);

                // Assert validation gets trigggered when event button from another grid is clicked
                FrameworkUnitTestAssertion.Assert(fataValidationOnTriggeredOnComponent.HasValidationWithMessage("All selected employees should be permanat", TimeSpan.FromSeconds(2)), $"{expectedMappedMode}: Fatal validation not working, expected is validation is applied from flow.");

                //Marking all rows not as permanat employees , able to trigger flow one more time and check whether validation gets removed or not
                fataValidationOnTriggeredOnComponent.EditCellAndSetValueOnInlineEditGridMode(1, "IsPermanant", typeof(bool), true);
                fataValidationOnTriggeredOnComponent.EditCellAndSetValueOnInlineEditGridMode(2, "IsPermanant", typeof(bool), true);

                // Assert validations do not get mined on the component triggering event
                FrameworkUnitTestAssertion.Assert(fataValidationOnTriggeredOnComponent.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Fatal validation still present after satisfying the rule, expected is validation have gone from flow");

                // Step 7
                // Test Case:
                // 3.1.1-18: Test Fatal Validation at all outcome
                // to display validation irrespective of outcome from flow
                sButton.Click();

                // Test fatal validation gets fired after clicking on submit button as well
                FrameworkUnitTestAssertion.Assert(fatalValidationOnAllDecisions.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"), "Fatal validation not working, expected is validation is applied on  all outcomes by clicking on submit button");

                // As rule defined in flow will return false, after condition Experience less than 10, marking all experience to be greater than 15 and asserting alert gets removed
                fatalValidationOnAllDecisions.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "15");
                fatalValidationOnAllDecisions.EditCellAndSetValueOnInlineEditGridMode(2, "Experience", typeof(int), "15");
                // Below lie will check validation is gone or not
                FrameworkUnitTestAssertion.Assert(fatalValidationOnAllDecisions.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Fatal validation still present after satisfying the rule, expected is validation have gone from data grid on value changed event");

                // Step 7: Clicking on submit button again to evaluate warning validation as well
                sButton.Click();

                // After this wait every grid object above is stale; the next form reuses the same
                // ids and is fetched again below.
                formPage.WaitForFormSubmit();

                #region Same field validation for Warning validations of all data grids 

                // Result is same as above, perform same performance check for warning validation.
                SilverLabel formResult = formPage.GetComponentByID<SilverLabel>("4723274f-a538-414f-ba4e-1b86bbcdc7df");

                // Get grids again on this form, and update the gridMode of it , so that later steps can be done.
                SilverDynamicDataGrid warningValidationOnFormLoad = formPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid warningValidationOnValueChanged = formPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid warningValidationOnTriggeredOn = formPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid warningValidationOnTriggeredOnComponent = formPage.GetComponentByID<SilverDynamicDataGrid>("3710a194-ab3e-433e-84cb-0a553c550d2b").SetDataGridMode(DataGridMode.InlineEdit);
                // The warning flow uses the same ids and roles as the fatal part, so the steps
                // below mirror steps 2 to 7 with warning messages.
                SilverDynamicDataGrid warningValidationAtAllOutomes = formPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.InlineEdit);
                SilverEventButton wSilverEventButton = formPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
                SilverButton wSilverButton = formPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // The grids were fetched again from the next form, so the culture has to be set
                // again as well.
                warningValidationOnFormLoad.Culture = Culture;
                warningValidationOnValueChanged.Culture = Culture;
                warningValidationOnTriggeredOn.Culture = Culture;
                warningValidationOnTriggeredOnComponent.Culture = Culture;
                warningValidationAtAllOutomes.Culture = Culture;

                // Checking warning validation on form load,
                // Test Case: 3.1.1-31: Test the warning validation of on page load
                FrameworkUnitTestAssertion.Assert(warningValidationOnFormLoad.HasValidationWithMessage("Warning validation rule gets broken on form load"), $"{expectedMappedMode}: Warning validation not working, expected is validation is applied on form load on data grid.");

                // Test Case:
                // 3.1.1-32: Test the  warning validation of selection changed event
                // 3.1.1-26: Test the validation on selection/row changed event
                warningValidationOnFormLoad.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "15");
                // Below line of code is there to be sure that validation is not broken and validaiton would not get cleared on selection changed event
                warningValidationOnFormLoad.EditCellAndSetValueOnInlineEditGridMode(2, "Experience", typeof(int), "13");
                // Selecting the first row of grid
                warningValidationOnFormLoad.SelectRow(1);
                // Assert whether selected row got selected or not
                FrameworkUnitTestAssertion.Assert(warningValidationOnFormLoad.HasRowSelected(1), "Fail: First row of 'warningValidationOnFormLoad' is not selected");
                // As provided rule to evaluate , will return TRUE after triggering selection changed event, hence there should not be any validation after triggering event, if we trigger event by selecting grid row
                // Need to ensure that validations are not there after selecting the row
                FrameworkUnitTestAssertion.Assert(warningValidationOnFormLoad.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Warning validation still present after satisfying the rule, expected is validation have gone from data grid");

                // Test Case: 
                // 3.1.1-33:Test the warning validation of on value changed event
                // 3.1.1-27: Test the validation on cell/value changed event
                warningValidationOnValueChanged.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "5");
                FrameworkUnitTestAssertion.Assert(warningValidationOnValueChanged.HasValidationWithMessage("Warning Validation Rule Broken on value changed event"), $"{expectedMappedMode}: Warning validation not working, expected is validation is applied on value changed event.");

                // Changing integer type cell value again so that validation could be remove.
                warningValidationOnValueChanged.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "15");
                warningValidationOnValueChanged.EditCellAndSetValueOnInlineEditGridMode(2, "Experience", typeof(int), "15");

                // Assert validation does not appear again after satisfiying the rule
                FrameworkUnitTestAssertion.Assert(warningValidationOnValueChanged.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Warning validation still present after satisfying the rule, expected is validation have gone from data grid on value changed event");

                // Test Cases:
                // Step 5
                // Fatal Validation on "Triggered on event" 
                // Test Case:
                // 3.1.1-34: Test Warning  Validation on "Triggered On" event
                wSilverEventButton.Click();

                // Assert whether fatal validation gets triggered on selection changed event (It is defined in flow that validation should get triggered by selecting the second row of grid)
                FrameworkUnitTestAssertion.Assert(warningValidationOnTriggeredOn.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"), $"{expectedMappedMode}: Warning validation not working, expected is validation is applied on triggered event.");

                // 3.1.1-28: Test the validation on another component trigger event
                warningValidationOnTriggeredOn.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "15");
                warningValidationOnTriggeredOn.EditCellAndSetValueOnInlineEditGridMode(2, "Experience", typeof(int), "15");

                // Should select  again here selecting other row again, so that, validation condition which we are checking to be gone by remove the row of the grid and selection changed event got triggered
                wSilverEventButton.Click();

                // Assert validation gone, after rule is satisfied
                FrameworkUnitTestAssertion.Assert(warningValidationOnTriggeredOn.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Warning validation still present after satisfying the rule, expected is validation have gone from data grid on triggered event");

                // 3.1.1-35: Test Warning  Validation on "Triggered On" event triggered by other component
                // 3.1.1-27: Test the validation on another component trigger event

                // Below code will trigger validation which is expected to be gone appropriately as we have marked all experience less than 10., before clicking below event button
                warningValidationOnTriggeredOnComponent.EditCellAndSetValueOnInlineEditGridMode(1, "Address", typeof(string), "Pune");

                // Assert validation gets trigggered when event button from another grid is clicked
                FrameworkUnitTestAssertion.Assert(warningValidationOnTriggeredOnComponent.HasValidationWithMessage("All selected employees not lived in mumbai", TimeSpan.FromSeconds(2)), $"{expectedMappedMode}: Warning validation not working, expected is validation is applied from flow.");

                //Marking all rows not as permanat employees , able to trigger flow one more time and check whether validation gets removed or not
                warningValidationOnTriggeredOnComponent.EditCellAndSetValueOnInlineEditGridMode(1, "Address", typeof(string), "Mumbai");

                // Assert validations do not get mined on the component triggering event
                FrameworkUnitTestAssertion.Assert(warningValidationOnTriggeredOnComponent.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Warning validation still present after satisfying the rule, expected is validation have gone from flow");

                // Test Cases: 
                // Step7
                // Test Case: 
                // 3.1.1-18: Test Warning Validation at all outcome
                // to display validation irrespective of outcome from flow
                // 3.1.1-29: Test the validation on all decisions of the flow
                wSilverButton.Click();

                // Test fatal validation gets fired after clicking on submit button as well
                FrameworkUnitTestAssertion.Assert(warningValidationAtAllOutomes.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"), "Warning validation not working, expected is validation is applied on  all outcomes by clicking on submit button");

                // As rule defined in flow will return false, after condition Experience less than 10, marking all experience to be greater than 15 and asserting alert gets removed
                warningValidationAtAllOutomes.EditCellAndSetValueOnInlineEditGridMode(1, "Experience", typeof(int), "15");
                warningValidationAtAllOutomes.EditCellAndSetValueOnInlineEditGridMode(2, "Experience", typeof(int), "15");
                // Below lie will check validation is gone or not
                FrameworkUnitTestAssertion.Assert(warningValidationAtAllOutomes.WaitUntilAllValidationsGone(), $"{expectedMappedMode}: Warning validation still present after satisfying the rule, expected is validation have gone from data grid on value changed event");

                #endregion
            });
        }
    }
}
