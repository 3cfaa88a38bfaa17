/*
 * Drives one browser session through a chain of six run-flow forms and checks that rules tied to
 * data repeaters show, hide, enable and disable controls at the expected moments. Each form is
 * handled in turn: the test looks up controls by fixed IDs on the shared RunFlowPage, then clicks,
 * moves focus and enters text. It then submits and waits before it looks up the next form's
 * controls. Later steps depend on the row counts, focus and field values that earlier steps leave
 * behind, so steps cannot be reordered or dropped one at a time. Checks on the first two forms run
 * through a shared ExceptionHolder whose Assert is called once at the end, while the checks on
 * later forms call FrameworkUnitTestAssertion.Assert directly.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
	public partial class DataRepeaterWebTest : BaseUnitTest
	{
		/// <summary>
		/// Marks the method as an NUnit test. All six forms are covered inside this one method
		/// because each form is reached only by submitting the form before it.
		/// </summary>
		[Test]
		public void VisibilityRuleTest()
		{
			// The scenario is handed to WebTestRunner.RunTest as a lambda that receives the
			// driver, and every page object below is built from that driver; the two trailing
			// arguments, null and false, are passed as they stand.
			WebTestRunner.RunTest(
				(driver =>
				{
					// The page object is created once for the flow with this ID and reused for
					// every form the flow moves through; after each submit, only the component
					// lookups are done again.
					RunFlowPage page = new RunFlowPage(driver, "ff781374-08df-11e9-9c67-902b34b3f4ae");

					// One holder serves the first two forms: each check wrapped in its Execute
					// runs through it, and its Assert is called as the last statement of the
					// lambda, so this line must come before any wrapped check.
					var exceptionHolder = new ExceptionHolder();

					// Step 1
					var dataRepeaterToTriggerRule = page.GetComponentByID<DataRepeater>("c8f3faca-6910-4b71-be68-d5534b0c934d");
					// Checked directly, outside the holder: every add, remove, focus and text step
					// on this form acts on this repeater, which fires all the rule events.
					FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRule.IsLoaded, "Fail: Data repeater which triggers visibility rule is not loaded on form load");
					// This is one of dataRepeaters which is driven by rule
					// this should hidden because we are setting ExecuteRuleOnStartup as false and forecasted value is false.
					var dataRepeaterGetVisibleBySelectionChangeOfDataRepeater = page.GetComponentByID<DataRepeater>("8cee10b9-2a78-4b77-b640-16fe428a8f6d");
					// This repeater and the two after it, with the one looked up just above, are
					// the repeaters the rules change; the messages call them Data Repeater 5
					// (value change), 3 (row added), 4 (row removed) and 2 (selection change, the
					// one above).
					var dataRepeaterGetVisibleByValueChangeOfDataRepeater = page.GetComponentByID<DataRepeater>("17ed1ebc-517e-4b57-b0c2-b9e9a51d2c1b");
					var dataRepeaterGetVisibleWhenRowAdded = page.GetComponentByID<DataRepeater>("b1d5ead0-4ee6-4899-b608-354149826a65");
					var dataRepeaterGetVisibleWhenRowDeleted = page.GetComponentByID<DataRepeater>("7bde7372-c2d8-4a49-9a4a-87b278c62ab2");

					// 2. button which triggers rule
					var addButton = page.GetComponentByID<DataRepeaterAddButton>("dbc1f987-0711-47b6-bf85-37d7e12d6988");
					// Every row-count step below starts with a click on this button, so it is
					// asserted as loaded before the sequence begins.
					FrameworkUnitTestAssertion.Assert(addButton.IsLoaded, "Fail: Data repeater add button is not loaded on form load");

					// 3. button which triggers rule
					var deleteButton = page.GetComponentByID<DataRepeaterRemoveButton>("9afabaf9-144d-458b-8507-6051b74b501c");
					// Each click on this button below comes right after focus has moved to a text
					// box in the row at index 1, and the count check that follows expects exactly
					// one row fewer.
					FrameworkUnitTestAssertion.Assert(deleteButton.IsLoaded, "Fail: Data repeater remove button is not loaded on form load");

					// Only looked up here; it is clicked once, after all checks on this form, to
					// move the flow on to the second form.
					var submitButton = page.GetComponentByID<SilverButton>("eae15f64-91b2-4847-af1b-ac9efee577e5");

					// Baseline before any click: Data Repeater 3 must start hidden so that the
					// row-added checks below show a real change. IsVisible reads the state at
					// once, without a wait.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(!dataRepeaterGetVisibleWhenRowAdded.IsVisible(),
						"Data Repater 3 which gets visible by rule which is trigger by data repeater row added event is expected to hidden when Run rule at start up is true and rule evaluates false"));

					// The first click is expected to take the repeater from one row to 2.
					// GetAllItemsWithWait is given up to two seconds to reach that count. C#
					// evaluates arguments left to right, so the message string, with its
					// GetAllItems count, is built after the wait returns.
					addButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRule.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)),
						$"Row count does not match. New row does not get added on data repeater when clicked on the data repeater add button. Expected row count: '2' but Getting: '{dataRepeaterToTriggerRule.GetAllItems().Count()}'"));

					// With two rows, the row-added rule is expected to evaluate true, so Data
					// Repeater 3 should become visible within two seconds.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleWhenRowAdded.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 3 is expected to get visible but it is hidden, when rule gets trigger by data repeater row added event and rule evaluates true."));

					// The second add takes the count from 2 to 3.
					addButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRule.GetAllItemsWithWait(3, TimeSpan.FromSeconds(2)),
						$"Row count does not match. New row does not get added on data repeater when clicked on the data repeater add button. Expected row count: '3' but Getting: '{dataRepeaterToTriggerRule.GetAllItems().Count()}'"));

					// At three rows the same rule is expected to be false, so Data Repeater 3 must
					// hide again. Together with the check at two rows, this shows the rule runs
					// again on each add, not only on the first.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleWhenRowAdded.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 3 is expected to get hidden but it is visible, when rule gets trigger by data repeater row added event and rule evaluates false."));

					// Baseline for Data Repeater 4 before any row is removed: it must already be
					// hidden while the repeater holds three rows.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(!dataRepeaterGetVisibleWhenRowDeleted.IsVisible(),
						"Data Repater 4 which gets visible by rule which is trigger by data repeater row removed event is expected to hidden when Run rule at start up is true even when rule evaluates false"));

					// The third add brings the count to 4, which leaves room for two removals that
					// step the count down through 3 to 2.
					addButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRule.GetAllItemsWithWait(4, TimeSpan.FromSeconds(2)),
						$"Row count does not match. New row does not get added on data repeater when clicked on the data repeater add button. Expected row count: '4' but Getting: '{dataRepeaterToTriggerRule.GetAllItems().Count()}'"));

					// The text box is found by its ID inside the row at index 1 of the triggering
					// repeater; the messages call it the second row. Focusing it selects that row
					// before the remove click.
					var firstNameOnThirdRow = dataRepeaterToTriggerRule.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.SetFocus();
					// Confirms that focus has reached the text box, allowing up to two seconds,
					// before the remove button is clicked.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(firstNameOnThirdRow.IsActiveWithWait(TimeSpan.FromSeconds(2)),
						"Second row First Name textbox does not get active after focusing on it"));

					// Removing one of the four rows should leave 3, with two seconds allowed for
					// the count to settle.
					deleteButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRule.GetAllItemsWithWait(3, TimeSpan.FromSeconds(2)),
						$"Row count does not match. Selected row does not get removed from the data repeater when clicked on the data repeater remove button. Expected row count: '3' but Getting: '{dataRepeaterToTriggerRule.GetAllItems().Count()}'"));

					// After a removal that leaves three rows, the row-removed rule is expected to
					// be false, so Data Repeater 4 must still be hidden.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleWhenRowDeleted.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 4 is expected to be hidden but it is visible, when rule gets trigger by data repeater row removed event and rule evaluates false."));

					// The lookup is made again instead of reusing the earlier reference, because a
					// row has been removed and the old reference may point to a row that is gone;
					// index 1 again means the second row as it now stands.
					firstNameOnThirdRow = dataRepeaterToTriggerRule.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.SetFocus();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(firstNameOnThirdRow.IsActiveWithWait(TimeSpan.FromSeconds(2)),
						"Second row First Name textbox does not get active after focusing on it"));

					// The second removal takes the count from 3 to 2.
					deleteButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRule.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)),
						$"Row count does not match. Selected row does not get removed from the data repeater when clicked on the data repeater remove button. Expected row count: '2' but Getting: '{dataRepeaterToTriggerRule.GetAllItems().Count()}'"));

					// At two rows the row-removed rule is expected to be true, so Data Repeater 4
					// should appear. This mirrors the row-added case, where two rows also gave
					// true and three gave false.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleWhenRowDeleted.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 4 is expected to get visible but it is hidden, when rule gets trigger by data repeater row removed event and rule evaluates true."));

					// Value-change case: writing "admin" into the first-name box of the row at
					// index 1 is expected to make the rule true and show Data Repeater 5 within
					// two seconds.
					firstNameOnThirdRow = dataRepeaterToTriggerRule.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.Text = "admin";
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleByValueChangeOfDataRepeater.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 5 is expected to get visible but it is hidden, when rule gets trigger by data repeater value change event and rule evaluates true."));

					firstNameOnThirdRow = dataRepeaterToTriggerRule.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					// Changing the same box to "Harry" must hide Data Repeater 5 again, which
					// shows the rule runs again on each value change.
					firstNameOnThirdRow.Text = "Harry";
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleByValueChangeOfDataRepeater.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 5 is expected to get hidden but it is visible, when rule gets trigger by data repeater value change event and rule evaluates false."));

					firstNameOnThirdRow = dataRepeaterToTriggerRule.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					// "admin" is written again, and focus has not moved to another row since the
					// row at index 1 was last focused. Data Repeater 2, whose rule runs on
					// selection change, must therefore stay hidden even though the value has
					// changed.
					firstNameOnThirdRow.Text = "admin";
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleBySelectionChangeOfDataRepeater.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 2 is expected to be hidden but it gets visible, when rule gets trigger by data repeater selection change event even when no selction change was done."));

					// Selection-change case: moving focus to the first-name box of the row at
					// index 0 changes the selected row, and the check below expects Data Repeater
					// 2 to stay hidden for that row.
					var firstNameOnSecondRow = dataRepeaterToTriggerRule.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
					firstNameOnSecondRow.SetFocus();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(firstNameOnSecondRow.IsActiveWithWait(TimeSpan.FromSeconds(2)),
						"First row First Name textbox does not get active after focusing on it"));

					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleBySelectionChangeOfDataRepeater.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 2 is expected to be hidden but it is visible, when rule gets trigger by data repeater selection change event and rule evaluates false."));

					// Focus moves back to the row at index 1, the row whose first name was last
					// set to "admin", and this selection change is expected to show Data Repeater
					// 2.
					firstNameOnThirdRow = dataRepeaterToTriggerRule.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.SetFocus();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(firstNameOnThirdRow.IsActiveWithWait(TimeSpan.FromSeconds(2)),
						"Second row First Name textbox does not get active after focusing on it"));

					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetVisibleBySelectionChangeOfDataRepeater.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 2 is expected to get visible but it is hidden, when rule gets trigger by data repeater selection change event and rule evaluates true."));

					// The number box is taken from the row at index 0. Its text is cleared and
					// focus is tabbed away before the submit click.
					var ageOnThirdRow = dataRepeaterToTriggerRule.GetComponentByID<SilverNumberBox>("3b48a1c3-f5d3-466e-b5cc-63c3b820cf22", 0);
					ageOnThirdRow.Text = string.Empty;
					ageOnThirdRow.Tabout();
					// Submitting moves the flow to the second form. WaitForFormSubmit has to
					// finish before the lookups below, because the next form reuses several of the
					// same IDs and a lookup made too early could find a control of the form being
					// left.
					submitButton.Click();
					page.WaitForFormSubmit();

					// **************************************Run and test rules for next page/Form ************************************************
					// **************************************Run and test rules for next page/Form ************************************************

					var dataRepeaterToTriggerRules = page.GetComponentByID<DataRepeater>("478e200a-e6f6-45bc-bb78-a76b074133a8");

					// This is one of dataRepeaters which is driven by rule
					// this should disabled because we are setting ExecuteRuleOnStartup as false and forecasted value is false.
					var dataRepeaterGetEnableBySelectionChangeOfDataRepeater = page.GetComponentByID<DataRepeater>("8cee10b9-2a78-4b77-b640-16fe428a8f6d");
					// On the second form, the driven repeaters, the add, remove and submit buttons
					// and the first-name text box keep the IDs used on the first form, while the
					// triggering repeater has a new ID. Here the rules switch enabled state
					// instead of visibility.
					var dataRepeaterGetEnableByValueChangeOfDataRepeater = page.GetComponentByID<DataRepeater>("17ed1ebc-517e-4b57-b0c2-b9e9a51d2c1b");
					var dataRepeaterGetEnableWhenRowAdded = page.GetComponentByID<DataRepeater>("b1d5ead0-4ee6-4899-b608-354149826a65");
					var dataRepeaterGetEnableWhenRowDeleted = page.GetComponentByID<DataRepeater>("7bde7372-c2d8-4a49-9a4a-87b278c62ab2");

					// 2. button which triggers rule
					addButton = page.GetComponentByID<DataRepeaterAddButton>("dbc1f987-0711-47b6-bf85-37d7e12d6988");
					// The add button is asserted as loaded; the remove button that follows is
					// looked up without a load check.
					FrameworkUnitTestAssertion.Assert(addButton.IsLoaded, "Fail: Data repeater add button is not loaded on the load");

					// 3. button which triggers rule
					deleteButton = page.GetComponentByID<DataRepeaterRemoveButton>("9afabaf9-144d-458b-8507-6051b74b501c");

					// The submit button is looked up again so that the click at the end of this
					// form acts on the current form's control.
					submitButton = page.GetComponentByID<SilverButton>("eae15f64-91b2-4847-af1b-ac9efee577e5");

					// Baseline: Data Repeater 3 must be disabled before any add. IsDisabled reads
					// the state at once, without a wait.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableWhenRowAdded.IsDisabled(),
						"Data Repater 3 which gets enable by rule which is trigger by data repeater row added event is expected to disabled when Run rule at start up is true and rule evaluates false"));

					// Same count sequence as on the first form: adds take the repeater from one
					// row to 2, 3 and 4, and removes take it back through 3 to 2, with each rule
					// check tied to one of those counts.
					addButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRules.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)),
						$"Row count does not match. New row does not get added on data repeater when clicked on the data repeater add button. Expected row count: '2' but Getting: '{dataRepeaterToTriggerRules.GetAllItems().Count()}'"));

					// At two rows the row-added rule is expected to be true, so Data Repeater 3
					// should become enabled within two seconds.
					exceptionHolder.Execute(() =>
					FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableWhenRowAdded.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 3 is expected to get enabled but it is still disabled, when rule gets trigger by data repeater row added event and rule evaluates true."));

					addButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRules.GetAllItemsWithWait(3, TimeSpan.FromSeconds(2)),
						$"Row count does not match. New row does not get added on data repeater when clicked on the data repeater add button. Expected row count: '3' but Getting: '{dataRepeaterToTriggerRules.GetAllItems().Count()}'"));

					// At three rows the rule is expected to be false, so Data Repeater 3 must be
					// disabled again.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableWhenRowAdded.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 3 is expected to get disabled but it is still enabled, when rule gets trigger by data repeater row added event and rule evaluates false."));

					// Baseline for Data Repeater 4 at three rows, before any removal.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableWhenRowDeleted.IsDisabled(),
						"Data Repater 4 which gets enabled by rule which is trigger by data repeater row removed event is expected to be disabled when Run rule at start up is true even when rule evaluates false"));

					addButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRules.GetAllItemsWithWait(4, TimeSpan.FromSeconds(2)),
						$"Row count does not match. New row does not get added on data repeater when clicked on the data repeater add button. Expected row count: '4' but Getting: '{dataRepeaterToTriggerRules.GetAllItems().Count()}'"));

					// Focus on the row at index 1 selects that row for the remove click that
					// follows.
					firstNameOnThirdRow = dataRepeaterToTriggerRules.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.SetFocus();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(firstNameOnThirdRow.IsActiveWithWait(TimeSpan.FromSeconds(2)),
						"Second row First Name textbox does not get active after focusing on it"));

					deleteButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRules.GetAllItemsWithWait(3, TimeSpan.FromSeconds(2)),
						$"Row count does not match. Selected row does not get removed from the data repeater when clicked on the data repeater remove button. Expected row count: '3' but Getting: '{dataRepeaterToTriggerRules.GetAllItems().Count()}'"));

					// After a removal that leaves three rows, Data Repeater 4 is expected to stay
					// disabled.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableWhenRowDeleted.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 4 is expected to be disabled but it is enabled, when rule gets trigger by data repeater row removed event and rule evaluates false."));

					// The lookup is made again after the removal because the earlier row reference
					// may belong to a row that is gone.
					firstNameOnThirdRow = dataRepeaterToTriggerRules.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.SetFocus();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(firstNameOnThirdRow.IsActiveWithWait(TimeSpan.FromSeconds(2)),
						"Second row First Name textbox does not get active after focusing on it"));

					deleteButton.Click();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterToTriggerRules.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)),
						$"Row count does not match. Selected row does not get removed from the data repeater when clicked on the data repeater remove button. Expected row count: '2' but Getting: '{dataRepeaterToTriggerRules.GetAllItems().Count()}'"));

					// At two rows after a removal, the row-removed rule is expected to be true, so
					// Data Repeater 4 should become enabled.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableWhenRowDeleted.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 4 is expected to get enabled but it is disabled, when rule gets trigger by data repeater row removed event and rule evaluates true."));

					firstNameOnThirdRow = dataRepeaterToTriggerRules.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					// "admin" in the row at index 1 is expected to enable Data Repeater 5, and the
					// "Harry" step below is expected to disable it again.
					firstNameOnThirdRow.Text = "admin";
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableByValueChangeOfDataRepeater.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 5 is expected to get enabled but it is disabled, when rule gets trigger by data repeater value change event and rule evaluates true."));

					firstNameOnThirdRow = dataRepeaterToTriggerRules.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.Text = "Harry";
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableByValueChangeOfDataRepeater.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 5 is expected to get disabled but it is enabled, when rule gets trigger by data repeater value change event and rule evaluates false."));

					firstNameOnThirdRow = dataRepeaterToTriggerRules.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.Text = "admin";
					// Unlike the matching step on the first form, this check uses IsDisabled
					// without a wait, so it reads the state right after the text is set; no
					// selection change has happened, so Data Repeater 2 must still be disabled.
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableBySelectionChangeOfDataRepeater.IsDisabled(),
						"Data Repeater 2 is expected to be disabled but it gets enabled, when rule gets trigger by data repeater selection change event even when no selction change was done."));

					// Focus on the row at index 0 is a selection change for which Data Repeater 2
					// is expected to stay disabled.
					firstNameOnSecondRow = dataRepeaterToTriggerRules.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
					firstNameOnSecondRow.SetFocus();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(firstNameOnSecondRow.IsActiveWithWait(TimeSpan.FromSeconds(2)),
						"First row First Name textbox does not get active after focusing on it"));

					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableBySelectionChangeOfDataRepeater.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
						"Data Repeater 2 is expected to be diabled but it is enabled, when rule gets trigger by data repeater selection change event and rule evaluates false."));

					// Moving focus back to the row at index 1, whose first name was last set to
					// "admin", is expected to enable Data Repeater 2.
					firstNameOnThirdRow = dataRepeaterToTriggerRules.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					firstNameOnThirdRow.SetFocus();
					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(firstNameOnThirdRow.IsActiveWithWait(TimeSpan.FromSeconds(2)),
						"Second row First Name textbox does not get active after focusing on it"));

					exceptionHolder.Execute(() =>
						FrameworkUnitTestAssertion.Assert(dataRepeaterGetEnableBySelectionChangeOfDataRepeater.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Data Repeater 2 is expected to get enabled but it is disabled, when rule gets trigger by data repeater selection change event and rule evaluates true."));

					// Submits the second form. The wait for the spinner to clear comes before any
					// lookup on the third form.
					submitButton.Click();
					page.WaitUntilSpinnerGone();

					// ******************************** Check data flow data set which executes rule on input ********************************
					var dataRepeaterGetInputFromDataFlow = page.GetComponentByID<DataRepeater>("b17ed71f-0078-4b9d-9422-ff27eaa0f16b");
					// This repeater is filled by a data flow at startup, so its own spinner has to
					// clear before its rows are counted.
					dataRepeaterGetInputFromDataFlow.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert(dataRepeaterGetInputFromDataFlow.IsLoaded, "Fail: Data repeater is not loaded on the form");
					// Five rows are expected from the startup data flow, with five seconds allowed
					// instead of two.
					FrameworkUnitTestAssertion.Assert(dataRepeaterGetInputFromDataFlow.GetAllItemsWithWait(5, TimeSpan.FromSeconds(5)),
						$"Deafult row count does not match on the data repeater when data repeater gets data via data flow at startup, Expected: '5' but Getting: '{dataRepeaterGetInputFromDataFlow.GetAllItems().Count()}'");

					var firstNameOnThirdRowDataFlow = dataRepeaterGetInputFromDataFlow.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
					// Both text boxes share one component ID inside the repeater; the row index
					// tells them apart, 0 for the first row and 1 for the second, as the load
					// messages name them.
					var firstNameOnThirdRowDataFlowSetFocus = dataRepeaterGetInputFromDataFlow.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
					// The text box and the checkbox sit outside the repeater, and the messages
					// describe their rules as taking input from the repeater's line number.
					var ruleExecutorTextBox = page.GetComponentByID<SilverTextBox>("bc13aa20-f63c-4357-8ba9-0a2eec76380b");
					var checkboxDriven = page.GetComponentByID<SilverCheckBox>("7a7e2431-d474-4f1f-afd3-e177d6676e7c");
					submitButton = page.GetComponentByID<SilverButton>("13dbe416-2078-4325-959c-4eb7de719db7");

					FrameworkUnitTestAssertion.Assert(firstNameOnThirdRowDataFlow.IsLoaded, "FirstName textbox on the first row of data repeater is not loaded");
					FrameworkUnitTestAssertion.Assert(firstNameOnThirdRowDataFlowSetFocus.IsLoaded, "FirstName textbox on the second row of data repeater is not loaded");
					// Startup state: the text box must be hidden and the checkbox disabled before
					// any row is selected.
					FrameworkUnitTestAssertion.Assert(!ruleExecutorTextBox.IsVisible(),
						"Textbox is expected to be hidden at form load but it is visible. Rule does not get trigger at startup when rule gets input from data repeater input line number");
					FrameworkUnitTestAssertion.Assert(checkboxDriven.IsDisabled(),
						"Chexkbox is expected to be disable at form load but it is enabled. Rule does not get trigger at startup when rule gets input from data repeater input line number");

					// Focusing the row at index 1 changes the selected line. The rule is then
					// expected to be true, showing the text box and enabling the checkbox, with
					// ten seconds allowed for each.
					firstNameOnThirdRowDataFlowSetFocus.SetFocus();
					FrameworkUnitTestAssertion.Assert(firstNameOnThirdRowDataFlowSetFocus.IsActiveWithWait(TimeSpan.FromSeconds(5)),
						"Second row First Name textbox does not get active after focusing on it");
					FrameworkUnitTestAssertion.Assert(ruleExecutorTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(10)),
						"Textbox is expected to get visible when rule evaluates true but it is still hidden. Rule does not get trigger at data repeater selection change event when rule gets input from data repeater input line number");
					FrameworkUnitTestAssertion.Assert(checkboxDriven.IsEnabledWithWait(TimeSpan.FromSeconds(10)),
						"Checkbox is expected to get enable when rule evaluates true but it is still disable. Rule does not get trigger at data repeater selection change event when rule gets input from data repeater input line number");
					// Moving focus back to the row at index 0 is expected to make the rule false
					// again, hiding the text box and disabling the checkbox.
					firstNameOnThirdRowDataFlow.SetFocus();
					FrameworkUnitTestAssertion.Assert(firstNameOnThirdRowDataFlow.IsActiveWithWait(TimeSpan.FromSeconds(5)),
						"First row First Name textbox does not get active after focusing on it");
					FrameworkUnitTestAssertion.Assert(ruleExecutorTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(10)),
						"Textbox is expected to get hidden when rule evaluates false but it is still visible. Rule does not get trigger at data repeater selection change event when rule gets input from data repeater input line number");
					FrameworkUnitTestAssertion.Assert(checkboxDriven.IsDisabledWithWait(TimeSpan.FromSeconds(10)),
						"Checkbox is expected to get disabled when rule evaluates true but it is still enable. Rule does not get trigger at data repeater selection change event when rule gets input from data repeater input line number");

					// Submits the third form and waits for the spinner to clear before the fourth
					// form's lookups.
					submitButton.Click();
					page.WaitUntilSpinnerGone();

					// **************************************Run and test data set after action which triggers rule above ************************************************
					DataRepeater dataRepeaterGetInputFromConstantValue = page.GetComponentByID<DataRepeater>("113436a3-e75f-4124-bb59-a8c19a736f5e");
					// The repeater that takes its input from constant values is checked first,
					// then the one that takes flow data.
					FrameworkUnitTestAssertion.Assert(dataRepeaterGetInputFromConstantValue.IsLoaded, "Fail: Data repeater not loaded on the form");
					// The three controls of the row at index 0 are looked up once and reused
					// through this section. Both repeaters use the same child IDs, so only the
					// repeater the lookup runs on tells them apart.
					var firstNameOnThirdRowConstants = dataRepeaterGetInputFromConstantValue.GetComponentByID<SilverTextBox>("51586d70-5ebf-440c-8836-c34bf2c6c6a7", 0);
					var lastNameOnThirdRowConstants = dataRepeaterGetInputFromConstantValue.GetComponentByID<SilverLabel>("020ce8e4-d962-4b3b-9e6f-93fd2fc83a35", 0);
					var ageOnThirdRowConstants = dataRepeaterGetInputFromConstantValue.GetComponentByID<SilverNumberBox>("415e77d1-3c3c-4a65-a464-37da1077b339", 0);

					// Second repeater on this form, whose data comes from flow data; its row
					// controls are looked up with the same child IDs as above.
					DataRepeater dataRepeaterGetInputFromFlowData = page.GetComponentByID<DataRepeater>("8e465dae-e210-4a40-b0e8-f55f0818f441");
					FrameworkUnitTestAssertion.Assert(dataRepeaterGetInputFromFlowData.IsLoaded, "Fail: Data repeater not loaded on the form");
					var firstNameOnThirdRowFlowData = dataRepeaterGetInputFromFlowData.GetComponentByID<SilverTextBox>("51586d70-5ebf-440c-8836-c34bf2c6c6a7", 0);
					var lastNameOnThirdRowFlowData = dataRepeaterGetInputFromFlowData.GetComponentByID<SilverLabel>("020ce8e4-d962-4b3b-9e6f-93fd2fc83a35", 0);
					var ageOnThirdRowFlowData = dataRepeaterGetInputFromFlowData.GetComponentByID<SilverNumberBox>("415e77d1-3c3c-4a65-a464-37da1077b339", 0);

					// The event button runs a data flow later in this section; the submit button
					// is looked up again for this form.
					var dataFlowButton = page.GetComponentByID<SilverEventButton>("270184a8-e1c2-4f70-9256-1d02c9a4d335");
					submitButton = page.GetComponentByID<SilverButton>("a16976d5-4139-4efd-9b1d-49a9132b2a35");

					// DataFlow runs at start up and alter the data repeater which results into only first row
					FrameworkUnitTestAssertion.Assert(dataRepeaterGetInputFromConstantValue.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)),
						$"Data flow at start-up is not executed. Data Repeater not loaded with one item/row on form load, Expected: '1' but Getting: '{dataRepeaterGetInputFromConstantValue.GetAllItems().Count()}'");
					// Data flow follows enable disable rule at start-up which results in disabling lastName and hiding ageNumber
					FrameworkUnitTestAssertion.Assert(lastNameOnThirdRowConstants.IsDisabled(),
						$"Fail: LastName label inside data repeater is not disable on form load when visibility rule gets triggers at startup and evaluates as false");
					// These checks read state without a wait; they come after the wait above for
					// the one-row count, which has already allowed the startup data flow to run.
					FrameworkUnitTestAssertion.Assert(!ageOnThirdRowConstants.IsVisible(),
						$"Fail: Age numberbox inside data repeater is not hidden on form load when visibility rule gets triggers at startup and evaluates as false");

					// We are modifying firstName which is set to gets driven by data flow (by alterData set) and execution of rule which triggers at value change event
					firstNameOnThirdRowConstants.Text = "A";
					// The value change sets off a data flow, so the repeater's spinner has to
					// clear before the rule effects and the rewritten text are checked.
					dataRepeaterGetInputFromConstantValue.WaitUntilSpinnerGone();
					// After the flow runs, the row is expected to stay in its false state: last
					// name still disabled and age still hidden.
					FrameworkUnitTestAssertion.Assert(lastNameOnThirdRowConstants.IsDisabledWithWait(TimeSpan.FromSeconds(5)),
						$"Fail: LastName label inside data repeater is not disable after execution of data flow which gets triggered by data repeater value change event when rule evaluates as false");
					FrameworkUnitTestAssertion.Assert(ageOnThirdRowConstants.IsHiddenWithWait(TimeSpan.FromSeconds(5)),
						$"Fail: Age Numberbox inside data repeater is not hidden after execution of data flow which gets triggered by data repeater value change event when rule evaluates as false");
					// The data flow is expected to replace the typed "A" with "David", with up to
					// five seconds allowed for the text to match.
					firstNameOnThirdRowConstants.AssertUntilTextMatch("David", "Data flow does not repaint the data repeater control via data flow which was triggered by data repeater value change event. FirstName text box value does not match", TimeSpan.FromSeconds(5));
					// Typing "A" again and expecting "David" again checks that the flow rewrites
					// the row on a second trigger, not only on the first.
					firstNameOnThirdRowConstants.Text = "A";
					dataRepeaterGetInputFromConstantValue.WaitUntilSpinnerGone();
					firstNameOnThirdRowConstants.AssertUntilTextMatch("David", "Data flow does not repaint the data repeater control via data flow more than once when data flow was triggered by data repeater value change event. FirstName text box value does not match", TimeSpan.FromSeconds(5));

					// ******************************** Similar to above Test with different data flow data source ********************************

					// Data flow runs at start up and alter data repeater
					FrameworkUnitTestAssertion.Assert(dataRepeaterGetInputFromFlowData.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)),
						$"Fail: Data flow at start-up is not executed. Data Repeater not loaded with one item/row on form load. Expected count: '1' and Actual count: '{dataRepeaterGetInputFromFlowData.GetUserControlItemsCount()}'.");
					// Data flow follows enable disable rule at start-up which results in disabling lastName and hiding ageNumber
					FrameworkUnitTestAssertion.Assert(lastNameOnThirdRowFlowData.IsDisabled(),
						$"Fail: LastName label inside data repeater is not disable on form load when visibility rule gets triggers at startup and evaluates as false");
					// Startup state of the flow-data repeater mirrors the constant one: one row,
					// last name disabled, age hidden.
					FrameworkUnitTestAssertion.Assert(!ageOnThirdRowFlowData.IsVisible(),
						$"Fail: Age Numberbox inside data repeater is not hidden on form load when visibility rule gets triggers at startup and evaluates as false");

					// We are modifying firstName which is set to gets driven by data flow (by alterData set) and execution of rule which triggers at value change event
					firstNameOnThirdRowFlowData.Text = "admin";
					// Here, typing "admin" is expected to turn the rule true, enabling last name
					// and showing age. In the constant-value case above, typing left both controls
					// in the false state.
					dataRepeaterGetInputFromFlowData.WaitUntilSpinnerGone();
					FrameworkUnitTestAssertion.Assert(lastNameOnThirdRowFlowData.IsEnabledWithWait(TimeSpan.FromSeconds(5)),
						$"Fail: LastName label inside data repeater does not get enable after execution of rule which results value as true where rule was trigger by 'FirstName' text box value change event.");
					FrameworkUnitTestAssertion.Assert(ageOnThirdRowFlowData.IsVisibleWithWait(TimeSpan.FromSeconds(5)),
						$"Fail: Age NumberBox inside data repeater does not get visible after execution of rule which results value as true where rule was trigger by 'FirstName' text box value change event.");

					// The event button runs the data flow for this repeater, which is expected to
					// write "David" into the first name. With that value both rules are expected
					// to be false again, so last name turns disabled and age hidden.
					dataFlowButton.Click();
					dataRepeaterGetInputFromFlowData.WaitUntilSpinnerGone();
					firstNameOnThirdRowFlowData.AssertUntilTextMatch("David", "Data flow does not repaint the data repeater control via data flow which was triggered by event button. FirstName text box value does not match", TimeSpan.FromSeconds(5));
					FrameworkUnitTestAssertion.Assert(lastNameOnThirdRowFlowData.IsDisabledWithWait(TimeSpan.FromSeconds(5)),
						$"Fail: LastName label inside data repeater does not get disable after execution of data flow which repaints the data repeater with constant data where FirstName textbox value becomes David making enable/disable rule resturns as false");
					FrameworkUnitTestAssertion.Assert(ageOnThirdRowFlowData.IsHiddenWithWait(TimeSpan.FromSeconds(5)),
						$"Fail: Age numberbox inside data repeater does not get hidden after execution of data flow which repaints the data repeater with constant data where FirstName textbox value becomes David making hide/show rule resturns as false");

					// Submits the fourth form and waits for the spinner before the fifth form's
					// lookups.
					submitButton.Click();
					page.WaitUntilSpinnerGone();

					// ************************************** Data Repeater rule on Level Up Form ************************************************

					submitButton = page.GetComponentByID<SilverButton>("a6ce36b2-dcb3-42ab-93dd-fb0ad1524c49");
					// The fifth form has two repeaters that share child IDs: the first carries
					// hide/show rules and the second carries enable/disable rules.
					FrameworkUnitTestAssertion.Assert(submitButton.IsLoaded, "Fail: Next button control is not loaded on the fifth form");
					var dataRepeaterOnForm = page.GetComponentByID<DataRepeater>("ac718f11-d08d-4d35-80c3-8b48870d0c37");
					FrameworkUnitTestAssertion.Assert(dataRepeaterOnForm.IsLoaded, "Fail: Data repeater with hide show rule applied within it is not loaded");
					var firstNameOnThirdRowForm = dataRepeaterOnForm.GetComponentByID<SilverTextBox>("97841363-d9d9-4166-887c-13958836fc5e", 0);
					FrameworkUnitTestAssertion.Assert(firstNameOnThirdRowForm.IsLoaded, "Fail: First Name text box within data repeater is not loaded");
					var lastNameOnThirdRowForm = dataRepeaterOnForm.GetComponentByID<SilverTextBox>("b874bb27-681b-4271-a8da-e40c9c9e34e3", 0);
					var ageNumberOnThirdRowForm = dataRepeaterOnForm.GetComponentByID<SilverNumberBox>("9c99d8b5-ca5c-4c54-8f3f-50efef6bd85b", 0);
					var heightNumberOnThirdRow = dataRepeaterOnForm.GetComponentByID<SilverNumberBox>("1a2b2209-ad78-4132-9f86-9d0521903f76", 0);
					// Startup covers three setups, as the messages describe them. Last name starts
					// hidden and its rule runs only at startup. Age starts visible and its rule
					// does not run at startup. Height starts visible but its rule runs at startup
					// and evaluates false.
					FrameworkUnitTestAssertion.Assert(!lastNameOnThirdRowForm.IsVisible(),
						"Fail: Last Name text box is expected to be hidden on form load when rule evaluates false where control is marked as initially hidden and rule run at startup is kept as true");
					// IsVisibleWithWait is called with no timeout here, so the helper's default
					// wait applies.
					FrameworkUnitTestAssertion.Assert(ageNumberOnThirdRowForm.IsVisibleWithWait(), "Fail: Age number box is expected to be visible on form load even when rule evaluates false where control is marked as initially visible and rule run at startup is kept as false");
					FrameworkUnitTestAssertion.Assert(!heightNumberOnThirdRow.IsVisible(), "Fail: Height number box is expected to be hidden on form load even when rule evaluates false where control is marked as initially visible and rule run at startup is kept as true");

					// "admin" is expected to make the value-change rules true, showing age and
					// height. Last name stays hidden because its rule runs only at startup. Tabout
					// follows the text change before the checks.
					firstNameOnThirdRowForm.Text = "admin";
					firstNameOnThirdRowForm.Tabout();
					FrameworkUnitTestAssertion.Assert(!lastNameOnThirdRowForm.IsVisible(),
						"Fail: Last Name text box is expected to be hidden even when rule evaluates true where control is marked as initially hidden and rule trigger at startup only");
					FrameworkUnitTestAssertion.Assert(ageNumberOnThirdRowForm.IsVisibleWithWait(),
						"Fail: Age number box is expected to be visible when rule evaluates true where control is marked as initially visible and rule gets triggers on first name value change event");
					FrameworkUnitTestAssertion.Assert(heightNumberOnThirdRow.IsVisibleWithWait(), "Fail: Height number box is expected to be visible when rule evaluates true where control is marked as initially visible and rule gets triggers on first name value change event");

					// "sam" is expected to make the rules false, hiding age and height again,
					// while last name stays hidden as before.
					firstNameOnThirdRowForm.Text = "sam";
					firstNameOnThirdRowForm.Tabout();
					FrameworkUnitTestAssertion.Assert(!lastNameOnThirdRowForm.IsVisible(),
						"Fail: Last Name text box is expected to be hidden even when rule evaluates true where control is marked as initially hidden and rule trigger at startup only");
					FrameworkUnitTestAssertion.Assert(ageNumberOnThirdRowForm.IsHiddenWithWait(),
						"Fail: Age number box is expected to hide when rule evaluates false where control is marked as initially visible and rule gets triggers on first name value change event");
					FrameworkUnitTestAssertion.Assert(heightNumberOnThirdRow.IsHiddenWithWait(),
						"Fail: Height number box is expected to hide when rule evaluates false where control is marked as initially visible and rule gets triggers on first name value change event");

					// Enable/disable at startup
					var dataRepeaterOnFormLU = page.GetComponentByID<DataRepeater>("0e6a78ba-99b5-4016-962f-7a532e55cf72");
					// The enable/disable repeater repeats the hide/show pattern above with the
					// same child IDs and the same "admin" then "sam" inputs.
					FrameworkUnitTestAssertion.Assert(dataRepeaterOnFormLU.IsLoaded, "Fail: Data repeater with enable disable rule applied within it is not loaded");
					var firstNameOnThirdRowFormLU = dataRepeaterOnFormLU.GetComponentByID<SilverTextBox>("97841363-d9d9-4166-887c-13958836fc5e", 0);
					FrameworkUnitTestAssertion.Assert(firstNameOnThirdRowFormLU.IsLoaded, "Fail: First Name text box within data repeater is not loaded");
					var lastNameOnThirdRowFormLU = dataRepeaterOnFormLU.GetComponentByID<SilverTextBox>("b874bb27-681b-4271-a8da-e40c9c9e34e3", 0);
					var ageNumberOnThirdRowFormLU = dataRepeaterOnFormLU.GetComponentByID<SilverNumberBox>("9c99d8b5-ca5c-4c54-8f3f-50efef6bd85b", 0);
					var heightNumberOnThirdRowFormLU = dataRepeaterOnFormLU.GetComponentByID<SilverNumberBox>("1a2b2209-ad78-4132-9f86-9d0521903f76", 0);

					// Startup: last name is disabled by its startup-only rule, age stays enabled
					// because its rule does not run at startup, and height is disabled by its
					// startup rule.
					FrameworkUnitTestAssertion.Assert(lastNameOnThirdRowFormLU.IsDisabled(),
						"Fail: Last Name text box is expected to be disabled on form load when rule evaluates false where control is marked as initially disabled and rule run at startup is kept as true");
					FrameworkUnitTestAssertion.Assert(ageNumberOnThirdRowFormLU.IsEnabledWithWait(),
						"Fail: Age number box is expected to be enabled on form load even when rule evaluates false where control is marked as initially enabled and rule run at startup is kept as false");
					FrameworkUnitTestAssertion.Assert(heightNumberOnThirdRowFormLU.IsDisabled(),
						"Fail: Height number box is expected to be disabled on form load even when rule evaluates false where control is marked as initially enabled and rule run at startup is kept as true");

					// "admin" is expected to enable age and height, while last name stays
					// disabled.
					firstNameOnThirdRowFormLU.Text = "admin";
					firstNameOnThirdRowFormLU.Tabout();
					FrameworkUnitTestAssertion.Assert(lastNameOnThirdRowFormLU.IsDisabled(),
						"Fail: Last Name text box is expected to be disabled even when rule evaluates true where control is marked as initially disabled and rule trigger at startup only");
					FrameworkUnitTestAssertion.Assert(ageNumberOnThirdRowFormLU.IsEnabledWithWait(),
						"Fail: Age number box is expected to be enabled when rule evaluates true where control is marked as initially enabled and rule gets triggers on first name value change event");
					FrameworkUnitTestAssertion.Assert(heightNumberOnThirdRowFormLU.IsEnabledWithWait(), "Fail: Height number box is expected to be enabled when rule evaluates true where control is marked as initially enabled and rule gets triggers on first name value change event");

					// "sam" is expected to disable age and height again.
					firstNameOnThirdRowFormLU.Text = "sam";
					firstNameOnThirdRowFormLU.Tabout();
					FrameworkUnitTestAssertion.Assert(lastNameOnThirdRowFormLU.IsDisabled(),
						"Fail: Last Name text box is expected to be disabled even when rule evaluates true where control is marked as initially disabled and rule trigger at startup only");
					FrameworkUnitTestAssertion.Assert(ageNumberOnThirdRowFormLU.IsDisabledWithWait(),
						"Fail: Age number box is expected to disable when rule evaluates false where control is marked as initially enabled and rule gets triggers on first name value change event");
					FrameworkUnitTestAssertion.Assert(heightNumberOnThirdRowFormLU.IsDisabledWithWait(), "Fail: Height number box is expected to disable when rule evaluates false where control is marked as initially enabled and rule gets triggers on first name value change event");

					// Submits the fifth form and waits for the spinner before the sixth form's
					// lookups.
					submitButton.Click();
					page.WaitUntilSpinnerGone();

					// ************************************** Data Repeater rule on Level Up Form ************************************************

					submitButton = page.GetComponentByID<SilverButton>("54357c15-f5c9-429f-bbff-04e5fc9f8974");
					FrameworkUnitTestAssertion.Assert(submitButton.IsLoaded, "Fail: Done button control is not loaded on the sixth form");

					// Test Enable/Disable and Show/Hide set to Constant Value
					var dataRepeaterInitiallyEnabledConstant = page.GetComponentByID<DataRepeater>("32761b27-1ef0-4680-8a8f-aa5508332974");
					// The repeaters whose initial state comes from a constant value are looked up
					// in pairs: enabled or disabled, and hidden or visible.
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyEnabledConstant.IsLoaded, "Fail: Data repeater as initially enabled not loaded on the form");

					var dataRepeaterInitiallyDisabledConstant = page.GetComponentByID<DataRepeater>("9de1640d-b501-4db8-9705-884301918928");
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyDisabledConstant.IsLoaded, "Fail: Data repeater as initially disabled not loaded on the form");

					var dataRepeaterInitiallyHiddenConstant = page.GetComponentByID<DataRepeater>("65015356-2629-4e02-82c2-6f186c9c051c");
					var dataRepeaterInitiallyVisibleConstant = page.GetComponentByID<DataRepeater>("23f47e30-fab1-4bc6-bd54-907f271c14ed");

					// The constant-value repeaters are checked only at load; no step below acts on
					// them.
					FrameworkUnitTestAssertion.Assert(!dataRepeaterInitiallyEnabledConstant.IsDisabled(),
						"Fail: Data Repeater is expected to be enabled when control is marked as enabled from constant value but it is disabled");
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyDisabledConstant.IsDisabled(),
						"Fail: Data Repeater is expected to be disabled when control is marked as enabled from constant value but it is enabled");

					FrameworkUnitTestAssertion.Assert(!dataRepeaterInitiallyHiddenConstant.IsVisible(),
						"Fail: Data Repeater is expected to be hidden when control is marked as hidden from constant value but it is visible");
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyVisibleConstant.IsVisible(),
						"Fail: Data Repeater is expected to be visible when control is marked as visible from constant value but it is hidden");

					// Test Enable/Disable and Show/Hide set to Flow Data
					var dataRepeaterInitiallyEnabledConstantFlowData = page.GetComponentByID<DataRepeater>("f24a71a9-e36a-48c3-bc27-3a233e9c60ff");
					// A second set of repeaters takes its initial state from flow data instead of
					// a constant.
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyEnabledConstantFlowData.IsLoaded, "Fail: Data repeater as initially enabled from flow data not loaded on the form");

					var dataRepeaterInitiallyDisabledConstantFlowData = page.GetComponentByID<DataRepeater>("3def0b5b-099a-44dc-82db-b77f3095c835");
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyDisabledConstantFlowData.IsLoaded, "Fail: Data repeater as initially disabled from flow not loaded on the form");

					var dataRepeaterInitiallyHiddenConstantFlowData = page.GetComponentByID<DataRepeater>("033940b6-9db2-4e82-9429-d34dd5d2d339");
					var dataRepeaterInitiallyVisibleConstantFlowData = page.GetComponentByID<DataRepeater>("6104c9f9-c839-430c-83bf-15ba74a4f16c");

					FrameworkUnitTestAssertion.Assert(!dataRepeaterInitiallyEnabledConstantFlowData.IsDisabled(),
						"Fail: Data Repeater is expected to be enabled when control is marked as enabled from flow data but it is disabled");
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyDisabledConstantFlowData.IsDisabled(),
						"Fail: Data Repeater is expected to be disabled when control is marked as disabled from flow data but it is enabled");

					FrameworkUnitTestAssertion.Assert(!dataRepeaterInitiallyHiddenConstantFlowData.IsVisible(),
						"Fail: Data Repeater is expected to be hidden when control is marked as hidden from flow data but it is visible");
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyVisibleConstantFlowData.IsVisible(),
						"Fail: Data Repeater is expected to be visible when control is marked as visible from flow data but it is hidden");

					// The text changes on this box drive the rules for the flow-data repeaters
					// that start disabled and hidden.
					var entityTextbox = page.GetComponentByID<SilverTextBox>("f6313a54-8da6-4c52-a7b4-0c0e1b14b300");
					FrameworkUnitTestAssertion.Assert(entityTextbox.IsLoaded, "Fail: Text box control is not loaded on the sixth form");

					entityTextbox.Text = "admin";
					entityTextbox.Tabout();
					// "admin" is expected to make the rules true, enabling the repeater that
					// started disabled and showing the one that started hidden.
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyDisabledConstantFlowData.IsEnabledWithWait(),
						"Fail: Data Repeater is expected to get enabled when rule evaluates true and control is marked as disabled from flow data");
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyHiddenConstantFlowData.IsVisibleWithWait(),
						"Fail: Data Repeater is expected to be visible when rule evaluates true and control is marked as hidden from flow data");

					entityTextbox.Text = "hello";
					entityTextbox.Tabout();
					// "hello" is expected to make the rules false, so both repeaters return to
					// disabled and hidden.
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyDisabledConstantFlowData.IsDisabledWithWait(),
						"Fail: Data Repeater is expected to get disabled when rule evaluates false and control behavior is set from flow data");
					FrameworkUnitTestAssertion.Assert(dataRepeaterInitiallyHiddenConstantFlowData.IsHiddenWithWait(),
						"Fail: Data Repeater is expected to be hidden when rule evaluates false and control behavior is set from flow data");

					// Calls the holder's Assert after every wrapped check from the first two forms
					// has run; it must stay the last statement, or wrapped checks placed after it
					// would not be covered by it.
					exceptionHolder.Assert();
				}
				), null, false);
		}
	}
}
