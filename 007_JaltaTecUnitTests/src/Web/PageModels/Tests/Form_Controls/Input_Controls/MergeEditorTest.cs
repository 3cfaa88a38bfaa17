/*
 * Runs browser checks of the merge editor control on flow-run pages, with one test each for
 * merge-tree insertion, data flows, visibility and enabled rules, and validation rules. Each test
 * opens a flow page inside WebTestRunner.RunTest and looks up controls by component identifier. It
 * then types, clicks or moves focus, and asserts the resulting text, state or validation messages
 * through FrameworkUnitTestAssertion.Assert. When a test clicks a submit button, it waits for the
 * submit or spinner and then fetches controls again by new identifiers, because the next form
 * holds different components. Steps within a test depend on the state left by earlier steps, so
 * their order cannot be changed freely.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
	/// <summary>
	/// Places the fixture under the "Form Controls" / "Form Input Controls" category pair.
	/// </summary>
	[FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
	[TestFixture]
	public class MergeEditorTest : BaseUnitTest
	{
		/// <summary>
		/// Checks that choosing a node in the merge tree inserts its dotted path into the editor
		/// text, and that the combined value appears on the following form.
		/// </summary>
		[Test]
		public void BasicTest()
		{
			// The whole scenario runs inside the lambda, using the driver supplied by RunTest.
			WebTestRunner.RunTest(driver =>
			{
				// The page is opened by flow identifier, and every later lookup must name a
				// component that exists on the form currently shown.
				RunFlowPage page = new RunFlowPage(driver, "a742b232-d397-11e8-9e8e-902b34b80ee3");
				// These three controls belong to the first form and are looked up before any
				// interaction.
				var mergeEditor = page.GetComponentByID<MergeEditor>("bd245382-c6a3-418c-8dc8-84fd70c4d1eb");
				var textBox = page.GetComponentByID<SilverTextBox>("7bd769f2-b863-4ea4-9802-b014eddfb514");
				var button = page.GetComponentByID<SilverButton>("e08d5d5d-e549-4f5c-b974-d500d46d61dd");

				// Baseline check: the editor must start with this text before anything is
				// inserted, or the concatenated expectations below will not match.
				FrameworkUnitTestAssertion.Assert(mergeEditor.Text == "ADMINISTRATOR ACCOUNT", "RichText value does not matched. Expected is 'ADMINISTRATOR ACCOUNT' and actual is '" + mergeEditor.Text + "'");

				// Expand returns a node that supports chaining, so this walks MDT1, then SUB1, and
				// then clicks VAR1, which should append "MDT1.SUB1.VAR1" to the editor.
				mergeEditor.MergeTree.Expand("MDT1").Expand("SUB1").Click("VAR1");
				textBox.Text = "admin";
				// The inserted path follows the existing text directly, giving "ADMINISTRATOR
				// ACCOUNTMDT1.SUB1.VAR1".
				string expected = "ADMINISTRATOR ACCOUNT" + "MDT1.SUB1.VAR1";
				// Line breaks are removed so that rich text spread over several lines compares as
				// one string.
				string actual = mergeEditor.Text.Replace(Environment.NewLine, string.Empty);
				FrameworkUnitTestAssertion.Assert(actual == expected, "RichText value does not matched. Expected is '" + expected + "' and actual is '" + actual + "'");

				// Submitting moves to the second form; WaitForFormSubmit must finish before any
				// lookup of the new components.
				button.Click();
				page.WaitForFormSubmit();

				// The variables are reused for the second form's controls, and the first form's
				// references are no longer used.
				mergeEditor = page.GetComponentByID<MergeEditor>("62273601-9990-40f2-aca4-02e32c413bf7");
				button = page.GetComponentByID<SilverButton>("7634efbc-3dd6-4220-92cb-43e117a81830");
				// Worked value: "ADMINISTRATOR ACCOUNT" + "" + "___" + "MDT1.SUB1.VAR1" + "___"
				// gives "ADMINISTRATOR ACCOUNT___MDT1.SUB1.VAR1___", which this form's editor must
				// show once line breaks are stripped.
				expected = "ADMINISTRATOR ACCOUNT" + "" + "___" + "MDT1.SUB1.VAR1" + "___";
				actual = mergeEditor.Text.Replace(Environment.NewLine, string.Empty);
				FrameworkUnitTestAssertion.Assert(actual == expected, "RichText value does not matched. Expected is '" + expected + "' and actual is '" + actual + "'");

			});
		}

		/// <summary>
		/// Checks when data flows fire for merge editors (form load, auto run, value change and
		/// exit), and then how shared data names and flow input propagate values on a second form.
		/// </summary>
		[Test]
		public void DataFlowTest()
		{
			// As in BasicTest, every step runs inside RunTest against the one driver.
			WebTestRunner.RunTest(driver =>
			{
				RunFlowPage page = new RunFlowPage(driver, "a2055d6e-e9a8-11e8-9c5b-902b34b3f4ae");

				// The four editors and the button below are fetched from the first form before any
				// interaction.
				MergeEditor derivedMergeEditor = page.GetComponentByID<MergeEditor>("51d575b9-fe96-4542-aa2c-84fa6e351e6d");
				MergeEditor derivedMergeEditorWithoutConstantValue = page.GetComponentByID<MergeEditor>("c22d34a5-6a66-4d8b-a247-0a9db1b3a84a");
				MergeEditor derivedMergeEditorWithConstantValue = page.GetComponentByID<MergeEditor>("7943c4f7-d13b-45fa-aac7-2621510ea3df");
				MergeEditor testMergeEditor = page.GetComponentByID<MergeEditor>("664a59b1-691f-4f0a-a9aa-219e956f2d3a");
				SilverButton button = page.GetComponentByID<SilverButton>("ff2c726a-34b3-43d3-bb90-364b0af8fe2e");

				//Check data flow is triggered at form load
				FrameworkUnitTestAssertion.Assert(derivedMergeEditor.Text == "Hello", "Data Flow does not get trigger at startup. RichText value does not matched. Expected: 'Hello' and actual: '" + derivedMergeEditor.Text + "'");

				//Check data flow is triggered at autorun set to true
				derivedMergeEditorWithoutConstantValue.AssertUntilTextMatch("Hello", "Fail: Data flow at auto run does not get executed. RichText value does not matched.", TimeSpan.FromSeconds(7));

				//Check data flow is triggered upon value change
				testMergeEditor.Text = "admin";
				// The same editor and text are checked again after a value change, this time with
				// a 5-second limit instead of 7.
				derivedMergeEditorWithoutConstantValue.AssertUntilTextMatch("Hello", "Fail: Data flow at value change does not get executed. RichText value does not matched.", TimeSpan.FromSeconds(5));

				//Check data flow is triggered on exit
				derivedMergeEditor.Text = "admin";
				// Moving focus to testMergeEditor makes derivedMergeEditor lose focus, which is
				// the exit event this step checks.
				testMergeEditor.Focus();
				derivedMergeEditorWithoutConstantValue.AssertUntilTextMatch("Hello", "Fail: Data flow at exit does not get executed. RichText value does not matched.", TimeSpan.FromSeconds(5));

				//is constant value set via flow data
				button.Click();
				// After the click, the test waits for the submit so that the lookups below find
				// the second form's editors.
				page.WaitForFormSubmit();

				// These three editors exist only on the second form.
				MergeEditor editor1 = page.GetComponentByID<MergeEditor>("c3b92ac7-9425-4162-8dc7-0995e34e6f87");
				MergeEditor editor2 = page.GetComponentByID<MergeEditor>("c34e6f67-8621-492a-9a71-daf4cb3be5a1");
				MergeEditor editor3 = page.GetComponentByID<MergeEditor>("a15c18c0-78ac-417b-a595-ed3545dd6606");

				// Each editor is required to report loaded before its text is read.
				FrameworkUnitTestAssertion.Assert(editor1.IsLoaded, "Fail: On Form 2: First MergeEditor is not loaded on form load");
				FrameworkUnitTestAssertion.Assert(editor2.IsLoaded, "Fail: On Form 2: Second MergeEditor is not loaded on form load");
				FrameworkUnitTestAssertion.Assert(editor3.IsLoaded, "Fail: On Form 2: Third MergeEditor is not loaded on form load");

				// No time limit is passed here, so the method's own default applies.
				editor1.AssertUntilTextMatch("Hello", "Fail: On Form 2: First MergeEditor does not have constant provided value");
				// Once editor1 shows "Hello", editor2 must show the same text, because both
				// controls are bound to the same data name.
				FrameworkUnitTestAssertion.Assert(editor1.Text == editor2.Text, "Fail: On Form 2: Value on both MergeEditor 1 and 2 does not match, when both control has same data name. Expected constant value: 'Hello', value On First MergeEditor:'" + editor1.Text + "' and Value On Second MergeEditor:" + editor2.Text + ".");

				//check value change
				editor1.Text = "Hi";
				// Typing into editor1 must reach editor2 through the shared data name, and the
				// next step expects the same change to flow on to editor3.
				editor2.AssertUntilTextMatch("Hi", "Fail: On Form 2: MergeEditor 2 does not get updated when changing value on the MergeEditor 1 when both have same input data name.");

				//check data flow
				editor3.AssertUntilTextMatch("Hi", "Fail: On Form 2: MergeEditor 3 does not get updated value via data flow, which gets trigger via MergeEditor 1 and 2 value change event where MergeEditor 1 and 2 have same input data name");

			});
		}

		/// <summary>
		/// Checks visibility rules on the first form, including values supplied by flow input, and
		/// then enabled and disabled rules on the form shown after submit.
		/// </summary>
		[Test]
		public void VisibilityRuleTest()
		{
			// All steps share one driver inside RunTest.
			WebTestRunner.RunTest(driver =>
			{
				// The flow page for the visibility and enabled-state scenario is opened by its
				// identifier.
				RunFlowPage page = new RunFlowPage(driver, "26d89b8e-d058-11e8-9e8e-902b34b80ee3");

				//Visibility as hidden tests
				MergeEditor initiallyVisible = page.GetComponentByID<MergeEditor>("e2b7a3bf-9e62-4d1c-9a0c-feeaa5380504");
				// Each identifier names an editor configured for one visibility case, matching its
				// variable name.
				MergeEditor initiallyInvisible = page.GetComponentByID<MergeEditor>("073404d5-59f2-46e4-adb9-88387968238a");
				MergeEditor runAtStartUpTrue = page.GetComponentByID<MergeEditor>("be87ee15-a7fe-4fe5-bc7a-ba8d52ba7a2f");
				MergeEditor testMergeEditor = page.GetComponentByID<MergeEditor>("c8e74829-79e7-42c2-ab86-cb313cd6c219");
				SilverButton submitButton = page.GetComponentByID<SilverButton>("d6ebbb17-1950-4ed3-8e8c-9f31de239c9f");

				//intial check visibility
				FrameworkUnitTestAssertion.Assert(initiallyVisible.IsVisible(), "Fail: Merge editor is not visible even it is set intially visible");
				// The WithWait variants are used where the state may settle after load rather than
				// at once.
				FrameworkUnitTestAssertion.Assert(initiallyInvisible.IsHiddenWithWait(), "Fail: Merge editor is visible event it's intially visible set to false.");
				FrameworkUnitTestAssertion.Assert(runAtStartUpTrue.IsHiddenWithWait(), "Fail: MergeEditor labelled as 'MergeEditor - Run At Startup As True (This should be disabled on form load)' expected to be hidden but it is visible.");

				//on value change
				testMergeEditor.Text = "admin";
				// Both editors must become visible within 5 seconds after testMergeEditor is set
				// to "admin".
				FrameworkUnitTestAssertion.Assert(initiallyVisible.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail: Merge editor is not visible after changing value of testMergeEditor.");
				FrameworkUnitTestAssertion.Assert(initiallyInvisible.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail: Merge editor is not visible after changing value of testMergeEditor.");

				//Visibility set by flow data
				MergeEditor enableFromFlowData = page.GetComponentByID<MergeEditor>("4c01a992-e697-4426-914a-373e9b311e64");
				// These editors take their state from flow input values and are checked without
				// any interaction.
				MergeEditor disableFromFlowData = page.GetComponentByID<MergeEditor>("9594a0e1-eb32-4868-8351-cb65550045e2");
				MergeEditor initiallyVisibleViaFlowInput = page.GetComponentByID<MergeEditor>("febbea26-bfb7-43f7-ae2c-e56cbb7927e0");
				MergeEditor initiallyInvisibleViaFlowInput = page.GetComponentByID<MergeEditor>("76a8918a-d1db-41bb-868a-5e2b47cb6e1c");

				// Each assertion here is a single immediate check, with no wait.
				FrameworkUnitTestAssertion.Assert(!disableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also mergeEditorEnableFromFlowData is disabled on form ");
				FrameworkUnitTestAssertion.Assert(!initiallyVisibleViaFlowInput.IsVisible(), "Fail : Given false to its FlowInput then also mergeEditorHiddenFromFlowData is displayed on form ");
				FrameworkUnitTestAssertion.Assert(initiallyInvisibleViaFlowInput.IsDisabled(), "Fail : Given false to its FlowInput then also mergeEditorDisableFromFlowData is enabled on form ");
				FrameworkUnitTestAssertion.Assert(enableFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also mergeEditorVisibleFromFlowData is not visible on form ");

				//Enable / Disable
				//Check enabled state on Default, On Value Change
				submitButton.Click();
				// The test waits for the spinner to disappear rather than calling
				// WaitForFormSubmit before looking up the next form's editors.
				page.WaitUntilSpinnerGone();
				MergeEditor noOptionVisibility = page.GetComponentByID<MergeEditor>("6d5c7d10-7f28-401e-911e-81869097c6e5");
				MergeEditor enableWithOnValuechange = page.GetComponentByID<MergeEditor>("9ed1ba4f-aba0-4889-9885-fe9fdd9dc10b");
				MergeEditor disableWithOnValueChange = page.GetComponentByID<MergeEditor>("88517275-644d-4d94-8670-4dfde6e8d14c");
				// testMergeEditor is reassigned to the driving editor on the new form, so later
				// text changes apply to that form.
				testMergeEditor = page.GetComponentByID<MergeEditor>("2a1c2441-cd81-40a3-a6da-73e812b73b22");
				//intial check enabled state
				FrameworkUnitTestAssertion.Assert(enableWithOnValuechange.IsEnabledWithWait(), "Fail: Merge editor is not enable even it is set intially enable");
				FrameworkUnitTestAssertion.Assert(disableWithOnValueChange.IsDisabledWithWait(), "Fail: Merge editor is enable event it's intially enable set to false.");
				FrameworkUnitTestAssertion.Assert(noOptionVisibility.IsDisabledWithWait(), "Fail: MergeEditor labelled as 'MergeEditor - Run At Startup As True (This should be disabled on form load)' expected to be disable but it is enable.");

				//on value change
				testMergeEditor.Text = "admin";
				// Focus moves after the value is set, so rules triggered on exit run as well as
				// those triggered on change.
				enableWithOnValuechange.Focus();
				FrameworkUnitTestAssertion.Assert(enableWithOnValuechange.IsEnabledWithWait(), "Fail: 'mergeEditorInitiallyEnable' is expected to stay enabled after providing 'admin' value to 'testMergeEditor'.");
				// After "admin", both editors are expected to be enabled, including the one that
				// started disabled.
				FrameworkUnitTestAssertion.Assert(disableWithOnValueChange.IsEnabledWithWait(), "Fail: 'mergeEditorInitiallyEnable' is expected to get enabled after providing 'admin' value to 'testMergeEditor'.");

				// Changing the value to "user" must disable both editors, reversing the state
				// produced by "admin".
				testMergeEditor.Text = "user";
				// Focus moves again so that the new value is processed before the states are read.
				enableWithOnValuechange.Focus();
				FrameworkUnitTestAssertion.Assert(enableWithOnValuechange.IsDisabledWithWait(), "Fail: 'mergeEditorInitiallyEnable' is expected to get disabled after providing 'user' value to 'testMergeEditor'.");
				FrameworkUnitTestAssertion.Assert(disableWithOnValueChange.IsDisabledWithWait(), "Fail: 'mergeEditorInitiallyEnable' is expected to get disabled after providing 'user' value to 'testMergeEditor'.");

			});
		}

		/// <summary>
		/// Checks validation messages shown at startup, on value change, on exit and on submit, and
		/// then that a valid value survives submission to the next form.
		/// </summary>
		[Test]
		public void ValidationRuleTest()
		{
			// Like the other tests, every step runs inside RunTest with one driver.
			WebTestRunner.RunTest(driver =>
			{
				// The flow page for the validation scenario is opened by its identifier.
				RunFlowPage page = new RunFlowPage(driver, "67547d41-d12b-11e8-9e8e-902b34b80ee3");

				//checking Existence of Validation having Validation rule
				MergeEditor mergeEditorWithValidationRuleRequiredMessage = page.GetComponentByID<MergeEditor>("c2d3a450-faa2-4aae-83e0-24c563f55e0b");
				// Each editor is set up with a different rule trigger or message, and the
				// assertions below match messages exactly.
				MergeEditor mergeEditorWithValidationRuleRequiredMessageOnStartUp = page.GetComponentByID<MergeEditor>("d3cd4f22-4565-4163-85cc-f4f823836fe0");
				MergeEditor mergeEditorWithValidationRule = page.GetComponentByID<MergeEditor>("265ece77-deea-4c2c-b669-989b951ceb82");
				MergeEditor mergeEditorWithValidationRuleOnValueChange = page.GetComponentByID<MergeEditor>("90f67b92-66cd-4338-8dd8-0af8930be856");
				MergeEditor mergeEditorWithValidationRuleOnExit = page.GetComponentByID<MergeEditor>("e90fa2dc-f136-4104-834d-93dc3c4fab3f");
				MergeEditor mergeEditorWithDefaultValidationMessage = page.GetComponentByID<MergeEditor>("f30c788a-bbef-4e03-b842-951a7f9aad4c");
				SilverButton submitButton = page.GetComponentByID<SilverButton>("863c4044-c895-47cb-975b-e75378cf1eec");
				
				// Before any interaction, only the startup-rule editor is expected to show its
				// message, and the default-message editor must show none.
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleRequiredMessageOnStartUp.HasValidationWithMessage("Value should be admin"), "Fail : Validation on silver merge editor labelled as 'Validation Rule Run At Startup' does not appear even rule run on startup set to true.");
				FrameworkUnitTestAssertion.Assert(!mergeEditorWithDefaultValidationMessage.HasValidations(), "Fail : 'mergeEditorWithDefaultValidationMessage' is not expected to have validation on form startup");
				// Clicking submit while values are invalid keeps the form on screen, so the same
				// editor references stay usable.
				submitButton.Click();
				page.WaitUntilSpinnerGone();
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleRequiredMessageOnStartUp.HasValidations(), "Validation does not appear on 'mergeEditorWithValidationRuleRunAtStartup' control after clicking on submit button.");
				// DataName is assigned before HasRequiredValidation is queried on this editor.
				mergeEditorWithValidationRuleRequiredMessageOnStartUp.DataName = "mergeEditorWithValidationOnStartUp";
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleRequiredMessageOnStartUp.HasRequiredValidation(), "Required validation does not appear on 'mergeEditorWithValidationRuleRunAtStartup' control after clicking on submit button.");
				// The merge tree is resized before a node is clicked.
				mergeEditorWithValidationRuleRequiredMessageOnStartUp.ResizeMergeTree(15);
				mergeEditorWithValidationRuleRequiredMessageOnStartUp.MergeTree.Click("Name");
				// Choosing a tree node supplies a value, so all of this editor's validations must
				// disappear.
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleRequiredMessageOnStartUp.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from mergeEditorWithValidationRuleRunAtStartup if select data from Data Node.");
				// Setting "admin" on the startup editor comes before the check on the value-change
				// editor below.
				mergeEditorWithValidationRuleRequiredMessageOnStartUp.Text = "admin";
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleRequiredMessage.HasValidationWithMessage("Input Value Should Be 'admin'"), "Fail : Validation on silver merge editor labelled as 'mergeEditor With Validation Rule (Trigger - Value Change)' does not appear even rule triggered on value change.");
				// Entering "Decisions1" keeps the message in place, and the later "admin" entry
				// must clear it.
				mergeEditorWithValidationRuleRequiredMessage.Text = "Decisions1";
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleRequiredMessage.HasValidationWithMessage("Input Value Should Be 'admin'"), "Fail : Validation on silver merge editor labelled as 'mergeEditor With Validation Rule (Trigger - Value Change)' does not appear even rule triggered on value change.");
				mergeEditorWithValidationRuleRequiredMessage.Text = "admin";
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleRequiredMessage.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver merge editor labelled as 'mergeEditor With Validation Rule (Trigger - Value Change)' if value passed to it's rule is correct.");
				// The warning list must contain this exact message, so any change to the
				// configured text breaks the Any match.
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRule.GetAllWarningValidations().Any(a => a == "Value should be admin"), "Default required Message is not getting override with given required Message ");
				mergeEditorWithValidationRule.Text = "Decisions1";
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRule.GetAllWarningValidations().Any(a => a == "Value should be admin"), "Fail : Validation on silver merge editor labelled as 'mergeEditor With Validation Rule (Run On Value Change)' does not appear even rule run on value changed.");
				mergeEditorWithValidationRule.Text = "admin";
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRule.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver merge editor labelled as 'mergeEditor With Validation Rule (Run On Value Change)' if value passed to it's rule is correct.");
				// The same pattern repeats: a wrong value must raise the message, and "admin" must
				// clear it.
				mergeEditorWithValidationRuleOnValueChange.Text = "Decisions1";
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleOnValueChange.HasValidationWithMessage("Value should be admin"), "Fail : Validation on 'mergeEditorWithValidationRuleRunOnValueChange' does not appear even rule triggered on value change.");
				mergeEditorWithValidationRuleOnValueChange.Text = "admin";
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleOnValueChange.WaitUntilAllValidationsGone(), "Fail : Validation on 'mergeEditorWithValidationRuleRunOnValueChange' should get removed after rule triggered on value change.");
				mergeEditorWithValidationRuleOnExit.Text = "Decisions1";
				// Moving focus to another editor makes this one lose focus, which fires its exit
				// rule.
				mergeEditorWithValidationRuleRequiredMessageOnStartUp.Focus();
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleOnExit.HasValidationWithMessage("Value should be admin"), "Fail : Validation on 'mergeEditorWithValidationRuleRunOnExit' does not appear even rule triggered on exit.");
				mergeEditorWithValidationRuleOnExit.Text = "admin";
				// Focus moves away again so that the exit rule runs on the corrected "admin"
				// value.
				mergeEditorWithValidationRuleRequiredMessageOnStartUp.Focus();
				FrameworkUnitTestAssertion.Assert(mergeEditorWithValidationRuleOnExit.WaitUntilAllValidationsGone(), "Fail : Validation on 'mergeEditorWithValidationRuleRunOnExit' should get removed after rule triggered on exit.");
				//Check Merge Editor text on Form load
				mergeEditorWithDefaultValidationMessage.AssertUntilTextMatch("This is a Merge Editor", "Fail: Merge Editor value does not matched on form load.", TimeSpan.FromSeconds(5));
				
				//Check for required validation
				mergeEditorWithDefaultValidationMessage.Text = string.Empty;
				// With the editor emptied, submit is clicked without a wait, because the form must
				// stay in place and show the required message.
				submitButton.Click();
				FrameworkUnitTestAssertion.Assert(mergeEditorWithDefaultValidationMessage.HasValidationWithMessage("Value should be specified"), "Fail : Merge Editor with name: 'mergeEditorWithStaticInput' should have required validation with override required message");
				// With a valid value entered, the second submit is followed by WaitForFormSubmit
				// before the next form's controls are read.
				mergeEditorWithDefaultValidationMessage.Text = "admin";
				submitButton.Click();
				page.WaitForFormSubmit();
				
				// This editor is on the next form and must hold the "admin" value carried over
				// from the submitted form.
				MergeEditor innerMergeEditor = page.GetComponentByID<MergeEditor>("380134e0-1905-4c92-9674-a4ed97aeeb1a");
				submitButton = page.GetComponentByID<SilverButton>("73115477-24f4-4b81-8040-fe2fd8219a01");
				FrameworkUnitTestAssertion.Assert(innerMergeEditor.Text == "admin", "RichText value does not matched. Expected is 'admin' and actual is '" + innerMergeEditor.Text + "'");
			});
		}
	}
}
