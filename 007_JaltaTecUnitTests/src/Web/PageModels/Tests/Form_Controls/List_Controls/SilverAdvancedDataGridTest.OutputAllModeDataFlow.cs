/*
 * Browser-driven tests check that advanced data grids in output-all mode get their rows from other
 * grids and controls, either by mapping across a form submit or by data flows that page events
 * start. Each test opens a flow page inside WebTestRunner and finds its components by fixed
 * identifiers. It sets each grid's mode and Culture and confirms the grid view has loaded before
 * acting and asserting. Steps must run in this order: grids and controls on the following page are
 * only looked up after the submit click and WaitForFormSubmit return.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
	[TestFixture]
	[FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
	public partial class SilverAdvancedDataGridTest
	{
		//--------------- TEST CASES FOR -  ADVANCED DATA GRID COMPONENT ---------------//

		/// <summary>
		/// To verify the behavior of following scenario.
		/// Pass selected value from Advanced data grid with 'multiple select mode', 'Inline Edit mode', 'Single select mode', and 'OutputAll mode'
		/// to AdvancedDataGrid with All output mode.
		///
		/// Verify whether selected values are mapped to advancedDataGrid with--
		/// * Multiple Select mode
		/// * Inline Edit mode
		/// * OutputAll mode
		/// * Single select mode
		/// </summary>
		
		[Test]
		public void MapValuesFromAllModesToOutputAllMode()
		{
			// WebTestRunner supplies the RemoteWebDriver to this delegate, so every page lookup
			// and assertion below must stay inside it to use the same browser session.
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// The page is opened by flow identifier and signs in with the fixture's
				// credentials; all component lookups below go through this page object.
				RunFlowPage submitMappingsPage = new RunFlowPage(driver, "f60dabd7-b599-11e8-9c3e-902b34b3f4ae", UserId, Password);
				SilverButton submitBtn = submitMappingsPage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");
				// SetDataGridMode returns the grid it was called on, so each variable holds a grid
				// already set to the mode that decides how the page model reads it.
				SilverAdvancedDataGrid multiSelectMode = submitMappingsPage.GetComponentByID<SilverAdvancedDataGrid>("1132b6ba-7e11-42c4-a019-d8da38a35d9b").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
				SilverAdvancedDataGrid inlineEditMode = submitMappingsPage.GetComponentByID<SilverAdvancedDataGrid>("8dfa2e4f-e281-4112-a48a-6dbffb7a2d71").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
				SilverAdvancedDataGrid singleSelectMode = submitMappingsPage.GetComponentByID<SilverAdvancedDataGrid>("57082776-870e-4e21-9199-ef0c90383e55").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				SilverAdvancedDataGrid outputAllMode = submitMappingsPage.GetComponentByID<SilverAdvancedDataGrid>("3197cd93-02a8-4bbf-bf4d-7e0b0f97bd87").SetDataGridMode(AdvancedDataGridMode.OutputAll);

				// The Culture is set on every grid before any view or value is read, so all four
				// source grids are read with the same setting.
				multiSelectMode.Culture = Culture;
				inlineEditMode.Culture = Culture;
				singleSelectMode.Culture = Culture;
				outputAllMode.Culture = Culture;

				// Load checks come first so that a grid that never rendered fails here with a
				// clear message, instead of failing later inside a selection or count call.
				FrameworkUnitTestAssertion.Assert(multiSelectMode.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as multiselect mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(inlineEditMode.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as InlineEdit mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(singleSelectMode.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as Single Select mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(outputAllMode.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode does not loaded with grid view");

				// Only the multi-select and single-select grids are changed. The inline-edit and
				// output-all sources are left as they are, yet their targets are later expected to
				// hold all three rows.
				multiSelectMode.AdvancedGridView.SelectAllRows();
				// Selecting the row whose text is Mumbai should mark row id "1" as selected, which
				// the next assertion checks.
				singleSelectMode.AdvancedGridView.SelectRowByText("Mumbai");

				// The check waits up to four seconds for row "1" to show as selected, so the click
				// has registered before submit sends the selection onward.
				FrameworkUnitTestAssertion.Assert(singleSelectMode.AdvancedGridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)), "Fail : Row does not get selected after clicking on the row");

				// The submit click is followed by WaitForFormSubmit so that the target grids
				// looked up next belong to the page shown after submission, not the one being
				// left.
				submitBtn.Click();
				submitMappingsPage.WaitForFormSubmit();

				SilverLabel validationResult = submitMappingsPage.GetComponentByID<SilverLabel>("6869d534-b08c-43e4-8e24-6f359d559ef9");
				// All four target grids are read in output-all mode because they only show what
				// was mapped into them; each name pairs a source mode with its target.
				SilverAdvancedDataGrid multiSelectToAllOutput = submitMappingsPage.GetComponentByID<SilverAdvancedDataGrid>("45fc85fe-d497-452b-975b-e8e9b81a1d3f").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid inlineEditToAllOutput = submitMappingsPage.GetComponentByID<SilverAdvancedDataGrid>("c93b7660-bd7c-4929-afc0-35204cffacd4").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid singleSelectToAllOutput = submitMappingsPage.GetComponentByID<SilverAdvancedDataGrid>("78333efb-e835-4905-9f9c-bbf7bd26264f").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid allOutputToAllOutput = submitMappingsPage.GetComponentByID<SilverAdvancedDataGrid>("d6e9b681-cd34-4151-9806-4fd0351fa692").SetDataGridMode(AdvancedDataGridMode.OutputAll);

				multiSelectToAllOutput.Culture = Culture;
				inlineEditToAllOutput.Culture = Culture;
				singleSelectToAllOutput.Culture = Culture;
				allOutputToAllOutput.Culture = Culture;

				FrameworkUnitTestAssertion.Assert(multiSelectToAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as outputAll mode mapped with multiSelect mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(inlineEditToAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as outputAll mode mapped with InlineEdit mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(singleSelectToAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as outputAll mode mapped with Single Select mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(allOutputToAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as outputAll mode mapped with OutputAll mode does not loaded with grid view");

				// Only the multi-select target gets a waited row count. It expects 3 because every
				// row was selected at the source, and the message reads the live count again to
				// report what was found.
				FrameworkUnitTestAssertion.Assert(multiSelectToAllOutput.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Mapping between multipleSelect and outpuall not working. Data row count does not match, Expected: '3' and Getting: '{multiSelectToAllOutput.AdvancedGridView.GetDataRowsCount()}'");

				// The multi-select, output-all and inline-edit targets are each expected to show
				// Washington, Mumbai and Chennai in that order under Address, the full set of
				// source rows.
				multiSelectToAllOutput.AdvancedGridView.AssertColumnValues("Address", 0, new string[] { "Washington", "Mumbai", "Chennai" }, "Fail : 'Address' column data values not matching with expected values, Unable to mapped values from Multi Select mode to OutputAll mode");
				allOutputToAllOutput.AdvancedGridView.AssertColumnValues("Address", 0, new string[] { "Washington", "Mumbai", "Chennai" }, "Fail : 'Address' column data values not matching with expected values, Unable to mapped values from Output All mode to Output All mode");
				inlineEditToAllOutput.AdvancedGridView.AssertColumnValues("Address", 0, new string[] { "Washington", "Mumbai", "Chennai" }, "Fail : 'Address' column data values not matching with expected values, Unable to mapped values from InlineEdit mode to Output All mode");
				// The single-select target should hold exactly one row, Mumbai, the row picked
				// before submit; this shows only the selection is mapped for that mode.
				singleSelectToAllOutput.AdvancedGridView.AssertColumnValues("Address", 0, new string[] { "Mumbai" }, "Fail : 'Address' column data values not matching with expected values, Unable to mapped values from Single Select mode to Output All mode");
			});
		}
		/// <summary>
		/// To verify the below scenario.
		/// All output mode grid is populated with value sent via data flow.
		/// Data flow triggers in following scenario,
		/// 1. Page start up.
		/// 2. Whenever selection of grid changes single select grid via 'Selection Change' trigger, multiple select grid via 'Auto Run' trigger.
		/// 3. When value of radio button list is changed via 'RunRuleWhenValueChange' trigger. 
		/// 4. When Event button is clicked via 'Event' trigger.
		/// 5. When Remove button is clicked via 'Event' trigger
		/// 6. When value of checkbox list is changed via 'Auto run.'
		/// </summary>
		[Test]
		public void OutputAllModeDataFlowTest()
		{
			// This test uses a separate flow page; each output-all grid here is fed by a different
			// data-flow trigger rather than by a submit mapping.
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				RunFlowPage dataFlowPage = new RunFlowPage(driver, "52d2daea-b5aa-11e8-9c3e-902b34b3f4ae", UserId, Password);
				SilverButton submitBtn = dataFlowPage.GetComponentByID<SilverButton>("567bb7f9-2f4c-4204-a393-866a6a34a013");
				SilverEventButton eventBtn = dataFlowPage.GetComponentByID<SilverEventButton>("5a93daea-065f-4b78-9bcc-30ee3dd2e09d");
				// The add-row button is found but never used below; the remove button is what
				// changes the startup grid's rows.
				SilverDynamicDataGridAddButton addRowBtn = dataFlowPage.GetComponentByID<SilverDynamicDataGridAddButton>("f8ce959e-cb2e-483c-ae92-c450b535254b");
				SilverDynamicDataGridRemoveButton removeRowBtn = dataFlowPage.GetComponentByID<SilverDynamicDataGridRemoveButton>("f77e9614-e806-401e-8d59-95aaf000a50b");
				// Each grid's name gives the trigger it depends on: page startup, auto run,
				// selection change, run-rule-on-change and event.
				SilverAdvancedDataGrid startUpAllOutput = dataFlowPage.GetComponentByID<SilverAdvancedDataGrid>("3fa7aaf6-67d0-4385-b875-5ab8a92773fa").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid autoRunAllOutput = dataFlowPage.GetComponentByID<SilverAdvancedDataGrid>("fe841408-7135-47bd-bcb8-30a9b2b9093c").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid selectionChangeAllOutput = dataFlowPage.GetComponentByID<SilverAdvancedDataGrid>("12a71ffd-bb96-468d-a992-6c1be37856c8").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid runRuleOnChangeAllOutput = dataFlowPage.GetComponentByID<SilverAdvancedDataGrid>("125f72c7-6ef9-4cc2-a6d8-cfc55706436b").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid eventTriggerAllOutput = dataFlowPage.GetComponentByID<SilverAdvancedDataGrid>("da603940-c237-4c88-bd09-a6a48c663373").SetDataGridMode(AdvancedDataGridMode.OutputAll);

				startUpAllOutput.Culture = Culture;
				autoRunAllOutput.Culture = Culture;
				selectionChangeAllOutput.Culture = Culture;
				runRuleOnChangeAllOutput.Culture = Culture;
				eventTriggerAllOutput.Culture = Culture;

				// All five grids must have a loaded view before row counts are read, since the
				// count and wait calls work on that view.
				FrameworkUnitTestAssertion.Assert(startUpAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode which gets value via data flow at startup does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(autoRunAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(selectionChangeAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(runRuleOnChangeAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(eventTriggerAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode does not loaded with grid view");

				// The startup grid's count is read at once, with no wait, because its data comes
				// at page start. The auto-run grid instead waits up to eight seconds for 4 rows.
				FrameworkUnitTestAssertion.Assert(startUpAllOutput.AdvancedGridView.GetDataRowsCount() == 4, $"Fail: 'Run At Startup' data flow not working. Data row count does not match Expected: '4' and Getting: '{startUpAllOutput.AdvancedGridView.GetDataRowsCount()}'");
				FrameworkUnitTestAssertion.Assert(autoRunAllOutput.AdvancedGridView.MatchDataRowsCountWithWait(4, TimeSpan.FromSeconds(8)), $"Fail: 'Auto Run' data flow not working. Data row count does not match Expected: '4' and Getting: '{autoRunAllOutput.AdvancedGridView.GetDataRowsCount()}'");

				// Clicking the Yamaha cell in the startup grid should select row id "2" and fire
				// the selection-change flow that fills the next grid.
				startUpAllOutput.AdvancedGridView.SelectRowByText("Yamaha");

				FrameworkUnitTestAssertion.Assert(startUpAllOutput.AdvancedGridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(4)), "Fail : Unable to select row by clicking on the text on the cell");
				// After that selection, the selection-change grid should hold exactly one row,
				// Yamaha, which shows only the selected row is sent.
				selectionChangeAllOutput.AdvancedGridView.AssertColumnValues("Bike Name", 0, new string[] { "Yamaha" }, "Fail : Data flow not working for 'Selection Change' trigger. Data flow trigger by data grid selection event does not send the correct value on the advanced data grid control");

				// Row "0" is selected by id so the remove button has a known row to act on; the
				// wait below confirms the selection took effect before the click.
				startUpAllOutput.AdvancedGridView.SelectRowById("0");

				FrameworkUnitTestAssertion.Assert(startUpAllOutput.AdvancedGridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)), "Fail : Row does not get selected after clicking on the row");

				// The remove button deletes the selected row from the startup grid, taking it from
				// 4 rows to 3.
				removeRowBtn.Click();

				// The same three expected names, in this order, are used for the startup grid
				// after removal and for the run-rule and event grids, since all three should then
				// show identical rows.
				List<string> expectedBikeValues = new List<string> { "Honda", "Yamaha", "Kawasaki" };
				// The count is awaited for up to five seconds before column values are compared,
				// so the comparison does not read the grid while the removal is still in progress.
				FrameworkUnitTestAssertion.Assert(startUpAllOutput.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Data row count does not match after removing row via Data Grid Remove button, Expected: '3' and Getting: '{startUpAllOutput.AdvancedGridView.GetDataRowsCount()}'");
				startUpAllOutput.AdvancedGridView.AssertColumnValues("Bike Name", 0, expectedBikeValues.ToArray(),
					"Fail : 'Bike Name' column data values not matching with expected values after removing row via data grid remove button");

				// The run-rule-on-change grid should follow the removal and also settle at 3 rows
				// with the same bike names, which is what this wait checks.
				FrameworkUnitTestAssertion.Assert(runRuleOnChangeAllOutput.AdvancedGridView.MatchDataRowsCountWithWait(3,TimeSpan.FromSeconds(5)), $"Fail: 'Data flow not working for 'RunRuleOnValueChange' trigger. Data row count does not match, Expected: '3' and Getting: '{runRuleOnChangeAllOutput.AdvancedGridView.GetDataRowsCount()}'");
				runRuleOnChangeAllOutput.AdvancedGridView.AssertColumnValues("Bike Name", 0, expectedBikeValues.ToArray(), "Fail : 'Bike Name' column data values not matching with expected values when values populated via data flow which was triggered on 'RunRuleOnValueChange'.");

				// Clicking the event button fires the event-triggered flow, which should copy the
				// startup grid's current three rows into the event grid.
				eventBtn.Click();

				FrameworkUnitTestAssertion.Assert(eventTriggerAllOutput.AdvancedGridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Data flow does not get trigger when clicked on Event button. Data row count on advanced data grid does not match Expected: '1' and Getting: '{eventTriggerAllOutput.AdvancedGridView.GetDataRowsCount()}'");
				eventTriggerAllOutput.AdvancedGridView.AssertColumnValues("Bike Name", 0, expectedBikeValues.ToArray(), "Fail : Data flow triggered by Event button does not send the correct value on the advanced data grid.");

				// A second submit moves to the next page; the reset button, grids and lists below
				// are only looked up after WaitForFormSubmit returns.
				submitBtn.Click();
				dataFlowPage.WaitForFormSubmit();

				SilverButton resetBtn = dataFlowPage.GetComponentByID<SilverButton>("3a850d70-427e-496e-b2d2-bcae0a7f66ac");
				SilverAdvancedDataGrid checkBoxAllOutput = dataFlowPage.GetComponentByID<SilverAdvancedDataGrid>("e65b6639-5203-459e-ad11-b56130050b60").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid radioButtonAllOutput = dataFlowPage.GetComponentByID<SilverAdvancedDataGrid>("9edaf349-77b5-4402-bb56-bfbb35694a5f").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid allOutputAllOutput = dataFlowPage.GetComponentByID<SilverAdvancedDataGrid>("d9bba6f4-ded7-494c-90c4-23415f165414").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				// Two radio button lists are found, but only the first one is checked below.
				SilverRadioButtonList radioButtonList = dataFlowPage.GetComponentByID<SilverRadioButtonList>("0965123a-7480-4908-9ab1-54b1b0c4bd29");
				SilverCheckBoxList checkBoxList = dataFlowPage.GetComponentByID<SilverCheckBoxList>("3650c96d-08b9-44fe-a2b7-c88717532625");
				SilverRadioButtonList radioButtonList2 = dataFlowPage.GetComponentByID<SilverRadioButtonList>("5ba89ea0-3b8d-40d4-a848-ab096b001b37");

				// Only the three grids get the Culture setting; the radio and checkbox lists are
				// read by their item text.
				checkBoxAllOutput.Culture = Culture;
				radioButtonAllOutput.Culture = Culture;
				allOutputAllOutput.Culture = Culture;

				FrameworkUnitTestAssertion.Assert(checkBoxAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode which sends value via data flow to radio list does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(radioButtonAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode which gets selected checkboxlist value via data flow does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(allOutputAllOutput.AdvancedGridView.IsViewLoaded(), "Advanced Data Grid as OutputAll mode which shows row as selected via data flow as per the selected radio button does not loaded with grid view");

				// Selecting Yamaha in the checkbox-source grid should fire a flow that sets the
				// radio button list's items to that single value.
				checkBoxAllOutput.AdvancedGridView.SelectRowByText("Yamaha");
				List<string> expectedValuesRadioList = new List<string> { "Yamaha" };

				// HasItems is given the expected array. On failure the message joins the list's
				// actual items with commas next to the expected ones, so the difference is
				// visible.
				FrameworkUnitTestAssertion.Assert(radioButtonList.HasItems(expectedValuesRadioList.ToArray()), "Data flow not working, Selected row on data grid value is not displayed on the radio button list, actual:" + string.Join(",", radioButtonList.Items) + ", expected:'" + string.Join(",", expectedValuesRadioList) + "'");

				// Setting Selected to Honda and Yamaha changes the checkbox list's value, which
				// should fire its auto-run flow into the radio-button-named grid.
				checkBoxList.Selected = new[] { "Honda","Yamaha" };
				// That grid is given up to eight seconds to reach 2 rows, one per checked item,
				// before its values are compared.
				FrameworkUnitTestAssertion.Assert(radioButtonAllOutput.AdvancedGridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(8)), $"Fail: Data flow not working between checkbox list and advanced data grid. Data row count does not match Expected: '2' and Getting: '{radioButtonAllOutput.AdvancedGridView.GetDataRowsCount()}'");
				// The grid's first column should list Honda then Yamaha, the same order in which
				// the values were checked.
				radioButtonAllOutput.AdvancedGridView.AssertColumnValues("Bike Name", 0, new[] { "Honda", "Yamaha"}, "Fail : Data flow trigger by checkbox list selection event does not send the correct value to data grid");
			});
		}
	}
}
