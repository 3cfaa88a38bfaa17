/*
 * Drives a browser through run-flow forms to test the advanced data grid in inline edit mode. Each
 * test runs inside WebTestRunner.RunTest, opens a RunFlowPage by flow id with the class's UserId
 * and Password, and looks up controls by component id. Each grid gets its mode and the class's
 * Culture, and then actions are followed by wait-based checks through FrameworkUnitTestAssertion.
 * The first test follows data flows fired at startup, by auto run, by value change and by an event
 * button, then submits to a second form where root grids feed detail grids. The second test types
 * invalid and then valid values into typed cells and checks that validation markers and messages
 * appear and clear. Step order matters, because controls on the second form or page can only be
 * looked up after WaitForFormSubmit returns.
 */
using System;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public partial class SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Covers the first form's four trigger kinds and then, after submit, the second form's
        /// master-detail flows fired by selection change and by value change.
        /// </summary>
        [Test]
        public void InlineEditModeDataFlowTest()
        {
            // The driver is shared by every step, and the single RunFlowPage built from it is used
            // for all lookups on both forms.
            WebTestRunner.RunTest((driver) =>
            {

                //************Phase1*********************************************************
                //██████╗ ██╗  ██╗ █████╗ ███████╗███████╗ ██╗
                //██╔══██╗██║  ██║██╔══██╗██╔════╝██╔════╝███║
                //██████╔╝███████║███████║███████╗█████╗  ╚██║
                //██╔═══╝ ██╔══██║██╔══██║╚════██║██╔══╝   ██║
                //██║     ██║  ██║██║  ██║███████║███████╗ ██║
                //╚═╝     ╚═╝  ╚═╝╚═╝  ╚═╝╚══════╝╚══════╝ ╚═╝

                //Open the FlowSet context menu, and click on Run. The flow will run, and the associated output form is shown in the result flow window. 
                RunFlowPage page = new RunFlowPage(driver, "062e7430-b029-11e8-9c3c-902b34b3f4ae", UserId, Password);

                // This button is looked up first but is clicked only after every grid on the first
                // form has been checked.
                SilverButton submitButton = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");


                //At startup, these data grid will be loaded with data.
                SilverAdvancedDataGrid dataGridAtStart1 = page.GetComponentByID<SilverAdvancedDataGrid>("538f23ff-aa13-4c7d-9b77-fc2c20449b51").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // Culture is set right after each lookup, before the grid is read or edited, and
                // every grid in both tests follows this pattern.
                dataGridAtStart1.Culture = Culture;

                // The view must be loaded before rows are counted, or a row-count failure could
                // just mean the grid has not rendered yet.
                FrameworkUnitTestAssertion.Assert(dataGridAtStart1.AdvancedGridView.IsViewLoaded(), "Fail: On 1st form Advanced Data Grid which gets value via data flow at startup does not loaded with grid view");

                // This waits up to 5 seconds for the startup flow's 5 rows. The message calls
                // GetDataRowsCount again, so it reports the count seen when the check failed.
                FrameworkUnitTestAssertion.Assert(dataGridAtStart1.AdvancedGridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)), $"Fail: On 1st form 'Run At Startup' data flow not working. Data row count does not match Expected: '5' and Getting: '{dataGridAtStart1.AdvancedGridView.GetDataRowsCount()}'");


                //Editable check of advanced data grid which come up with default data on form startup
                dataGridAtStart1.EditCellOnInlineEditDataGrid("1", "Full Name", 0, true);

                // Row id "1" is the second row, as the message says. The check waits up to 4
                // seconds for the clicked Full Name cell to become editable.
                FrameworkUnitTestAssertion.Assert(dataGridAtStart1.IsCellEditable("1", "Full Name", 0, TimeSpan.FromSeconds(4)), "Fail: Full name column's second cell is non editable, after clicking on it.");



                // This grid is filled by the auto run flow rather than at startup.
                SilverAdvancedDataGrid dataGridAtStart2 = page.GetComponentByID<SilverAdvancedDataGrid>("d2bb41b2-4fb8-4be0-ac9b-21e77a0084c1").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // This sets the same Culture as the first grid.
                dataGridAtStart2.Culture = Culture;

                // Checks that the auto-run grid's view has rendered.
                FrameworkUnitTestAssertion.Assert(dataGridAtStart2.AdvancedGridView.IsViewLoaded(), "Fail: On 1st form Advanced Data Grid which gets value via data flow by autoflow does not loaded with grid view");

                // The 20-second wait is longer than the other row checks. After it, the first
                // grid's cell is checked again to confirm that the auto run did not leave it
                // non-editable.
                FrameworkUnitTestAssertion.Assert(dataGridAtStart2.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(20)), $"Fail: On 1st form 'Auto Run' data flow not working. Data row count does not match Expected: '3' and Getting: '{dataGridAtStart2.AdvancedGridView.GetDataRowsCount()}'");


                //Editable check of advanced data grid which come up with default data on form startup by autoflow data flow
                FrameworkUnitTestAssertion.Assert(dataGridAtStart1.IsCellEditable("1", "Full Name", 0, TimeSpan.FromSeconds(4)), "Fail: On 1st form editable Full name column's second cell gets non-editable when auto run data flow is executed.");



                // This checkbox list is the source of the value-change flow that fills the grid
                // looked up next.
                SilverCheckBoxList peopleNameList = page.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");
                // The code waits for the checkboxes before Selected is assigned, so the three
                // names exist to be checked.
                peopleNameList.WaitForCheckBoxes();
                // With three names checked, the value-change grid is expected to show 3 rows.
                peopleNameList.Selected = new string[] { "James Bond", "Ravi Mehta", "Arjun Patil" };

                // This grid is filled only by the value-changed event of the checkbox list.
                SilverAdvancedDataGrid dataGridValueChange = page.GetComponentByID<SilverAdvancedDataGrid>("8bf92e87-79f9-423c-ab58-011bd80f6c1b").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // Culture is set before the view and row checks, as for the other grids.
                dataGridValueChange.Culture = Culture;

                // The view check comes before the count so that a rendering failure is reported
                // separately.
                FrameworkUnitTestAssertion.Assert(dataGridValueChange.AdvancedGridView.IsViewLoaded(), "Fail: On 1st formAdvanced Data Grid which gets value via data flow at value change does not loaded with grid view");

                //Wait Untill the data gets display on fresh values
                FrameworkUnitTestAssertion.Assert(dataGridValueChange.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(4)), $"Fail: On 1st form data flow not working on data grid with inline edit mode for 'Value changed' event. Data row count does not match Expected: '3' and Getting: '{ dataGridValueChange.AdvancedGridView.GetDataRowsCount()}'");

                // Unchecking one of the three names should fire the flow again and cut the grid
                // from 3 rows to 2.
                peopleNameList.Uncheck("Arjun Patil");
                // This waits for the list to settle after the uncheck before the grid is counted
                // again.
                peopleNameList.WaitForCheckBoxes();

                // The expected count drops from 3 to 2. This proves the flow ran a second time on
                // the new selection.
                FrameworkUnitTestAssertion.Assert(dataGridValueChange.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)), $"Fail: On 1st form data flow not working on data grid with inline edit mode for 'Value changed' event for the second time. Data row count does not match Expected: '2' and Getting: '{ dataGridValueChange.AdvancedGridView.GetDataRowsCount()}'");



                // The identifier is misspelled as it stands. Clicking this button fires the flow
                // that fills the grid looked up next.
                SilverEventButton sumbitEventButton = page.GetComponentByID<SilverEventButton>("852d1d77-4f2d-47c1-8cb4-fe1b5d46201a");
                // The grid is looked up after the click, and its row check waits for the triggered
                // data.
                sumbitEventButton.Click();

                // This is the grid that the event button's flow fills.
                SilverAdvancedDataGrid dataGridEventButtonAction = page.GetComponentByID<SilverAdvancedDataGrid>("3a01dfa4-368a-432f-81c7-38043bbe255a").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // Culture is set before the checks.
                dataGridEventButtonAction.Culture = Culture;
                // Confirms the event-driven grid rendered its view.
                FrameworkUnitTestAssertion.Assert(dataGridEventButtonAction.AdvancedGridView.IsViewLoaded(), "Fail: On 1st form Advanced Data Grid which gets value via data flow by trigger event does not loaded with grid view");
                // Expects 2 rows, the same count the value-change grid holds after the uncheck.
                FrameworkUnitTestAssertion.Assert(dataGridEventButtonAction.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(4)), $"Fail: On 1st form data flow not working on data grid with inline edit mode for 'triggerd' event by click on event button. Data row count does not match Expected: '2' and Getting: '{dataGridEventButtonAction.AdvancedGridView.GetDataRowsCount()}'");


                // Submitting leaves the first form. Every lookup below refers to controls of the
                // second form.
                submitButton.Click();
                // This must return before the second-form lookups, or the component ids would not
                // resolve yet.
                page.WaitForFormSubmit();

                //Verify: On submit 2nd form get open and shows valid data ini
                SilverButton loadPageButton = page.GetComponentByID<SilverButton>("58c50d43-b5f7-44bd-95f3-e2cd4264f47f");
                // A loaded button on the second form shows that the submit reached it.
                FrameworkUnitTestAssertion.Assert(loadPageButton.IsLoaded, "Fail: On 2nd form, Silver button is not loaded");



                // The detail grids are dynamic data grids in SingleSelect mode. Their rows are
                // counted with TotalRowCountWithWait instead of AdvancedGridView.
                SilverDynamicDataGrid dataGridFirstMaster = page.GetComponentByID<SilverDynamicDataGrid>("0ad221ae-3ffb-400d-b189-7c7f26b7df60").SetDataGridMode(DataGridMode.SingleSelect);
                // Culture is set for the first detail grid.
                dataGridFirstMaster.Culture = Culture;

                // The first detail grid must be loaded before its rows are counted.
                FrameworkUnitTestAssertion.Assert(dataGridFirstMaster.IsLoaded, "Fail: On 2nd form, Data Grid is not loaded");

                // This second detail grid is fed by the second root grid's value-change flow.
                SilverDynamicDataGrid dataGridSecondDetail = page.GetComponentByID<SilverDynamicDataGrid>("f28dfc6c-0a87-4b45-a09a-17cce8d8a7fa").SetDataGridMode(DataGridMode.SingleSelect);
                // Culture is set for the second detail grid.
                dataGridSecondDetail.Culture = Culture;

                // The same load check as for the first detail grid.
                FrameworkUnitTestAssertion.Assert(dataGridSecondDetail.IsLoaded, "Fail: On 2nd form, Data Grid is not loaded");

                // The root grids wait until their spinner is gone before the view check, because
                // they load constant data at startup. The identifier spelling is as it stands.
                SilverAdvancedDataGrid dataGriFirstRoot = page.GetComponentByID<SilverAdvancedDataGrid>("0bce90b1-81ad-4ce2-861c-48df440e5542").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // Culture is set before waiting for the spinner.
                dataGriFirstRoot.Culture = Culture;
                // Blocks until the loading spinner disappears.
                dataGriFirstRoot.WaitUntilSpinnerGone();

                // This root grid drives the first detail grid through its selection-change event.
                FrameworkUnitTestAssertion.Assert(dataGriFirstRoot.AdvancedGridView.IsViewLoaded(), "Fail: On 2nd form Advanced Data Grid which triggers data flow on its selection change event does not loaded with grid view");

                // The second root grid drives the second detail grid through its value-change
                // event.
                SilverAdvancedDataGrid dataGridSecondRoot = page.GetComponentByID<SilverAdvancedDataGrid>("8d685955-81f0-4b35-b527-91cb6565b085").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // Culture is set for the second root grid.
                dataGridSecondRoot.Culture = Culture;
                // This waits out the spinner, as for the first root grid.
                dataGridSecondRoot.WaitUntilSpinnerGone();


                // After this check, the startup state is verified: both roots hold 2 rows, detail
                // 1 holds 2 rows and detail 2 holds 0 rows because nothing is selected yet.
                FrameworkUnitTestAssertion.Assert(dataGridSecondRoot.AdvancedGridView.IsViewLoaded(), "Fail: On 2nd form Advanced Data Grid which triggers data flow on its value change event does not loaded with grid view");

                //***Root Grid on startup get load with data***
                FrameworkUnitTestAssertion.Assert(dataGriFirstRoot.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(10)), $"Fail: On 2nd form first advanced data grid control does not display the provided constant data. Data row count does not match. Expected: '2' and Getting: '{dataGriFirstRoot.AdvancedGridView.GetDataRowsCount()}'");


                //***DetailGrid on startup get data from db via data flow***
                FrameworkUnitTestAssertion.Assert(dataGridFirstMaster.TotalRowCountWithWait(2, TimeSpan.FromSeconds(10)), $"Fail: On 2nd form data grid 1 does not get value from advanced data grid 1 via data flow on startup, expected row count is '2' and getting '{dataGridFirstMaster.TotalRowCount()}'");


                //***Root Grid on startup get load with data***
                FrameworkUnitTestAssertion.Assert(dataGridSecondRoot.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(10)), $"Fail: On 2nd form second advanced data grid control does not display the provided constant data. Data row count does not match. Expected: '2' and Getting: '{dataGridSecondRoot.AdvancedGridView.GetDataRowsCount()}'");

                //***DetailGrid on startup shows no data, because 2nd Root grid is not selected***
                FrameworkUnitTestAssertion.Assert(dataGridSecondDetail.TotalRowCountWithWait(0, TimeSpan.FromSeconds(10)), $"Fail: On 2nd form data grid 2 expected to be empty, expected row count is '0' and getting '{dataGridSecondDetail.TotalRowCount()}'");


                //****Start of Part 2 of scenario.

                //Change value on 1st grid and click on small grid to trigger data flow on selection change**
                dataGriFirstRoot.EditCellAndSetValueOnInlineEditGridMode("0", "Full Name", typeof(string), "David", 0);

                // Row "0" was just edited to "David". Selecting row "1" fires the selection-change
                // flow, so the edit must come first for the detail grid to receive the new name.
                dataGriFirstRoot.AdvancedGridView.SelectRowById("1");

                // Waits up to 10 seconds for row "1" to show as selected before the detail grid is
                // read.
                FrameworkUnitTestAssertion.Assert(dataGriFirstRoot.AdvancedGridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), "Fail: On 2nd form, Row does not get selected after clicking on it");


                //Waiting for 1st detail grid to get updated with 2 rows
                FrameworkUnitTestAssertion.Assert(dataGridFirstMaster.TotalRowCountWithWait(2, TimeSpan.FromSeconds(10)), $"Fail: On 2nd form data grid 1 does not get value from advanced data grid 1 via data flow on selection change event, expected row count is '2' and getting '{dataGridFirstMaster.TotalRowCount()}'");


                //***Verify we have correct data by trigger on click safe data flow
                string[] expectedFullName1 = { "David", "Tom" };
                // The FullName column must match "David" and "Tom", which proves that the edited
                // value of row "0" passed through the flow. The last argument, 5, is the wait
                // given to the check.
                FrameworkUnitTestAssertion.Assert(dataGridFirstMaster.HasCellsValueMatchedByColumnNameWithWait("FullName", expectedFullName1, 5), $"Fail: On 2nd form data grid does not get updated value via data flow which gets triggered on advanced data grid selection change event, Expected: {string.Join(",", expectedFullName1)} and Actual: {string.Join(",", dataGridFirstMaster.GetCellValuesFromAllrowsByColumnName("FullName"))}");


                //***End of Part 2 of scenario.

                //Value change 2nd grid and verify that data flow gets execute
                dataGridSecondRoot.EditCellAndSetValueOnInlineEditGridMode("0", "Full Name", typeof(string), "David", 0);
                // Checking that the Experience cell is editable follows the Full Name edit, which
                // commits that value and fires the value-change flow. Detail grid 2 should then go
                // from 0 rows to 2.
                FrameworkUnitTestAssertion.Assert(dataGridSecondRoot.IsCellEditable("0", "Experience", 1, TimeSpan.FromSeconds(10)), "Fail: On 2nd form, advanced data grid 2 'Experience' cell does not become editable after clicking on the tab");

                //Detail grid should be auto updated with root grid detail
                FrameworkUnitTestAssertion.Assert(dataGridSecondDetail.TotalRowCountWithWait(2, TimeSpan.FromSeconds(10)), $"Fail: On 2nd form data grid 2 does not get data via data flow which gets triggered via value change event of advanced data grid 2, expected row count is '2' and getting '{dataGridSecondDetail.TotalRowCount()}'");

                //Verify we have correct data by trigger value change data flow
                FrameworkUnitTestAssertion.Assert(dataGridSecondDetail.HasCellsValueMatchedByColumnNameWithWait("FullName", expectedFullName1, 5), $"Fail: On 2nd form data grid does not get updated value via data flow which gets triggered on advanced data grid value change event, Expected: {string.Join(",", expectedFullName1)} and Actual: {string.Join(",", dataGridSecondDetail.GetCellValuesFromAllrowsByColumnName("FullName"))}");

            });
        }


        /// <summary>
        /// This test will check whether the silver advanced data grid in inline edit mode display valid and invalid messages while editing existing cells
        /// </summary>
        [Test]
        public void InlineEditCellsValidationTest()
        {
            // Runs a different flow. Its form holds grids with prebuilt validation, custom
            // validation and custom messages.
            WebTestRunner.RunTest((driver) =>
            {
                //****For Test Flow****
                RunFlowPage page = new RunFlowPage(driver, "d2ea7059-c253-11e8-9c45-902b34b3f4ae", UserId, Password);
                // This grid checks typed cells with prebuilt validation, and Experience is its
                // column index 2.
                SilverAdvancedDataGrid withEditableCellsAndPreBuiltValidationCon = page.GetComponentByID<SilverAdvancedDataGrid>("e5e4a5c6-6d12-4999-a82b-1ddd9bd2db6e").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // In this grid, Experience is at column index 1, DOB at 2 and IsPermanant at 4.
                SilverAdvancedDataGrid withEditableCellsAndCustomValidationCon = page.GetComponentByID<SilverAdvancedDataGrid>("109ff4a3-e9bf-4348-aaf0-eb4c0754374b").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // This has the same component id as the first test's submit button and is clicked
                // at the end to submit with a cleared date.
                SilverButton submitButton = page.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // Culture is set on both grids before any edit.
                withEditableCellsAndPreBuiltValidationCon.Culture = Culture;
                // It is set again later, before this grid's tests, with the same value.
                withEditableCellsAndCustomValidationCon.Culture = Culture;

                // Confirms the prebuilt-validation grid rendered before any cell is edited.
                FrameworkUnitTestAssertion.Assert(withEditableCellsAndPreBuiltValidationCon.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit grid mode not loaded with grid view where all columns were editable");

                // Confirms the custom-validation grid rendered.
                FrameworkUnitTestAssertion.Assert(withEditableCellsAndCustomValidationCon.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit grid mode not loaded with grid view where some columns are editable");

                //First Advanced Data Grid Test

                withEditableCellsAndPreBuiltValidationCon.EditCellAndSetValueOnInlineEditGridMode("1", "Experience", typeof(int), "abc", 2);

                // The text "abc" was typed into the int Experience cell of row "1". A validation
                // marker must appear within 5 seconds.
                FrameworkUnitTestAssertion.Assert(withEditableCellsAndPreBuiltValidationCon.HasValidationAppliedOnCell("1", "Experience", 2, TimeSpan.FromSeconds(5)), "Inline Edit Mode: validation does not applied on cell by editing it with invalid value for integer type data.");

                withEditableCellsAndPreBuiltValidationCon.EditCellAndSetValueOnInlineEditGridMode("1", "Experience", typeof(int), "12", 2);

                // Entering "12" into the same cell must clear the marker. The negated check passes
                // a shorter 2-second wait.
                FrameworkUnitTestAssertion.Assert(!withEditableCellsAndPreBuiltValidationCon.HasValidationAppliedOnCell("1", "Experience", 2, TimeSpan.FromSeconds(2)), "Inline Edit Mode: validation does not gone on cell by editing with valid value for integer type data.");


                //Second Advanced Data Grid Test

                withEditableCellsAndCustomValidationCon.Culture = Culture;

                // This is the same invalid-then-valid sequence on the custom-validation grid, for
                // row "2" at column index 1.
                withEditableCellsAndCustomValidationCon.EditCellAndSetValueOnInlineEditGridMode("2", "Experience", typeof(int), "abc", 1);

                // The custom rule must mark the invalid int entry within 5 seconds.
                FrameworkUnitTestAssertion.Assert(withEditableCellsAndCustomValidationCon.HasValidationAppliedOnCell("2", "Experience", 1, TimeSpan.FromSeconds(5)), "Inline Edit Mode: custom validation does not applied on cell by editing it with invalid value for integer type data.");

                // The valid entry "15" goes into the same cell.
                withEditableCellsAndCustomValidationCon.EditCellAndSetValueOnInlineEditGridMode("2", "Experience", typeof(int), "15", 1);

                // The marker from "abc" must be gone after the valid entry.
                FrameworkUnitTestAssertion.Assert(!withEditableCellsAndCustomValidationCon.HasValidationAppliedOnCell("2", "Experience", 1, TimeSpan.FromSeconds(2)), "Inline Edit Mode: custom validation does not gone on cell by editing it with valid value for integer type data.");

                // DOB is given typeof(string) so that the text "invalid date" is typed as it is,
                // not handled as a date.
                withEditableCellsAndCustomValidationCon.EditCellAndSetValueOnInlineEditGridMode("1", "DOB", typeof(string), "invalid date", 2);

                // The custom rule must flag the non-date text in the DOB cell.
                FrameworkUnitTestAssertion.Assert(withEditableCellsAndCustomValidationCon.HasValidationAppliedOnCell("1", "DOB", 2, TimeSpan.FromSeconds(5)), "Inline Edit Mode: custom validation does not applied on cell by editing DOB column with string value as 'invalid date'");

                // This date is also reused for the bike grid's Created On Date column.
                DateTime correctDate = new DateTime(1992, 11, 14, 11, 15, 30);
                // Passing typeof(DateTime) with a DateTime value enters a real date, which should
                // clear the DOB marker.
                withEditableCellsAndCustomValidationCon.EditCellAndSetValueOnInlineEditGridMode("1", "DOB", typeof(DateTime), correctDate, 2);


                // The tab after the date entry should move editing to IsPermanant at index 4. This
                // runs before the DOB marker is checked again.
                FrameworkUnitTestAssertion.Assert(withEditableCellsAndCustomValidationCon.IsCellEditableAfterTab("1", "IsPermanant", 4, TimeSpan.FromSeconds(2)), "Fail: Tabbing not working. IsPermanant 'Boolean' type cell is expected to get editable after clicking on Tab from  DOB 'DateTime' type column but it is not");

                // The DOB marker must be gone once the valid date is committed.
                FrameworkUnitTestAssertion.Assert(!withEditableCellsAndCustomValidationCon.HasValidationAppliedOnCell("1", "DOB", 2, TimeSpan.FromSeconds(2)), "Inline Edit Mode: custom validation does not gone on cell by editing with valid date for datetime type data");


                //3rd Advanced Data Grid

                SilverAdvancedDataGrid bikeDetailDataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("26983ffe-8e49-4fba-9825-991a3acbeb0a").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
                // The bike grid tests three columns, each with invalid text, then a check of the
                // marker and tooltip message, then a valid value.
                bikeDetailDataGrid.Culture = Culture;

                // Confirms the bike grid rendered before its columns are tested.
                FrameworkUnitTestAssertion.Assert(bikeDetailDataGrid.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit grid mode not loaded with grid view where all columns were editable and cell's have custom validation.");

                //Test for Bike Price Column
                bikeDetailDataGrid.EditCellAndSetValueOnInlineEditGridMode("0", "Bike Price", typeof(decimal), "abc", 1);

                // Row "0" of the decimal Bike Price column, at index 1, must be marked after
                // "abc".
                FrameworkUnitTestAssertion.Assert(bikeDetailDataGrid.HasValidationAppliedOnCell("0", "Bike Price", 1, TimeSpan.FromSeconds(5)), "Fail: Validation is not displayed on first cell of 'Bike Price' column, when passing value as 'abc' in it. ");

                // HasValidationWithMessage takes only the text, so it checks for the custom
                // message rather than a particular cell.
                FrameworkUnitTestAssertion.Assert(bikeDetailDataGrid.HasValidationWithMessage("Bike Price is not valid."), "Fail: Given custom validation 'Bike Price is not valid.' is not shown on the tooltip of the first cell of decimal type 'Bike Price' column when passing invalid value.");

                // The value "456.23" is a valid decimal for the same cell.
                bikeDetailDataGrid.EditCellAndSetValueOnInlineEditGridMode("0", "Bike Price", typeof(decimal), "456.23", 1);

                // The Bike Price marker must be gone after the valid decimal.
                FrameworkUnitTestAssertion.Assert(!bikeDetailDataGrid.HasValidationAppliedOnCell("0", "Bike Price", 1, TimeSpan.FromSeconds(5)), "Fail: Validation is still displayed on first cell of 'Bike Price' column, even when passing valid value as '456.23' in it. ");

                //Test for Mfg Year Column
                bikeDetailDataGrid.EditCellAndSetValueOnInlineEditGridMode("0", "Mfg Year", typeof(int), "abc", 2);

                // The int Mfg Year column, at index 2, must be marked after "abc".
                FrameworkUnitTestAssertion.Assert(bikeDetailDataGrid.HasValidationAppliedOnCell("0", "Mfg Year", 2, TimeSpan.FromSeconds(5)), "Fail: Validation is not displayed on first cell of 'Mfg Year' column, when passing value as 'abc' in it. ");

                // The tooltip must show the Mfg Year custom message.
                FrameworkUnitTestAssertion.Assert(bikeDetailDataGrid.HasValidationWithMessage("Bike Mfg Year is not valid."), "Fail: Given custom validation 'Bike Mfg Year is not valid.' is not shown on the tooltip of the first cell of integer type 'Mfg Year' column when passing invalid value.");

                // The value "2020" is a valid int for the same cell.
                bikeDetailDataGrid.EditCellAndSetValueOnInlineEditGridMode("0", "Mfg Year", typeof(int), "2020", 2);

                // The Mfg Year marker must be gone after "2020".
                FrameworkUnitTestAssertion.Assert(!bikeDetailDataGrid.HasValidationAppliedOnCell("0", "Mfg Year", 2, TimeSpan.FromSeconds(5)), "Fail: Validation is still displayed on first cell of 'Mfg Year' column, even when passing valid value as '2020' in it. ");

                //Test for Created On Date Column
                bikeDetailDataGrid.EditCellAndSetValueOnInlineEditGridMode("0", "Created On Date", typeof(string), "abc", 3);

                // Created On Date, at index 3, is typed as a string so that "abc" reaches the date
                // cell.
                FrameworkUnitTestAssertion.Assert(bikeDetailDataGrid.HasValidationAppliedOnCell("0", "Created On Date", 3, TimeSpan.FromSeconds(5)), "Fail: Validation is not displayed on first cell of 'Created On Date' column, when passing value as 'abc' in it. ");

                // The tooltip must show the Created On Date custom message.
                FrameworkUnitTestAssertion.Assert(bikeDetailDataGrid.HasValidationWithMessage("Created On Date is not valid."), "Fail: Given custom validation 'Created On Date is not valid.' is not shown on the tooltip of the first cell of datetime type 'Created On Date' column when passing invalid value.");

                // A real DateTime is entered to clear the last invalid cell of this grid.
                bikeDetailDataGrid.EditCellAndSetValueOnInlineEditGridMode("0", "Created On Date", typeof(DateTime), new DateTime(1992, 11, 14, 11, 15, 30), 3);

                // This checks the whole grid for any remaining validation, not just one cell.
                FrameworkUnitTestAssertion.Assert(bikeDetailDataGrid.WaitUntilAllValidationsGone(), "Fail: Validation is still displayed on advanced data grid, even after passing correct values to all its cell.");

                //Submit form by passing DOB as invalid value which is a datepicker
                withEditableCellsAndCustomValidationCon.EditCellAndSetValueOnInlineEditGridMode("1", "DOB", typeof(string), Keys.Clear, 2);
                // Keys.Clear is sent as the value to empty row "1" DOB in the custom-validation
                // grid just before submit.
                submitButton.Click();
                // After the submit the flow shows a validation form, and the previous button is
                // looked up on it.
                page.WaitForFormSubmit();

                //Submitted form takes to validation form, containing previous button
                SilverPreviousButton goBackButton = page.GetComponentByID<SilverPreviousButton>("f617606e-bc78-4282-a761-6a6b7b2ea386");

            });
        }
    }
}
