/*
 * Selenium-driven UI tests for the dynamic data grid in output all mode. Each test runs inside
 * WebTestRunner.RunTest, opens a run-flow form page, finds controls by fixed component IDs, and
 * sets a mode and Culture on each grid before reading values from it. Both tests drive the form,
 * submit it, and then fetch grids again from the page shown after submission to check the mapped
 * values. The first test takes one grid through add, remove and checkbox-list selection. The
 * second checks that grids in five different modes all map into output all grids.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using TorveNor.Utilities.FrameworkUnitTests;
    using OpenQA.Selenium;
    using OpenQA.Selenium.Remote;
    using JaltaTec.UnitTests.Web.PageModels.Controls;
    using JaltaTec.UnitTests.Web.PageModels.Dialogs;
    using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
    using NUnit.Framework;

    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public partial class SilverDynamicDataGridTest
    {
        #pragma warning disable
        #pragma warning restore



        ///TC Name: Validate all three modes of dynamic data grid in output all mode
        ///Formal tc id: 177
        ///Formal tc Name: Validate all three modes of dynamic data grid in output all mode

        [Test]
        public void OutputAllAddandRemoveButtonTest()
        {
            // RunTest hands a driver to the lambda, and every step below uses that one browser
            // session.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the form by its flow ID with the test credentials; every component lookup
                // below is resolved against this page object.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "791cdaab-b0c9-11e7-9c21-902b34b3b5cb", UserId, Password);

                SilverCheckBoxList checkboxListControl = runFlowPage.GetComponentByID<SilverCheckBoxList>("75963431-d092-44bd-b4d4-e7e49a24d9e9");
                // SetDataGridMode returns a SilverDynamicDataGrid, so the lookup and the mode are
                // set in one expression before any row is read.
                SilverDynamicDataGrid dynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("1bbaa0a3-2a80-45a8-b4ba-b6de006c8cc7").SetDataGridMode(DataGridMode.OutputAll);
                // Culture is assigned before any cell value is compared, and it is assigned again
                // to each grid fetched later.
                dynamicDataGrid.Culture = Culture;
                SilverButton submitbtnControl = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                SilverDynamicDataGridAddButton addButton = runFlowPage.GetComponentByID<SilverDynamicDataGridAddButton>("87ea2a22-be1a-4abb-8e9a-ee5f600aef21");
                SilverDynamicDataGridRemoveButton removeButton = runFlowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("5723ca20-e0e7-4933-a48e-4842dca5f54c");

                // Prefixes every failure message below so a failed assertion names the mode under
                // test.
                string testName = "Output All";

                //To validate data grid is empty after loading
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.TotalRowCount() == 0, testName + ": Data grid is expected to be empty initially but it is not");

                // The click has to come before the dialog object is built, because
                // PropertyGridDialog wraps the dialog that this click opens.
                addButton.Click();

                //Adding data to data grid by using 'Dynamic Data Grid Add Button'
                PropertyGridDialog propertyGridDialog = new PropertyGridDialog(runFlowPage, "Add", true, true);
                // Editors are found by their data label, and the four fields are filled one by
                // one; DOB is left unset in this first add.
                StringEditor address = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                address.Text = "Mumbai";
                DigitsEditor experience = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
                experience.Text = "3";
                StringEditor fullname = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
                fullname.Text = "abc";
                BoolEditor isPermanant = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
                isPermanant.Value = false;
                // After submitting, the dialog is expected to close before the grid's row count is
                // checked.
                propertyGridDialog.SubmitValueOnPropertyGrid();

                propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                // TotalRowCountWithWait gives the grid up to one second to reach the expected
                // count; the message calls TotalRowCount again to report the count actually found.
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.TotalRowCountWithWait(1, TimeSpan.FromSeconds(1)), $"{testName}: data grid expected rows count is 1 after adding data to it by 'Dynamic Data Grid Add Button' but getting '{dynamicDataGrid.TotalRowCount()}'");
                string experienceText = "3";
                // Expected cell values are passed as arrays, and the Experience expectation goes
                // through cultureInfo; the row index is 1-based.
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.IsCellValueMatched(1, "Experience", new[] { experienceText.ToString(cultureInfo) }),
                    $"{testName} : data grid cell value of Experience column of 1st row does not matched after adding data by click on 'Data grid add button'");
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.IsCellValueMatched(1, "FullName", new[] { "abc" }),
                    $"{testName} : data grid cell value of FullName column of 1st row does not matched after adding data by click on 'Data grid add button'");
                // The boolean column is expected to be shown as the lowercase text "false".
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.IsCellValueMatched(1, "IsPermanant", new[] { "false" }),
                    $"{testName} : data grid cell value of IsPermanant column of 1st row does not matched after adding data by click on 'Data grid add button'");
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.IsCellValueMatched(1, "Address", new[] { "Mumbai" }),
                    $"{testName} : data grid cell value of Address column of 1st row does not matched after adding data by click on 'Data grid add button'");

                // Rows are 1-based, so SelectRow(1) picks the only row; the remove button acts on
                // this selection.
                dynamicDataGrid.SelectRow(1);

                //Removing data to data grid by using 'Dynamic Data Grid Remove Button'
                removeButton.Click();
                // Removing the single row must bring the count back to 0 before the next way of
                // adding rows is tested.
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.TotalRowCountWithWait(0, TimeSpan.FromSeconds(1)), $"{testName}: data grid expected to be empty after removing data to it by 'Dynamic Data Grid Remove Button' but getting '{dynamicDataGrid.TotalRowCount()}'");

                //Adding data to data grid by using 'Select action'
                checkboxListControl.Selected = new string[] { "James Bond", "Omar Feld", "Ravi Tandon" };
                // Setting three checkbox-list items fills the grid with three rows without using
                // the add button.
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)), $"{testName}: data grid expected rows count is 3 after selecting employees from check box list control but getting '{dynamicDataGrid.TotalRowCount()}'");
                // HasCellsValueMatchedByColumnName checks the order of the FullName values as well
                // as the values themselves.
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.HasCellsValueMatchedByColumnName("FullName", new[] { "James Bond", "Omar Feld", "Ravi Tandon" }),
                    $"{testName}: data flow not working on 'Auto Select First Row False' data grid, expected 'FullName' values should get matched along with sequence, but it is not.");

                addButton.Click();
                // A new dialog object is built for the second add, and the editor variables from
                // the first add are reassigned from it.
                propertyGridDialog = new PropertyGridDialog(runFlowPage, "Add", true, true);
                address = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Address");
                address.Text = "Dehli";
                experience = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Experience");
                experience.Text = "5";
                fullname = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("FullName");
                fullname.Text = "xyz";
                isPermanant = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("IsPermanant");
                isPermanant.Value = false;
                // This add also sets DOB through the calendar; date is kept so the mapped DOB can
                // be compared after submission.
                DateAndTimeEditor dob = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("DOB");
                DateTime date = new DateTime(2008, 1, 1, 5, 20, 0);
                dob.SelectDateTimeFromCalendar(date);
                propertyGridDialog.SubmitValueOnPropertyGrid();

                propertyGridDialog.PropertyGrid.IsPropertyGridClosed();

                //Adding data to data grid by 'Dynamic Data Grid Add Button'
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.TotalRowCountWithWait(4, TimeSpan.FromSeconds(1)), $"{testName}: data grid expected rows count is 4 after adding data to it by 'Dynamic Data Grid Add Button' but getting '{dynamicDataGrid.TotalRowCount()}'");
                // The row from the dialog is expected to be added after the three selected rows,
                // so the count goes from 3 to 4 with "xyz" last.
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.HasCellsValueMatchedByColumnName("FullName", new[] { "James Bond", "Omar Feld", "Ravi Tandon", "xyz" }),
                    $"{testName}: data not get added by 'Data grid add button', expected 'FullName' column values should get matched along with sequence, but it is not.");

                // Worked example: the FullName rows are [first, second, third, xyz]; SelectRow(2)
                // plus remove drops the second one, leaving three rows in the same relative order.
                dynamicDataGrid.SelectRow(2);
                removeButton.Click();
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)), $"{testName}: data grid expected rows count is 3 after removing data from it by 'Dynamic Data Grid Remove Button' but getting '{dynamicDataGrid.TotalRowCount()}'");
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.HasCellsValueMatchedByColumnName("FullName", new[] { "James Bond", "Ravi Tandon", "xyz" }),
                    $"{testName}: data not get removed by 'Data grid remove button', expected 'FullName' column values should get matched along with sequence, but it is not.");

                //Submitting the form
                submitbtnControl.Click();
                // Waits for the submission to finish so that the lookups below find the result
                // page, not the input form.
                runFlowPage.WaitForFormSubmit();

                // The result page shows a grid with a different component ID, and the earlier
                // variable is replaced by it in output all mode.
                dynamicDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.OutputAll);
                dynamicDataGrid.Culture = Culture;
                //Validating the values of each column in data grid
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.HasCellsValueMatchedByColumnName("FullName", new[] { "James Bond", "Ravi Tandon", "xyz" }),
                    $"{testName}: data does not mapped correctly', expected 'FullName' column values should get matched along with sequence, but it is not.");
                // Address is checked per row in the same order as FullName, which proves each
                // field is mapped to its own row.
                FrameworkUnitTestAssertion.Assert(dynamicDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Mumbai", "Dehli", "Dehli" }),
                    $"{testName}: data does not mapped correctly', expected 'Address' column values should get matched along with sequence, but it is not.");

                // The expected DOBs follow row order: two fixed values for the rows kept from the
                // checkbox list, and then the date entered in the dialog.
                List<DateTime> expectedOrderOfDOB = new List<DateTime>();
                expectedOrderOfDOB.Add(new DateTime(1970, 10, 9, 17, 22, 0));
                expectedOrderOfDOB.Add(new DateTime(1994, 5, 16, 17, 25, 0));
                expectedOrderOfDOB.Add(date);

                // Reads the DOB text from every row, in row order, so it can be compared as dates
                // rather than as text.
                string[] dobValues = dynamicDataGrid.GetCellValuesFromAllrowsByColumnName("DOB");
                DateTime valuedate;
                List<DateTime> dobValuesInDateFormat = new List<DateTime>();
                foreach (string val in dobValues)
                {
                    // Parsing uses the form's Culture. If parsing fails, valuedate becomes
                    // DateTime.MinValue and is still added, so a bad cell makes the comparison
                    // fail instead of dropping the row.
                    DateTime.TryParse(val, new CultureInfo(Culture), DateTimeStyles.None, out valuedate);
                    dobValuesInDateFormat.Add(valuedate);
                }

                // SequenceEqual requires the same count and the same order, so both a missing row
                // and a reordered row fail here.
                FrameworkUnitTestAssertion.Assert(expectedOrderOfDOB.SequenceEqual(dobValuesInDateFormat), "Fail: DOB value does not mapped correctly.");
            });
        }

        /// The test checks whether all the modes of the data grid get mapped to OutputAll mode 
        /// They are also setting the culture of the form

        [Test]
        public void MapValuesFromAllModesToOutputAllMode()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens a second form that holds one source grid for each mode and one submit
                // button.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "cd3f162f-ad9c-11e7-9c20-902b34b3b5cb", UserId, Password);

                string testname = "output all";

                // Each source grid is wrapped in the mode it runs in, so selections below use the
                // interaction that suits that mode.
                SilverDynamicDataGrid multipleSelectDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);
                SilverDynamicDataGrid inlineEditDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("6e609e75-ffdc-4ec3-ba56-084d7878f1d4").SetDataGridMode(DataGridMode.InlineEdit);
                SilverDynamicDataGrid propertyGridDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.PropertyGridEdit);
                SilverDynamicDataGrid outputAllDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.OutputAll);
                SilverDynamicDataGrid singleSelectDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.SingleSelect);
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // Culture is set on all five grids before any value is read or compared.
                multipleSelectDataGrid.Culture = Culture;
                inlineEditDataGrid.Culture = Culture;
                propertyGridDataGrid.Culture = Culture;
                outputAllDataGrid.Culture = Culture;
                singleSelectDataGrid.Culture = Culture;

                // Every grid must report loaded before any selection is made.
                FrameworkUnitTestAssertion.Assert(multipleSelectDataGrid.IsLoaded, "Fail: Data grid as multiSelectMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(inlineEditDataGrid.IsLoaded, "Fail: Data grid as inlineEditMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.IsLoaded, "Fail: Data grid as propertyGridMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(outputAllDataGrid.IsLoaded, "Fail: Data grid as outputAllMode is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsLoaded, "Fail: Data grid as outputAllMode is not loaded on form load");

                // Each selection mode gets input: all rows in multiple select, row 2 in property
                // grid mode and row 3 in single select. The inline edit and output all grids are
                // left as they are.
                multipleSelectDataGrid.SelectAllRows();
                propertyGridDataGrid.SelectRow(2);
                singleSelectDataGrid.SelectRow(3);
                // Submits all five grids together, and then waits so the result page is present
                // before grids are fetched from it.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                // This label is looked up on the result page, but no assertion below reads it.
                SilverLabel lblDisplay = runFlowPage.GetComponentByID<SilverLabel>("a79cb4c5-e842-472a-8b3b-fbc25dbc84db");
                // The multiple select grid is fetched again with the same ID but read in output
                // all mode. The other four result grids have their own IDs.
                multipleSelectDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.OutputAll);
                inlineEditDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.OutputAll);
                propertyGridDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.OutputAll);
                outputAllDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.OutputAll);
                singleSelectDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("a635f0cb-da20-49fe-8d83-b7b6556f8081").SetDataGridMode(DataGridMode.OutputAll);

                // The result grids are new objects, so Culture has to be set again on each of
                // them.
                multipleSelectDataGrid.Culture = Culture;
                inlineEditDataGrid.Culture = Culture;
                propertyGridDataGrid.Culture = Culture;
                outputAllDataGrid.Culture = Culture;
                singleSelectDataGrid.Culture = Culture;

                // Each result grid must report loaded before its cells are compared.
                FrameworkUnitTestAssertion.Assert(multipleSelectDataGrid.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(inlineEditDataGrid.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(outputAllDataGrid.IsLoaded, "Fail: Data grid as is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.IsLoaded, "Fail: Data grid as is not loaded on form load");

                // Multiple select had all rows selected, so all three Address values are expected
                // in the original order.
                FrameworkUnitTestAssertion.Assert(multipleSelectDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from multi select mode to " + testname + " mode");
                FrameworkUnitTestAssertion.Assert(outputAllDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from output all mode to " + testname + " mode");
                FrameworkUnitTestAssertion.Assert(inlineEditDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from inline edit mode to " + testname + " mode");
                // In property grid mode, selecting row 2 still leads to all three rows being
                // mapped.
                FrameworkUnitTestAssertion.Assert(propertyGridDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Washington", "Mumbai", "Chennai" }),
                    "Data Grid: Unable to mapped values from property grid mode to " + testname + " mode");
                // Single select passes on only its selected row, so the result holds just the
                // third Address value.
                FrameworkUnitTestAssertion.Assert(singleSelectDataGrid.HasCellsValueMatchedByColumnName("Address", new[] { "Chennai" }),
                    "Data Grid: Unable to mapped values from single select mode to " + testname + " mode");
            });
        }
    }
}
