/*
 * Drives a browser through published flows with Selenium to check the SilverLinkList control end
 * to end: how items and links are filled, styling, visibility and enable rules, validation, key
 * triggers, and the values it submits. Each test passes a delegate to WebTestRunner.RunTest, which
 * supplies the RemoteWebDriver. The delegate opens a RunFlowPage for one flow id and looks up
 * page-model components by their element ids. After a submit or a Previous click, the tests fetch
 * components again instead of reusing earlier handles. Checks go through
 * FrameworkUnitTestAssertion.Assert, with messages that print the expected and actual values.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
	/// <summary>
	/// The fixture is tagged with two category names and holds no state, so each test builds its
	/// own page objects inside its own RunTest delegate.
	/// </summary>
	[FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
	[TestFixture]
	public class SilverLinkListTest
	{
		/// <summary>
		/// Runs once before any test in the fixture, so the Selenium configuration check happens a
		/// single time rather than per test.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void BasicTest()
		{
			// Every step inside this delegate runs against the one driver session that RunTest
			// hands in.
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// The component ids used below belong to the forms of the flow opened by this id.
				var runFlowPage = new RunFlowPage(driver, "eed2e47a-b25c-11e7-b03b-1c1b0ddcbb2c");

				// ShowLinks(true) returns the list object the rest of the test uses, so it chains
				// straight off the lookup; the Links check below reads those shown links.
				var linkList = runFlowPage
					.GetComponentByID<SilverLinkList>("2c3f88c4-3a45-4d0d-841a-e8f16515053d")
					.ShowLinks(true);

				// Order matters here: SequenceEqual compares element by element, so the same two
				// names in the other order fail.
				var expectedLinkListItems = new[]
				{
					"Submit",
					"Cancel"
				};

				// Items are joined with commas in the message, so a passing list would print
				// 'Submit,Cancel' as the actual value.
				FrameworkUnitTestAssertion.Assert(linkList.Items.SequenceEqual(expectedLinkListItems), $"Fail: Items are not populated correctly, expected - '{string.Join(",", expectedLinkListItems)}', actual - '{string.Join(",", linkList.Items)}'");
				// All returns true on an empty sequence, so this check by itself also passes when
				// no links are read; the Items check above is what requires two entries.
				FrameworkUnitTestAssertion.Assert(linkList.Links.All(s => s == "go-to"), $"Fail: invalid links title, expected -'go-to', actual - '{string.Join(",", linkList.Links)}'");
				// The help text is compared against a shared constant, not a literal, so every
				// test that uses WebTestConstants.HelpMessage expects the same wording.
				FrameworkUnitTestAssertion.Assert(linkList.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{linkList.HelpMessage}'");

				// A second list on the same page, fetched without ShowLinks, must carry the same
				// two items in the same order; only its items are checked here.
				var linkListForm = runFlowPage.GetComponentByID<SilverLinkList>("953d4261-111e-47b1-948e-fd318601b717");
				FrameworkUnitTestAssertion.Assert(linkListForm.Items.SequenceEqual(expectedLinkListItems), $"Fail: Items are populated correctly, expected - '{string.Join(",", expectedLinkListItems)}', actual - '{string.Join(",", linkListForm.Items)}'");

				//Operational flow
				var textBox = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");
				linkList.SelectItem("Submit"); //Do not submit form, required validation should be displayed of linked text box
				// The required message is checked on the list itself here and on the linked text
				// box next, so the failure has to show on both sides.
				linkList.HasFatalValidation("'TextBox' must be specified");
				// HasFatalValidations takes no text, so this only requires that the box shows some
				// fatal validation.
				textBox.HasFatalValidations();


				// Filling the box satisfies the required rule, so the same Submit item can now go
				// through.
				textBox.Text = "admin";
				linkList.SelectItem("Submit"); //Should trigger form submit

				// The lookups below target controls on the page that follows the submit, so they
				// must come after this wait.
				runFlowPage.WaitForFormSubmit();

				//Output on next page
				var outputTextBox = runFlowPage.GetComponentByID<SilverTextBox>("a76de661-ec32-422b-951a-c5dac5d5dff1");
				// The first output box has to echo the text typed before submitting.
				FrameworkUnitTestAssertion.Assert(outputTextBox.Text == "admin", $"Fail: Incorrect value submitted, output textbox expected value - 'admin' actual value - {outputTextBox.Text}");

				var linkValueTextBox = runFlowPage.GetComponentByID<SilverTextBox>("14ce7538-54e5-461b-8f1f-b504ff8a1d57");
				// A second output box holds the text of the selected item, here 'Submit'.
				FrameworkUnitTestAssertion.Assert(linkValueTextBox.Text == "Submit", $"Fail: Incorrect value submitted, link value textbox expected value - 'Submit' actual value - {linkValueTextBox.Text}");

				//Next form
				var goBackButton = runFlowPage.GetComponentByID<SilverPreviousButton>("892a877c-0e68-460f-8dd1-08617d4b3e1d");
				// Going back returns to the form with the second list; its earlier handle is
				// replaced by a fresh lookup below.
				goBackButton.Click();

				linkListForm = runFlowPage
					.GetComponentByID<SilverLinkList>("953d4261-111e-47b1-948e-fd318601b717");

				// Text box linked to the second list, which carries its own required rule.
				var linkListTextBox = runFlowPage.GetComponentByID<SilverTextBox>("e407a1cc-fb46-4b0f-8355-20755646f743");

				linkListForm.SelectItem("Submit"); //Do not submit form, required validation should be displayed of linked text box
				linkListForm.HasFatalValidation("'TextBox' must be specified");
				// Here both the message check and the bare HasFatalValidations call are made on
				// the list, not on the text box.
				linkListForm.HasFatalValidations();

				// 'admin-2' differs from the first round's 'admin', so the output check below
				// proves that this submission replaced the earlier value.
				linkListTextBox.Text = "admin-2";
				linkListForm.SelectItem("Submit");
				runFlowPage.WaitForFormSubmit();

				//Output on next page
				outputTextBox = runFlowPage.GetComponentByID<SilverTextBox>("a76de661-ec32-422b-951a-c5dac5d5dff1");
				// The output box id is the same one used after the first submit; only the expected
				// text changes.
				FrameworkUnitTestAssertion.Assert(outputTextBox.Text == "admin-2", $"Fail: Incorrect value submitted, output textbox expected value - 'admin-2' actual value - {outputTextBox.Text}");
				linkValueTextBox = runFlowPage.GetComponentByID<SilverTextBox>("14ce7538-54e5-461b-8f1f-b504ff8a1d57");
				// The selected item is again 'Submit', so the link value box must read the same as
				// in the first round.
				FrameworkUnitTestAssertion.Assert(linkValueTextBox.Text == "Submit", $"Fail: Incorrect value submitted, link value textbox expected value - 'Submit' actual value - {linkValueTextBox.Text}");
			});
		}

		[Test]
		public void ConsumerTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// A separate flow whose lists get their items from outside data rather than fixed
				// entries.
				var runFlowPage = new RunFlowPage(driver, "180ed6d4-b33c-11e7-b03c-1c1b0ddcbb2c");

				var linkList = runFlowPage
					.GetComponentByID<SilverLinkList>("3627ed88-23db-4707-a446-a83cb68acc77")
					.ShowLinks(true);

				// Expected items are two names in a fixed order; the array is built twice, once
				// for the comparison and once for the message.
				FrameworkUnitTestAssertion.Assert(linkList.Items.SequenceEqual(new[] {"Ali Baba", "Expedia"}), $"Fail: Items are not populated correctly, expected - '{string.Join(",", new[] { "Ali Baba", "Expedia" })}', actual - '{string.Join(",", linkList.Items)}'");
				FrameworkUnitTestAssertion.Assert(linkList.Links.All(s => s == "go-to"), $"Fail: invalid links title, expected -'go-to', actual - '{string.Join(",", linkList.Links)}'");
				// These three checks need the CSS class on the list item, on its link and on its
				// label respectively.
				FrameworkUnitTestAssertion.Assert(linkList.ListItemHasClass("linklist-list"), $"SilverLinkList Item - 'linklist-list' class is not applied");
				FrameworkUnitTestAssertion.Assert(linkList.ItemLinkHasClass("linklist-button"), $"SilverLinkList Link - 'linklist-button' not applied correctly");
				FrameworkUnitTestAssertion.Assert(linkList.ItemLabelHasClass("linklist-label"), $"SilverLinkList Text - 'linklist-label' class is not applied");

				// This list is read without ShowLinks; only its items and its label style are
				// checked.
				var linkListForm = runFlowPage.GetComponentByID<SilverLinkList>("179607e0-7538-45f6-942a-32c034ccb8ae");
				FrameworkUnitTestAssertion.Assert(linkListForm.Items.SequenceEqual(new[] { "Hawk Eye", "Hulk" }), $"Fail: Items are not populated correctly, expected - '{string.Join(",", new[] { "Hawk Eye", "Hulk" })}', actual - '{string.Join(",", linkListForm.Items)}'");
				linkListForm.AssertItemLabelStyle("text-decoration", "underline", "SilverLinkList Label - Text Decoration is not applied correctly");

				// Third list in this flow; it is re-fetched after each Previous click further
				// down.
				var linkListType = runFlowPage
					.GetComponentByID<SilverLinkList>("eee92dcd-1f04-47a8-9312-a21fbac45b5e")
					.ShowLinks(true);
				// HasItemsWithWait is used here rather than a direct Items comparison. The message
				// still reads Items, as they are at the moment the message is built.
				FrameworkUnitTestAssertion.Assert(linkListType.HasItemsWithWait(new[] { "EBay", "Amazon" }), $"Fail: Items are not populated correctly, expected - '{string.Join(",", new[] { "EBay", "Amazon" })}', actual - '{string.Join(",", linkListType.Items)}'");
				// Per the message, these items are filled by a data flow at start up, and once
				// they arrive the list must show no validation.
				FrameworkUnitTestAssertion.Assert(linkListType.WaitUntilAllValidationsGone(), "Fail: Data flow with simple type link list showing validation when items are populated using data flow and triggered at start up.");

				FrameworkUnitTestAssertion.Assert(linkListType.Links.All(s => s == "go-to"), $"Fail: invalid links title, expected -'go-to', actual - '{string.Join(",", linkListType.Links)}'");
				FrameworkUnitTestAssertion.Assert(linkListType.ListItemHasClass("linklist-list"), $"SilverLinkList Item - 'linklist-list' class is not applied");
				FrameworkUnitTestAssertion.Assert(linkListType.ItemLinkHasClass("linklist-button"), $"SilverLinkList Link - 'linklist-button' not applied correctly");
				FrameworkUnitTestAssertion.Assert(linkListType.ItemLabelHasClass("linklist-label"), $"SilverLinkList Text - 'linklist-label' class is not applied");

				// The refresh event button is clicked before the item check, and the check then
				// waits for the two items to appear.
				var linkListComplexType = runFlowPage.GetComponentByID<SilverLinkList>("609b3437-8c8d-4a18-a81c-d29c8cbe9fbb");
				var componentTestRefresh = runFlowPage.GetComponentByID<SilverEventButton>("30b750d3-725d-4fb1-8274-d43b50c080d1");
				componentTestRefresh.Click();
				FrameworkUnitTestAssertion.Assert(linkListComplexType.HasItemsWithWait("Thor", "Black Widow"), $"Fail: Items are not populated correctly, expected - '{string.Join(",", new[] { "Thor", "Black Widow" })}', actual - '{string.Join(",", linkListComplexType.Items)}'");
				// Computed font weight is reported as a number, so bold shows up as '700'.
				linkListComplexType.AssertItemLabelStyle("font-weight", "700", "SilverLinkList Label - Text Decoration is not applied correctly");

				//Operational flow
				linkList.SelectItem("Expedia");
				runFlowPage.WaitForFormSubmit();

				//Output on next page
				var linkValueTextBox = runFlowPage.GetComponentByID<SilverTextBox>("14ce7538-54e5-461b-8f1f-b504ff8a1d57");
				// The link value box holds the text of whichever item was chosen.
				FrameworkUnitTestAssertion.Assert(linkValueTextBox.Text == "Expedia", $"Fail: Incorrect value submitted, link value textbox expected value - 'Expedia' actual value - {linkValueTextBox.Text}");

				//Next form
				var goBackButton = runFlowPage.GetComponentByID<SilverPreviousButton>("892a877c-0e68-460f-8dd1-08617d4b3e1d");
				goBackButton.Click();
				// After Previous, WaitForFormSubmit is also used to wait for the earlier page
				// before the next lookup.
				runFlowPage.WaitForFormSubmit();

				linkListForm = runFlowPage.GetComponentByID<SilverLinkList>("179607e0-7538-45f6-942a-32c034ccb8ae");
				// Each later round goes back to the same form, picks an item from a different
				// list, and checks that the shared link value box holds that item's text.
				linkListForm.SelectItem("Hulk");

				linkValueTextBox = runFlowPage.GetComponentByID<SilverTextBox>("14ce7538-54e5-461b-8f1f-b504ff8a1d57");
				FrameworkUnitTestAssertion.Assert(linkValueTextBox.Text == "Hulk", $"Fail: Incorrect value submitted, link value textbox expected value - 'Hulk' actual value - {linkValueTextBox.Text}");

				goBackButton = runFlowPage.GetComponentByID<SilverPreviousButton>("892a877c-0e68-460f-8dd1-08617d4b3e1d");
				goBackButton.Click();
				runFlowPage.WaitForFormSubmit();

				// The typed list is fetched again and ShowLinks is reapplied, since this is a new
				// page load.
				linkListType = runFlowPage
					.GetComponentByID<SilverLinkList>("eee92dcd-1f04-47a8-9312-a21fbac45b5e")
					.ShowLinks(true);

				FrameworkUnitTestAssertion.Assert(linkListType.HasItemsWithWait(new[] { "EBay", "Amazon" }), $"Fail: Items are not populated correctly, expected - '{string.Join(",", new[] { "EBay", "Amazon" })}', actual - '{string.Join(",", linkListType.Items)}'");
				// Selection happens only after HasItemsWithWait has seen both items.
				linkListType.SelectItem("EBay");
				linkValueTextBox = runFlowPage.GetComponentByID<SilverTextBox>("14ce7538-54e5-461b-8f1f-b504ff8a1d57");
				FrameworkUnitTestAssertion.Assert(linkValueTextBox.Text == "EBay", $"Fail: Incorrect value submitted, link value textbox expected value - 'EBay' actual value - {linkValueTextBox.Text}");

				goBackButton = runFlowPage.GetComponentByID<SilverPreviousButton>("892a877c-0e68-460f-8dd1-08617d4b3e1d");
				goBackButton.Click();
				runFlowPage.WaitForFormSubmit();

				linkListComplexType = runFlowPage.GetComponentByID<SilverLinkList>("609b3437-8c8d-4a18-a81c-d29c8cbe9fbb");
				componentTestRefresh = runFlowPage.GetComponentByID<SilverEventButton>("30b750d3-725d-4fb1-8274-d43b50c080d1");
				// The refresh click is repeated on every fresh load before the complex-type list
				// can be checked for its items.
				componentTestRefresh.Click();
				FrameworkUnitTestAssertion.Assert(linkListComplexType.HasItemsWithWait("Thor", "Black Widow"), $"Fail: Items are not populated correctly, expected - '{string.Join(",", new[] { "Thor", "Black Widow" })}', actual - '{string.Join(",", linkListComplexType.Items)}'");

				// The chosen item must be one of the two just confirmed.
				linkListComplexType.SelectItem("Thor");
				linkValueTextBox = runFlowPage.GetComponentByID<SilverTextBox>("14ce7538-54e5-461b-8f1f-b504ff8a1d57");
				FrameworkUnitTestAssertion.Assert(linkValueTextBox.Text == "Thor", $"Fail: Incorrect value submitted, link value textbox expected value - 'Thor' actual value - {linkValueTextBox.Text}");

				goBackButton = runFlowPage.GetComponentByID<SilverPreviousButton>("892a877c-0e68-460f-8dd1-08617d4b3e1d");
				goBackButton.Click();
				// The test ends on the previous page after one last wait.
				runFlowPage.WaitForFormSubmit();
			});
		}

		[Test]
		public void VisibilityTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// Each rule is covered by two lists; the messages tell apart an initial state set
				// on the form from one set on the flow.
				var runFlowPage = new RunFlowPage(driver, "eed2e477-b25c-11e7-b03b-1c1b0ddcbb2c");

				var linkListVisible = runFlowPage.GetComponentByID<SilverLinkList>("690dddfd-392a-49c5-a18d-ff66a81bc477");
				var linkListVisible2 = runFlowPage.GetComponentByID<SilverLinkList>("be32b982-b92e-497e-a0b9-142be2694f96");

				var linkListEnable = runFlowPage.GetComponentByID<SilverLinkList>("e1d96148-f854-4880-bdd2-9fdbe70c5756");
				var linkListEnable2 = runFlowPage.GetComponentByID<SilverLinkList>("08ec7dd8-fcca-42be-b35a-028e3a38be16");

				var textBoxVisible = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");
				var textBoxEnable = runFlowPage.GetComponentByID<SilverTextBox>("0a4ddc48-a432-4e81-8513-48f248b33be5");


				// Both lists must start hidden and the next pair must start disabled before any
				// text is typed.
				FrameworkUnitTestAssertion.Assert(linkListVisible.IsHiddenWithWait(), "Fail: Drop down is visible when initially visible is set to false from form.");
				FrameworkUnitTestAssertion.Assert(linkListVisible2.IsHiddenWithWait(), "Fail: Drop down is visible when initially visible is set to false from flow.");

				FrameworkUnitTestAssertion.Assert(linkListEnable.IsDisabledWithWait(), "Fail: Drop down is enable when initially disable is set to false from form.");
				FrameworkUnitTestAssertion.Assert(linkListEnable2.IsDisabledWithWait(), "Fail: Drop down is enable when initially disable is set to false from flow.");

				// Text typed into this box drives the visibility rule: 'show' reveals both lists
				// and 'hide' hides them again.
				textBoxVisible.Text = "show";
				FrameworkUnitTestAssertion.Assert(linkListVisible.IsVisibleWithWait(), $"Fail: Visibility rule not working, drop down button 1 should be visible.");
				FrameworkUnitTestAssertion.Assert(linkListVisible2.IsVisibleWithWait(), $"Fail: Visibility rule not working, drop down button 2 should be visible.");

				textBoxVisible.Text = "hide";
				FrameworkUnitTestAssertion.Assert(linkListVisible.IsHiddenWithWait(), $"Fail: Visibility rule not working, drop down button 1 should be hidden.");
				FrameworkUnitTestAssertion.Assert(linkListVisible2.IsHiddenWithWait(), $"Fail: Visibility rule not working, drop down button 2 should be hidden.");

				// A second box drives the enable rule in the same way with 'enable' and 'disable'.
				textBoxEnable.Text = "enable";
				FrameworkUnitTestAssertion.Assert(linkListEnable.IsEnabledWithWait(), $"Fail: Visibility rule not working, drop down button 3 should be enabled.");
				FrameworkUnitTestAssertion.Assert(linkListEnable2.IsEnabledWithWait(), $"Fail: Visibility rule not working, drop down button 4 should be enabled.");

				// Every assertion here uses a WithWait variant, since the rules react to typed
				// text rather than to a page load.
				textBoxEnable.Text = "disable";
				FrameworkUnitTestAssertion.Assert(linkListEnable.IsDisabledWithWait(), $"Fail: Visibility rule not working, drop down button 3 should be disabled.");
				FrameworkUnitTestAssertion.Assert(linkListEnable2.IsDisabledWithWait(), $"Fail: Visibility rule not working, drop down button 4 should be disabled.");
			});
		}

		[Test]
		public void ValidationTest()
		{
			// Declared outside the delegate so that the on-load check and the validate-button
			// check compare against the same single message.
			var expectedValidation = new[]
			{
				"Textbox should contain admin."
			};

			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				var runFlowPage = new RunFlowPage(driver, "eed2e489-b25c-11e7-b03b-1c1b0ddcbb2c");

				var linkList = runFlowPage
					.GetComponentByID<SilverLinkList>("f6111071-b4b1-4044-bdd4-c8972d3620cf")
					.ShowLinks(true);

				var validationTextBoxOnScreen = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");
				var validationTextBoxOnOtherScreen = runFlowPage.GetComponentByID<SilverTextBox>("d8390862-6dcc-4e11-8918-963b3b35d87d");

				//'Overridden' Validations on form load
				FrameworkUnitTestAssertion.Assert(linkList.GetAllFatalValidations().SequenceEqual(expectedValidation), $"Fail: Validation rule on form load not working, expected validation - '{expectedValidation[0]}', actual validation - '{string.Join(",", linkList.GetAllFatalValidations())}'");
				// The red container background is the custom validation style and is expected only
				// while the validation shows.
				linkList.AssertContainerStyle("background-color", "rgba(255, 0, 0, 1)", "Custom Validation style as background color is not displayed. ");

				// Typing 'admin' into the second text box should clear the on-load validation,
				// which WaitUntilAllValidationsGone waits for.
				validationTextBoxOnOtherScreen.Text = "admin";

				FrameworkUnitTestAssertion.Assert(linkList.WaitUntilAllValidationsGone(), "Validation rule: Validations must go away when condition is satisfied, expected - No Validations");
				// Once the validation is gone, the container must return to a white background.
				linkList.AssertContainerStyle("background-color", "rgba(255, 255, 255, 1)", "Custom Validation style as background color is stii visible on list ,even after validation gone from the list. ");

				//Click events should trigger validations such as Required
				linkList.SelectItem("Submit");
				// Selecting the item replaces the earlier message with the required one;
				// SequenceEqual demands exactly this one message and no others.
				var expectedValidations2 = new[]
				{
					"'TextBox' must be specified",
				};
				FrameworkUnitTestAssertion.Assert(linkList.GetAllFatalValidations().SequenceEqual(expectedValidations2), $"Fail: Required validation not working, expected validation - {expectedValidations2[0]}, actual validation - '{string.Join(",", linkList.GetAllFatalValidations())}'");
				// An assignment expression yields the assigned value, so testValue holds 'Test123'
				// for the comparison on the next page.
				var testValue = validationTextBoxOnScreen.Text = "Test123";
				// With the required box now filled, this second selection submits the form.
				linkList.SelectItem("Submit");

				//Operational
				runFlowPage.WaitForFormSubmit();

				//Output on next page
				var outputTextBox = runFlowPage.GetComponentByID<SilverTextBox>("a76de661-ec32-422b-951a-c5dac5d5dff1");
				// The output box must show exactly the value typed before the submit.
				FrameworkUnitTestAssertion.Assert(outputTextBox.Text == testValue, $"Incorrect output textbox value, expected - {testValue}, actual - {outputTextBox.Text}");
				var linkValueTextBox = runFlowPage.GetComponentByID<SilverTextBox>("14ce7538-54e5-461b-8f1f-b504ff8a1d57");
				FrameworkUnitTestAssertion.Assert(linkValueTextBox.Text == "Submit", $"Fail: Incorrect value submitted, link value textbox expected value - 'Submit' actual value - {linkValueTextBox.Text}");

				//Validation 
				var validateButton = runFlowPage.GetComponentByID<SilverButton>("2c57d909-2c66-455e-9b59-4d9597517b66");
				var linkListWithValidationOnAll = runFlowPage.GetComponentByID<SilverLinkList>("8cfbe61f-6d67-4664-9a73-3a1527a2f6f6");
				// This list's validation runs on all outcomes, and clicking the validate button
				// sets it off.
				validateButton.Click();
				// The expected message is the same array used for the on-load check above.
				FrameworkUnitTestAssertion.Assert(linkListWithValidationOnAll.GetAllFatalValidations().SequenceEqual(expectedValidation), $"Fail: Validation rule on all outcome not working, expected validation - '{expectedValidation[0]}', actual validation - '{string.Join(",", linkListWithValidationOnAll.GetAllFatalValidations())}'");

				// Setting the link value box to 'admin' is expected to satisfy the rule and clear
				// the list's validation.
				linkValueTextBox.Text = "admin";
				FrameworkUnitTestAssertion.Assert(linkListWithValidationOnAll.WaitUntilAllValidationsGone(), "Validation rule: Validations must go away when condition is satisfied, expected - No Validations");
			});
		}
		
		[Test]
		public void KeyTriggersTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// This list is used without ShowLinks; only its key triggers are exercised.
				var runFlowPage = new RunFlowPage(driver, "eed2e48c-b25c-11e7-b03b-1c1b0ddcbb2c");

				var linkList = runFlowPage
					.GetComponentByID<SilverLinkList>("4c242a9e-f357-4e2d-b99e-675bee9e9f64");

				var validationTextBoxOnOtherScreen = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");

				// Per the messages, each digit fires a different trigger on the list: 1 moves
				// focus to the text box, 2 runs a validation on it, 3 fills it through a data
				// flow, and 4 submits.
				linkList.SendKey("1");
				// IsActive checks that the text box now has focus.
				FrameworkUnitTestAssertion.Assert(validationTextBoxOnOtherScreen.IsActive(), $"Go to Control trigger not working, expected - textbox should get focus.");

				linkList.SendKey("2");
				var expectedValidation = new[]
				{
					"Textbox should contain admin"
				};
				// The expected text has no trailing period, and SequenceEqual needs an exact
				// match, so it differs from the message in ValidationTest.
				FrameworkUnitTestAssertion.Assert(validationTextBoxOnOtherScreen.GetAllFatalValidations().SequenceEqual(expectedValidation), $"Validation rule trigger not working, expected validation on textbox - {string.Join(",", expectedValidation)}, actual validation - {string.Join(",", validationTextBoxOnOtherScreen.GetAllFatalValidations())}");

				linkList.SendKey("3");
				// The interpolated message is built before the call, so its actual value is the
				// box's text at call time, not when the wait gives up.
				validationTextBoxOnOtherScreen.AssertUntilTextMatch("admin", $"Data flow trigger not working, expected textbox value - 'admin', actual value - {validationTextBoxOnOtherScreen.Text}");
				
				linkList.SendKey("4");

				// Key 4 should submit the form, so the output lookup waits for the next page.
				runFlowPage.WaitForFormSubmit();

				var outputTextBox = runFlowPage.GetComponentByID<SilverTextBox>("a76de661-ec32-422b-951a-c5dac5d5dff1");
				// The output box should echo the 'admin' set by the data-flow trigger.
				outputTextBox.AssertUntilTextMatch("admin", $"Key trigger for 'Trigger action' not working, output expected textbox value - 'admin', actual value - {outputTextBox.Text}");
			});
		}

		[Test]
		public void DisplayAttributesTest()
		{
			WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
			{
				// One list carries inline style settings and the other custom CSS classes.
				var runFlowPage = new RunFlowPage(driver, "eed2e48f-b25c-11e7-b03b-1c1b0ddcbb2c");

				var linkListCustomClass = runFlowPage
					.GetComponentByID<SilverLinkList>("44882353-83d4-4c23-ae53-06feca3c6751");
				var linkListCustomStyle = runFlowPage.GetComponentByID<SilverLinkList>("948947ef-7aba-43f9-b138-7c298f7386cf");

				// Computed styles are compared as the browser reports them: colours in rgba form,
				// sizes in px and weight as a number.
				linkListCustomStyle.AssertItemLabelStyle("font-family", "Trebuchet MS", "SilverLinkList Label - Font family is not applied correctly");
				linkListCustomStyle.AssertItemLabelStyle("font-size", "15px", "SilverLinkList Label - Font size is not applied correctly");
				linkListCustomStyle.AssertItemLabelStyle("color", "rgba(255, 102, 102, 1)", "SilverLinkList - Font color is not applied correctly");
				linkListCustomStyle.AssertItemLabelStyle("font-style", "italic", "SilverLinkList Label - Font style is not applied correctly");
				linkListCustomStyle.AssertItemLabelStyle("font-weight", "700", "SilverLinkListLabel - Font weight is not applied correctly");
				linkListCustomStyle.AssertItemLabelStyle("text-decoration", "underline", "SilverLinkList Label - Text Decoration is not applied correctly");

				//Custom Container
				linkListCustomStyle.AssertContainerStyle("background-color", "rgba(255, 255, 255, 1)", "SilverLinkList Label - Incorrect background on container");
				// Border colour, style and width are each checked per side, because computed style
				// reports every side separately.
				linkListCustomStyle.AssertContainerStyle("border-top-color", "rgba(160, 172, 183, 1)", "SilverLinkList Label - border-top-color background on container");
				linkListCustomStyle.AssertContainerStyle("border-right-color", "rgba(160, 172, 183, 1)", "SilverLinkList Label - border-right-color on container");
				linkListCustomStyle.AssertContainerStyle("border-bottom-color", "rgba(160, 172, 183, 1)", "SilverLinkList Label - border-bottom-color on container");
				linkListCustomStyle.AssertContainerStyle("border-left-color", "rgba(160, 172, 183, 1)", "SilverLinkList Label - border-left-color on container");
				linkListCustomStyle.AssertContainerStyle("border-top-style", "solid", "SilverLinkList Label - border-top-style background on container");
				linkListCustomStyle.AssertContainerStyle("border-right-style", "solid", "SilverLinkList Label - border-right-style on container");
				linkListCustomStyle.AssertContainerStyle("border-bottom-style", "solid", "SilverLinkList Label - border-bottom-style on container");
				linkListCustomStyle.AssertContainerStyle("border-left-style", "solid", "SilverLinkList Label - border-left-style on container");
				linkListCustomStyle.AssertContainerStyle("border-top-width", "2px", "SilverLinkList Label - border-top-color background on container");
				linkListCustomStyle.AssertContainerStyle("border-right-width", "2px", "SilverLinkList Label - border-right-color on container");
				linkListCustomStyle.AssertContainerStyle("border-bottom-width", "2px", "SilverLinkList Label - border-bottom-color on container");
				linkListCustomStyle.AssertContainerStyle("border-left-width", "2px", "SilverLinkList Label - border-left-width on container");

				// The custom-class list must carry the class on the list item, on its link and on
				// its label.
				FrameworkUnitTestAssertion.Assert(linkListCustomClass.ListItemHasClass("linklist-list"), $"SilverLinkList Item - 'linklist-list' class is not applied");
				FrameworkUnitTestAssertion.Assert(linkListCustomClass.ItemLinkHasClass("linklist-button"), $"SilverLinkList Link - 'linklist-button' not applied correctly");
				FrameworkUnitTestAssertion.Assert(linkListCustomClass.ItemLabelHasClass("linklist-label"), $"SilverLinkList Text - 'linklist-label' class is not applied");

				linkListCustomClass.AssertItemLabelStyle("color", "rgba(255, 0, 0, 1)", "SilverLinkList Label - color is not applied correctly");
				linkListCustomClass.AssertItemLabelStyle("background-color", "rgba(251, 245, 193, 1)", "SilverLinkList Label - background is not applied correctly");

				// Link colour is checked apart from label colour, since the two take different
				// values here.
				linkListCustomClass.AssertItemLinkStyle("color", "rgba(165, 42, 42, 1)", "SilverLinkList Link - color is not applied correctly");

				// Item background is checked on the item itself, apart from the label background
				// above.
				linkListCustomClass.AssertItemStyle("background-color", "rgba(255, 228, 196, 1)", "SilverLinkList Label - background is not applied correctly");

				// A transparent background is reported as rgba with alpha 0, and no border as 0px
				// on every side.
				linkListCustomClass.AssertContainerStyle("background-color", "rgba(255, 255, 255, 0)", "SilverLinkList Background property as Transparent not working");
				linkListCustomClass.AssertContainerStyle("border-top-width", "0px", "SilverLinkList - Border property as No Border not working. Getting top width.");
				linkListCustomClass.AssertContainerStyle("border-right-width", "0px", "SilverLinkList - Border property as No Border not working. Getting right width.");
				linkListCustomClass.AssertContainerStyle("border-bottom-width", "0px", "SilverLinkList - Border property as No Border not working. Getting bottom width.");
				linkListCustomClass.AssertContainerStyle("border-left-width", "0px", "SilverLinkList - Border property as No Border not working. Getting left width.");
			});
		}
	}
}
