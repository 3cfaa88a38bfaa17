/*
 * Browser tests for the auto-complete box control. Each test passes a callback to
 * WebTestRunner.RunTest, opens a flow page by its id, finds controls with GetComponentByID, acts
 * on them and checks how the page reacts. Checks go through FrameworkUnitTestAssertion.Assert or
 * the page models' own Assert helpers. The tests share no fields. The one-time setup only checks
 * that Selenium is configured before any test runs. Inside a test the order of steps matters:
 * later checks depend on rules, data flows and submissions fired by earlier steps, and controls on
 * a newly shown form are looked up only after WaitForFormSubmit.
 */
using System;
using TorveNor.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using TorveNor;

namespace JaltaTec.UnitTests.Web.PageModels.Tests
{
	namespace Form_Controls.List_Controls
	{
		/// <summary>
		/// Tags the fixture with a category and a sub-category name. TestFixture marks the class
		/// for NUnit discovery.
		/// </summary>
		[FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
		[TestFixture]
		internal class SilverAutoCompleteBoxTest
		{
			/// <summary>
			/// OneTimeSetUp runs once before the first test of the fixture, so the Selenium
			/// configuration check is not repeated inside every RunTest callback.
			/// </summary>
			[OneTimeSetUp]
			public void Init()
			{
				WebTestsHelper.CheckIfSelenimumIsConfigured();
			}

			/// <summary>
			/// Covers static, constant and flow-fed inputs on one form: list contents, preselected
			/// values, help text, required validation after a first submit, and the selected value
			/// showing on the next form after a second submit.
			/// </summary>
			[Test]
			public void BasicTest()
			{
				
				// The whole scenario runs inside the callback, so every page and control model
				// below is built from the driver that the runner passes in.
				WebTestRunner.RunTest((driver) =>
				{
					//Run Test using Guid
					RunFlowPage flowPage = new RunFlowPage(driver, "d6bd0a5e-b323-11e7-9c04-902b34cd2d01");
					// The three boxes are resolved by component id. The later checks treat them by
					// input source: static list items, a constant preselected value and flow data.
					SilverAutoCompleteBox staticAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("37ab9a20-a221-4406-9754-d36793b21e97");
					SilverAutoCompleteBox constantAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("d20c12d5-de1b-4543-a1c8-a240a3ef057e");
					SilverAutoCompleteBox flowAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("25ffe862-8487-4c6c-be50-22f44a382f74");
					SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("bf4668ae-b779-4851-b980-c2f285aadf00");
					// The load check comes first, so a form that never rendered fails with its own
					// message instead of a confusing later one.
					FrameworkUnitTestAssertion.Assert(staticAutoComplete.IsLoaded(), "Unable to load auto complete box with static input on page.");
					// String == compares the two help texts by value. The message is concatenated
					// before Assert runs, so HelpMessage is read a second time even when the check
					// passes.
					FrameworkUnitTestAssertion.Assert(constantAutoComplete.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + constantAutoComplete.HelpMessage + "'");
					//check input selection with constant input and static list items
					string appleInSource = "apple \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
					// The expected value holds quotes, backslashes, braces and a wide spread of
					// punctuation, so it tests escaping in display, selection, search and the trip
					// to the next form. It is reused unchanged in four later steps, so editing it
					// changes all of them. Text is read for the message even when the selection
					// matches.
					FrameworkUnitTestAssertion.Assert(staticAutoComplete.HasSelected(appleInSource),
						"Selected input as constant is not working on Auto complete with static input."
						+ "Expected:'" + appleInSource + " Getting:" + staticAutoComplete.Text);
					// The constant-input box must already show Mumbai when the form loads, before
					// the user does anything.
					FrameworkUnitTestAssertion.Assert(constantAutoComplete.HasSelected("Mumbai"),
						"Selected input as constant is not working on Auto complete with constant input."
						+ "Expected:'Mumbai' Getting:" + constantAutoComplete.Text);
					// HasItems gets the full expected list of four entries, with the
					// punctuation-heavy string first, followed by the three plain names.
					FrameworkUnitTestAssertion.Assert(staticAutoComplete.HasItems(new string[] { appleInSource, "nokia", "oneplus", "LG" }), "Static input is not working on Auto Complete Box.");

					// This first submit happens while the flow-fed box has nothing selected. The
					// two required-validation checks below rely on that: the constant box holds
					// Mumbai and must show no required error, while the flow box must show one.
					submitButton.Click();
					// DataName is assigned to each box before HasRequiredValidation is called on
					// it. Every required-validation check in this fixture is preceded by such an
					// assignment.
					staticAutoComplete.DataName = "Auto Complete Box with static input";
					constantAutoComplete.DataName = "Auto Complete Box with constant input";
					flowAutoComplete.DataName = "Auto Complete Box with flow input";
					FrameworkUnitTestAssertion.Assert(!constantAutoComplete.HasRequiredValidation(), "Auto complete box with constant input has required validation on it even if the selected input has been provided.");
					FrameworkUnitTestAssertion.Assert(flowAutoComplete.HasRequiredValidation(), "Required validation is not working on auto complete box.");
					// Filling both boxes clears the missing selection that blocked the first
					// submit, so the second click can move the flow on.
					staticAutoComplete.SearchAndSelect(appleInSource);
					flowAutoComplete.SearchAndSelect("BMW");
					submitButton.Click();
					// The form's controls change after submit. The text box below is looked up
					// only once this wait returns.
					flowPage.WaitForFormSubmit();
					SilverTextBox textBox = flowPage.GetComponentByID<SilverTextBox>("56156d69-100c-4d18-a9a1-94ec8a1a0bf7");
					// AssertUntilTextMatch waits up to five seconds for the next form's text box
					// to hold exactly the punctuation-heavy string selected above.
					textBox.AssertUntilTextMatch(appleInSource, "Auto complete box is not producing correctly", TimeSpan.FromSeconds(5));
					// These three controls belong to the form shown after submit and are resolved
					// only after the wait above.
					SilverAutoCompleteBox autoCompleteBoxWithoutStaticInput = flowPage.GetComponentByID<SilverAutoCompleteBox>("750e3bbf-ab80-4b10-b605-5d38882f163d");
					SilverTextBox textBoxInitiallyDisabled = flowPage.GetComponentByID<SilverTextBox>("3aa1fc4b-9721-4b6c-8747-f2d685365822");
					SilverCheckBox DisableAutoCompleteTest = flowPage.GetComponentByID<SilverCheckBox>("0b2394f3-c211-4458-9518-9185072b9d0c");
					// Both controls are expected disabled straight after the form appears, with no
					// action taken on them yet.
					FrameworkUnitTestAssertion.Assert(textBoxInitiallyDisabled.IsDisabled(), "Fail: Textbox control is not disable even it is marked as initially disabled.");
					FrameworkUnitTestAssertion.Assert(DisableAutoCompleteTest.IsDisabled(), "Fail: Checkbox control is not disable even it is marked as initially disabled.");
					// In the two-argument form, the first string is the typed search text and the
					// second is the item picked. The next check therefore expects "amba", not the
					// typed "a".
					autoCompleteBoxWithoutStaticInput.SearchAndSelect("a", "amba");
					FrameworkUnitTestAssertion.Assert(autoCompleteBoxWithoutStaticInput.HasSelected("amba"), "Fail: Item 'amba' does not select from autocomplete searchbox list.");
				});
			}

			/// <summary>
			/// Checks the auto-complete box as both a target and a source of data flows: lists
			/// filled at startup, on another box's value change and on its exit, or by auto-run. It
			/// also checks that selecting, clearing and resetting via an event button flow into a
			/// text box.
			/// </summary>
			[Test]
			public void DataFlowTest()
			{
				WebTestRunner.RunTest((driver) =>
				{
					//Run Test using Guid
					RunFlowPage flowPage = new RunFlowPage(driver, "295be9d6-b347-11e7-9c04-902b34cd2d01");
					
					// One expected list serves four boxes, so every data flow behind them must
					// return these three items.
					string[] items = new string[] { "BMW", "Audi", "Ferrari" };
					SilverAutoCompleteBox afterLoad = flowPage.GetComponentByID<SilverAutoCompleteBox>("c854b53b-c670-4f6a-bd2a-707336a28b7b");
					SilverAutoCompleteBox onEvent = flowPage.GetComponentByID<SilverAutoCompleteBox>("f83df9d9-8a8b-431c-a3b8-d04225ed0037");
					SilverAutoCompleteBox onExit = flowPage.GetComponentByID<SilverAutoCompleteBox>("f94f9c16-cdf6-4b46-841f-7196c7c7e76b");
					SilverAutoCompleteBox autoRun= flowPage.GetComponentByID<SilverAutoCompleteBox>("a8f70245-c3fb-4dfa-882d-7f1ff8161d5c");
					SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("abd80b42-980b-4bd7-850d-9a37c9e053e5");
					SilverAutoCompleteBox autoCompleteBox = flowPage.GetComponentByID<SilverAutoCompleteBox>("4fd97dd1-174e-4207-ab41-a1e91861ba90");
					SilverTextBox textBox = flowPage.GetComponentByID<SilverTextBox>("1f8904d4-735a-4d8e-8169-e8d4b756cbc8");
					SilverEventButton buttonWithAutoCompleteAction = flowPage.GetComponentByID<SilverEventButton>("1f2b2104-7fe8-4862-a65c-48404a2da249");
					// Only the startup-filled box is checked for loading. The other boxes are
					// checked through their item lists.
					FrameworkUnitTestAssertion.Assert(afterLoad.IsLoaded(), "Unable to load auto complete box with DataFlow on page.");
					// The failure message joins both lists with commas, giving "BMW,Audi,Ferrari"
					// against whatever Source() returns. Source() is called while the message is
					// built, even when the check passes.
					FrameworkUnitTestAssertion.Assert(afterLoad.HasItems(items), "DataFlow run at startup is not working on auto complete box."
						+ "Expected:" + string.Join(",", items) + " Getting:" + string.Join(",", afterLoad.Source()));
					// Picking a value in the first box comes before the list check on the next
					// one. The messages tie that box's data flow to a value change, so this order
					// has to stay.
					afterLoad.SearchAndSelect("Ferrari");
					FrameworkUnitTestAssertion.Assert(onEvent.HasItems(items), "DataFlow run on value auto complete value change is not working on auto complete box."
						+ "Expected:" + string.Join(",", items) + " Getting:" + string.Join(",", onEvent.Source()));
					// Selecting and then tabbing out of this box precedes the check on onExit,
					// whose data flow is described as firing on exit from a box.
					onEvent.SearchAndSelect("Ferrari");
					onEvent.Tabout();
					FrameworkUnitTestAssertion.Assert(onExit.HasItems(items), "DataFlow run on exit from auto complete box is not working on auto complete box."
						+ "Expected:" + string.Join(",", items) + " Getting:" + string.Join(",", onExit.Source()));
					// The auto-run box gets no action of its own here. Its list only needs to be
					// filled by the time this check runs.
					FrameworkUnitTestAssertion.Assert(autoRun.HasItems(items), "Auto run DataFlow is not working on auto complete box."
						+ "Expected:" + string.Join(",", items) + " Getting:" + string.Join(",", autoRun.Source()));
					//Test string formatter flow							
					autoCompleteBox.SearchAndSelect("A");
					// SearchAndSelect("A") here is the single-argument form, so the same text is
					// typed and expected as the selected value.
					FrameworkUnitTestAssertion.Assert(autoCompleteBox.HasSelected("A"),
						"Fail: Expected value is not displayed as selected ."
						+"Expected:'A' Getting:" + autoCompleteBox.Text);
					// The text box mirrors the box's value through a data flow and may update
					// late. The wait allows up to ten seconds for it to read "A".
					textBox.AssertUntilTextMatch("A", "Fail: Data flow does not get triggered by auto complete box on value change event. Textbox is expected to have selected auto complete box value", TimeSpan.FromSeconds(10));
					// Focus is set and confirmed before the key chord is typed. A failure to focus
					// then shows up as its own error and not as a clearing failure.
					autoCompleteBox.SetFocus();
					// IsActiveWithWait waits up to five seconds for the box to become the focused
					// element.
					FrameworkUnitTestAssertion.Assert(
					   autoCompleteBox.IsActiveWithWait(TimeSpan.FromSeconds(5)),
					   "Fail: Silver Auto Complete Box does not get focus when setting focus on it");
					// The string is built from Selenium's Keys constants, so typing it acts as
					// Ctrl+A followed by Delete and empties the box.
					autoCompleteBox.Text = Keys.Control + "A" + Keys.Delete;
					// An empty expected string means the data flow must pass the cleared value on,
					// so the text box must end up blank within ten seconds.
					textBox.AssertUntilTextMatch("", "Fail: Data flow does not get triggered by auto complete box on value change event when clearing auto complete box selected value manually. Textbox is expected to have selected auto complete box value", TimeSpan.FromSeconds(10));
					// Selecting "A" again restores the state from before the clear, so the
					// event-button step below starts from a box that holds a value.
					autoCompleteBox.SearchAndSelect("A");
					FrameworkUnitTestAssertion.Assert(autoCompleteBox.HasSelected("A"),
						"Fail: Expected value is not displayed as selected ."
						+"Expected:'A' Getting:" + autoCompleteBox.Text);
					textBox.AssertUntilTextMatch("A", "Data flow does not get triggered by auto complete box on value change event. Textbox is expected to have selected auto complete box value", TimeSpan.FromSeconds(10));

					//Test button with auto complete action (not selected)
					buttonWithAutoCompleteAction.Click();
					// The event button's action must set the box's value to null through a data
					// flow. Both the text box and the box itself must end up empty.
					textBox.AssertUntilTextMatch("", "Fail: Destination control 'Textbox' does not get updated as null when source control 'RadioList' is set to null via data flow.", TimeSpan.FromSeconds(10));
					// HasSelected("") is the check for no selection at all. The message quotes
					// whatever text the box still shows.
					FrameworkUnitTestAssertion.Assert(autoCompleteBox.HasSelected(""),"Fail: Unable to set selected value of auto complete box as null via data flow. Expected no value to be selected but getting:'" + autoCompleteBox.Text+"'");
				});
			}

			/// <summary>
			/// Checks four server-side validation rules, each with an invalid then a valid
			/// selection. It then checks a custom required message, required and illegal-selection
			/// checks on submit, and, on the form that follows, control-level styles and success
			/// messages.
			/// </summary>
			[Test]
			public void ValidationTest()
			{
				WebTestRunner.RunTest((driver) =>
				{
					//Run Test using Guid
					RunFlowPage flowPage = new RunFlowPage(driver, "5f2cd660-b3da-11e7-9c04-902b34cd2d01");
					
					// taking references
					SilverAutoCompleteBox shortRequired = flowPage.GetComponentByID<SilverAutoCompleteBox>("5f8c1bac-c3d5-4304-8050-9318e42d7766");
					// All of these boxes sit on the first form and are resolved before any submit.
					// The control-level boxes are looked up later, after the form changes.
					SilverAutoCompleteBox illegalSelection = flowPage.GetComponentByID<SilverAutoCompleteBox>("2601ad36-58cc-455b-9a15-7fcc6922430e");
					SilverAutoCompleteBox fatalValidation = flowPage.GetComponentByID<SilverAutoCompleteBox>("47b5d8df-f875-4aba-99fb-e1c302b9cae2");
					SilverAutoCompleteBox fatalValidationViaFlow = flowPage.GetComponentByID<SilverAutoCompleteBox>("1c65c536-4d88-49a5-a1c4-244292f8a5d1");
					SilverAutoCompleteBox warningValidation = flowPage.GetComponentByID<SilverAutoCompleteBox>("a4a0cb01-5b4f-4333-b7ca-ee782ac0fe9a");
					SilverAutoCompleteBox warningValidationViaFlow = flowPage.GetComponentByID<SilverAutoCompleteBox>("3e4000f9-eaec-4c60-b46f-f99e57adbe6a");
					SilverAutoCompleteBox overrideRequiredMessage = flowPage.GetComponentByID<SilverAutoCompleteBox>("51f3a34f-a879-4684-99ce-066eff29479c");
					SilverButton buttonOnServerRule = flowPage.GetComponentByID<SilverButton>("b7df8609-a0e3-40a7-bcaa-60a9e9c6ad81");
					// Only one box is checked for loading, and it stands for the whole form having
					// rendered.
					FrameworkUnitTestAssertion.Assert(shortRequired.IsLoaded(), "Unable to load auto complete box on page.");

					// Checking Server side fatal validation rule - this one is visible on the flow and is checked when the form is shown
					fatalValidation.SearchAndSelect("mumbai");
					// Each rule is driven the same way: "mumbai" must raise the rule's message,
					// then "delhi" must clear it. The lower-case inputs are matched by the list
					// search.
					FrameworkUnitTestAssertion.Assert(fatalValidation.HasValidationWithMessage("Not a valid selection"), "Fatal validation rule is not working on Auto Complete Box.");
					fatalValidation.SearchAndSelect("delhi");
					// WaitUntilAllValidationsGone returns a bool, so the wait result itself is
					// what gets asserted.
					FrameworkUnitTestAssertion.Assert(fatalValidation.WaitUntilAllValidationsGone(), "Fatal validation rule is not working on Auto Complete Box, validation is still present even after rule returns true");

					// Checking Server side fatal validation rule - this one is hooked up to OnValidationCheck 
					fatalValidationViaFlow.SearchAndSelect("mumbai");
					// The rule behind this box is hooked to OnValidationCheck, so its message text
					// differs from the box above.
					FrameworkUnitTestAssertion.Assert(fatalValidationViaFlow.HasValidationWithMessage("Delhi must be selected"), "Fatal validation rule via flow is not working on Auto Complete Box.");
					fatalValidationViaFlow.SearchAndSelect("delhi");
					FrameworkUnitTestAssertion.Assert(fatalValidationViaFlow.WaitUntilAllValidationsGone(), "Fatal validation rule via flow is not working on Auto Complete Box, validation is still present even after rule returns true");

					// Checking Server side warning validation rule - this one is visible on the flow and is checked when the form is shown
					warningValidation.SearchAndSelect("mumbai");
					// The warning rule follows the same invalid-then-valid pattern as the fatal
					// ones, but with its own message text.
					FrameworkUnitTestAssertion.Assert(warningValidation.HasValidationWithMessage("invalid item selected"), "Warning validation rule is not working on Auto Complete Box.");
					warningValidation.SearchAndSelect("delhi");
					FrameworkUnitTestAssertion.Assert(warningValidation.WaitUntilAllValidationsGone(), "Warning validation rule is not working on Auto Complete Box, validation is still present even after rule returns true");

					// Checking Server side warning validation rule - this one is hooked up to OnValidationCheck
					warningValidationViaFlow.SearchAndSelect("mumbai");
					FrameworkUnitTestAssertion.Assert(warningValidationViaFlow.HasValidationWithMessage("Bad choice"), "Warning validation rule via flow is not working on Auto Complete Box.");
					warningValidationViaFlow.SearchAndSelect("delhi");
					FrameworkUnitTestAssertion.Assert(warningValidationViaFlow.WaitUntilAllValidationsGone(), "Warning validation rule via flow is not working on Auto Complete Box, validation is still present even after rule returns true");

					// Validation(via Flow) as server side
					buttonOnServerRule.Click();
					// After the first click of the server-rule button, the override box must show
					// its custom required message instead of the default one.
					FrameworkUnitTestAssertion.Assert(overrideRequiredMessage.HasValidationWithMessage("Testing Override Required Message"),
						"Default required Message is not getting override with given required Message "); // at server side
					// Selecting any listed value satisfies the required check, so the custom
					// message must then disappear.
					overrideRequiredMessage.SearchAndSelect("mumbai");
					FrameworkUnitTestAssertion.Assert(overrideRequiredMessage.WaitUntilAllValidationsGone(),
						"Fail: Fatal validation still visible on autoCompleteWithOverrideRequiredMessage ");

					// Required validation is visible on page load as there is no item selected to autocomplete box - Client side
					buttonOnServerRule.Click();
					// After the second click the form must finish submitting before the required
					// check below is read.
					flowPage.WaitForFormSubmit();
					shortRequired.DataName = "Auto Complete Box with required";
					// The short required box was never given a value, so it must report a required
					// error until "delhi" is picked.
					FrameworkUnitTestAssertion.Assert(shortRequired.HasRequiredValidation(), "Required validation is not working on Auto Complete Box.No validation is present even if nothing has been selected.");
					shortRequired.SearchAndSelect("delhi");
					FrameworkUnitTestAssertion.Assert(shortRequired.WaitUntilAllValidationsGone(), "Required validation must have gone after providing value to auto complete box.");

					// If the text is not valid, selecteditemvalue is null and required validation
					// Required Validation on submit
					illegalSelection.DataName = "Auto complete with illegal selection";
					// The illegal-selection box is expected to report a required error at this
					// point, before any value has been picked in it.
					FrameworkUnitTestAssertion.Assert(illegalSelection.HasRequiredValidation(), "Required validation must be appear if the selected item is illegal and trying to submit the form.");
					illegalSelection.SearchAndSelect("delhi");
					FrameworkUnitTestAssertion.Assert(illegalSelection.WaitUntilAllValidationsGone(), "Required validation must have gone after providing legal value to auto complete box.");
					// Submit form
					buttonOnServerRule.Click();
					// The third click submits with every earlier box now valid. The control-level
					// boxes below exist only on the form shown after this wait.
					flowPage.WaitForFormSubmit();
					
					//Test Validations at control level
					SilverAutoCompleteBox fatalValidationError = flowPage.GetComponentByID<SilverAutoCompleteBox>("15468914-9ea1-4a9f-9269-5f29e0d31ccc");
					// These six controls are looked up only after the third submit has finished.
					SilverAutoCompleteBox warningValidationError = flowPage.GetComponentByID<SilverAutoCompleteBox>("2397677f-5acf-4a30-bbb6-bee7a665c787");
					SilverAutoCompleteBox validation = flowPage.GetComponentByID<SilverAutoCompleteBox>("155797f6-65f9-41b1-8167-436d0b9330b3");
					SilverAutoCompleteBox validationAtFormLevel = flowPage.GetComponentByID<SilverAutoCompleteBox>("dec4271f-2311-452f-ba12-ca7b8a61df05");
					SilverAutoCompleteBox validValidation = flowPage.GetComponentByID<SilverAutoCompleteBox>("5e964c0a-1a5d-4de4-bf97-cc0c909a2a6d");
					SilverButton revalidate = flowPage.GetComponentByID<SilverButton>("b6473e3f-09cb-4999-988f-f81e0ad7592c");

					//Checking control level validation			
					fatalValidationError.SearchAndSelect("mumbai");
					// Tabbing out after the invalid pick lets the control-level rule run on
					// leaving the box before the message check.
					fatalValidationError.Tabout();
					FrameworkUnitTestAssertion.Assert(fatalValidationError.HasValidationWithMessage("Not a valid selection"),
						"Fail: Validation on auto complete box labelled as 'Break Level Validation "
						+ "On Auto Complete Search(Outline - Surround & Display - Icon and Text)' "
						+ "does not appear even validation rule failed");

					// The revalidate click comes before the check on the next box, which gets no
					// input of its own in this test. The earlier box is checked again afterwards
					// so that its message must survive the revalidation.
					revalidate.Click();
					FrameworkUnitTestAssertion.Assert(validation.HasValidationWithMessage("Not a valid selection"),
						"Fail: Validation on auto complete box labelled as 'Break Level Validation "
						+ "On Auto Complete Search(Outline - Off & Display - Text)' "
						+ "does not appear even validation rule failed");
					// The same message is asserted again, now after revalidation, so it must still
					// be present.
					FrameworkUnitTestAssertion.Assert(fatalValidationError.HasValidationWithMessage("Not a valid selection"),
						"Fail: Validation on auto complete box labelled as 'Break Level Validation "
						+ "On Auto Complete Search(Outline - Surround & Display - Icon and Text)' "
						+ "does not appear even validation rule failed");

					// Scenarios being checked - style and positioning of messages are checked here
					//  Failing validation at Control level
					// 		AutoComplete					  vs		ValidationMessages  vs  Outline
					//		fatalValidationError						fatalValidation		Surround
					//		warningValidationError						warningValidation   	Underline
					//		validation									validation		    Off
					//		validationAtFormLevel						fatalValidation			Surround 
					//		validValidation								fatalValidation			Surround 
					FrameworkUnitTestAssertion.Assert(validValidation.HasValidationWithMessage("Not a valid selection"),
						"Fail: Validation on auto complete box labelled as "
						+ "'Warning Level Validation "
						+ "On Auto Complete Search(Outline - Surround & Display - Icon and Text)' "
						+ "does not appear even validation rule failed");
					// Each call passes an outline mode, a display mode and two CSS colour strings
					// in the rgba form a browser reports. The five calls must stay in line with
					// the scenario table above.
					fatalValidationError.AssertCustomValidation(
						ValidationOutline.Surround,
						ValidationDisplay.IconAndText,
						"rgba(255, 0, 0, 1)",
						"rgba(255, 255, 0, 1)");
					warningValidationError.AssertCustomValidation(
						ValidationOutline.Underline,
						ValidationDisplay.Icon,
						"rgba(0, 67, 200, 1)",
						"rgba(188, 255, 219, 1)");
					validation.AssertCustomValidation(
						ValidationOutline.Off,
						ValidationDisplay.Text,
						"rgba(128, 128, 128, 1)",
						"rgba(93, 212, 255, 1)");
					validationAtFormLevel.AssertCustomValidation(
						ValidationOutline.Surround,
						ValidationDisplay.IconAndText,
						"rgba(255, 0, 0, 1)",
						"rgba(255, 255, 0, 1)");
					// This box shares outline and display settings with the fatal ones, but its
					// first expected colour differs.
					validValidation.AssertCustomValidation(
						ValidationOutline.Surround,
						ValidationDisplay.IconAndText,
						"rgba(0, 112, 192, 1)",
						"rgba(188, 255, 219, 1)");

					// Fixing error and checking validations are gone
					fatalValidationError.SearchAndSelect("delhi");
					//warningValidationError is left to check selection valid
					validationAtFormLevel.SearchAndSelect("delhi");

					//  Sending valid selection to autocomplete boxes
					//  checks if validation has gone when inputing correct value - applies to internal vs external rule
					//  Evaluating a valid validation at the control level - success message check is also done in this method call
					FrameworkUnitTestAssertion.Assert(fatalValidationError.WaitUntilAllValidationsGone(),
						"Fail: Validation should get remove from auto complete box "
						+ "if rule run with the correct value");
					// After the errors clear, HasValidMessage checks for the rule's success text
					// on the same box.
					FrameworkUnitTestAssertion.Assert(fatalValidationError.HasValidMessage("Selected value is valid"),
						"Fail: Valid validation message on auto complete box "
						+ "labelled as 'Break Level Auto Complete Search At Control Level' does not found "
						+ "after sending valid value to it.");
					//  Evaluating a valid validation at the form level
					FrameworkUnitTestAssertion.Assert(validationAtFormLevel.WaitUntilAllValidationsGone(),
						"Fail: Validation should get remove from auto complete box "
						+ "if rule run with the correct value");
					// The form-level box gets the same success check, so a valid rule result must
					// produce the message at both levels.
					FrameworkUnitTestAssertion.Assert(validationAtFormLevel.HasValidMessage("Selected value is valid"),
						"Fail: Valid validation message on auto complete box "
						+ "labelled as ' Break Level Auto Complete Search At Form Level' does not found "
						+ "after sending valid value to it.");
				});
			}

			/// <summary>
			/// Checks initial hidden and disabled states, then drives the visibility and enable
			/// rules true with "Mumbai" and false with "Delhi". It ends by checking text colour
			/// styles on two boxes.
			/// </summary>
			[Test]
			public void VisibilityAndEnableDisableTest()
			{
				WebTestRunner.RunTest((driver) =>
				{
					//Run Test using Guid
					RunFlowPage flowPage = new RunFlowPage(driver, "812c4876-b40b-11e7-9c04-902b34cd2d01");
					SilverAutoCompleteBox visibilityAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("f78d60f3-e182-4528-9409-786fb7829f17");
					SilverAutoCompleteBox visibilityAutoComplete2 = flowPage.GetComponentByID<SilverAutoCompleteBox>("30b2950c-3711-487b-853b-a52e961afb40");
					SilverAutoCompleteBox disableAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("236db0a3-80cc-4f39-8453-02898f5be59e");
					SilverAutoCompleteBox enableAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("116a0552-68e7-4bcb-8c75-4753b937ea5e");
					SilverAutoCompleteBox autoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("88a9c186-1228-438c-8fee-eec339171e64");
					SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("787b5692-ca30-4068-859e-393e463e78d7");
					// The load check uses the second visibility box. The first one is expected
					// hidden straight after.
					FrameworkUnitTestAssertion.Assert(visibilityAutoComplete2.IsLoaded(), "Unable to load auto complete box on page.");
					// TimeSpan.FromSeconds(0) is a zero wait, so the box must already be hidden
					// when the check runs.
					FrameworkUnitTestAssertion.Assert(visibilityAutoComplete.IsHiddenWithWait(TimeSpan.FromSeconds(0)), "Auto complete box is not obeying the initially visible false property.");
					FrameworkUnitTestAssertion.Assert(disableAutoComplete.IsDisabled(), "Auto complete box is not obeying the initially enable false property.");

					// The rules driven by this box must return true for "Mumbai", which makes the
					// hidden box appear and the disabled box enable.
					autoComplete.SearchAndSelect("Mumbai");
					//Validate visibility rule- return true
					FrameworkUnitTestAssertion.Assert(visibilityAutoComplete.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Auto complete box is not obeying the visibility rule, it is hidden even if rule returns true.");
					// The second visibility box is checked without a wait, right after the first
					// box's two-second wait has passed.
					FrameworkUnitTestAssertion.Assert(visibilityAutoComplete2.IsVisible(), "Auto complete box is not obeying the visibility rule, it is hidden even if rule returns true.");
					//Validate enable/disable rule- return true
					FrameworkUnitTestAssertion.Assert(disableAutoComplete.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Auto complete box is not obeying the visibility rule, it is disable even if rule returns true.");
					// With a zero wait the box must still be enabled on an immediate read, after
					// the two-second check above.
					FrameworkUnitTestAssertion.Assert(disableAutoComplete.IsEnabledWithWait(TimeSpan.FromSeconds(0)), "Auto complete box is not obeying the visibility rule, it is disable even if rule returns true.");

					// Picking "Delhi" makes the same rules return false, so every box below must
					// become hidden or disabled within two seconds.
					autoComplete.SearchAndSelect("Delhi");
					//Validate visibility rule- return false
					FrameworkUnitTestAssertion.Assert(visibilityAutoComplete.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Auto complete box is not obeying the visibility rule, it is visible even if rule returns false.");
					FrameworkUnitTestAssertion.Assert(visibilityAutoComplete2.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Auto complete box is not obeying the visibility rule, it is visible even if rule returns false.");
					//Validate enable/disable rule- return false
					FrameworkUnitTestAssertion.Assert(disableAutoComplete.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Auto complete box is not obeying the visibility rule, it is enable even if rule returns false.");
					// Both the box that started disabled and the one that started enabled must end
					// up disabled under the false rule.
					FrameworkUnitTestAssertion.Assert(enableAutoComplete.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Auto complete box is not obeying the visibility rule, it is enable even if rule returns false.");
					FrameworkUnitTestAssertion.Assert(disableAutoComplete.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "disableAutoComplete box is not obeying the visibility rule, it is enable even if rule returns false.");
					// An alpha of 0 in rgba is fully transparent, as the message states. The text
					// of this disabled box must have that computed colour.
					disableAutoComplete.AssertTextBoxStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected color of disableAutoComplete as transparent(rgba(255, 255, 255, 0))");
					FrameworkUnitTestAssertion.Assert(enableAutoComplete.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "enableAutoComplete box is not obeying the visibility rule, it is enable even if rule returns false.");
					// Alpha 1 is opaque, so the second disabled box must keep opaque black text
					// rather than the transparent style above.
					enableAutoComplete.AssertTextBoxStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of enableAutoComplete as rgba(0, 0, 0, 1))");
				});
			}

			/// <summary>
			/// Checks font and style inheritance from form settings, control-level font settings
			/// and a custom CSS class, on both drop-down items and the selected text. It also
			/// checks the watermark placeholder.
			/// </summary>
			[Test]
			public void DisplayAttributeTest()
			{
				WebTestRunner.RunTest((driver) =>
				{
					//Run Test using Guid
					RunFlowPage flowPage = new RunFlowPage(driver, "5c573e9e-b7ee-11e7-9c04-902b34cd2d01");
					SilverAutoCompleteBox formFontAutoCompleteBox = flowPage.GetComponentByID<SilverAutoCompleteBox>("de25a21d-fade-4036-8dcc-b38fecd687a5");
					SilverAutoCompleteBox customFontAutoCompleteBox = flowPage.GetComponentByID<SilverAutoCompleteBox>("0cdff85b-ecc3-4107-b20b-0820204d73b5");
					SilverAutoCompleteBox customCssAutoCompleteBox = flowPage.GetComponentByID<SilverAutoCompleteBox>("5d3abcce-5eb3-4757-a259-e8d7bf65cb8a");
					SilverAutoCompleteBox watermarkAutoCompleteBox = flowPage.GetComponentByID<SilverAutoCompleteBox>("114263ca-4f56-4f05-81cc-bc3876aed6c2");
					SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("02f0b423-abe6-4dc7-a2b2-5f2a17b6a983");
					// One load check stands for the whole form before any style is read.
					FrameworkUnitTestAssertion.Assert(formFontAutoCompleteBox.IsLoaded(), "Unable to load AutoCompleteBox on the form");

					//Checking default Style-Form Font
					formFontAutoCompleteBox.AssertDropDownItemsStyle("d", "font-size", "15px", "Auto complete box list items are not obeying form font.");
					// Each drop-down check passes "d" as its first argument, then a CSS property
					// and the expected computed value. Colours are compared in rgba form and font
					// weight as the numeric string "700".
					formFontAutoCompleteBox.AssertDropDownItemsStyle("d", "color", "rgba(64, 175, 255, 1)", "Auto complete box list items are not obeying form font.");
					formFontAutoCompleteBox.AssertDropDownItemsStyle("d", "font-weight", "700", "Auto complete box list items are not obeying form font.");
					// The font family is compared as the plain string "verdana".
					formFontAutoCompleteBox.AssertDropDownItemsStyle("d", "font-family", "verdana", "Auto complete box is not obeying form font.");
					// The text box style checks below read the box after a value has been
					// selected, so this selection must stay ahead of them.
					formFontAutoCompleteBox.SearchAndSelect("D", "Delhi");
					//selected value
					formFontAutoCompleteBox.AssertTextBoxStyle("font-size", "15px", "Auto complete box is not obeying form font.");
					formFontAutoCompleteBox.AssertTextBoxStyle("color", "rgba(64, 175, 255, 1)", "Auto complete box is not obeying form font.");
					formFontAutoCompleteBox.AssertTextBoxStyle("font-weight", "700", "Auto complete box is not obeying form font.");
					formFontAutoCompleteBox.AssertTextBoxStyle("font-family", "verdana", "Auto complete box is not obeying form font.");

					//Chacking Style-Control Font
					customFontAutoCompleteBox.AssertDropDownItemsStyle("d", "font-family", "Georgia", "Auto complete box is not obeying form font.");
					// Control-level settings override the form font: size, colour, weight, italic
					// and underline must all take the control's values.
					customFontAutoCompleteBox.AssertDropDownItemsStyle("d", "font-size", "20px", "Auto complete box is not obeying custom font style at control level.");
					customFontAutoCompleteBox.AssertDropDownItemsStyle("d", "color", "rgba(190, 227, 150, 1)", "Auto complete box is not obeying custom font style at control level.");
					customFontAutoCompleteBox.AssertDropDownItemsStyle("d", "font-weight", "700", "Auto complete box is not obeying custom font style at control level.");
					customFontAutoCompleteBox.AssertDropDownItemsStyle("d", "font-style", "italic", "Auto complete box is not obeying custom font style at control level.");
					customFontAutoCompleteBox.AssertDropDownItemsStyle("d", "text-decoration", "underline", "Auto complete box is not obeying custom font style at control level.");
					// Selecting "Dubai" gives the text box a value before its own style checks
					// run.
					customFontAutoCompleteBox.SearchAndSelect("D", "Dubai");
					//selected value
					customFontAutoCompleteBox.AssertTextBoxStyle("font-family", "Georgia", "Auto complete box is not obeying form font.");
					customFontAutoCompleteBox.AssertTextBoxStyle("font-size", "20px", "Auto complete box is not obeying custom font style at control level.");
					customFontAutoCompleteBox.AssertTextBoxStyle("color", "rgba(190, 227, 150, 1)", "Auto complete box is not obeying custom font style at control level.");
					customFontAutoCompleteBox.AssertTextBoxStyle("font-weight", "700", "Auto complete box is not obeying custom font style at control level.");
					customFontAutoCompleteBox.AssertTextBoxStyle("font-style", "italic", "Auto complete box is not obeying custom font style at control level.");
					customFontAutoCompleteBox.AssertTextBoxStyle("text-decoration", "underline", "Auto complete box is not obeying custom font style at control level.");

					//Chacking Style-Custom Css class style
					customCssAutoCompleteBox.SearchAndSelect("D", "Delhi");
					// Only the text box is checked for the CSS-class box, after a selection. Its
					// drop-down items are not style-checked here.
					customCssAutoCompleteBox.AssertTextBoxStyle("font-size", "20px", "Auto complete box list items are not obeying custom css class style.");
					customCssAutoCompleteBox.AssertTextBoxStyle("color", "rgba(0, 128, 0, 1)", "Auto complete box list items are not obeying custom css class style.");
					customCssAutoCompleteBox.AssertTextBoxStyle("font-family", "Courier New", "Auto complete box list items are not obeying custom css class style.");

					//Check watermark
					FrameworkUnitTestAssertion.Assert(watermarkAutoCompleteBox.GetTextInputAttribute("placeholder") == "Test Watermark",
						"Invalid watermark on auto complete box, Expected:'Test Watermark', Getting:" + watermarkAutoCompleteBox.GetTextInputAttribute("placeholder") + ".");
				});
			}

			/// <summary>
			/// Checks the four key-trigger actions of the box: moving focus to another control,
			/// running validation, triggering an action and running a data flow. Each is fired by
			/// typing a single character into a focused box.
			/// </summary>
			[Test]
			public void KeyTriggersTest()
			{
				WebTestRunner.RunTest((driver) =>
				{
					//Run Test using Guid
					RunFlowPage flowPage = new RunFlowPage(driver, "92f86547-b7fb-11e7-9c04-902b34cd2d01");
					SilverAutoCompleteBox goToControlAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("6ef3186a-414f-4e6a-8d24-1f0dc640eba5");
					SilverAutoCompleteBox triggerActionAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("64f9c036-00d4-426b-bed5-81c345bb831c");
					SilverAutoCompleteBox runValidationAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("4b5a1256-d357-4004-842c-3ea8cc583de1");
					SilverAutoCompleteBox runDataFlowAutoComplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("db073e79-d662-4281-9eff-a03b3a822577");
					SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("d1bb0d2d-4902-4351-bf22-4e64b7cc9e4e");
					// Two of the four boxes are checked for loading before any key is typed.
					FrameworkUnitTestAssertion.Assert(goToControlAutoComplete.IsLoaded(), "Unable to load Auto Complete Box on the form.");
					FrameworkUnitTestAssertion.Assert(runDataFlowAutoComplete.IsLoaded(), "Unable to load Auto Complete Box on the form.");
					//GoToControl key trigger-AppendText	
					goToControlAutoComplete.SetFocus();
					// Each trigger step focuses the box first and then appends one character, so
					// the key event reaches that box.
					goToControlAutoComplete.AppendText("A");
					// Typing into the first box must move focus to the submit button.
					// IsActiveWithWait is called here without an explicit timeout.
					FrameworkUnitTestAssertion.Assert(submitButton.IsActiveWithWait(), "'GoToControl' key trigger is not working on the Auto complete box, Submit button must be focused.");
					//RunValidation key trigger-AppendText
					runValidationAutoComplete.SetFocus();
					runValidationAutoComplete.AppendText("C");
					// The validation-key box must show the same message text used by a flow-linked
					// rule in the validation test.
					FrameworkUnitTestAssertion.Assert(runValidationAutoComplete.HasValidationWithMessage("Delhi must be selected"), "'RunValidation' key trigger is not working on the Auto complete box.");
					//TriggerAction key trigger-AppendText
					triggerActionAutoComplete.SetFocus();
					triggerActionAutoComplete.AppendText("B");
					// The triggered action is expected to raise a required error on the first box,
					// so DataName is set on that box before the check.
					goToControlAutoComplete.DataName = "Go to control Auto Complete Box";
					FrameworkUnitTestAssertion.Assert(goToControlAutoComplete.HasRequiredValidation(), "'TriggerAction' key trigger is not working on the Auto complete box.");
					//RunDataFlow key trigger-AppendText
					runDataFlowAutoComplete.SetFocus();
					runDataFlowAutoComplete.AppendText("Z");
					string[] items = new string[] { "BMW", "Audi", "Ferrari" };
					// string.Format fills {0} with the expected comma-joined items and {1} with
					// the box's current Source(), both computed before the assertion runs.
					FrameworkUnitTestAssertion.Assert(runDataFlowAutoComplete.HasItems(items),
						string.Format("'RunDataFlow' key trigger is not working on the Auto complete box."
						+ "Expected items:{0} Getting:{1}",
						string.Join(",", items), string.Join(",", runDataFlowAutoComplete.Source())));
				});
			}

			/// <summary>
			/// Checks that outcome rules move to the next form on a value change and on exit, using
			/// a Previous button to return. It then checks that an outcome rule can leave another
			/// box with a required error.
			/// </summary>
			[Test]
			public void OutcomeRuleTest()
			{
				WebTestRunner.RunTest((driver) =>
				{
					//Run Test using Guid
					RunFlowPage flowPage = new RunFlowPage(driver, "066b79a2-b800-11e7-9c04-902b34cd2d01");
					// Lookups here only cover the first form. Controls on later forms are resolved
					// after each WaitForFormSubmit.
					SilverAutoCompleteBox onExitAutocomplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("ee126293-eb4b-4c2c-8647-8f95716d5db5");
					//Assertion for On Value Change Event	
					FrameworkUnitTestAssertion.Assert(onExitAutocomplete.IsLoaded(), "Fail: Auto complete box does not loaded.");
					// The selection alone fires the value-change outcome rule, so no submit click
					// is needed before the wait below.
					onExitAutocomplete.SearchAndSelect("Delhi");
					//Click autocomplete box - it will work when fomrsubmittal is complete
					flowPage.WaitForFormSubmit();
					SilverTextBox textbox = flowPage.GetComponentByID<SilverTextBox>("a76b94bc-435e-4bc0-b2ba-0e11ffe75818");
					SilverPreviousButton previousFromSource = flowPage.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");
					// The text box on the next form must hold exactly "Delhi", the value carried
					// by the outcome rule.
					FrameworkUnitTestAssertion.Assert(textbox.Text == "Delhi", "Fail:'OutCome Rule Trigger on Value Changed', Text should be updated to the textbox present on next form, Expected:'Delhi', but getting:'" + textbox.Text + "'");
					// The Previous button leads back to the form with the next box to test. It is
					// followed by another wait before any lookup.
					previousFromSource.Click();
					//Assertion for On Exit Event
					flowPage.WaitForFormSubmit();
					SilverAutoCompleteBox onValueChangeAutocomplete = flowPage.GetComponentByID<SilverAutoCompleteBox>("6743fbcb-8651-4523-a5bf-b8d475857df0");
					FrameworkUnitTestAssertion.Assert(onValueChangeAutocomplete.IsLoaded(), "Fail: Auto complete box does not loaded.");
					onValueChangeAutocomplete.SearchAndSelect("Delhi");
					// Tabbing out after the selection fires the exit outcome rule, so it must stay
					// after SearchAndSelect.
					onValueChangeAutocomplete.Tabout();
					//Click autocomplete box - it will work when fomrsubmittal is complete
					flowPage.WaitForFormSubmit();
					// The text box and the Previous button are looked up again, because a new form
					// is showing. The button keeps the same id as before.
					textbox = flowPage.GetComponentByID<SilverTextBox>("8fc3655c-1fec-4433-af0f-86656bdf8858");
					previousFromSource = flowPage.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");
					FrameworkUnitTestAssertion.Assert(textbox.Text == "Delhi", "Fail:'OutCome Rule Trigger on Exit', Text should be updated to the textbox present on next form, Expected:'Delhi', but getting:'" + textbox.Text + "'");
					// Going back again shows the form with the last pair of boxes, which are
					// resolved after the following wait.
					previousFromSource.Click();
					//Assertion for required validation from outcome rule
					flowPage.WaitForFormSubmit();
					SilverAutoCompleteBox silverRadioLis = flowPage.GetComponentByID<SilverAutoCompleteBox>("b8cf21fb-c435-4d97-a2a5-5c1bc2ce6959");
					SilverAutoCompleteBox silverAutoCompleteBox = flowPage.GetComponentByID<SilverAutoCompleteBox>("50d8e318-cde6-4d21-b607-42e74b5102b6");
					FrameworkUnitTestAssertion.Assert(silverRadioLis.IsLoaded(), "Fail: Auto complete box does not loaded.");
					FrameworkUnitTestAssertion.Assert(silverAutoCompleteBox.IsLoaded(), "Fail: Auto complete box does not loaded.");
					// Selecting in the first box drives the outcome rule, which leaves the second
					// box empty and expected to report a required error.
					silverRadioLis.SearchAndSelect("Delhi");
					// DataName is set on the second box right before its required-validation
					// check, in the same order as in the other tests.
					silverAutoCompleteBox.DataName = "Test Auto Complete Box";
					//Check validation error
					FrameworkUnitTestAssertion.Assert(silverAutoCompleteBox.HasRequiredValidation(), "Outcome rule is not working on the Auto complete box.");
				});
			}
		}
	}
}
