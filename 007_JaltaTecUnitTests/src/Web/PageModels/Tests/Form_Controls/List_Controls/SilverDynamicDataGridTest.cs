using System;
using System.Globalization;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// Tests the multi-select mode of the dynamic data grid, covering loading, selection, group
    /// actions, event-driven data flows and values carried across a form save.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// Culture
        /// </summary>
        public virtual string Culture { get { return "en-US"; } }

        /// <summary>
        /// Login user ID
        /// </summary>
        public virtual string UserId { get { return "admin@testsite.example"; } }

        /// <summary>
        /// Login user ID password
        /// </summary>
        public virtual string Password { get { return "admin"; } }

        /// <summary>
        /// Time format
        /// </summary>
        public virtual TimeFormats TimeFormat { get { return default(TimeFormats); } }

        /// <summary>
        /// System Culture
        /// </summary>
        CultureInfo cultureInfo;

        #region Initializes Settings

        /// <summary>
        /// Initialize all settings
        /// Do not change !!
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // This must run before any test, because every test drives a browser through Selenium.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
            cultureInfo = new CultureInfo(Culture);
        }

        #endregion

        //tests silver simple data grid control with multi select mode
        [Test]
        public void MultiSelectModeDataConsumeAndDataProduceTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //Run Flow Page
                RunFlowPage runFlowPage = new RunFlowPage(driver, "b2981128-acd5-11e7-9c20-902b34b3b5cb", UserId, Password);

                // verifying data grid with defined data structure
                SilverDynamicDataGrid dataGridTop = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.MultipleSelect);
                // The culture is set on each grid instance so that cell value comparisons use the
                // same formatting as the test.
                dataGridTop.Culture = Culture;

                //verify javascript error on load
                FrameworkUnitTestAssertion.Assert(dataGridTop.IsLoaded, "Fail: Data grid as multiSelectMode is not loaded on form load");

                //Wait for rows to get load and click on select all button
                //. Here were not data flow is getting call on selectionChange event so just verifying rows gets selected on UI
                dataGridTop.SelectAllRows();

                // Select all is expected to mark rows 1 and 2, which relies on this grid holding
                // exactly 2 rows at load.
                FrameworkUnitTestAssertion.Assert(dataGridTop.HasMultipleRowsSelected(new int[]{1,2}),
                    "All rows not selected on multi select data grid after click on 'Select All Rows Check Box' from column header for 'With Defined Data Structure' data grid.");

                // verifying data grid with account type
                SilverDynamicDataGrid dataGrid2 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a").SetDataGridMode(DataGridMode.MultipleSelect);
                dataGrid2.Culture = Culture;

                //verify javascript error on load
                FrameworkUnitTestAssertion.Assert(dataGrid2.IsLoaded, "Fail: Data grid as multiSelectMode is not loaded on form load");

                //Select rows with Id  [1 and 3] using CTRL+Click  
                dataGrid2.SelectMultipleRows(new int[] { 1, 3 });

                // Rows 1 and 3 are chosen with a gap so the check confirms non-adjacent
                // multi-selection, not a range selection.
                FrameworkUnitTestAssertion.Assert(dataGrid2.HasMultipleRowsSelected(new int[]{1,3}),
                    "Rows with ids '1' and '3' not selected on multi select data grid for 'With Account Type' data grid.");


                //verify group action panel
                GroupActions groupActions = new GroupActions(driver);

                // The group actions panel only appears once more than one row is selected, so this
                // check depends on the selection asserted above.
                FrameworkUnitTestAssertion.Assert(groupActions.IsVisibleWithWait(5),
                                "Group actions dialog not get opened after selecting multiple rows from multi select mode data grid.");




                //verify actions present on multi select mode data grid dialog
                FrameworkUnitTestAssertion.Assert(groupActions.HasActionPresent("Edit Account 2/2"),
                                "Group actions dialog not showing correct actions on multi select mode data grid.");

                //click on save button
                SilverButton saveButton = runFlowPage.GetComponentByID<SilverButton>("0fd214dd-4eb9-4905-a17b-71f6ebefd194");
                // Saving submits the form and re-renders it, so every grid instance found before
                // this point is replaced and must be looked up again below.
                saveButton.Click();

                //Wait for form submit
                runFlowPage.WaitForFormSubmit();

                //re assign top data grid instance
                dataGridTop = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.MultipleSelect);
                // After a re-render the culture is not carried over, so it is set again on the new
                // instance before any value comparisons.
                dataGridTop.Culture = Culture;

                //verify javascript error on load
                FrameworkUnitTestAssertion.Assert(dataGridTop.IsLoaded, "Fail: Data grid is not loaded on form load");

                // verifying row count
                int totalRows = dataGridTop.TotalRowCount();

                // Two rows are expected because two rows were selected in each grid before saving,
                // and those selections are carried into the grids after the form is saved.
                FrameworkUnitTestAssertion.Assert(totalRows == 2,
                                $"Unable to map values on data grid with multi select mode for 'Defined Data Structure' expected row count is '2' and getting '{totalRows}'");
                // verifying data on first row
                FrameworkUnitTestAssertion.Assert(dataGridTop.IsCellValueMatched(1, "Address", new[] { "Washington" }),
                                "Unable to map values on data grid with multi select mode for 'Defined Data Structure' expected value is 'Washington' for 'Address' column of first row");
                // verifying data on second row
                FrameworkUnitTestAssertion.Assert(dataGridTop.IsCellValueMatched(2, "Address", new[] { "Mumbai" }),
                                "Unable to map values on data grid with multi select mode for 'Defined Data Structure' expected value is 'Mumbai' for 'Address' column of second row");



                //re assign second data grid instance
                dataGrid2 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a").SetDataGridMode(DataGridMode.MultipleSelect);
                dataGrid2.Culture = Culture;

                //verify javascript error on load
                FrameworkUnitTestAssertion.Assert(dataGrid2.IsLoaded, "Fail: Data grid is not loaded on form load");

                // verifying row count
                totalRows = dataGrid2.TotalRowCount();

                // Row order here follows the selection order of rows 1 and 3 from before the save.
                FrameworkUnitTestAssertion.Assert(totalRows == 2,
                                $"Unable to map values on data grid with multi select mode for 'Account type' expected row count is '2' and getting '{totalRows}'");
                // verifying data on first row
                FrameworkUnitTestAssertion.Assert(dataGrid2.IsCellValueMatched(1, "AccountID", new[] { "ADMINISTRATOR ACCOUNT" }),
                                "Unable to map values on data grid with multi select mode for 'Account Type' expected value is 'ADMINISTRATOR ACCOUNT' for 'AccountID' column of first row");
                // verifying data on second row
                FrameworkUnitTestAssertion.Assert(dataGrid2.IsCellValueMatched(2, "AccountID", new[] { "ALL USER ACCOUNT" }),
                                "Unable to map values on data grid with multi select mode for 'Account Type' expected value is 'ALL USER ACCOUNT' for 'AccountID' column of second row");

            });
        }

        //tests silver simple data grid control with multi select mode
        [Test]
        public void MultiSelectModeDataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //Run Flow Page
                RunFlowPage runFlowPage = new RunFlowPage(driver, "e4ace395-ace7-11e7-9c20-902b34b3b5cb", UserId, Password);

                //----------------------event import test-------------------------------

                // select first data grid instance and set to multi select mode
                // dataflow for this data grid gets called on run at startup event of data grid
                SilverDynamicDataGrid dataGrid1 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.MultipleSelect);
                // This grid is filled by a data flow that runs at startup, so its 5 rows should
                // already be present on load without waiting.
                dataGrid1.Culture = Culture;
                //verify javascript error on load
                FrameworkUnitTestAssertion.Assert(dataGrid1.IsLoaded, "Fail: Data grid which gets data via data flow at startup is not loaded");
                // verifying row count
                int totalRows = dataGrid1.TotalRowCount();

                FrameworkUnitTestAssertion.Assert(totalRows == 5,
                                $"Data flow not working on data grid with multi select mode for 'Run at Startup' scenario, expected row count is '5' and getting '{totalRows}'");


                // load second data grid instance
                // dataflow for this data grid gets called on auto run feature
                SilverDynamicDataGrid triggeredDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);
                triggeredDataFlow.Culture = Culture;
                // Rows arrive asynchronously from a data flow, so the count is polled up to the
                // timeout instead of read once; reading immediately could see 0 rows.
                FrameworkUnitTestAssertion.Assert(triggeredDataFlow.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)),
                                $"Data flow not working on data grid with multi select mode for 'Auto Run' scenario, expected row count is '3' and getting '{triggeredDataFlow.TotalRowCount()}'");


                //Select check box list items
                SilverCheckBoxList itemsCheckBoxList = runFlowPage.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");
                // The three names chosen here drive the value-changed flow for the third grid, so
                // its expected row count of 3 depends on exactly three items being selected.
                itemsCheckBoxList.Selected = new[] { "James Bond", "Omar Reyes", "Lena Ortiz" };

                //load third data grid instance
                // dataflow for this data grid gets called on valuechange event of check box button
                SilverDynamicDataGrid valueChangeDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.MultipleSelect);
                valueChangeDataFlow.Culture = Culture;
                // The one-second wait is shorter than the others and assumes the value-changed
                // flow completes quickly after the check box selection.
                FrameworkUnitTestAssertion.Assert(valueChangeDataFlow.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)),
                                $"Data flow not working on data grid with multi select mode for 'Value changed' event , expected row count is '3' and getting '{valueChangeDataFlow.TotalRowCount()}'");

                //select all rows in third data grid
                valueChangeDataFlow.SelectAllRows();

                //click on event button
                SilverEventButton FourthDataFlowEventButton = runFlowPage.GetComponentByID<SilverEventButton>("852d1d77-4f2d-47c1-8cb4-fe1b5d46201a");
                // Clicking the event button fires the 'triggered' event whose data flow fills the
                // fourth grid; the grid below is only checked after this click.
                FourthDataFlowEventButton.Click();

                //load 4th instance of data grid 
                // dataflow for this data grid gets called on 'triggered' event of event button fourthDataFlowButton
                SilverDynamicDataGrid triggeredEventDataFlow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.MultipleSelect);
                triggeredEventDataFlow.Culture = Culture;
                // This grid only gets data after the event button click above, so a count of 3
                // shows that the triggered event fired.
                FrameworkUnitTestAssertion.Assert(triggeredEventDataFlow.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)),
                                       $"Data flow not working on data grid with multi select mode for 'triggerd' event by click on event button, expected row count is '3' and getting '{triggeredEventDataFlow.TotalRowCount()}'");
                // verify selection changed is firing on clicking row by adding the class 'selected-row' on selected row element
                triggeredEventDataFlow.SelectRow(1);
                //verify first row get selected
                FrameworkUnitTestAssertion.Assert(triggeredEventDataFlow.HasRowSelected(1), "Fail: First row of 'triggeredDataFlow' datagrid does not get selected");

                //load 5th instance of data grid 
                // dataflow for this data grid gets called on 'selectionChanged' event fifthDataFlowGrid
                SilverDynamicDataGrid selectionChangedDataflow = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("fd21878d-b77e-44c1-8cb0-a8ba9024d20f").SetDataGridMode(DataGridMode.MultipleSelect);
                selectionChangedDataflow.Culture = Culture;

                
                //deselect all data grid row 
                valueChangeDataFlow.DeselectAllRows();
                // All rows must be cleared before selecting 2 and 3; otherwise the earlier
                // select-all would still be in effect and the downstream grid would receive all 3
                // rows instead of 2.
                FrameworkUnitTestAssertion.Assert(valueChangeDataFlow.GetSelectedRowsCount() == 0,
                                $"Unable to deselect all rows on data grid with multi select mode, expected selected row count is '0', but getting '{valueChangeDataFlow.GetSelectedRowsCount()}'");                


                // select rows(2,3) in third data grid
                // this will load data flow which display values in 5th instance of data grid
                valueChangeDataFlow.SelectMultipleRows(new[] { 2, 3 });


                FrameworkUnitTestAssertion.Assert(selectionChangedDataflow.TotalRowCountWithWait( 2, TimeSpan.FromSeconds(2)),
                                       $"Data flow not working on row selection of multi select mode data grid, expected row count is '2' and getting '{selectionChangedDataflow.TotalRowCount()}'");
                // Row order in the selection-changed grid follows the selected source rows: source
                // row 2 maps to Omar Reyes and row 3 to Lena Ortiz, matching the order they were
                // checked in the check box list.
                FrameworkUnitTestAssertion.Assert(selectionChangedDataflow.IsCellValueMatched(1, "FullName", new[] { "Omar Reyes" })
                                       , "Data flow not working on row selection of multi select data grid, expected value is 'Omar Reyes' for 'FullName' column of first row");
                FrameworkUnitTestAssertion.Assert(selectionChangedDataflow.IsCellValueMatched(2, "FullName", new[] { "Lena Ortiz" })
                                        , "Data flow not working on row selection of multi select data grid, expected value is 'Lena Ortiz' for 'FullName' column of second row");


                // deselect row from third data grid
                valueChangeDataFlow.DeselectMultipleRows(new[] {3});

                // Deselecting row 3 leaves only row 2 selected, so the selection-changed flow
                // reruns with one item and the grid shrinks from 2 rows to 1, keeping Omar Reyes.
                FrameworkUnitTestAssertion.Assert(selectionChangedDataflow.TotalRowCountWithWait( 1, TimeSpan.FromSeconds(2)),
                                       $"Data flow not working on row selection of multi select mode data grid, expected row count is '1' and getting '{selectionChangedDataflow.TotalRowCount()}'");

                FrameworkUnitTestAssertion.Assert(selectionChangedDataflow.IsCellValueMatched(1, "FullName", new[] { "Omar Reyes" })
                                       , "Data flow not working on row selection of multi select data grid, expected value is 'Omar Reyes' for 'FullName' column of first row");

                // verify selection changed is firing on clicking row by adding the class 'selected-row' on selected row element
                selectionChangedDataflow.SelectRow(1);

                //verify first row get selected
                FrameworkUnitTestAssertion.Assert(selectionChangedDataflow.HasRowSelected(1), "Fail: First row of 'selectionChanged' datagrid does not get selected");

                //----------------------event export test-------------------------------

                //  select all rows in 'withDefinedDataStructure' grid
                dataGrid1.SelectAllRows();

                //trigger button with datastructure which gets value from (selection changed data grid) and populate datastructure data in 'withDefinedDataStructure' data grid
                SilverButton dataStructureButton = runFlowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                // This click submits the form, so the grids used below are fetched fresh after the
                // submit completes.
                dataStructureButton.Click();

                // wait for form to get refresh
                runFlowPage.WaitForFormSubmit();

                // get first intance of datagrid
                SilverDynamicDataGrid importEventGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("b71f440d-dd51-4be1-bc59-c22e47314bf1").SetDataGridMode(DataGridMode.MultipleSelect);

                // get second instance of datagrid
                SilverDynamicDataGrid tiltleCaseDataGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("6b0cb624-92b6-4760-8402-a4790b4719e3");

                // get textbox which is has binded on search property of 'import event' datagrid
                SilverTextBox searchTextBox = runFlowPage.GetComponentByID<SilverTextBox>("f1d3b3c8-3fa5-4cb4-b1e4-8cec35bc100f");

                //refresh fourth event buttton again
                FourthDataFlowEventButton = runFlowPage.GetComponentByID<SilverEventButton>("e0cb59ac-1578-4580-86a1-572562bb5bd9");               

                // set culture of both the data grid
                importEventGrid.Culture = Culture;
                // The title case grid is not switched to multi-select mode, because the test only
                // reads its rows and never selects them.
                tiltleCaseDataGrid.Culture = Culture;

                // verifying bind param on search property with textBox and datagrid as data source
                searchTextBox.Text = "Nora";
                // Tabbing out commits the text box value; without it the search binding does not
                // fire and the grid is not refreshed.
                searchTextBox.Tabout();

                //verify first data grid row count
                FrameworkUnitTestAssertion.Assert(importEventGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(4)),
                             $"Fail: Datagrid does not updated via dataflow which get triggered by searchTextBox after entering first name as 'Nora', expected row count is 2 and getting {importEventGrid.TotalRowCount()}");
                                                                                                                                                                                                  //verify first name column values
                FrameworkUnitTestAssertion.Assert(importEventGrid.HasCellsValueMatchedByColumnName("FirstName", new[] {"Nora", "Nora"}),
                                                "Fail: Datagrid does not updated via dataflow which get triggered by TextBox after entering first name as 'Nora', FirstName column of 'personInfoDataGrid' values does not match after serching person by 'FirstName'");
                // verifying data structure on event button and eventdata driven datagrid
                
                //select multiple row
                importEventGrid.SelectMultipleRows(new[] {1,2});

                // verify datastructure
                FourthDataFlowEventButton.Click();
                // Both selected rows (1 and 2, each with FirstName Nora) are passed through the
                // button's data structure, so the target grid is expected to show exactly 2 rows.
                FrameworkUnitTestAssertion.Assert(tiltleCaseDataGrid.TotalRowCountWithWait(2, TimeSpan.FromSeconds(4)),
                                $"Fail: Datagrid does not updated via dataflow which get triggered by 'eventButton', expected row count on 'selectedPersonsDataGrid' is 2 and getting {tiltleCaseDataGrid.TotalRowCount()}");
                FrameworkUnitTestAssertion.Assert(tiltleCaseDataGrid.HasCellsValueMatchedByColumnName("FirstName", new[] {"Nora", "Nora"}),
                                        "Fail: Datagrid does not updated via dataflow which get triggered by 'eventButton', FirstName column values of 'selectedPersonsDataGrid' does not matched");

                //verifying rebind on searcTextBox via data flow
                searchTextBox.Text= "Clara";
                // Changing the search text rebinds the grid, which drops the earlier Nora rows and
                // their selection.
                searchTextBox.Tabout();
                
                FrameworkUnitTestAssertion.Assert(importEventGrid.TotalRowCountWithWait(1, TimeSpan.FromSeconds(4)),
                             $"Fail: Datagrid does not updated via dataflow which get triggered by TextBox after entering first name as 'Clara', expected row count is 1 and getting {importEventGrid.TotalRowCount()}");
                                                                                                                                                                                                   //verify first name column values
                FrameworkUnitTestAssertion.Assert(importEventGrid.HasCellsValueMatchedByColumnName("FirstName", new[] { "Clara"}),
                                                "Fail: Datagrid does not updated via dataflow which get triggered by TextBox after entering first name as 'Clara', FirstName column values of 'personInfoDataGrid' does not match after serching person by 'FirstName'");
                // verifying second datastructure on event button and eventdata driven datagrid
                importEventGrid.SelectRow(1);
                // Row 1 is now the single Clara row, so only that row is passed on the next button
                // click.
                FrameworkUnitTestAssertion.Assert(importEventGrid.HasRowSelected(1), "Fail: First row of 'personInfoDataGrid' does not get selected");
                FourthDataFlowEventButton.Click();
                // The grid accumulates rather than replaces: two Nora rows from the first click
                // plus one Clara row gives 3, in that order, so the expected values list the
                // earlier selection first.
                FrameworkUnitTestAssertion.Assert(tiltleCaseDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(4)),
                                      $"Fail: Datagrid does not updated via dataflow which get triggered by 'eventButton', expected row count on 'selectedPersonsDataGrid' is 3 and getting {tiltleCaseDataGrid.TotalRowCount()}");
                FrameworkUnitTestAssertion.Assert(tiltleCaseDataGrid.HasCellsValueMatchedByColumnName("FirstName", new[] { "Nora", "Nora", "Clara" }),
                                        "Fail: Datagrid does not updated via dataflow which get triggered by 'eventButton', FirstName column values of 'selectedPersonsDataGrid' does not match");
            });
        }


    }
}
