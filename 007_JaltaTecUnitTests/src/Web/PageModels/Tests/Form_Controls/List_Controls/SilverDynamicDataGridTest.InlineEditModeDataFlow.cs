/*
 * Drives a browser through one form where several data grids run in inline-edit mode, and checks
 * that data flows fill those grids and keep them in step. The single test runs inside
 * WebTestRunner.RunTest, which passes the lambda a driver. A RunFlowPage built on that driver
 * opens the form, and the grids, buttons and checkbox list are looked up on that page by
 * identifier. The stages run in a fixed order: startup and auto-run flows, a checkbox-driven flow,
 * an event-button flow, then a submit, a selection-changed pair with a row delete, a refresh, and
 * finally cell-by-cell edits on three linked grids. Each stage relies on the page state left by
 * the one before it.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Action;
using NUnit.Framework;
using System.Security.Policy;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    public partial class SilverDynamicDataGridTest
	{
        #region Test method
        /// <summary>
        /// All stages share one driver and one page. Splitting them into separate tests would mean
        /// rebuilding the state that earlier submits, selections and edits produce.
        /// </summary>
        [Test]
        public void InlineEditModeDataFlowTest()
        {
            // The runner supplies the driver to this lambda. Every page model below wraps that
            // same driver, including the context menu created later.
            WebTestRunner.RunTest(
                newDriver =>
                {
                    // Opens the form with the test credentials. The resulting page object is the
                    // lookup root for every component used after this point.
                    RunFlowPage rfp = new RunFlowPage(newDriver, "d857884d-ad8e-11e7-9c20-902b34b3b5cb", UserId, Password);
                    // SetDataGridMode hands back a SilverDynamicDataGrid, so lookup and mode
                    // switch chain in one expression. The mode is set before any read of the grid,
                    // and each inline-edit grid below follows the same pattern.
                    SilverDynamicDataGrid dataGridWithRunAtStartupDataFlows = rfp.GetComponentByID<SilverDynamicDataGrid>("649e502d-c412-4dd7-abd7-a0ebc6de7c28").SetDataGridMode(DataGridMode.InlineEdit);
                    // Culture is copied from the test class onto each grid model right after
                    // lookup, before any of its values are read or compared.
                    dataGridWithRunAtStartupDataFlows.Culture = Culture;

                    // The startup grid is read at once, with no waiting call, because its
                    // run-at-startup flow is expected to have finished by the time the grid
                    // reports loaded. The count must be exactly 5.
                    FrameworkUnitTestAssertion.Assert(dataGridWithRunAtStartupDataFlows.IsLoaded, "Fail: Data grid which gets data via data flow at startup is not loaded");
                    int expectedTotalRowCount1 = dataGridWithRunAtStartupDataFlows.TotalRowCount();
                    FrameworkUnitTestAssertion.Assert(expectedTotalRowCount1 == 5, $"Data flow not working on data grid with inline edit mode for 'Run at Startup' scenario, expected row count is '5' and getting '{expectedTotalRowCount1}'");

                    SilverDynamicDataGrid dataGridWithAutoRunDataFlows = rfp.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.InlineEdit);
                    dataGridWithAutoRunDataFlows.Culture = Culture;

					// The auto-run result can arrive later, so the waiting count check is used as
					// the condition: target 3 rows within 2 seconds. Arguments are evaluated left
					// to right, so the TotalRowCount in the message is read only after the wait
					// has ended. The message therefore reports the final count.
					FrameworkUnitTestAssertion.Assert(dataGridWithAutoRunDataFlows.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)), $"Data flow not working on data grid with inline edit mode for 'Auto Run' scenario, expected row count is '3' and getting '{dataGridWithAutoRunDataFlows.TotalRowCount()}'");

                    SilverCheckBoxList checkBoxListItems =  rfp.GetComponentByID<SilverCheckBoxList>("cc80c097-befd-411b-a193-c3bcbc92827e");
					// Selecting three names raises the value-changed flow that feeds the next
					// grid. Its expected count of 3 matches the three names given here.
					checkBoxListItems.Selected = new string[] { "James Bond", "Jordan Ellis", "Morgan Reed"};
                    SilverDynamicDataGrid selectedCheckBoxItemsDataGrid = rfp.GetComponentByID<SilverDynamicDataGrid>("800582fc-2092-45b8-b2ea-915b60c064db").SetDataGridMode(DataGridMode.InlineEdit);
                    selectedCheckBoxItemsDataGrid.Culture = Culture;

                    // This wait allows only 1 second, while the other flow checks in this stage
                    // allow 2.
                    FrameworkUnitTestAssertion.Assert(selectedCheckBoxItemsDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(1)), $"Data flow not working on data grid with inline edit mode for 'Value changed' event , expected row count is '3' and getting '{selectedCheckBoxItemsDataGrid.TotalRowCount()}'");

                    SilverEventButton triggeredEventButton = rfp.GetComponentByID<SilverEventButton>("852d1d77-4f2d-47c1-8cb4-fe1b5d46201a");
                    // The button is clicked before the target grid is looked up. The flow it
                    // triggers must then fill that grid with 3 rows within 2 seconds.
                    triggeredEventButton.Click();
                    SilverDynamicDataGrid triggeredEventDataGrid = rfp.GetComponentByID<SilverDynamicDataGrid>("3cf9e237-ae5e-47b5-b4f4-884212b004bd").SetDataGridMode(DataGridMode.InlineEdit);
                    triggeredEventDataGrid.Culture = Culture;

					FrameworkUnitTestAssertion.Assert(triggeredEventDataGrid.TotalRowCountWithWait(3, TimeSpan.FromSeconds(2)), $"Data flow not working on data grid with inline edit mode for 'triggerd' event by click on event button, expected row count is '3' and getting '{triggeredEventDataGrid.TotalRowCount()}'");

                    SilverButton submitButton = rfp.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
					submitButton.Click();
                    // After the submit, only components looked up after WaitForFormSubmit are
                    // used. No grid reference obtained before the submit is touched again.
                    rfp.WaitForFormSubmit();

					// Unlike the other grids in this test, these two are used without a
					// SetDataGridMode call.
					SilverDynamicDataGrid selectionChangedDataGrid = rfp.GetComponentByID<SilverDynamicDataGrid>("fe0f5ede-5755-4728-9e53-1dbda82fe1d4");
					SilverDynamicDataGrid selectionChangedOutput = rfp.GetComponentByID<SilverDynamicDataGrid>("cd574beb-5a57-4e62-9fd1-cf375c482304");

                    selectionChangedDataGrid.Culture = Culture;
                    selectionChangedOutput.Culture = Culture;

                    FrameworkUnitTestAssertion.Assert(selectionChangedDataGrid.IsLoaded, "Fail: Data grid is not loaded on form load");
                    FrameworkUnitTestAssertion.Assert(selectionChangedOutput.IsLoaded, "Fail: Data grid is not loaded on form load");

                    // Both grids must hold the same five names. The output grid gets them only
                    // through the flow run by the source grid's selection-changed event.
                    int expectedTotalRowCount = selectionChangedDataGrid.TotalRowCount();
                    FrameworkUnitTestAssertion.Assert(expectedTotalRowCount == 5, $"Fail: Expected row count on 'selectionChangedDataGrid' is 5, but getting {expectedTotalRowCount}");
                    FrameworkUnitTestAssertion.Assert(selectionChangedDataGrid.HasCellsValueMatchedByColumnName("FullName", "James Bond", "Jordan Ellis", "Casey Rowan", "Taylor Brooks", "Morgan Reed"),
                        $"Data not populated correctly on 'selectionChangedDataGrid'");

                    int expectedRowCount = selectionChangedOutput.TotalRowCount();
                    FrameworkUnitTestAssertion.Assert(expectedRowCount == 5, $"Fail: 'selectionChangedOutput' data grid does not updated via dataflow which get triggered by selection changed event of 'selectionChangedDataGrid', expected row count on 'selectionChangedOutput' data grid is 5 and getting {expectedRowCount}");
                    FrameworkUnitTestAssertion.Assert(selectionChangedOutput.HasCellsValueMatchedByColumnName("FullName", "James Bond", "Jordan Ellis", "Casey Rowan", "Taylor Brooks", "Morgan Reed"),
                        $"Fail: 'selectionChangedOutput' data grid does not updated via dataflow which triggered after selection changed event of 'selectionChangedDataGrid', data not populated correctly on 'selectionChangedOutput' data grid");

                    // select is needed on editing mode, so select row before right click
                    selectionChangedDataGrid.SelectRow(3);
                    // Row indexes count from 1 here: the one-row grids later are edited at row 1,
                    // and the failure text calls index 3 the third row.
                    FrameworkUnitTestAssertion.Assert(selectionChangedDataGrid.HasRowSelected(3), $"Fail: 3rd row of 'selectionChangedDataGrid' is not selected");
                    // The context menu is built from the driver, not the page. Its "Delete" action
                    // applies to the row selected just above.
                    ContextMenu contextMenu = new ContextMenu(newDriver);
                    contextMenu.ClickOnAction("Delete");

                    // Deleting one of five rows leaves 4. Both grids get up to 4 seconds, because
                    // the output grid only changes after the selection-changed flow reruns.
                    FrameworkUnitTestAssertion.Assert(selectionChangedDataGrid.TotalRowCountWithWait(4, TimeSpan.FromSeconds(4)), $"Fail: After deleting third row from 'selectionChangedDataGrid', expected row count is '4' and getting '{selectionChangedDataGrid.TotalRowCount()}'");

                    FrameworkUnitTestAssertion.Assert(selectionChangedOutput.TotalRowCountWithWait(4, TimeSpan.FromSeconds(4)), $"Fail: 'selectionChangedOutput' data grid does not updated via dataflow which get triggered by selection changed event of 'selectionChangedDataGrid', expected row count on 'selectionChangedOutput' data grid is '4' and getting '{selectionChangedOutput.TotalRowCount()}'");

					SilverButton refreshButton = rfp.GetComponentByID<SilverButton>("1b8b57e8-cc10-439f-a066-58127df3f033");
					refreshButton.Click();
                    // The refresh is followed by the same wait used after the submit, and only
                    // then are the next grids looked up.
                    rfp.WaitForFormSubmit();

					// The first two grids share an input and output data name, so an edit on
					// either should appear on the other. The third grid is filled by a flow
					// triggered from grid 1's value-changed event.
					SilverDynamicDataGrid firstDataGridWithSameDataName = rfp.GetComponentByID<SilverDynamicDataGrid>("33e53162-75aa-4b16-99d2-4c53eeff19a0").SetDataGridMode(DataGridMode.InlineEdit);
                    SilverDynamicDataGrid secondDataGridWithSameDataName = rfp.GetComponentByID<SilverDynamicDataGrid>("8c2767ea-5eac-47d0-8dd7-e4b633d6aa24").SetDataGridMode(DataGridMode.InlineEdit);
                    SilverDynamicDataGrid dataGridUpdatesViaDataFlow = rfp.GetComponentByID<SilverDynamicDataGrid>("b2c9abbf-5b5c-48e1-a333-b27a94eb7821").SetDataGridMode(DataGridMode.InlineEdit);

                    firstDataGridWithSameDataName.Culture = Culture;
                    secondDataGridWithSameDataName.Culture = Culture;
                    dataGridUpdatesViaDataFlow.Culture = Culture;

                    FrameworkUnitTestAssertion.Assert(firstDataGridWithSameDataName.IsLoaded, "Fail: First data grid is not loaded on form load");
                    FrameworkUnitTestAssertion.Assert(secondDataGridWithSameDataName.IsLoaded, "Fail: Second data grid is not loaded on form load");
                    FrameworkUnitTestAssertion.Assert(dataGridUpdatesViaDataFlow.IsLoaded, "Fail: Third data grid is not loaded on form load");

					FrameworkUnitTestAssertion.Assert(firstDataGridWithSameDataName.TotalRowCount() == 1, $"Fail: Row count of 'firstDataGridWithSameDataName' does not matched. Expected: '1' and Getting: {firstDataGridWithSameDataName.TotalRowCount()}");
					FrameworkUnitTestAssertion.Assert(secondDataGridWithSameDataName.TotalRowCount() == 1, $"Fail: Row count of 'secondDataGridWithSameDataName' does not matched. Expected: '1' and Getting: {secondDataGridWithSameDataName.TotalRowCount()}");
					// The third grid must start with 0 rows. That is what lets the 1-row check
					// after the first edit prove the flow actually ran.
					FrameworkUnitTestAssertion.Assert(dataGridUpdatesViaDataFlow.TotalRowCount() == 0, $"Fail: Row count of 'thirdDataGridUpdatesViaDataFlow' does not matched. Expected: '0' and Getting: {dataGridUpdatesViaDataFlow.TotalRowCount()}");


					// Edits alternate between grid 1 and grid 2 and cover string, int, DateTime,
					// bool and decimal columns. Each edit is checked first on the edited grid,
					// then on its twin, then on the flow-fed third grid.
					firstDataGridWithSameDataName.EditCellAndSetValueOnInlineEditGridMode(1, "FirstName", typeof(string), "Bob");
					FrameworkUnitTestAssertion.Assert(firstDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "FirstName", "Bob"), $"Fail: On data grid 1 'firstDataGridWithSameDataName' cell value of FirstName column does not matched after changing its value.");
					FrameworkUnitTestAssertion.Assert(secondDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "FirstName", "Bob"), $"Fail: DataGrid 2 'secondDataGridWithSameDataName' FirstName cell value does not get updated when changing FirstName value on the DataGrid 1 when both have same input and output data name.");
					// This row count is read immediately, with no wait. It is reached only after
					// the two waiting cell checks above have returned.
					FrameworkUnitTestAssertion.Assert(dataGridUpdatesViaDataFlow.TotalRowCount() == 1, $"Fail: Row count of 'thirdDataGridUpdatesViaDataFlow' does not matched, Data flow does not get triggered on value change event of DataGrid 1. Expected: '1' and Getting: {dataGridUpdatesViaDataFlow.TotalRowCount()}");
                    FrameworkUnitTestAssertion.Assert(dataGridUpdatesViaDataFlow.IsCellValueMatchedWithWait(1, "FirstName", "Bob"), $"Fail: DataGrid 3 'thirdDataGridUpdatesViaDataFlow' does not get updated FirstName value from the data grid 1 'firstDataGridWithSameDataName' via data flow, when DataGrid 1 and 2 have same input and output data name");


                    // The int column gets its value as the string "30" along with typeof(int). The
                    // expected cell text is that same "30".
                    secondDataGridWithSameDataName.EditCellAndSetValueOnInlineEditGridMode(1, "Age", typeof(int), "30");
					FrameworkUnitTestAssertion.Assert(secondDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "Age", "30"), $"Fail: On DataGrid 2 'secondDataGridWithSameDataName' cell value of Age column does not matched after changing its value.");
					FrameworkUnitTestAssertion.Assert(firstDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "Age", "30"), $"Fail: DataGrid 1 'firstDataGridWithSameDataName' Age cell value does not get updated when changing Age value on the DataGrid 2 'secondDataGridWithSameDataName' when both have same input and output data name.");
                    // The Age change on grid 2 reaches grid 3 only indirectly: grid 2 updates grid
                    // 1 through the shared data name, and grid 1's flow then feeds grid 3.
                    FrameworkUnitTestAssertion.Assert(dataGridUpdatesViaDataFlow.IsCellValueMatchedWithWait(1, "Age", "30"), $"Fail: DataGrid 3 'thirdDataGridUpdatesViaDataFlow' does not get updated Age value from the DataGrid 1 'firstDataGridWithSameDataName' via data flow, which gets updated via DataGrid 2 when DataGrid 1 and 2 have same input and output data name");


					// The same DateTime is passed to the helper with the "g" format and
					// cultureInfo. The expected text therefore follows the culture the test runs
					// under instead of being written out by hand.
					firstDataGridWithSameDataName.EditCellAndSetValueOnInlineEditGridMode(1, "DateOfBirth", typeof(DateTime), new DateTime(2020, 10, 30, 10, 10, 0));
                    string expectedDate = WebTestsHelper.ConvertDateTimeToDifferentFormat(new DateTime(2020, 10, 30, 10, 10, 0), "g",  cultureInfo);
					FrameworkUnitTestAssertion.Assert(firstDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "DateOfBirth", expectedDate), $"Fail: On data grid 1 'firstDataGridWithSameDataName' cell value of DateOfBirth column does not matched after changing its value.");
					FrameworkUnitTestAssertion.Assert(secondDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "DateOfBirth", expectedDate), $"Fail: DataGrid 2 'secondDataGridWithSameDataName' DateOfBirth cell value does not get updated when changing DateOfBirth value on the DataGrid 1 when both have same input and output data name.");
                    FrameworkUnitTestAssertion.Assert(dataGridUpdatesViaDataFlow.IsCellValueMatchedWithWait(1, "DateOfBirth", expectedDate), $"Fail: DataGrid 3 'thirdDataGridUpdatesViaDataFlow' does not get updated DateOfBirth value from the data grid 1 'firstDataGridWithSameDataName' via data flow, when DataGrid 1 and 2 have same input and output data name");


					// The expected cell text is the lowercase literal "false", not
					// false.ToString(), which in .NET yields "False".
					secondDataGridWithSameDataName.EditCellAndSetValueOnInlineEditGridMode(1, "IsMarried", typeof(bool), false);
					FrameworkUnitTestAssertion.Assert(secondDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "IsMarried", "false"), $"Fail: On DataGrid 2 'secondDataGridWithSameDataName' cell value of IsMarried column does not matched after changing its value.");
					FrameworkUnitTestAssertion.Assert(firstDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "IsMarried", "false"), $"Fail: DataGrid 1 'firstDataGridWithSameDataName' IsMarried cell value does not get updated when changing IsMarried value on the DataGrid 2 'secondDataGridWithSameDataName' when both have same input and output data name.");
					FrameworkUnitTestAssertion.Assert(dataGridUpdatesViaDataFlow.IsCellValueMatchedWithWait(1, "IsMarried", "false"), $"Fail: DataGrid 3 'thirdDataGridUpdatesViaDataFlow' does not get updated IsMarried value from the DataGrid 1 'firstDataGridWithSameDataName' via data flow, which gets updated via DataGrid 2 when DataGrid 1 and 2 have same input and output data name");


                    // The expected text comes from expectedValue.ToString(cultureInfo). For 5.2m
                    // it reads "5.2" under a culture with a period separator and "5,2" under one
                    // that uses a comma. All three grids are compared against that
                    // culture-formatted text.
                    decimal expectedValue = 5.2m;
					firstDataGridWithSameDataName.EditCellAndSetValueOnInlineEditGridMode(1, "Height", typeof(decimal), expectedValue);
					FrameworkUnitTestAssertion.Assert(firstDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "Height", expectedValue.ToString(cultureInfo)), $"Fail: On data grid 1 'firstDataGridWithSameDataName' cell value of Height column does not matched after changing its value.");
					FrameworkUnitTestAssertion.Assert(secondDataGridWithSameDataName.IsCellValueMatchedWithWait(1, "Height", expectedValue.ToString(cultureInfo)), $"Fail: DataGrid 2 'secondDataGridWithSameDataName' Height cell value does not get updated when changing Height value on the DataGrid 1 when both have same input and output data name.");
					FrameworkUnitTestAssertion.Assert(dataGridUpdatesViaDataFlow.IsCellValueMatchedWithWait(1, "Height", expectedValue.ToString(cultureInfo)), $"Fail: DataGrid 3 'thirdDataGridUpdatesViaDataFlow' does not get updated Height value from the data grid 1 'firstDataGridWithSameDataName' via data flow, when DataGrid 1 and 2 have same input and output data name");

				});
        }
        #endregion


    }
}
