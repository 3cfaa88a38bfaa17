/*
 * Runs three browser tests against the advanced data grid through WebTestRunner, each opening a
 * flow form by its id and signing in with the shared UserId and Password. Every grid is looked up
 * by component id, tagged with its mode through the chained SetDataGridMode call, and given the
 * fixture's Culture before any check runs. VisibilityRuleTest drives enable/disable and show/hide
 * rules by picking rows in one single-select grid, then checks grids whose state comes from flow
 * input. KeyTriggersTest sends shortcut keys to a focused grid. RowColorAndIconTypeTest walks
 * several forms, reached by submitting, and hands each grid to GridViewTest helpers that check row
 * colours and icons.
 */
#region

using System;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views;

#endregion

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
	public partial class SilverAdvancedDataGridTest
	{
		/*
		 * This unit test only covers Runtime Visibility
		 */
		[Test]
		public void VisibilityRuleTest()
		{
			// RunTest supplies the driver to this delegate, and every step below runs inside it
			// against that one browser session.
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// Opens the flow run page for this form id and signs in, so every component lookup
				// below resolves against this form.
				RunFlowPage page = new RunFlowPage(driver, "da54e065-bffd-11e8-9c43-902b34b3f4ae", UserId, Password);

				SilverButton startButton = page.GetComponentByID<SilverButton>("c45bd2cb-5b09-48dd-b392-71f201ba3a63");
				//Here we are testing Enable / Disable and Select Row / Select Rows / Output Selection  per mode.

				SilverAdvancedDataGrid AdvnordDataGridSingleSelectMode = page.GetComponentByID<SilverAdvancedDataGrid>("344dd612-3588-4543-9d4a-16a9c63dcca6").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				// Each lookup and mode assignment is one chained call, and the variable holds the
				// returned grid. The assertions below pair each MultipleSelect and OutputAll grid
				// so that grid 1 is driven by a disable rule and grid 2 by a hide rule.
				SilverAdvancedDataGrid AdvnordDataGridMultiSelectMode1 = page.GetComponentByID<SilverAdvancedDataGrid>("6d167473-b510-4634-9789-6918060be070").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
				SilverAdvancedDataGrid AdvnordDataGridMultiSelectMode2 = page.GetComponentByID<SilverAdvancedDataGrid>("5c09cb3c-17c6-4adb-b2e0-588748d1e973").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
				SilverAdvancedDataGrid AdvnordDataGridOutputAllMode1 = page.GetComponentByID<SilverAdvancedDataGrid>("5c13c955-55c1-40d6-976b-c5658ccf36b9").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid AdvnordDataGridOutputAllMode2 = page.GetComponentByID<SilverAdvancedDataGrid>("0a1d933d-de9f-4cfa-b83d-d54798ef5658").SetDataGridMode(AdvancedDataGridMode.OutputAll);
				SilverAdvancedDataGrid AdvnordDataGridInlineEditMode = page.GetComponentByID<SilverAdvancedDataGrid>("14fce481-c9a1-47be-afc1-0c42f2c12b52").SetDataGridMode(AdvancedDataGridMode.InlineEdit);
				SilverAdvancedDataGrid AdvnordDataGridSingleSelectModeTwo = page.GetComponentByID<SilverAdvancedDataGrid>("efe4d65d-fba0-4db0-a61c-b66320a96b9d").SetDataGridMode(AdvancedDataGridMode.SingleSelect);

				// Culture is assigned to every grid before it is queried, so all reads below use
				// the fixture's Culture.
				AdvnordDataGridSingleSelectMode.Culture = Culture;
				AdvnordDataGridMultiSelectMode1.Culture = Culture;
				AdvnordDataGridMultiSelectMode2.Culture = Culture;
				AdvnordDataGridOutputAllMode1.Culture = Culture;
				AdvnordDataGridOutputAllMode2.Culture = Culture;
				AdvnordDataGridInlineEditMode.Culture = Culture;
				AdvnordDataGridSingleSelectModeTwo.Culture = Culture;

				// Loaded-view checks run on only four of the seven grids. MultiSelectMode2 and
				// SingleSelectModeTwo start hidden, as asserted below, and OutputAllMode2 is not
				// checked here either.
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridSingleSelectMode.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as Single Select which triggers visibility rule does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridMultiSelectMode1.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as MultiSelect which is initially enabled but disable via rule at form load does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridOutputAllMode1.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as OutputAll which is initially enabled with visibility rule run at startup as false does not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridInlineEditMode.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as InlineEdit which is initially disabled and gets enable via rule does not loaded with grid view");
				// The context menu is read from the whole page. The assertion requires that no
				// actions layer is rendered, so no delete action is offered while the inline edit
				// grid starts disabled.
				ContextMenu contextMenu = new ContextMenu(driver);
				FrameworkUnitTestAssertion.Assert(contextMenu.HasActionsLayerNotRendered(), @"Delete action menu is shown for the Disabled Advanced Data grid as InlineEdit grid mode");

				// Startup state: a rule with "Run Rule At Startup" true is already applied on
				// load, so MultiSelect 1 is disabled and MultiSelect 2 is hidden. With it false,
				// the OutputAll grids stay enabled and visible. The inline and second
				// single-select grids keep their initial disabled and hidden settings.
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridMultiSelectMode1.IsDisabled(), @"'Run Rule At Startup' as True is not working. MultiSelect data grid is expected to be disable on form load but it is enable");
				FrameworkUnitTestAssertion.Assert(!AdvnordDataGridMultiSelectMode2.IsVisible(), @"'Run Rule At Startup' as True is not working. MultiSelect data grid is expected to be hidden on form load but it is visible");
				FrameworkUnitTestAssertion.Assert(!AdvnordDataGridOutputAllMode1.IsDisabled(), @"'Run Rule At Startup' as False is not working. OutputAll data grid is expected to be enable on form load but it is disable");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridOutputAllMode2.IsVisible(), @"'Run Rule At Startup' as False is not working. OutputAll data grid is expected to be visible on form load but it is hidden");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridInlineEditMode.IsDisabled(), $"Inline data grid is expected to be disabled on form load but it is enable as control was Initially Disabled");
				FrameworkUnitTestAssertion.Assert(!AdvnordDataGridSingleSelectModeTwo.IsVisible(), $"SingleSelect data grid is expected to be hidden on form load but it is visible as control was Initially Hidden");

				// "Yamaha" must sit at row id "2", the third row, because row ids count from zero.
				// This selection makes the rules evaluate true, so each wait below gives its grid
				// up to four seconds to become enabled or visible.
				AdvnordDataGridSingleSelectMode.AdvancedGridView.SelectRowByText(@"Yamaha");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridSingleSelectMode.AdvancedGridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(4)), @"Fail : Unable to select third row by clicking on the text on the cell");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridMultiSelectMode1.IsEnabledWithWait(TimeSpan.FromSeconds(4)), @"MultiSelect data grid is expected to get enabled when rule evaluates true but it is still disabled");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridMultiSelectMode2.IsVisibleWithWait(TimeSpan.FromSeconds(4)), @"MultiSelect data grid is expected to get visible when rule evaluates true but it is still hidden");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridInlineEditMode.IsEnabledWithWait(TimeSpan.FromSeconds(4)), $"Initially disabled Inline data grid is expected to get enabled when rule evaluates true but it is still disabled");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridSingleSelectModeTwo.IsVisibleWithWait(TimeSpan.FromSeconds(4)), $"Initially hidden SingleSelect data grid is expected to get visible when rule evaluates true but it is still hidden");

				// Selecting "Ducati" at row id "0" makes the rules evaluate false and reverses
				// every state reached above. This step must follow the "Yamaha" step, because
				// these waits expect a change away from the enabled and visible state.
				AdvnordDataGridSingleSelectMode.AdvancedGridView.SelectRowByText(@"Ducati");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridSingleSelectMode.AdvancedGridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)), @"Fail : Unable to select first row by clicking on the text on the cell");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridMultiSelectMode1.IsDisabledWithWait(TimeSpan.FromSeconds(4)), @"MultiSelect data grid is expected to get disabled when rule evaluates false but it is still enabled");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridMultiSelectMode2.IsHiddenWithWait(TimeSpan.FromSeconds(4)), @"MultiSelect data grid is expected to get hidden when rule evaluates false but it is still visible");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridInlineEditMode.IsDisabledWithWait(TimeSpan.FromSeconds(4)), $"Initially disabled Inline data grid is expected to get disabled when rule evaluates false but it is still enabled");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridSingleSelectModeTwo.IsHiddenWithWait(TimeSpan.FromSeconds(4)), $"Initially hidden SingleSelect data grid is expected to get hidden when rule evaluates false but it is still visible");

				//Test DataGrid not showing values if "Hide values when control is disable" property is set as true
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridOutputAllMode1.IsDisabledWithWait(TimeSpan.FromSeconds(4)), @"OutputAll data grid is expected to get disabled when rule evaluates false but it is still enabled");
				// The OutputAll grids are checked only after the false evaluation. Before this
				// step they stayed enabled and visible, since their rules did not run at startup.
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridOutputAllMode2.IsHiddenWithWait(TimeSpan.FromSeconds(4)), @"OutputAll data grid is expected to get hidden when rule evaluates false but it is still visible");
				// This pair is the contrast for the hide-values property. OutputAllMode1 is
				// disabled and must show no data because the property is true. MultiSelectMode1 is
				// also disabled but must still show data because the property is false.
				FrameworkUnitTestAssertion.Assert(!AdvnordDataGridOutputAllMode1.IsDataVisibleWithWait(TimeSpan.FromSeconds(4)), @"Fail: Disabled data grid shows value even when 'Hide values when control is disable' is set as true.");
				FrameworkUnitTestAssertion.Assert(AdvnordDataGridMultiSelectMode1.IsDataVisibleWithWait(TimeSpan.FromSeconds(4)), @"Fail: Disabled data grid does not shows value even when 'Hide values when control is disable' is set as false.");

				//Advanced Data Grid FlowProperties
				SilverAdvancedDataGrid advancedDataGridEnableFromFlowData = page.GetComponentByID<SilverAdvancedDataGrid>("79a56bf9-668c-41f0-976c-9c4cb1a8b73d").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
				// These four grids are not touched by the row selections above. Their enabled and
				// visible state is set from flow input when the form loads.
				SilverAdvancedDataGrid advancedDataGridDisableFromFlowData = page.GetComponentByID<SilverAdvancedDataGrid>("c370a7e7-faf6-4914-b411-669c99472501").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
				SilverAdvancedDataGrid advancedDataGridVisibleFromFlowData = page.GetComponentByID<SilverAdvancedDataGrid>("8f5e3668-090c-469e-ab04-39a5c26551ab").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);
				SilverAdvancedDataGrid advancedDataGridHiddenFromFlowData = page.GetComponentByID<SilverAdvancedDataGrid>("f8c0440f-92c9-431e-934c-00c1bee6ff04").SetDataGridMode(AdvancedDataGridMode.MultipleSelect);

				// Culture is set here too, because these grids were fetched after the earlier
				// assignments.
				advancedDataGridEnableFromFlowData.Culture = Culture;
				advancedDataGridDisableFromFlowData.Culture = Culture;
				advancedDataGridVisibleFromFlowData.Culture = Culture;
				advancedDataGridHiddenFromFlowData.Culture = Culture;

				// These checks use the immediate IsDisabled and IsVisible calls, not the wait
				// variants. The flow-driven state must therefore already hold when they run, which
				// it can because the form loaded well before this point.
				FrameworkUnitTestAssertion.Assert(!advancedDataGridDisableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also advancedDataGridEnableFromFlowData is disabled on form ");
				FrameworkUnitTestAssertion.Assert(!advancedDataGridVisibleFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also advancedDataGridHiddenFromFlowData is displayed on form ");
				FrameworkUnitTestAssertion.Assert(advancedDataGridHiddenFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also advancedDataGridDisableFromFlowData is enabled on form ");
				FrameworkUnitTestAssertion.Assert(advancedDataGridEnableFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also advancedDataGridVisibleFromFlowData is not visible on form ");
			});
		}


		/// <summary>
		/// Checks four shortcut-key trigger types on one single-select grid: G moves focus to the
		/// done button, T fires its action, V runs validation and D runs a data flow. Each key is
		/// sent after a row is selected and the selection is confirmed, so the grid has focus when
		/// the key arrives. The steps share the text box state and must keep this order.
		/// </summary>
		[Test]
		public void KeyTriggersTest()
		{
			// All steps run inside this one browser session, and the text box value carries over
			// from step to step.
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				RunFlowPage page = new RunFlowPage(driver, "2f2673ed-1766-11ea-9ca5-902b34b3f4ae", UserId, Password);
				// Waits for the loading spinner to clear, so the components exist before they are
				// looked up.
				page.WaitUntilSpinnerGone();

				// The text box is the target of the validation and data-flow triggers checked
				// below.
				SilverTextBox textBox = page.GetComponentByID<SilverTextBox>("c425d410-769a-4c77-b9b9-9b24cd0e2d5b");
				FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, @"Fail:Textbox not loaded on the form");

				// The done button is where focus should land after the GoToControl key.
				SilverButton doneButton = page.GetComponentByID<SilverButton>("70d471bd-e818-49ba-9a4c-410f463a801d");
				FrameworkUnitTestAssertion.Assert(doneButton.IsLoaded, @"Fail:Button control not loaded on the form");

				SilverAdvancedDataGrid dataGrid = page.GetComponentByID<SilverAdvancedDataGrid>("1b94eeb3-6048-4259-a04e-721cdad6bea2").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				// The grid must have its view loaded before rows can be selected and keys sent to
				// it.
				FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.IsViewLoaded(), @"Fail: Advanced Data Grid as Single Select whth key triggres applied on it does not loaded with grid view");

				//Go To Control
				dataGrid.AdvancedGridView.SelectRowById("1");
				// Row id "1" is the second row. The wait allows up to ten seconds for the
				// selection before the shortcut key is sent.
				FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), @"Fail: Second row does not get selected after clicking on the second row");
				// "G" is the GoToControl shortcut. IsActiveWithWait passes only if the done button
				// becomes the focused element.
				dataGrid.AdvancedGridView.SendKey("G");
				FrameworkUnitTestAssertion.Assert(doneButton.IsActiveWithWait(), @"Trigger Type - GoToControl not working. Done button does not get focus when focusing on the data grid and pressing shortcut key.");

				//Trigger Action
				dataGrid.AdvancedGridView.SelectRowById("2");
				FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(10)), @"Fail: Third row does not get selected after clicking on the third row");
				// "T" triggers the done button's action while the text box is still empty. The
				// fatal validation "Value Should Be Admin" must therefore appear, and the V step
				// later depends on it being present.
				dataGrid.AdvancedGridView.SendKey("T");
				FrameworkUnitTestAssertion.Assert(textBox.HasValidationWithMessage("Value Should Be Admin"), @"Fail: Trigger Type - TriggerAction not working. Fatal validation was expected on Text Box as no value is provided on it and done button was triggerd by pressing shotcut key");

				//Run Validation
				textBox.SetFocus();
				// The text box must hold focus before typing, or the keys would go to whichever
				// control is active.
				FrameworkUnitTestAssertion.Assert(textBox.IsActiveWithWait(), @"Textbox does not get focus after setting focus on it");
				// Types "admin", which satisfies the validation raised by the T step.
				textBox.SendKey("admin");
				// Tabbing out moves focus off the text box before focus goes back to the grid.
				textBox.Tabout();
				// A row is selected again to put focus back on the grid, so the next shortcut key
				// reaches the grid and not the text box.
				dataGrid.AdvancedGridView.SelectRowById("1");
				FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), @"Fail: Second row does not get selected after clicking on the second row");
				// "V" reruns validation. Because "admin" is now entered, every validation on the
				// text box must clear.
				dataGrid.AdvancedGridView.SendKey("V");
				FrameworkUnitTestAssertion.Assert(textBox.WaitUntilAllValidationsGone(), @"Fail: Trigger Type - RunValidation not working. Fatal validation is expected to be hidden from the Text Box after providing valid value and by pressing shotcut key validation rule should get trigger and evaluates as true");

				//RunDataFlow
				dataGrid.AdvancedGridView.SelectRowById("2");
				FrameworkUnitTestAssertion.Assert(dataGrid.AdvancedGridView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(10)), @"Fail: Third row does not get selected after clicking on the third row");
				// "D" runs the data flow, which must set the text box to "Hello".
				// AssertUntilTextMatch waits and asserts by itself, so it is not wrapped in
				// FrameworkUnitTestAssertion.Assert.
				dataGrid.AdvancedGridView.SendKey("D");
				textBox.AssertUntilTextMatch("Hello", @"Fail: Trigger Type - RunDataFlow not working. Data flow does not get trigger when pressing shotcut key, textbox value does not match.");
			});
		}

		/// <summary>
		/// Checks row colours and icons across three forms of one flow. The first form has four
		/// grids, one per icon type. The second has a grid with separate background and foreground
		/// colour rules. The third has grids whose colour or icon comes from a flow. Each form is
		/// left by a button click and a wait for submit, and each grid is fetched only after its
		/// own form is shown.
		/// </summary>
		[Test]
		public void RowColorAndIconTypeTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// Opens the first form, which holds the four icon-type grids and the button used
				// for the first submit.
				RunFlowPage page = new RunFlowPage(driver, "5fcae137-14c6-11e9-9c69-902b34b3f4ae", UserId, Password);

				// This button moves the flow on from the first form and is looked up again on the
				// second form.
				SilverButton button = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");
				SilverAdvancedDataGrid dataGridGhostCircleColorAndIconTypeData = page.GetComponentByID<SilverAdvancedDataGrid>("01a48ab8-f25b-447a-8881-aa9ce7c5df74").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				SilverAdvancedDataGrid dataGridCircleColorAndIconTypeData = page.GetComponentByID<SilverAdvancedDataGrid>("c4776093-f9f8-4fd6-a458-f4191e088810").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				SilverAdvancedDataGrid dataGridNoneColorAndIconTypeData = page.GetComponentByID<SilverAdvancedDataGrid>("58af99a9-bd29-4b3a-b485-7b39fba7d341").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				SilverAdvancedDataGrid dataGridImageColorAndIconTypeData = page.GetComponentByID<SilverAdvancedDataGrid>("8d42c9bc-4437-4190-9a29-7eb9d8b85197").SetDataGridMode(AdvancedDataGridMode.SingleSelect);


				// Culture is set on all four grids before their views are read.
				dataGridGhostCircleColorAndIconTypeData.Culture = Culture;
				dataGridCircleColorAndIconTypeData.Culture = Culture;
				dataGridNoneColorAndIconTypeData.Culture = Culture;
				dataGridImageColorAndIconTypeData.Culture = Culture;

				//And this Appraoch will widely used we have created wrapper GridViewTest 
				//which exposed number of COmmon Testing Methods which will be reused.
				FrameworkUnitTestAssertion.Assert(dataGridGhostCircleColorAndIconTypeData.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as SingleSelect mode with row color and icon type as ghost circle not loaded with grid view");
				// All four load checks run before any helper, so a failed load is reported by name
				// before the colour checks start.
				FrameworkUnitTestAssertion.Assert(dataGridCircleColorAndIconTypeData.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as SingleSelect mode with row color and icon type as circle not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(dataGridNoneColorAndIconTypeData.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as SingleSelect mode with row color and icon type as none not loaded with grid view");
				FrameworkUnitTestAssertion.Assert(dataGridImageColorAndIconTypeData.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as SingleSelect mode with row color and icon type as icon not loaded with grid view");

				// Each GridViewTest helper takes a grid's AdvancedGridView and makes its own
				// assertions. The helper called must match that grid's icon type: ghost circle,
				// circle, none or image.
				GridViewTest.RowColorWithGhostCircle(dataGridGhostCircleColorAndIconTypeData.AdvancedGridView);
				GridViewTest.RowColorWithCircle(dataGridCircleColorAndIconTypeData.AdvancedGridView);
				GridViewTest.RowColorWithNoIcon(dataGridNoneColorAndIconTypeData.AdvancedGridView);
				GridViewTest.RowColorWithImageIcon(dataGridImageColorAndIconTypeData.AdvancedGridView);

				// Click submits the first form, and WaitForFormSubmit blocks until the next form
				// is shown. Grids fetched before this call belong to the previous form.
				button.Click();
				page.WaitForFormSubmit();

				SilverAdvancedDataGrid dataGridForColorTestUsingFlowBackgroundColorAndForegroundColor = page.GetComponentByID<SilverAdvancedDataGrid>("cb61a847-151c-4215-96c3-6a768f553b27").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				dataGridForColorTestUsingFlowBackgroundColorAndForegroundColor.Culture = Culture;
				// The button is looked up again on the new form under the same id, so the next
				// Click acts on the button shown now.
				button = page.GetComponentByID<SilverButton>("4ec3f558-59b4-4a4c-a8f8-15cc4f8cb652");
				FrameworkUnitTestAssertion.Assert(dataGridForColorTestUsingFlowBackgroundColorAndForegroundColor.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as SingleSelect mode with row color using two color rules not loaded with grid view");
				// This grid uses two rules, one for background colour and one for foreground
				// colour. The helper checks each colour on its own.
				GridViewTest.TestingBackgroundColorAndForegroundColorSeperately(dataGridForColorTestUsingFlowBackgroundColorAndForegroundColor.AdvancedGridView);

				// The second submit moves on to the third form, which holds the grids driven by
				// colour and icon flows.
				button.Click();
				page.WaitForFormSubmit();

				// The grid is fetched only after the submit completes, so the lookup runs against
				// the third form.
				SilverAdvancedDataGrid dataGridForColorStaticUsingFlowBackgroundColorAndForegroundColor = page.GetComponentByID<SilverAdvancedDataGrid>("08cddf60-3998-4b04-b2ff-7f043a6f4938").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				dataGridForColorStaticUsingFlowBackgroundColorAndForegroundColor.Culture = Culture;
				button = page.GetComponentByID<SilverButton>("aea9ddcb-f1fb-46b5-bdfe-f56f52872dba");
				FrameworkUnitTestAssertion.Assert(dataGridForColorStaticUsingFlowBackgroundColorAndForegroundColor.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as SingleSelect mode with row color using color flow not loaded with grid view");
				// Row colour here comes from a colour flow as the rule source, not from static
				// rules.
				GridViewTest.TestRowColorWithRuleSourceAsColorFlow(dataGridForColorStaticUsingFlowBackgroundColorAndForegroundColor.AdvancedGridView);

				// A second grid on the same third form, checked with no submit in between.
				SilverAdvancedDataGrid dataGridForColorStaticUsingFlowRowIcon = page.GetComponentByID<SilverAdvancedDataGrid>("2b5f3657-1cb5-4cfb-9a14-c5627e8092bd").SetDataGridMode(AdvancedDataGridMode.SingleSelect);
				dataGridForColorStaticUsingFlowRowIcon.Culture = Culture;
				button = page.GetComponentByID<SilverButton>("aea9ddcb-f1fb-46b5-bdfe-f56f52872dba");
				FrameworkUnitTestAssertion.Assert(dataGridForColorStaticUsingFlowRowIcon.AdvancedGridView.IsViewLoaded(), @"Advanced Data Grid as SingleSelect mode with icon flow not loaded with grid view");
				// Row icons here come from an icon flow as the rule source. The helper checks them
				// on this grid's view.
				GridViewTest.TestRowIconWithRuleSourceAsIconFlow(dataGridForColorStaticUsingFlowRowIcon.AdvancedGridView);
			});
		}
	}
}
