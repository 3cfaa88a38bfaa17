/*
 * Drives a web form through a browser to check a dynamic data grid in property-grid edit mode, in
 * two NUnit tests that each run inside WebTestRunner.RunTest. The first test checks that fatal and
 * then warning validation rules appear on grids at form load, on a value change, after an event
 * button click and on submit, and that they clear once a row is deleted through the context menu
 * and the rule runs again. The second test adds rows through a property grid dialog, removes them
 * with a remove button, lets a check box list fill the grid, then submits the form and compares
 * names, addresses and birth dates on the page shown afterwards. Every grid lookup is chained with
 * SetDataGridMode(PropertyGridEdit), and most grids are also given the class's Culture before they
 * are read. Each step asserts or waits before the next one acts, so the order of calls is part of
 * what is tested.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls;

using PageModels.Dialogs;
using OpenQA.Selenium.Remote;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using PageModels.Controls;
using PageModels.PropertyGrid.Editors;
using PageModels.Action;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;

public partial class SilverDynamicDataGridTest
{
    /// <summary>
    /// Runs a fatal block and then a warning block over the same four scenarios. In each scenario
    /// the test asserts that the rule message is present, deletes a row to satisfy the rule, and
    /// then asserts that all validations clear. The warning block works on grids looked up again
    /// after the fatal block has ended with a form submission.
    /// </summary>
    [Test]
    public void PropertyGridModeValidationTest()
    {            
        WebTestRunner.RunTest(driver =>
        {
            // Open the test form
            RunFlowPage flowPage = new RunFlowPage(driver, "8515e039-ad94-11e7-9c20-902b34b3b5cb", UserId, Password);

            // Most failure messages start with this feature name, so a failed assertion shows
            // which mode was under test.
            string featureName = "Property Grid Edit";
            
            // Get different data grids for scenario testing
            SilverDynamicDataGrid FormLoad = flowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930") // Validation rule gets borken on form load
                                        .SetDataGridMode(DataGridMode.PropertyGridEdit);
            SilverDynamicDataGrid ValueChange = flowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651") // Validation rule get broken on value changed
                                                .SetDataGridMode(DataGridMode.PropertyGridEdit);
            SilverDynamicDataGrid Trigered = flowPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a") // Validation rule get broken by call to past event
                                                .SetDataGridMode(DataGridMode.PropertyGridEdit);
            // No validation message is asserted on this grid. It is used only in the fatal
            // all-outcome scenario, where its first row is selected before the second submit.
            SilverDynamicDataGrid OutcomeTestControl = flowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef")
                                                .SetDataGridMode(DataGridMode.PropertyGridEdit);
            SilverDynamicDataGrid AllOutcome = flowPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366") // Validation rule breaks for all outcome
                                                .SetDataGridMode(DataGridMode.PropertyGridEdit);

            // Get corssponding Event Button for data grid                        
            SilverEventButton ValueChangeEventButton = flowPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
            // This one submit button drives the all-outcome scenario in both the fatal block and
            // the warning block.
            SilverButton SubmitButton = flowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff"); // For all outcome scenario

            // Set up the culture
            FormLoad.Culture = Culture;
            ValueChange.Culture = Culture;
            Trigered.Culture = Culture;
            OutcomeTestControl.Culture = Culture;
            // Culture is set on each grid before any of its validations or cells are read.
            AllOutcome.Culture = Culture;

            // Fatal Validation Rule test
            // On form Load
            FrameworkUnitTestAssertion.Assert(FormLoad.HasValidationWithMessage("Validation rule gets broken on form load"), $"{featureName}: Fatal validation not working, expected is validation is applied on form load on data grid.");
            // The fatal form-load case selects the second row, while the warning form-load case
            // selects the first. In both cases the Delete action of the context menu is clicked
            // next.
            FormLoad.SelectRow(2);
            // A new ContextMenu is built from the driver after each row selection, and every later
            // deletion in this test does the same instead of reusing one instance.
            ContextMenu conntextMnue = new ContextMenu(driver);
            conntextMnue.ClickOnAction("Delete");
            // The assertion checks the bool that WaitUntilAllValidationsGone returns, so
            // validation still shown when the wait returns fails the test with this message.
            FrameworkUnitTestAssertion.Assert(FormLoad.WaitUntilAllValidationsGone(), featureName + ": Fatal validation still present on data grid after satisfying the rule, expected is validation have gone from data grid");
            

            // On value changed event
            FrameworkUnitTestAssertion.Assert(ValueChange.HasValidationWithMessage("Validation Rule Broken on value changed event"), $"{featureName}: Fatal validation not working, expected is validation is applied on value changed event.");
            // This grid already shows its rule before any action is taken, so it is checked
            // directly and row 1 is deleted to satisfy it.
            ValueChange.SelectRow(1);
            conntextMnue = new ContextMenu(driver);
            conntextMnue.ClickOnAction("Delete");
            FrameworkUnitTestAssertion.Assert(ValueChange.WaitUntilAllValidationsGone(), $"{featureName}: Fatal validation still present on data grid after satisfying the rule, expected is validation have gone from data grid on value changed event");


            // On triggered event
            ValueChangeEventButton.Click();
            // Unlike the two grids above, this grid's rule is asserted only after the event button
            // click, which is what raises it in this scenario.
            FrameworkUnitTestAssertion.Assert(Trigered.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"), $"{featureName}: Fatal validation not working, expected is validation is applied on triggered event.");
            Trigered.SelectRow(1);
            conntextMnue = new ContextMenu(driver);
            conntextMnue.ClickOnAction("Delete");
            ValueChangeEventButton.Click();
            FrameworkUnitTestAssertion.Assert(Trigered.WaitUntilAllValidationsGone(), $"{featureName}: Fatal validation still present on data grid after satisfying the rule, expected is validation have gone from data grid on triggered event");


            // On all outcome
            SubmitButton.Click();
            // This message has no feature-name prefix, unlike the other assertions in the block.
            FrameworkUnitTestAssertion.Assert(AllOutcome.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"), "Fatal validation not working, expected is validation is applied on all outcomes by clicking on submit button");
            AllOutcome.SelectRow(1);
            conntextMnue = new ContextMenu(driver);
            conntextMnue.ClickOnAction("Delete");
            // Before the second submit, row 1 of the outcome control grid is selected in addition
            // to the delete on AllOutcome. The warning block repeats the delete and submit without
            // this selection.
            OutcomeTestControl.SelectRow(1);
            SubmitButton.Click();
            // The fatal block waits for the form submission before it checks AllOutcome, and its
            // message expects both that the validation is gone and that the form was submitted.
            flowPage.WaitForFormSubmit();
            FrameworkUnitTestAssertion.Assert(AllOutcome.WaitUntilAllValidationsGone(), $"{featureName}: Fatal validation still present on data grid and form not submitted after satisfying the rule, expected is validation have gone and form get submitted on all outcomes after click on submit button");


            // Create a instances for test Warning Validation Rule
            FormLoad = flowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930") // Validation rule gets borken on form load
                                        .SetDataGridMode(DataGridMode.PropertyGridEdit);
            // After that submission the grids and the buttons are looked up again by the same IDs,
            // switched back to property-grid edit mode, and given Culture again. The warning block
            // uses only these new instances. OutcomeTestControl is not looked up again because the
            // warning block never uses it.
            ValueChange = flowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651") // Validation rule get broken on value changed
                                .SetDataGridMode(DataGridMode.PropertyGridEdit);
            Trigered = flowPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a") // Validation rule get broken by call to past event
                                .SetDataGridMode(DataGridMode.PropertyGridEdit);
            AllOutcome = flowPage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366") // Validation rule breaks for all outcome
                                .SetDataGridMode(DataGridMode.PropertyGridEdit);

            // Get corssponding Event Button for data grid                        
            ValueChangeEventButton = flowPage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08");
            SubmitButton = flowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

            // Set up the culture
            FormLoad.Culture = Culture;
            ValueChange.Culture = Culture;
            Trigered.Culture = Culture;
            AllOutcome.Culture = Culture;


            // Warning Validation Rule test
            // On form Load
            FrameworkUnitTestAssertion.Assert(FormLoad.HasValidationWithMessage("Warning validation rule gets broken on form load"), $"{featureName}: Warning validation not working, expected is validation is applied on form load on data grid.");
            // Here the first row is deleted, whereas the fatal form-load case deleted the second.
            FormLoad.SelectRow(1);
            conntextMnue = new ContextMenu(driver);
            conntextMnue.ClickOnAction("Delete");
            FrameworkUnitTestAssertion.Assert(FormLoad.WaitUntilAllValidationsGone(), featureName + ": Warning validation still present on data grid after satisfying the rule, expected is validation have gone from data grid");
            

            // On value changed event
            FrameworkUnitTestAssertion.Assert(ValueChange.HasValidationWithMessage("Warning Validation Rule Broken on value changed event"), $"{featureName}: Warning validation not working, expected is validation is applied on value changed event.");
            ValueChange.SelectRow(1);
            conntextMnue = new ContextMenu(driver);
            conntextMnue.ClickOnAction("Delete");
            FrameworkUnitTestAssertion.Assert(ValueChange.WaitUntilAllValidationsGone(), $"{featureName}: Warning validation still present on data grid after satisfying the rule, expected is validation have gone from data grid on value changed event");


            // On triggered event
            ValueChangeEventButton.Click();
            FrameworkUnitTestAssertion.Assert(Trigered.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"), $"{featureName}: Warning validation not working, expected is validation is applied on triggered event.");
            Trigered.SelectRow(1);
            conntextMnue = new ContextMenu(driver);
            conntextMnue.ClickOnAction("Delete");
            // As in the fatal case, deleting the row alone is not what the assertion below waits
            // on. The event button is clicked again, so the rule is evaluated once more on the
            // trimmed grid before the validation is expected to clear.
            ValueChangeEventButton.Click();
            FrameworkUnitTestAssertion.Assert(Trigered.WaitUntilAllValidationsGone(), $"{featureName}: Warning validation still present on data grid after satisfying the rule, expected is validation have gone from data grid on triggered event");

            // On all outcome
            SubmitButton.Click();
            // The submit click is what raises the warning on AllOutcome, so the message is
            // asserted only after it.
            FrameworkUnitTestAssertion.Assert(AllOutcome.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"), $"{featureName}: Warning validation not working, expected is validation is applied on  all outcomes by clicking on submit button");
            
            AllOutcome.SelectRow(1);
            conntextMnue = new ContextMenu(driver);
            conntextMnue.ClickOnAction("Delete");
            // In the warning all-outcome case one delete and a second submit are expected to clear
            // the message. No form-submit wait comes before the assertion, unlike in the fatal
            // block.
            SubmitButton.Click();
            FrameworkUnitTestAssertion.Assert(AllOutcome.WaitUntilAllValidationsGone(), $"{featureName}: Warning validation still present on data grid after satisfying the rule, expected is validation have gone on all outcomes after click on submit button");

        }, null, false);
    }

    /// <summary>
    /// Checks add and remove on a grid that starts empty, then rows filled in from a check box
    /// list, and finally what the grid held once submitted, as read from the page shown after the
    /// submit.
    /// </summary>
    [Test]
    public void PropertyGridAddandRemoveButtonTest()
    {
        WebTestRunner.RunTest(driver =>
        {
            // Open the test form
            RunFlowPage flowPage = new RunFlowPage(driver, "82bfdad7-b0c9-11e7-9c21-902b34b3b5cb", UserId, Password);
            
            // Selecting names in this list is expected to put one row per selected name into the
            // grid, in the order they were selected.
            SilverCheckBoxList checkBox1 = flowPage.GetComponentByID<SilverCheckBoxList>("75963431-d092-44bd-b4d4-e7e49a24d9e9");            
            SilverDynamicDataGrid dataGrid = flowPage.GetComponentByID<SilverDynamicDataGrid>("1bbaa0a3-2a80-45a8-b4ba-b6de006c8cc7")
                                            .SetDataGridMode(DataGridMode.PropertyGridEdit);
            dataGrid.Culture = Culture;

            SilverButton submitFormButton = flowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
            // The add and remove buttons are separate controls with their own IDs, and they are
            // not reached through the grid.
            SilverDynamicDataGridAddButton addButton = flowPage.GetComponentByID<SilverDynamicDataGridAddButton>("87ea2a22-be1a-4abb-8e9a-ee5f600aef21");
            SilverDynamicDataGridRemoveButton removeButton = flowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("5723ca20-e0e7-4933-a48e-4842dca5f54c");

            string propertyGridName = "Property Grid";

            // Data grid is expected to be empty initially
            FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCount() == 0, $"{propertyGridName}: Data grid is expected to be empty initially but it is not");

            // Click on Add button of data grid
            addButton.Click();

            // Fill Details in property grid and submit value
            PropertyGridDialog propertyGrid = new PropertyGridDialog(flowPage, "Add");
            
            // The dialog titled Add is the one opened by the add button. Each editor is requested
            // by data label with the editor type of its field. DOB is left unset for this first
            // row.
            StringEditor addressEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
            addressEditor.Text = "Mumbai";
            DigitsEditor experienceEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
            experienceEditor.Text = "3";
            StringEditor fullNameEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
            fullNameEditor.Text = "abc";
            BoolEditor isPermanateEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
            // The cell check below expects this false value to appear as the lowercase text
            // "false".
            isPermanateEditor.Value = false;

            propertyGrid.SubmitValueOnPropertyGrid();
            // The bool from IsPropertyGridClosed is not checked. The call only makes the test
            // pause until the dialog closes, before the grid is read.
            propertyGrid.PropertyGrid.IsPropertyGridClosed();

            // Check data added in data grid
            FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(1, TimeSpan.FromSeconds(1)) == true, $"{propertyGridName}: data grid expected rows count is 1 after adding data to it by 'Dynamic Data Grid Add Button' but getting '{dataGrid.TotalRowCount()}'");
            // Only the four fields entered in the dialog are compared for row 1, which the failure
            // messages call the first row.
            string experience = "3";
            FrameworkUnitTestAssertion.Assert(dataGrid.IsCellValueMatched(1, "Experience", experience.ToString(cultureInfo)) == true, $"{propertyGridName} : data grid cell value of Experience column of 1st row does not matched after adding data by click on 'Data grid add button'");
            FrameworkUnitTestAssertion.Assert(dataGrid.IsCellValueMatched(1, "FullName", "abc") == true, $"{propertyGridName} : data grid cell value of FullName column of 1st row does not matched after adding data by click on 'Data grid add button'");
            FrameworkUnitTestAssertion.Assert(dataGrid.IsCellValueMatched(1, "IsPermanant", "false") == true, $"{propertyGridName} : data grid cell value of IsPermanant column of 1st row does not matched after adding data by click on 'Data grid add button'");
            FrameworkUnitTestAssertion.Assert(dataGrid.IsCellValueMatched(1, "Address", "Mumbai") == true, $"{propertyGridName} : data grid cell value of Address column of 1st row does not matched after adding data by click on 'Data grid add button'");

            // Click on remove button
            dataGrid.SelectRow(1);
            // The row is selected before the remove button is clicked, and afterwards the grid is
            // expected to be empty again.
            removeButton.Click();

            // Check data removed from data grid
            FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(0, TimeSpan.FromSeconds(1)) == true, $"{propertyGridName}: data grid expected to be empty after removing data from it by 'Dynamic Data Grid Remove Button' but getting rows count'{dataGrid.TotalRowCount()}'");

            // Select Employess from check box list 
            checkBox1.Selected = new string[] { "James Bond", "Nora Kessler", "Tomas Reyes"};

            // Check data added in data grid on change event of checkbox
            FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)) == true, $"{propertyGridName}: data grid expected rows count is 3 after selecting employees from check box list control but getting '{dataGrid.TotalRowCount()}'");
            // Per its failure message, this check compares values in sequence as well, so the
            // three names must appear in the same order they were given to the check box list.
            FrameworkUnitTestAssertion.Assert(dataGrid.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Nora Kessler", "Tomas Reyes" }), $"{propertyGridName}: data flow not working on data grid after select values from check box list control, expected 'FullName' column values should get matched along with sequence, but it is not.");

            // Again click on add button of property grid
            addButton.Click();

            // Fill details in property grid
            propertyGrid = new PropertyGridDialog(flowPage, "Add");
            // The second dialog fills the same four fields plus DOB, and that DOB is compared
            // after the submit.
            addressEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
            addressEditor.Text = "Dehli";
            experienceEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
            experienceEditor.Text = "5";
            fullNameEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
            fullNameEditor.Text = "xyz";
            isPermanateEditor = propertyGrid.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
            isPermanateEditor.Value = false;
            DateAndTimeEditor dateOfBirth = propertyGrid.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DOB");
            // dOB is kept because it is the expected birth date of the third row after submission.
            // Its time part of 05:20 must come back unchanged for the final comparison to pass.
            DateTime dOB = new DateTime(2008, 01, 01, 5, 20, 0);
            dateOfBirth.SelectDateTimeFromCalendar(dOB);  
            
            propertyGrid.SubmitValueOnPropertyGrid();
            propertyGrid.PropertyGrid.IsPropertyGridClosed(); // waits for completely close property grid

            // Check data added in data grid
            FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(4, TimeSpan.FromSeconds(1)) == true, $"{propertyGridName}: data grid expected rows count is 4 after adding data to it by 'Dynamic Data Grid Add Button' but getting '{dataGrid.TotalRowCount()}'");
            // The added row is expected at the end: three names from the check box list followed
            // by "xyz", four rows in that order.
            FrameworkUnitTestAssertion.Assert(dataGrid.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Nora Kessler", "Tomas Reyes", "xyz" }), $"{propertyGridName}: data not get added by 'Data grid add button', expected 'FullName' column values should get matched along with sequence, but it is not.");

            // Select row and click on Remove button
            dataGrid.SelectRow(2);
            // Worked example: the rows are the three listed names followed by "xyz". Selecting row
            // 2 and removing it should leave the first name, the third name and "xyz", which is
            // exactly the list the next assertion expects.
            removeButton.Click();
            
            // Check data removed from data grid
            FrameworkUnitTestAssertion.Assert(dataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)) == true, $"{propertyGridName}: data grid expected rows count is 3 after removing data from it by 'Dynamic Data Grid Remove Button' but getting '{dataGrid.TotalRowCount()}'");
            FrameworkUnitTestAssertion.Assert(dataGrid.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Tomas Reyes", "xyz" }), $"{propertyGridName}: data not get removed by 'Data grid remove button', expected 'FullName' column values should get matched along with sequence, but it is not.");


            // Checking how data bound
            submitFormButton.Click();
            // The test waits for the submission to finish because the grid below is found on the
            // page shown after the submit.
            flowPage.WaitForFormSubmit();

            // This grid is looked up by a different ID from the one that was edited, and no
            // Culture is set on it. Its columns show what the three remaining rows were bound to
            // once submitted.
            dataGrid = flowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651")
                       .SetDataGridMode(DataGridMode.PropertyGridEdit);

            FrameworkUnitTestAssertion.Assert(dataGrid.HasCellsValueMatchedByColumnName("FullName", new string[] { "James Bond", "Tomas Reyes", "xyz" }), $"{propertyGridName}: data does not mapped correctly', expected 'FullName' column values should get matched along with sequence, but it is not.");
            FrameworkUnitTestAssertion.Assert(dataGrid.HasCellsValueMatchedByColumnName("Address", new string[] { "Mumbai", "Dehli", "Dehli" }), $"{propertyGridName}: data does not mapped correctly', expected 'Address' column values should get matched along with sequence, but it is not.");

            // time1 and time2 are the expected birth dates of the two rows that came from the
            // check box list, and dOB is the expected date of the row added through the dialog, in
            // that row order.
            DateTime time1 = new DateTime(1970, 10, 9, 17, 22, 0);
            DateTime time2 = new DateTime(1994, 5, 16, 17, 25, 0);
            
            List<DateTime> dates = new List<DateTime>();
            dates.Add(time1);
            dates.Add(time2);
            dates.Add(dOB);
            
            // One string comes back per row, in row order, so each parsed value lines up by index
            // with the expected dates list.
            string[] dataGridCellsValue = dataGrid.GetCellValuesFromAllrowsByColumnName("DOB");

            DateTime actualDOB;
            List<DateTime> actualDates = new List<DateTime>();

            foreach (string value in dataGridCellsValue)
            {
                // The TryParse result is not checked, so a cell that does not parse adds
                // DateTime.MinValue, which then fails the comparison. Parsing uses a CultureInfo
                // built from the class's Culture name.
                DateTime.TryParse(value, new CultureInfo(Culture), DateTimeStyles.None, out actualDOB);
                actualDates.Add(actualDOB);             
            }

            // SequenceEqual needs the same count and the same order with exact DateTime equality.
            // An extra row, a swapped row or a time that is off by a minute therefore fails the
            // test, while DateTimeKind plays no part in the comparison.
            FrameworkUnitTestAssertion.Assert(dates.SequenceEqual(actualDates), "Fail: DOB value does not mapped correctly.");
        }, null, false);
    }
}
