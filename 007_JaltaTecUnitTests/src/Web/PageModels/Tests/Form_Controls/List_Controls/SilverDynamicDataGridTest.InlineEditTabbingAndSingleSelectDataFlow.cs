using System;
using System.Collections.Generic;
using System.Globalization;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// Both attributes are needed: the framework category groups the fixture with the form list
    /// control tests, and TestFixture lets NUnit discover it.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverDynamicDataGridTest
    {
        private CultureInfo cultureInfo;
        /// <summary>
        /// Culture, UserId and Password are virtual and have no setter, so derived fixtures must
        /// override them to supply the locale and login used by every test.
        /// </summary>
        public virtual string Culture { get; }
        public virtual string UserId { get; }
        public virtual string Password { get; }

        [Test]
        public void InlineEditModeTabbingTest()
        {
            // WebTestRunner.RunTest supplies the driver, and every browser step of the test runs
            // inside this callback.
            WebTestRunner.RunTest((driver) =>
            {
                // Each test opens its own flow page by ID and logs in with the UserId and Password
                // that derived fixtures supply.
                RunFlowPage flowPage = new RunFlowPage(driver, "c2792714-ba41-11e7-9c21-902b34b3b5cb", UserId, Password);

                // SetDataGridMode tells the page model how to interact with this grid. It returns
                // the grid, so the call can be chained. In inline edit mode, cells are opened for
                // editing and tabbing moves between them.
                SilverDynamicDataGrid grid1 = flowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28")
                    .SetDataGridMode(DataGridMode.InlineEdit);
                // Culture is passed to each grid so that dates and numbers are entered and read in
                // the same format the page uses.
                grid1.Culture = Culture;
                var SubmitBtn = flowPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

                // Edit 'Address' cell of row 1 and get into edit mode
                grid1.EditCellOnInlineEditDataGrid(rowIndex: 1, columnName: "Address", paginationNumber: 0);

                // Verify 'Address' cell of row 1 is currently in edit mode or not
                grid1.IsCellEditable(rowIndex: 1, columnName: "Address", paginationNumber: 0);

                // Hit tab key and verify next cell 'DOB' gets into edit mode or not
                FrameworkUnitTestAssertion.Assert(grid1.IsCellEditableAfterTab(rowIndex: 1, expectedColumnToBeEditable: "DOB"),
                    @"Tabbing not working. DOB 'DateTime' type cell is expected to get editable after clicking on Tab from Address 'String' type column but it is not");

                // Hit tab key and verify next cell 'Experience' gets into edit mode or not
                FrameworkUnitTestAssertion.Assert(grid1.IsCellEditableAfterTab(rowIndex: 1, expectedColumnToBeEditable: "Experience"),
                    @"Tabbing not working. Experience 'Int32' type cell is expected to get editable after clicking on Tab from DOB 'DateTime' type column but it is not");

                // Hit tab key and verify next cell 'FullName' gets into edit mode or not
                FrameworkUnitTestAssertion.Assert(grid1.IsCellEditableAfterTab(rowIndex: 1, expectedColumnToBeEditable: "FullName"),
                @"Tabbing not working. FullName 'String' type cell is expected to get editable after clicking on Tab from Experience 'Int32' type column but it is not");

                // Hit tab key and verify next cell 'IsPermanant' gets into edit mode or not
                FrameworkUnitTestAssertion.Assert(grid1.IsCellEditableAfterTab(rowIndex: 1, expectedColumnToBeEditable: "IsPermanant"),
                @"Tabbing not working. IsPermanant 'Boolean' type cell is expected to get editable after clicking on Tab from FullName 'String' type column but it is not");

                // Hit tab key and verify focus shifts to next row (2) and control goes to 'Address' column cell of 2nd row
                FrameworkUnitTestAssertion.Assert(grid1.IsCellEditableAfterTab(rowIndex: 2, expectedColumnToBeEditable: "Address"),
                @"Focus does not shift to next row after tabbing from the last cell of the previous row. Address 'String' type cell on 2nd row is expected to get editable after clicking on Tab from IsPermanant 'Boolean' type column but it is not");

                //restoring initial state, every time the page is loaded for test
                SubmitBtn.Click();
                // Waiting for the submit to finish before looking up the next grids matters. Those
                // controls belong to the form shown after the submit, so a lookup made too early
                // could find the old form or nothing.
                flowPage.WaitForFormSubmit();

                // This grid and grdData2 are on the form that appears after the submit. Their
                // value-changed data flow copies each edited cell of grdData1 into grdData2.
                SilverDynamicDataGrid grdData1 = flowPage.GetComponentByID<SilverDynamicDataGrid>("619f6c9e-b894-4e18-8d69-961b6aa3468b")
                .SetDataGridMode(DataGridMode.InlineEdit);
                grdData1.Culture = Culture;

                SilverDynamicDataGrid grdData2 = flowPage.GetComponentByID<SilverDynamicDataGrid>("bee97ade-5e1b-487c-94d7-74a883dfa71e")
                .SetDataGridMode(DataGridMode.InlineEdit);
                grdData2.Culture = Culture;

                var btnRefreshGrid = flowPage.GetComponentByID<SilverButton>("79cb39fe-f44a-4933-955c-c425ab48269b");

                // Verify before making any changes, there is exactly one data row on the grid 'grdData1' with inline edit grid mode.
                FrameworkUnitTestAssertion.Assert(grdData1.TotalRowCountWithWait(1, TimeSpan.FromSeconds(5)),
                $"Data grid data row count does not match, Expected row count is \'{1}\' and getting \'{grdData1.TotalRowCount()}\'");

                // Data flow also triggered on value change event exist on grid 'grdData1' in inline edit grid mode. So check that nothing gets updated before making any changes in fist grid  'grdData1' to confirm that grid 'grdData2' will change only when any changes will method on the first grid 'grdData1'
                FrameworkUnitTestAssertion.Assert(grdData2.TotalRowCountWithWait(0, TimeSpan.FromSeconds(5)),
                $"On second data grid data row count does not match even when no changes where made on first data grid which triggers data flow on value change event and sends value to second data grid, Expected row count is \'{0}\' and getting \'{grdData2.TotalRowCount()}\'");

                // Edit first cell of the first data row of the first grid 'grdData1'
                grdData1.EditCellAndSetValueOnInlineEditGridMode(1, "DateOfBirth", typeof(DateTime), new DateTime(2019, 4, 10, 10, 0, 0));

                // Verify data flow got triggered on change of 'DateOfBirth' value of data grid and the second grid 'grdData2' gets the new and only row coming from the data flow.
                FrameworkUnitTestAssertion.Assert(grdData2.TotalRowCountWithWait(1, TimeSpan.FromSeconds(5)),
                $"On second data grid data row count does not match when any changes made on the first data grid which triggers data flow on value change event and sends value to second data grid, Expected row count is \'{1}\' and getting \'{grdData2.TotalRowCount()}\'");

                // Verify tabbing works by clicking on tab from 'DateOfBirth' cell and cursor comes to 'Age' cell and data flow gets triggered and fills value on the second grid 'grdData2' the 'Age' column to the second row created already in previous step
                FrameworkUnitTestAssertion.Assert(grdData1.IsCellEditable(1, "Age", 0, TimeSpan.FromSeconds(2)),
                @"'Age' cell is expected to be in editable mode when hitting tab from 'DateOfBirth' cell where data flow also gets triggered on value change event");

                // Change value of the 'Age' cell of first grid 'grdData1'
                grdData1.EditCellAndSetValueOnInlineEditGridMode(1, "Age", typeof(int), 24);

                // Verify 'Age' column value gets changed to '24' in the second grid 'grdData2' which was also modified via data flow triggered on value change event of the first grid 'grdData1' via same data flow.
                FrameworkUnitTestAssertion.Assert(grdData2.HasCellsValueMatchedByColumnName("Age", "24"),
                $"Second data grid \'Age\' int type cell value does not get updated via data flow which gets executed on value change event of first data grid'. Expected value: \'{24}\' and Actual value: \'{string.Join(",", grdData2.GetCellValuesFromAllrowsByColumnName("Age"))}\'.");

                // Verify tabbing works by clicking on tab from 'Age' cell and cursor comes to 'FirstName' cell and data flow gets triggered and fills value on the second grid 'grdData2' the 'FirstName' column to the second row created already in previous step
                FrameworkUnitTestAssertion.Assert(grdData1.IsCellEditable(1, "FirstName", 0, TimeSpan.FromSeconds(2)),
                @"'First Name' cell is expected to be in editable mode when hitting tab from 'Age' cell where data flow also gets triggered on value change event");

                // Change value of the 'FirstName' cell of first grid 'grdData1'
                grdData1.EditCellAndSetValueOnInlineEditGridMode(1, "FirstName", typeof(string), "Bob");

                // Verify 'FirstName' column value gets changed to 'Bob' in the second grid 'grdData2' which was also modified via data flow triggered on value change event of the first grid 'grdData1' via same data flow.
                FrameworkUnitTestAssertion.Assert(grdData2.HasCellsValueMatchedByColumnName("FirstName", "Bob"),
                $"Second data grid \'FirstName\' string type cell value does not get updated via data flow which gets executed on value change event of first data grid'. Expected value: \'{"Bob"}\' and Actual value: \'{string.Join(",", grdData2.GetCellValuesFromAllrowsByColumnName("FirstName"))}\'");

                // Verify tabbing works by clicking on tab from 'FirstName' cell and cursor comes to 'Height' cell and data flow gets triggered and fills value on the second grid 'grdData2' the 'Height' column to the second row created already in previous step
                FrameworkUnitTestAssertion.Assert(grdData1.IsCellEditable(1, "Height", 0, TimeSpan.FromSeconds(2)),
                @"'Height' cell is expected to be in editable mode when hitting tab from 'FirstName' cell where data flow also gets triggered on value change event");

                // Change value of the 'Height' cell of first grid 'grdData1'
                var Height = 5.1m;
                cultureInfo = Culture != null ? new CultureInfo(Culture) : CultureInfo.CurrentCulture;
                // The decimal is passed as a value together with its type so the grid's editor can
                // format it. The matching check on grdData2 formats 5.1 with cultureInfo, so the
                // expected text depends on that culture's decimal separator.
                grdData1.EditCellAndSetValueOnInlineEditGridMode(1, "Height", typeof(decimal), Height);

                // Verify 'Height' column value gets changed to '5.1' in the second grid 'grdData2' which was also modified via data flow triggered on value change event of the first grid 'grdData1' via same data flow.
                FrameworkUnitTestAssertion.Assert(grdData2.HasCellsValueMatchedByColumnName("Height", Height.ToString(cultureInfo)),
                $"Second data grid \'Height\' string type cell value does not get updated via data flow which gets executed on value change event of first data grid'. Expected value: \'5.1\' and Actual value: \'{string.Join(",", grdData2.GetCellValuesFromAllrowsByColumnName("Height"))}\'");

                //Verify tabbing works by clicking on tab from 'Height' cell and cursor comes to 'IsMarried' cell and data flow gets triggered and fills value on the second grid 'grdData2' the 'IsMarried' column to the second row created already in previous step
                FrameworkUnitTestAssertion.Assert(grdData1.IsCellEditable(1, "IsMarried", 0, TimeSpan.FromSeconds(2)),
                @"'IsMarried' cell is expected to be in editable mode when hitting tab from 'Height' cell where data flow also gets triggered on value change event");

                // Change value of the 'IsMarried' cell of first grid 'grdData1'
                grdData1.EditCellAndSetValueOnInlineEditGridMode(1, "IsMarried", typeof(bool), false);

                // Verify 'IsMarried' column value gets changed to 'false' in the second grid 'grdData2' which was also modified via data flow triggered on value change event of the first grid 'grdData1' via same data flow.
                FrameworkUnitTestAssertion.Assert(grdData2.IsCellValueMatched(1, "IsMarried", "false"),
                $"Second data grid \'IsMarried\' string type cell value does not get updated via data flow which gets executed on value change event of first data grid'. Expected value: \'{false}\' and Actual value: \'{string.Join(",", grdData2.GetCellValuesFromAllrowsByColumnName("IsMarried"))}\'");

                //Verify tabbing works by clicking on tab from 'IsMarried' cell and cursor comes to 'LastName' cell and data flow gets triggered and fills value on the second grid 'grdData2' the 'LastName' column to the second row created already in previous step
                FrameworkUnitTestAssertion.Assert(grdData1.IsCellEditable(1, "LastName", 0, TimeSpan.FromSeconds(2)),
                @"'LastName' cell is expected to be in editable mode when hitting tab from 'IsMarried' cell where data flow also gets triggered on value change event");

            });
        }

        [Test]
        public void SingleSelectModeDataConsumeAndDataProduceTest()
        {
            // Each test gets its own driver through RunTest, so the pages opened here do not share
            // browser state with the other tests.
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage flowPage = new RunFlowPage(driver, "f075ed5d-adc9-11e7-9c20-902b34b3b5cb", UserId, Password);

                //Assertions for single select
                //Select a row in single select data grid created by 'Defined Data Structure' as data source 
                SilverDynamicDataGrid grid1 = flowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28")
                    .SetDataGridMode(DataGridMode.SingleSelect);
                // The culture is set before the first row count or selection on this grid.
                grid1.Culture = Culture;

                // Verify data grid with 'Defined Data Structure' as data source is loaded correctly or not on form load
                FrameworkUnitTestAssertion.Assert(grid1.IsLoaded, "Fail: Data grid is not loaded on form load");

                // Verify data grid with 'Defined Data Structure' as a data source value matched
                int totalRow = grid1.TotalRowCount();
                // The grid built on the defined data structure is expected to start with exactly 2
                // rows. SelectRow(2) below picks the last of them, so a smaller count would make
                // that selection fail.
                FrameworkUnitTestAssertion.Assert(totalRow == 2, $"Single Select: Not working with defined data structure, expected row count is '{2}' and getting { totalRow}");

                //Select 2nd data row in the single select data grid created using 'Defined Data Structure' as data source
                grid1.SelectRow(2);

                // Verify 2nd row is selected which we selected via code
                FrameworkUnitTestAssertion.Assert(grid1.HasRowSelected(2), $"Single Select: second row supposed to be selected of data grid with type defined data structure after click on it but it is not.");

                // Select a row in single select data grid created using 'Account type' as data source 
                SilverDynamicDataGrid grid2 = flowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a")
                    .SetDataGridMode(DataGridMode.SingleSelect);

                // The culture is set right after the lookup, before any row is read or selected,
                // so that values are read in the expected format.
                grid2.Culture = Culture;

                // Verify data grid with 'Account type' as data source is loaded correctly or not on form load
                FrameworkUnitTestAssertion.Assert(grid2.IsLoaded, $"Fail: Data grid is not loaded on form load");

                // Verify data grid with 'Account type' as a data source value matched
                int rowCount = grid2.TotalRowCount();
                // The grid built on the account type is expected to hold 3 rows. SelectRow(3)
                // below needs that third row to exist.
                FrameworkUnitTestAssertion.Assert(rowCount == 3, $"Inline Edit: Not working with account type, expected row count is '{3}' and getting {rowCount}");

                // Select third data row in the data grid with 'Account type' as data source
                grid2.SelectRow(3);

                // Verify third row is selected which we selected via code
                FrameworkUnitTestAssertion.Assert(grid2.HasRowSelected(3), "Single Select: second row supposed to be selected of data grid with account type after click on it but it is not.");

                // Submitting returns the form to its starting state. This has to happen after the
                // selection checks and before the data consume checks, which expect the form as it
                // is after the submit.
                var SubmitBtn = flowPage.GetComponentByID<SilverButton>("0fd214dd-4eb9-4905-a17b-71f6ebefd194");

                //restoring initial state, every time the page is loaded for test
                SubmitBtn.Click();
                // The lookups below use the same component IDs as grid1 and grid2, but they run
                // against the form shown after the submit. There, the 'Run at startup' data flows
                // leave one row in each grid instead of two or three.
                flowPage.WaitForFormSubmit();
                
                //Assertions for Data Consume
                //verify data only one parameter from defined data structure comes down to defined data structure given at start up - 'Run at startup'
                SilverLabel label = flowPage.GetComponentByID<SilverLabel>("a74d3b9e-eb5f-46b1-98a1-a6f848be3023");
                // This reuses grid1's component ID on purpose. After the submit, the same control
                // is expected to hold a single mapped row.
                SilverDynamicDataGrid grid3 = flowPage.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28")
                    .SetDataGridMode(DataGridMode.SingleSelect);
                grid3.Culture = Culture;

                // Verify data grid with 'Defined Data Structure' as data source is loaded correctly or not on form load
                FrameworkUnitTestAssertion.Assert(grid3.IsLoaded, "Fail: Data grid is not loaded on form load");

                // Verify data only one parameter from defined data structure comes down to defined data structure given at start up - 'Run at startup'
                int rowCount1 = grid3.TotalRowCount();
                // Only one parameter is mapped into the grid at startup, so exactly one row is
                // expected, and the next assertion then checks its Address value.
                FrameworkUnitTestAssertion.Assert(rowCount1 == 1, $"Unable to map values on data grid with single select mode for 'Defined Data Structure' expected row count is '{1}' and getting '{rowCount1}'");

                // Verify correct value comes to data grid with single select mode mapped to one parameter of  defined data structure 
                FrameworkUnitTestAssertion.Assert(grid3.IsCellValueMatched(1, "Address", "Dehli"), "Unable to map values on data grid with single select mode for 'Defined Data Structure' expected value is 'Dehli' for 'Address' column of first row");

                //data consume-assert for account values
                SilverDynamicDataGrid grid4 = flowPage.GetComponentByID<SilverDynamicDataGrid>("71ad354b-0253-4237-a7fa-d1d8ec27154a")
                .SetDataGridMode(DataGridMode.SingleSelect);
                grid4.Culture = Culture;

                // Verify data grid with 'Account type' as data source is loaded correctly or not on form load
                FrameworkUnitTestAssertion.Assert(grid4.IsLoaded, "Fail: Data grid is not loaded on form load");

                //  Verify data only one parameter from Account Type structure comes down to defined data structure given at start up - 'Run at startup'
                int rowCountAccountType = grid4.TotalRowCount();
                // As with the defined data structure grid, only one parameter of the account type
                // is mapped at startup, so the grid must show a single row.
                FrameworkUnitTestAssertion.Assert(rowCountAccountType == 1, $"Unable to map values on data grid with single select mode for 'Account type' expected row count is '{1}' and getting '{rowCountAccountType}'");

                // Verify correct value comes from one parameter of Account Type structure 
                FrameworkUnitTestAssertion.Assert(grid4.IsCellValueMatched(1, "AccountID", "ALL USER ACCOUNT"), "Unable to map values on data grid with single select mode for 'Account Type' expected value is 'ALL USER ACCOUNT' for 'AccountID' column of first row");

            });
        }

        [Test]
        public void SingleSelectModeDataFlowTest()
        {
            // The whole test, including the setup and reset flows, runs inside the runner
            // callback, so the reset flow runs before the driver is released.
            WebTestRunner.RunTest((driver) =>
            {
                //setting initial state of arrays while starting each test from the browser
                TorveNor.Design.Flow.FlowEngine.Start("c67ef397-2ea4-11e8-9c3a-902b34b3b5cb", (DataPair[])null);
                // The try opens only after the setup flow has started. If FlowEngine.Start throws,
                // the finally reset flow does not run.
                try
                {

                    // This page is opened only after the setup flow has set the starting arrays.
                    // DataGrid6's first assertions depend on that starting state ("abc", "xyz" and
                    // an empty City).
                    RunFlowPage flowPage_1 = new RunFlowPage(driver, "f075ed7e-adc9-11e7-9c20-902b34b3b5cb", UserId, Password);

                    //Verify data flow get triggered on 'Run at startup' and executes only once and runs data flow only once to get the data based on parameters set the start of data flow - 'Run at startup'
                    SilverDynamicDataGrid DataGrid1 = flowPage_1.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28")
                    .SetDataGridMode(DataGridMode.SingleSelect);
                    // The culture is set before reading any rows from this grid.
                    DataGrid1.Culture = Culture;

                    // Verify data grid with 'Defined Data Structure' as data source is loaded correctly or not on form load where data flow is also runs
                    FrameworkUnitTestAssertion.Assert(DataGrid1.IsLoaded, "Fail: Data grid which gets data via data flow at startup is not loaded");

                    // Verify defined data structure parameters returns enough data and put that data on the data grid with column defined as per defined data structure
                    int rowCount1 = DataGrid1.TotalRowCount();
                    // The 'Run at startup' flow is expected to return exactly 5 rows for the
                    // parameters set on the form. Any change to those parameters changes this
                    // count.
                    FrameworkUnitTestAssertion.Assert(rowCount1 == 5, $"Data flow not working on data grid with single select mode for 'Run at Startup' scenario, expected row count is '{5}' and getting '{rowCount1}'");

                    // This grid is filled by an auto-run data flow and not by the startup data
                    // source, so it is checked separately from DataGrid1.
                    SilverDynamicDataGrid DataGrid2 = flowPage_1.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef")
                    .SetDataGridMode(DataGridMode.SingleSelect);
                    DataGrid2.Culture = Culture;

                    //Verify that data flow executes only once upon startup
                    FrameworkUnitTestAssertion.Assert(DataGrid2.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)),
                    $"Data flow not working on data grid with single select mode for 'Auto Run' scenario, expected row count is '{3}' and getting '{DataGrid2.TotalRowCount()}'");

                    //setting list box selection which runs the data flow
                    var listBox = flowPage_1.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");
                    // Assigning Selected changes the list box value, and that change is what runs
                    // the value-changed data flow feeding DataGrid3. The three names are the rows
                    // DataGrid3 is then expected to hold, which is why the next assertion waits
                    // for 3.
                    listBox.Selected = new string[] { "James Bond", "Ravi Menon", "Arun Joshi" };

                    //Verify that data flow executes only once upon list box value change
                    SilverDynamicDataGrid DataGrid3 = flowPage_1.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db")
                    .SetDataGridMode(DataGridMode.SingleSelect);
                    DataGrid3.Culture = Culture;

                    // The wait here is one second, shorter than the others, because the list box
                    // change has just been made and the flow result should already be arriving.
                    FrameworkUnitTestAssertion.Assert(DataGrid3.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)),
                    $"Data flow not working on data grid with single select mode for 'Value changed' event , expected row count is '{3}' and getting '{DataGrid3.TotalRowCount()}'");

                    //Data flow test for selection-change event
                    //Checking whether dataflow is not triggered on selection-change event without a row selected in the grid
                    SilverDynamicDataGrid DataGrid4 = flowPage_1.GetComponentByID<SilverDynamicDataGrid>("045d8d35-fc38-4354-bad2-1c5afb413cbb")
                    .SetDataGridMode(DataGridMode.SingleSelect);
                    DataGrid4.Culture = Culture;

                    // An expected count of 0 shows that nothing has run yet, because no row in
                    // DataGrid3 is selected before SelectRow(3) below. This check has to come
                    // before any SelectRow call, or it would see the row produced by the
                    // selection-changed flow.
                    FrameworkUnitTestAssertion.Assert(DataGrid4.TotalRowCountWithWait(0, TimeSpan.FromSeconds(2)),
                    $"Selection change event gets triggers and runs the data flow even when no row is selected, expected row count on grid is '{0}' and getting '{DataGrid4.TotalRowCount()}'");

                    // Select a row in data grid which causes data flow to be executed
                    DataGrid3.SelectRow(3);

                    //verifying data selected gets into dataGrid4
                    //Verify that data flow is triggered on ‘Selection-changed’ event
                    FrameworkUnitTestAssertion.Assert(DataGrid4.TotalRowCountWithWait(1, TimeSpan.FromSeconds(2)),
                    $"Data flow not working on row selection of single select data grid, expected row count is '{1}' and getting '{DataGrid4.TotalRowCount()}'");

                    // Verify data grid with value received from row selected is correct and expected
                    FrameworkUnitTestAssertion.Assert(DataGrid4.IsCellValueMatched(1, "FullName", "Arun Joshi"),
                    "Data flow not working on row selection of single select data grid, expected value is 'Arun Joshi' for 'FullName' column of first row");

                    //testing on another row
                    DataGrid3.SelectRow(2);

                    // Verify second row of grid 'DataGrid3' with 'valuechange' data source is selected by code
                    FrameworkUnitTestAssertion.Assert(DataGrid3.HasRowSelected(2), "Fail: Ravi Menon row of 'valuechange' data grid does not get selected after clicking on it");

                    // Verify data grid with value received from row selected is correct and expected
                    FrameworkUnitTestAssertion.Assert(DataGrid4.IsCellValueMatched(1, "FullName", "Ravi Menon"),
                   "Data flow not working on row selection of single select data grid, expected value is 'Ravi Menon' for 'FullName' column of first row");

                    //selecting the same row again for DataGrid3
                    DataGrid3.SelectRow(2);

                    //Verify data flow is triggered on ‘Triggered’ event of the component
                    var triggerBtn = flowPage_1.GetComponentByID<SilverEventButton>("852d1d77-4f2d-47c1-8cb4-fe1b5d46201a");

                    // The trigger button runs the 'Triggered' data flow that fills DataGrid5.
                    // DataGrid5 is looked up after the click and checked with a wait, because its
                    // row arrives only once that flow completes.
                    triggerBtn.Click();

                    // DataGrid5 is filled with one row from the three parameters the triggered
                    // flow receives: one dynamic, one static and one default.
                    SilverDynamicDataGrid DataGrid5 = flowPage_1.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd")
                    .SetDataGridMode(DataGridMode.SingleSelect);
                    DataGrid5.Culture = Culture;

                    // Verify data flow also triggered on 'Triggered' event of the flow object and passes 3 parameters to the data flow defined in the flow fields - one dynamic, one static and one default
                    FrameworkUnitTestAssertion.Assert(DataGrid5.TotalRowCountWithWait(1, TimeSpan.FromSeconds(2)),
                        $"Data flow not working on data grid with single select mode for 'triggerd' event by click on event button, expected row count is '{1}' and getting '{DataGrid5.TotalRowCount()}'");

                    // Verify data flow is issuing correct values coming from 'Triggered' event of the flow object
                    FrameworkUnitTestAssertion.Assert(DataGrid5.IsCellValueMatched(1, "Address", "Banglore"),
                        $"Data flow not working for 'triggerd' event, unable to map values on data grid with single select mode  expected value is 'Banglore' for 'AccountID' column of first row");

                    //restoring initial state, every time the page is loaded for test
                    var SubmitBtn = flowPage_1.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
                    SubmitBtn.Click();

                    flowPage_1.WaitForFormSubmit();

                    //Arrays set and get test
                    var SetArraysBtn = flowPage_1.GetComponentByID<SilverEventButton>("36866230-311f-4a86-9426-1e1faffbb49c");

                    //Verify set array Lists get values in temporary array create in dataType1
                    SilverDynamicDataGrid DataGrid6 = flowPage_1.GetComponentByID<SilverDynamicDataGrid>("0957c806-b79a-4e95-97eb-d5c05881a98f")
                   .SetDataGridMode(DataGridMode.SingleSelect);

                    // Verify inital state of the exposed via methods in data typ
                    FrameworkUnitTestAssertion.Assert(DataGrid6.HasCellsValueMatchedByColumnName("EmployeeName", "abc", "xyz"), $"Fail : Data grid 'EmployeeName' column values does not matched. Expected is 'abc, xyz' and actual is {string.Join(",", DataGrid6.GetCellValuesFromAllrowsByColumnName("EmployeeName"))}");
                    // Row order matters here: the values are listed for row 1 and then row 2, so
                    // the two expected values must stay in the grid's display order.
                    FrameworkUnitTestAssertion.Assert(DataGrid6.HasCellsValueMatchedByColumnName("EntityName", "abc", "xyz"), $"Fail : Data grid 'EntityName' column values does not matched. Expected is 'abc, xyz' and actual is {string.Join(",", DataGrid6.GetCellValuesFromAllrowsByColumnName("EntityName"))}");
                    // Empty strings stand for City cells with no value. There is one for each of
                    // the two rows in the starting state.
                    FrameworkUnitTestAssertion.Assert(DataGrid6.HasCellsValueMatchedByColumnName("City", "", ""), $"Fail : Data grid 'City' column values does not matched. Expected is 'abc, xyz' and actual is {string.Join(",", DataGrid6.GetCellValuesFromAllrowsByColumnName("City"))}");

                    // Clicking this button runs the flow that changes the arrays. The values read
                    // on the next lines are used only to build failure messages. The assertions
                    // below read the grid again themselves.
                    SetArraysBtn.Click();

                    var EmployeeName = DataGrid6.GetCellValuesFromAllrowsByColumnName("EmployeeName");
                    var EntityName = DataGrid6.GetCellValuesFromAllrowsByColumnName("EntityName");
                    var City = DataGrid6.GetCellValuesFromAllrowsByColumnName("City");

                    // Verify data grid with value received from data flow and from exposed data type methods are correct and expected
                    FrameworkUnitTestAssertion.Assert(DataGrid6.TotalRowCountWithWait(2, TimeSpan.FromSeconds(2)),
                        $"Data flow not working on data grid with single select mode for 'triggerd' event by click on event button, expected row count is '{2}' and getting '{DataGrid6.TotalRowCount()}'");

                    // Only the first row's values are expected to change, to "Newabc", "New_abc"
                    // and "Thane". The second row keeps "xyz" and an empty City, which shows the
                    // flow edits one row and leaves the other alone.
                    FrameworkUnitTestAssertion.Assert(DataGrid6.HasCellsValueMatchedByColumnName("EmployeeName", "Newabc", "xyz"), $"Fail : Data grid 'EmployeeName' column values does not matched. Expected is 'Newabc, xyz' and actual is {string.Join(",", EmployeeName)}");
                    FrameworkUnitTestAssertion.Assert(DataGrid6.HasCellsValueMatchedByColumnName("EntityName", "New_abc", "xyz"), $"Fail : Data grid 'EntityName' column values does not matched. Expected is 'New_abc, xyz' and actual is {string.Join(",", EntityName)}");
                    FrameworkUnitTestAssertion.Assert(DataGrid6.HasCellsValueMatchedByColumnName("City", "Thane", ""), $"Fail : Data grid 'City' column values does not matched. Expected is 'abc, xyz' and actual is {string.Join(",", City)}");
                }
                finally
                {
                    // Runs in finally so the reset flow runs whether the assertions pass or throw.
                    // This leaves the server-side state ready for the next run of this test.
                    TorveNor.Design.Flow.FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb", (DataPair[])null);
                }

            });
        }
    }
}
