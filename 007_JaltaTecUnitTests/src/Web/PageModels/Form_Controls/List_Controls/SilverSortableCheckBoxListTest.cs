/*
 * Drives a browser through run-flow forms and checks a sortable checkbox list: its options and
 * default selection, drag reordering, validation, data flows, visibility and enable rules,
 * styling, search box, key triggers, outcome rules and tab order. Each test passes a lambda to
 * WebTestRunner.RunTest, which supplies the driver. The lambda opens a RunFlowPage for a form id,
 * looks up controls by id through GetComponentByID, acts on them and checks results with
 * FrameworkUnitTestAssertion.Assert. The fixture keeps no fields, so the only shared state is the
 * browser session. Controls on a later page are looked up only after a submit-style click and
 * WaitForFormSubmit, because they do not exist until the flow has moved on.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Form_Controls.List_Controls
{
	/// <summary>
	/// Puts every test in this fixture under the "Form Controls" / "Form List Controls" category of
	/// the framework test attribute, so a run can select or filter them as a group.
	/// </summary>
	[TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
	[TestFixture]
	internal class SilverSortableCheckBoxListTest
	{
		#region TestFixtureSetUp
		/// <summary>
		/// NUnit runs this once, before any test in the fixture. A failure here fails every test
		/// below, so a browser driver that is not configured is reported once, at the start.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}
		#endregion

		#region BasicTest
		/// <summary>
		/// Loads the list, checks its help message and default selection, clears the defaults,
		/// reorders two items by drag and drop, selects them, submits, and then checks the summary
		/// control on the next page for both the values and their order.
		/// </summary>
		[Test]
		public void BasicTest()
		{
			// Every test in this fixture calls RunTest with forceNewBrowser: false. The lambda's
			// driver is the only way the body reaches the browser.
			WebTestRunner.RunTest(
			(driver) =>
			{
				// Test data
				string appleOption = "Apple \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
				// The order of this array matters. Index 0 is dragged down and index 1 is dragged
				// up, and then both are selected. After submit, the summary is expected to read
				// (index 1, index 0), the reverse of how the two appear in the list's initial
				// option order.
				string[] newSelections = new[] { appleOption, "LG" };

				//Arrange
				var runFlowPage = new RunFlowPage(driver, "627c128a-ae81-11e7-b038-1c1b0ddcbb2c");//Starting point, Run Flow page
				// This is the list being exercised. The two lists below only get a single value
				// each, so the form has something in them when it is submitted.
				SilverSortableCheckBoxList phoneBrands = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("0e10bd76-0c58-4dd4-a9de-23d57b972245"); //Phone Brands
				SilverSortableCheckBoxList phoneBrandsLocalSourceChange = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("39ad61b4-ef07-45e1-88d9-898bc17b0279"); //Phone Brands (Local Source Change)
				SilverSortableCheckBoxList phoneBrandsAlphaSortOnClick =
					runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("d8b0c7e3-c7b7-47ef-9432-2cc8fcf42ce5"); //Phone Brands (Alpha sort on value selected)

				// The submit button's id is the same one TabbingTest uses, because both tests open
				// the same form.
				SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("66dace2d-b40f-4738-b6d6-dc5cfb20fa89"); //Submit
				
				// Asert: checkbox and help message
				phoneBrands.WaitForCheckBoxes(); // fixing flakiness
				// The punctuation-heavy label is checked here, before any interaction, so a label
				// that renders wrongly fails as "not loaded" rather than later at submit.
				var availableCheckboxes = phoneBrands.HasCheckBoxes(appleOption, "LG", "MI", "Samsung", "OnePlus", "Nokia");
				FrameworkUnitTestAssertion.Assert(availableCheckboxes, "'Phone Brands CheckBoxList' is not loaded on 'CheckBox List Basic Test Form'");

				// Plain string equality, so it is case sensitive and whitespace sensitive. The
				// help text must match WebTestConstants.HelpMessage character for character.
				FrameworkUnitTestAssertion.Assert(phoneBrands.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{phoneBrands.HelpMessage}'");
				// Two options are expected to be checked when the form loads. The failure message
				// joins the Selected property so the actual state can be seen in the test output.
				var selectedPhoneBrands = phoneBrands.HasSelectedCheckBoxes("LG", "MI");
				FrameworkUnitTestAssertion.Assert(selectedPhoneBrands, $"Default selected is not working on CheckBoxList Expected selected: 'LG,MI' received:" + string.Join(",", phoneBrands.Selected));
				// The summary check later requires exactly two values. The two defaults are
				// unchecked before the reorder and the new selection, so only newSelections can
				// reach the summary.
				phoneBrands.Uncheck("LG", "MI");
				// The "Local Source Change" list is expected to offer exactly the two car options
				// given in the array form of HasCheckBoxes.
				var phoneBrandsStatic = phoneBrandsLocalSourceChange.HasCheckBoxes(new[] { "BMW", "Audi" });
				FrameworkUnitTestAssertion.Assert(phoneBrandsStatic, $"Select Value [From Flow] is not working on CheckBoxList expected: 'BMW, Audi' received:'{String.Join(",", phoneBrandsLocalSourceChange.AllCheckBoxes)}'");
				// Assigning Selected checks the named option. Here one value is chosen on the
				// helper list so it carries data into the submit.
				phoneBrandsLocalSourceChange.Selected = new[] { "BMW" };
				// The alpha-sort list is fed numeric strings as its options. The failure message
				// prints AllCheckBoxes so a wrong source is visible.
				var phoneBrandsStaticCustom = phoneBrandsAlphaSortOnClick.HasCheckBoxes(new[] { "12", "34" });
				FrameworkUnitTestAssertion.Assert(phoneBrandsStaticCustom, $"Custom entities is not working on CheckBoxList expected: '12, 34' received:'{String.Join(",", phoneBrandsAlphaSortOnClick.AllCheckBoxes)}'");
				// One value is selected on the alpha-sort list before the main list is reordered.
				// The list's sort behaviour is not asserted in this test.
				phoneBrandsAlphaSortOnClick.Selected = new[] { "12" };

				// Drag and drop due to "cursor: move" it needs an offset to move item lower:http://stackoverflow.com/questions/6432388/webdriver-issue-with-mouse-move
				phoneBrands.MoveDown(newSelections[0]);
				// MoveUp runs after MoveDown, and both run before the selection is applied. This
				// way the order that reaches the summary comes only from dragging, not from the
				// order of selection.
				phoneBrands.MoveUp(newSelections[1]);

				// Act
				phoneBrands.Selected = newSelections;
				
				// WaitForFormSubmit must follow the click. Without it, GetComponentByID for the
				// summary control could run against the old page.
				submitButton.Click();
				runFlowPage.WaitForFormSubmit();

				// Assert
				var phoneBrandsAfterSubmit = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("dd2f5a77-dbf6-47fe-bc12-3daad0307c67"); //Phone Brand Summary
				// The values are read once into an array for the count and membership checks. The
				// sequence check below reads AllCheckBoxes again from the page.
				var phoneBrandsAfterSubmitValues = phoneBrandsAfterSubmit.AllCheckBoxes;
				// Exactly two entries are expected, matching the two items in newSelections. A
				// leftover default selection would make this three or four.
				FrameworkUnitTestAssertion.Assert(phoneBrandsAfterSubmitValues.Length == 2, $"checkBoxListAfterSubmit Expected '2' received {phoneBrandsAfterSubmitValues.Length}");
				// Contains does exact string comparison, so this passes only if every quote,
				// backslash and brace of the punctuation-heavy label survives the submit round
				// trip unchanged.
				FrameworkUnitTestAssertion.Assert(phoneBrandsAfterSubmitValues.Contains(appleOption) && phoneBrandsAfterSubmitValues.Contains("LG"), "checkBoxListAfterSubmit Expected names are 'Apple,LG' received " + String.Join(",", phoneBrandsAfterSubmitValues));

				//Just to make sure it's in the correct order
				FrameworkUnitTestAssertion.Assert(phoneBrandsAfterSubmit.AllCheckBoxes.SequenceEqual(new[] { "LG", appleOption }), "checkBoxListAfterSubmit expected sequence is  LG, Apple received " + String.Join(", ", phoneBrandsAfterSubmitValues));
			},
			forceNewBrowser: false);
		}
		#endregion

		#region ValidationTest
		/// <summary>
		/// Submits the empty form to trigger validation, then for each list checks that the
		/// expected issue appears, clears when satisfied, and returns when the value is unchecked.
		/// A second submit then moves to a page with a custom-type rule, which is checked for both
		/// an invalid and a valid choice.
		/// </summary>
		[Test]
		public void ValidationTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				//Arrange
				var runFlowPage = new RunFlowPage(driver, "627c1287-ae81-11e7-b038-1c1b0ddcbb2c");
				// Two of these lookups use var and the rest name the type. All of them return
				// SilverSortableCheckBoxList from the same generic call.
				var checkBoxListWithCustomValidationStyle = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("57b69af2-b3da-4e77-950e-2ca2f3864666"); //CheckBoxList With Custom Validation Style
				var checkBoxListWithValidationOutlineUnderline = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("29b4a3d9-4de8-4ad2-86c2-cdc8b7b51506"); // CheckBoxList With Validation-outline Underline
				SilverSortableCheckBoxList checkBoxListWithValidationRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("0cd0855c-f68c-483b-9e8d-dccf41b9ab09"); // CheckBoxList With validation rule
				SilverSortableCheckBoxList checkBoxListWithWarningValidationRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("cecb37af-9d78-4007-bad1-71f341a2351b"); // CheckBoxList with warning validation rule
				SilverSortableCheckBoxList checkBoxListWithValidationViaFlow = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("7aa6a5c4-0970-4f41-863c-d56d887e33f5"); // CheckBoxList with validation via flow
				var checkBoxListWithOverrideRequiredMessage = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("50756c7f-65a4-43da-9266-3e96c4af9ce9");// CheckBoxList With Override Required Message

				// This button is clicked twice. The first click, with everything empty, raises the
				// validations. The second click, after every list is satisfied, moves the flow on
				// to the custom-type page.
				SilverButton submit = runFlowPage.GetComponentByID<SilverButton>("95fc2f07-2620-44ee-a571-7c3b893dd564");

				//Act
				submit.Click();

				//Assert
				FrameworkUnitTestAssertion.Assert(checkBoxListWithOverrideRequiredMessage.HasValidationWithMessage("Testing Override Required Message"), $"Default required Message is not getting override with given required Message ");

				// Selecting "manual" satisfies the required rule. WaitUntilAllValidationsGone
				// returns a bool rather than throwing, which is why it is wrapped in Assert.
				checkBoxListWithOverrideRequiredMessage.Selected = new[] { "manual" };
				FrameworkUnitTestAssertion.Assert(checkBoxListWithOverrideRequiredMessage.WaitUntilAllValidationsGone(), $"Fail: Fatal validation still visible on checkBoxListWithOverrideRequiredMessage ");
				// WaitForCheckBoxes runs before HasCheckBoxes here and in most tests.
				// HasCheckBoxes is a snapshot check, and lists can still be populating when the
				// page first appears.
				checkBoxListWithCustomValidationStyle.WaitForCheckBoxes();// fixing flakiness
				// The option labels must match the form's data exactly, including spelling,
				// because HasCheckBoxes compares them as text.
				bool isLoaded = checkBoxListWithCustomValidationStyle.HasCheckBoxes("Apple", "LG", "Sumsung", "Nokia", "OnePlus");
				FrameworkUnitTestAssertion.Assert(isLoaded, "'CheckBoxList With Custom Validation Style' is not loaded on 'CheckBoxList Custom Validation Style Test Form'");

				// The outline-underline list uses lower-case labels, and they are checked in lower
				// case, as the form supplies them.
				checkBoxListWithValidationOutlineUnderline.WaitForCheckBoxes();// fixing flakiness
				bool isLoaded2 = checkBoxListWithValidationOutlineUnderline.HasCheckBoxes("apple", "samsung");
				FrameworkUnitTestAssertion.Assert(isLoaded2, "'CheckBoxList With Validation-outline Underline' is not loaded on 'CheckBoxList Custom Validation Style Test Form'");

				// Every HasRequiredValidation call in this fixture follows a DataName assignment
				// on the same list. Keep that order when adding a list.
				checkBoxListWithCustomValidationStyle.DataName = "selected CheckBoxList With Custom Validation Style";
				bool hasRequired = checkBoxListWithCustomValidationStyle.HasRequiredValidation();
				FrameworkUnitTestAssertion.Assert(hasRequired, $"Required validation is not working for 'CheckBoxList With Custom Validation Style'  on 'CheckBoxList Custom Validation Style Test Form'");
				// AssertCheckboxListStyle compares a computed CSS property with an expected
				// string. Colours must be written in the browser's computed "rgba(r, g, b, a)"
				// form, with the same spacing.
				checkBoxListWithCustomValidationStyle.AssertCheckboxListStyle("background-color", "rgba(235, 235, 235, 1)", "'CheckBoxList With Custom Validation Style' validation background-color");
				checkBoxListWithCustomValidationStyle.AssertCheckboxListStyle("border-width", "1px", "'CheckBoxList With Custom Validation Style' validation border-width");
				checkBoxListWithCustomValidationStyle.AssertCheckboxListStyle("border-style", "solid", "'CheckBoxList With Custom Validation Style' validation border-style");
				checkBoxListWithCustomValidationStyle.AssertCheckboxListStyle("border-color", "rgba(55, 255, 146, 255)", "'CheckBoxList With Custom Validation Style' validation border-color");
				// The underline variant is checked only on its bottom border. No full-border
				// properties are asserted for this list.
				checkBoxListWithValidationOutlineUnderline.AssertCheckboxListStyle("border-bottom-width", "1px", "'CheckBoxList With Validation-outline Underline' border-bottom-width");
				checkBoxListWithValidationOutlineUnderline.AssertCheckboxListStyle("border-bottom-style", "solid", "'CheckBoxList With Validation-outline Underline' border-bottom-width");
				checkBoxListWithValidationOutlineUnderline.AssertCheckboxListStyle("border-bottom-color", "rgba(191, 0, 0, 1)", "'CheckBoxList With Validation-outline Underline' border-bottom-width");
				// Selecting one option on a required list should remove its issue.
				checkBoxListWithCustomValidationStyle.Selected = new[] { "Apple" };
				// GetAllIssues is given 2 seconds here. The later checks in this test pass
				// TimeSpan.FromSeconds(0), so they read the issues as they stand with no waiting.
				int issueCounts = checkBoxListWithCustomValidationStyle.GetAllIssues(TimeSpan.FromSeconds(2)).Length;
				FrameworkUnitTestAssertion.Assert(issueCounts == 0, $"Validation is present on the 'CheckBoxList With Custom Validation Style' even after checking the checkbox on SortableCheckboxList which is required marked.");
				checkBoxListWithValidationOutlineUnderline.Selected = new[] { "apple" };
				issueCounts = checkBoxListWithValidationOutlineUnderline.GetAllIssues(TimeSpan.FromSeconds(2)).Length;
				FrameworkUnitTestAssertion.Assert(issueCounts == 0, $"Validation is present on the 'CheckBoxList With Validation-outline Underline' even after checking the checkbox on checkBoxListWithValidationOutlineUnderline which is required marked.");

				// Each rule-driven list goes through the same cycle: required issue plus rule
				// message present, select to clear, uncheck to bring the message back, then select
				// again to clear it.
				checkBoxListWithValidationRule.DataName = "selected CheckBoxList With validation rule";
				var validationMessage = "BMW CheckBox must be checked";
				var hasRequiredValidation = checkBoxListWithValidationRule.HasRequiredValidation();
				FrameworkUnitTestAssertion.Assert(hasRequiredValidation, $"Required validation is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");
				var hasValidationWithMessage = checkBoxListWithValidationRule.HasValidationWithMessage(validationMessage);
				FrameworkUnitTestAssertion.Assert(hasValidationWithMessage, $"Fatal Validation rule is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");
				// The array form of Selected is used even for a single value. Selecting the option
				// the rule names is what satisfies it.
				checkBoxListWithValidationRule.Selected = new string[] { "BMW" };
				issueCounts = checkBoxListWithValidationRule.GetAllIssues(TimeSpan.FromSeconds(0)).Length;
				FrameworkUnitTestAssertion.Assert(issueCounts == 0, $"Validation is present on the 'CheckBoxList With validation rule' even after satisfying the rule on 'CheckBoxList Custom Validation Style Test Form'");

				// Unchecking should make the fatal rule message reappear. This shows the rule runs
				// on every change, not only on submit.
				checkBoxListWithValidationRule.Uncheck("BMW");
				hasValidationWithMessage = checkBoxListWithValidationRule.HasValidationWithMessage(validationMessage);
				FrameworkUnitTestAssertion.Assert(hasValidationWithMessage, $"Fatal Validation rule is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");
				// The value is selected again so the list is left valid. The second submit below
				// depends on every list being free of issues.
				checkBoxListWithValidationRule.Selected = new string[] { "BMW" };
				issueCounts = checkBoxListWithValidationRule.GetAllIssues(TimeSpan.FromSeconds(0)).Length;
				FrameworkUnitTestAssertion.Assert(issueCounts == 0, $"Validation is present on the 'CheckBoxList With validation rule' even after satisfying the rule on 'CheckBoxList Custom Validation Style Test Form'");

				// The warning-rule list follows the same cycle. Its message is expected through
				// HasValidationWithMessage in the same way as the fatal rules.
				checkBoxListWithWarningValidationRule.DataName = "selected CheckBoxList with warning validation rule";
				var warningMessage = "Male must be selected";
				var hasRequired1 = checkBoxListWithWarningValidationRule.HasRequiredValidation();
				FrameworkUnitTestAssertion.Assert(hasRequired1, $"Required validation is not working for CheckBoxList   on 'CheckBoxList Custom Validation Style Test Form'");
				var hasWarning = checkBoxListWithWarningValidationRule.HasValidationWithMessage(warningMessage);
				FrameworkUnitTestAssertion.Assert(hasWarning, $"Warning Validation rule is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");
				// GetAllIssues is expected to return zero entries after selection, so a warning
				// that is still showing also fails this check.
				checkBoxListWithWarningValidationRule.Selected = new string[] { "Male" };
				issueCounts = checkBoxListWithWarningValidationRule.GetAllIssues(TimeSpan.FromSeconds(0)).Length;
				FrameworkUnitTestAssertion.Assert(issueCounts == 0, $"Validation or warning is present on the 'CheckBoxList with warning validation rule' even after satisfying the warning rule on 'CheckBoxList Custom Validation Style Test Form'");

				// Unchecking the required option should bring the warning message back.
				checkBoxListWithWarningValidationRule.Uncheck("Male");
				hasWarning = checkBoxListWithWarningValidationRule.HasValidationWithMessage(warningMessage);
				FrameworkUnitTestAssertion.Assert(hasWarning, $"Rule Broken Warning validation is not working for 'CheckBoxList with warning validation rule'  on 'CheckBoxList Custom Validation Style Test Form'");
				checkBoxListWithWarningValidationRule.Selected = new string[] { "Male" };
				issueCounts = checkBoxListWithWarningValidationRule.GetAllIssues(TimeSpan.FromSeconds(0)).Length;
				FrameworkUnitTestAssertion.Assert(issueCounts == 0, $"Validation or warning is present on the 'CheckBoxList with warning validation rule' even after satisfying the warning rule on 'CheckBoxList Custom Validation Style Test Form'");

				// This list's rule message is expected to appear without any other control
				// changing first.
				checkBoxListWithValidationViaFlow.DataName = "selected CheckBoxList with validation via flow";
				var flowMessage = "Flow validation has been broken";
				var hasRequired2 = checkBoxListWithValidationViaFlow.HasRequiredValidation();
				FrameworkUnitTestAssertion.Assert(hasRequired2, $"Required validation is not working for 'CheckBoxList with validation via flow'  on 'CheckBoxList Custom Validation Style Test Form'");
				var hasFlowWarning = checkBoxListWithValidationViaFlow.HasValidationWithMessage(flowMessage);
				FrameworkUnitTestAssertion.Assert(hasFlowWarning, $"Rule via flow Broken fatal validation is not working for 'CheckBoxList with validation via flow'  on 'CheckBoxList Custom Validation Style Test Form'");
				// Selecting "abc" is what this list's flow-driven rule accepts. Zero issues are
				// expected afterwards.
				checkBoxListWithValidationViaFlow.Selected = new[] { "abc" };
				issueCounts = checkBoxListWithValidationViaFlow.GetAllIssues(TimeSpan.FromSeconds(0)).Length;
				FrameworkUnitTestAssertion.Assert(issueCounts == 0, $"Validation is present on the 'CheckBoxList with validation via flow' even after satisfying the rule vis flow on 'CheckBoxList Custom Validation Style Test Form'");

				// Removing "abc" should make the flow-driven message reappear. It is then selected
				// again so the list is left valid for the submit.
				checkBoxListWithValidationViaFlow.Uncheck("abc");
				hasFlowWarning = checkBoxListWithValidationViaFlow.HasValidationWithMessage(flowMessage);
				FrameworkUnitTestAssertion.Assert(hasFlowWarning, $"Validation Rule via flow is not working for CheckBoxList  on 'CheckBoxList Custom Validation Style Test Form'");
				checkBoxListWithValidationViaFlow.Selected = new[] { "abc" };
				issueCounts = checkBoxListWithValidationViaFlow.GetAllIssues(TimeSpan.FromSeconds(0)).Length;
				FrameworkUnitTestAssertion.Assert(issueCounts == 0, $"Validation is present on the 'CheckBoxList with validation via flow' even after satisfying the rule vis flow on 'CheckBoxList Custom Validation Style Test Form'");

				// All lists are now satisfied, so the flow can advance. WaitForFormSubmit must
				// complete before the next page's controls are looked up.
				submit.Click();
				runFlowPage.WaitForFormSubmit();

				// These two controls belong to the page reached by the second submit, so they
				// cannot be looked up earlier in the test.
				SilverSortableCheckBoxList personNamesCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("5979388d-4b60-4ec1-acbc-619907952d78"); // Sortable CheckBoxList With Custom Type
				SilverButton validateCustomType = runFlowPage.GetComponentByID<SilverButton>("5a31d5c5-ea01-4806-8af6-ce27170b20aa"); // Validate With Custom Type rule

				personNamesCheckBoxList.WaitForCheckBoxes();// fixing flakiness
				var loaded = personNamesCheckBoxList.HasCheckBoxes("Oscar", "Nadia");
				FrameworkUnitTestAssertion.Assert(loaded, "'Sortable CheckBoxList With Custom Type' is not loaded on 'Validation With Custom Type Form'");

				// This button is followed by WaitForFormSubmit, the same as a submit, before the
				// rule message is checked on the list.
				validateCustomType.Click();
				runFlowPage.WaitForFormSubmit();
				
				// The same message is expected while nothing is selected and while an option
				// without an 'N' is selected. It is expected to be gone once an option containing
				// an 'N' is chosen.
				var customTypeValidationMessage = "Person name should contain 'N'";
				var customTypeValidation = personNamesCheckBoxList.HasValidationWithMessage(customTypeValidationMessage);
				FrameworkUnitTestAssertion.Assert(customTypeValidation, "Fail: Custom Type Validation Rule is not working for sortableCheckBoxListWithCustomType on 'Validation With Custom Type Form'");

				// Selecting the first option, which has no 'N', should leave the custom-type
				// message in place.
				personNamesCheckBoxList.Selected = new[] { "Oscar" };
				customTypeValidation = personNamesCheckBoxList.HasValidationWithMessage(customTypeValidationMessage);
				FrameworkUnitTestAssertion.Assert(customTypeValidation, "Fail: Custom Type Validation Rule is not working for sortableCheckBoxListWithCustomType for selection of invalid value on 'Validation With Custom Type Form'");

				// The first option is unchecked before the second is selected, so the rule then
				// sees only the valid value.
				personNamesCheckBoxList.Uncheck("Oscar");
				personNamesCheckBoxList.Selected = new[] { "Nadia" };
				// The negative check is the one that needs a wait. Without the 2-second timeout,
				// it could read the page before the message is removed and pass or fail by timing.
				customTypeValidation = personNamesCheckBoxList.HasValidationWithMessage(
					customTypeValidationMessage,
					TimeSpan.FromSeconds(2)); // this is important because validation renders in 200ms.
				FrameworkUnitTestAssertion.Assert(!customTypeValidation, "Fail: Custom Type Validation Rule is not working for sortableCheckBoxListWithCustomType for selection of valid value on 'Validation With Custom Type Form'");
			},
			forceNewBrowser: false);
		}
		#endregion

		#region DataFlowTest
		/// <summary>
		/// Checks data flows on the first page. Selecting all on a source list fills a dependent
		/// list, unchecking one item shrinks it, a list is filled at startup, and a button-raised
		/// event fills another. On the next page it checks that a selection, and then a null set by
		/// an event button, propagate from a source list to a destination list.
		/// </summary>
		[Test]
		public void DataFlowTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				// // Arrange
				var runFlowPage = new RunFlowPage(driver, "627c1284-ae81-11e7-b038-1c1b0ddcbb2c");//Starting point, Run Flow page
				// The source list. Its selection drives the phones list through a data flow
				// triggered on change.
				SilverSortableCheckBoxList onChangeCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("be12714c-bbfa-4da2-902e-8afc2cf92fe8"); // CheckBox list with static input
				SilverSortableCheckBoxList phonesCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("5ca11bd4-5a1a-4c3d-b158-3473169fcf69"); // phonesCheckBoxList
				SilverSortableCheckBoxList carsCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("09009f8d-617a-4b2e-bbfd-8947d1ef6bbf"); // carsCheckBoxList
				SilverSortableCheckBoxList personNamesCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("e43af174-b25b-4c64-9021-fcfd0f37ba49"); // personNamesCheckBoxList
				SilverSortableCheckBoxList placesCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("d4207b32-8161-41bc-aef4-ae3e10675f0b"); // placesCheckBoxList

				// The trailing labels name these buttons CheckAll and RaiseEvent. The same two ids
				// are used again in the complex-type test.
				SilverButton selectAll = runFlowPage.GetComponentByID<SilverButton>("7936d0d0-7b94-4797-8838-c55376928db2"); // CheckAll
				SilverButton run = runFlowPage.GetComponentByID<SilverButton>("42b10535-2680-4119-87c5-7b8ab190e5d8"); // RaiseEvent
				// Waits for the source list first, since every flow checked in this test starts
				// from its selection.
				onChangeCheckBoxList.WaitForCheckBoxes();
				var loaded = onChangeCheckBoxList.HasCheckBoxes("Iphone 8", "MI note 4");
				FrameworkUnitTestAssertion.Assert(loaded,
					$"'CheckBoxList with static input' is not loaded on 'CheckBoxList Data Flow Test Form' expected: 'Iphone 8, MI note 4' getting:{String.Join(",", onChangeCheckBoxList.AllCheckBoxes)}");

				// The places list is expected to be filled by a data flow that runs on its own
				// when the form loads, before any user action.
				placesCheckBoxList.WaitForCheckBoxes();
				loaded = placesCheckBoxList.HasCheckBoxes("Mumbai", "Delhi");
				FrameworkUnitTestAssertion.Assert(loaded,
					$"'placesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via auto run DataFlow expected: 'Mumbai,Delhi' getting:{String.Join(",", placesCheckBoxList.AllCheckBoxes)}");

				//Act
				onChangeCheckBoxList.SelectAll();

				// The dependent list can be rebuilt after SelectAll on the source. The wait lets
				// HasCheckBoxes see the new options rather than a partial list.
				phonesCheckBoxList.WaitForCheckBoxes();
				var isLoadedPhonesList = phonesCheckBoxList.HasCheckBoxes("Iphone 8", "MI note 4");
				FrameworkUnitTestAssertion.Assert(isLoadedPhonesList,
					$"'phonesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'Iphone 8, MI note 4' getting:{String.Join(",", phonesCheckBoxList.AllCheckBoxes)}");
				
				//Uncheck an item to refresh the result on phonesCheckBoxList checkbox list
				onChangeCheckBoxList.Uncheck("Iphone 8");

				// Waits again because the uncheck above triggers another data-flow run. The list
				// is then expected to hold the one remaining option.
				phonesCheckBoxList.WaitForCheckBoxes();
				isLoadedPhonesList = phonesCheckBoxList.HasCheckBoxes("MI note 4");
				FrameworkUnitTestAssertion.Assert(isLoadedPhonesList,
					$"'phonesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'MI note 4' getting:{String.Join(",", phonesCheckBoxList.AllCheckBoxes)}");

				// Checked without a wait, because the cars list is filled at startup and the steps
				// above have already given the page time to load.
				var isLoadedCarsCheckBoxList = carsCheckBoxList.HasCheckBoxes("BMW", "Audi", "Ferrari");
				FrameworkUnitTestAssertion.Assert(isLoadedCarsCheckBoxList,
					$"'carsCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow run at startup expected: 'BMW,Audi,Ferrari' getting:{String.Join(",", carsCheckBoxList.AllCheckBoxes)}");

				// Clicking the event button should fill the person-names list. The wait below
				// allows time for that flow to run.
				run.Click();

				personNamesCheckBoxList.WaitForCheckBoxes();
				var isLoadedPersonNameCheckBoxList = personNamesCheckBoxList.HasCheckBoxes("Akash", "Rahul", "Sachin");
				FrameworkUnitTestAssertion.Assert(isLoadedPersonNameCheckBoxList,
					$"'personNamesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow triggers on RaiseEvent button click expected: 'Akash,Rahul,Sachin' getting:{string.Join(",", personNamesCheckBoxList.AllCheckBoxes)}");

				// The click is followed by WaitForFormSubmit, so this button advances the flow to
				// the page with the source and destination lists.
				selectAll.Click();
				runFlowPage.WaitForFormSubmit();

				// IsLoaded is asserted on both lists before their options are checked.
				SilverSortableCheckBoxList sortableCheckBoxList1AsSource = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("1c0f61b2-351c-446b-b9b1-d4f13c33d747"); // sortableCheckBoxList1SourceonChangeCheckBoxList
				FrameworkUnitTestAssertion.Assert(sortableCheckBoxList1AsSource.IsLoaded, "Sortable CheckBox list is not loaded");

				SilverSortableCheckBoxList sortableCheckBoxList1AsDestination = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("389c2912-0425-4d76-9ef0-31fa9653adc0"); // sortableCheckBoxList1AsDestination
				FrameworkUnitTestAssertion.Assert(sortableCheckBoxList1AsDestination.IsLoaded, "Sortable CheckBox list which gets selected value from another control is not loaded");

				// Looked up as SilverEventButton rather than SilverButton. Clicking it should set
				// the source list's selected value to null.
				SilverEventButton setNullTrigger = runFlowPage.GetComponentByID<SilverEventButton>("cc1baf1f-2a5f-425e-9ce3-62682a67bbbd"); // Raise event button to test the destination sortable checkbox list get updated as null when source is set to null

				loaded = sortableCheckBoxList1AsSource.HasCheckBoxes("A", "B");
				FrameworkUnitTestAssertion.Assert(loaded, $"'SortableCheckBoxList with static input' is not loaded. Expected: 'A,B' getting:{string.Join(",", sortableCheckBoxList1AsSource.AllCheckBoxes)}");

				// The destination list is expected to offer the same two options as the source, so
				// a selection copied across can match.
				loaded = sortableCheckBoxList1AsDestination.HasCheckBoxes("A", "B");
				FrameworkUnitTestAssertion.Assert(loaded, $"'SortableCheckBoxListCheckBoxList with static input' is not loaded. Expected: 'A,B' getting:{string.Join(",", sortableCheckBoxList1AsDestination.AllCheckBoxes)}");


				// Selecting all on the source should copy two selected values into the destination
				// through the selection-change data flow.
				sortableCheckBoxList1AsSource.SelectAll();

				sortableCheckBoxList1AsDestination.WaitForCheckBoxes();

				// AssertSelectedCheckBoxCount takes a timeout, here 10 seconds, so the count can
				// settle after the flow runs. Two is expected because the source has two options.
				sortableCheckBoxList1AsSource.AssertSelectedCheckBoxCount(
					expectedCount: 2,
					reason: "Unable to select checkbox when clicked on it. Selected check box count does not match.",
					timeout: TimeSpan.FromSeconds(10));

				//Destination source should also get updated
				sortableCheckBoxList1AsDestination.AssertSelectedCheckBoxCount(
					expectedCount: 2,
					reason: "Data flow triggers at checkbox selection change is not working. Check box of destination sortable checkbox list control does not get selected as per the source sortable checkbox list control selected value.",
					timeout: TimeSpan.FromSeconds(10));

				// Set null from raise event button
				setNullTrigger.Click();

				// Make sure selected items count is zero in source
				sortableCheckBoxList1AsSource.AssertSelectedCheckBoxCount(
					0,
					"Unable to set selected value as null via data flow on sortable check box list. Selected check box count does not match.",
					timeout: TimeSpan.FromSeconds(10));

				// Make sure it updated as null in destination as well
				sortableCheckBoxList1AsDestination.AssertSelectedCheckBoxCount(
					0,
					"Destination control 'sortableCheckBoxList1AsDestination' does not get updated as null when source control 'sortableCheckBoxList1AsSource' is set to null via data flow. Selected check box count does not match",
					timeout: TimeSpan.FromSeconds(10));
			},
			forceNewBrowser: false);
		}
		#endregion

		#region "DataFlowWithComplexType"
		/// <summary>
		/// Repeats the data-flow checks with lists of a complex type. It also asserts that
		/// reordering the source before selecting all carries that order into the dependent list.
		/// </summary>
		[Test]
		public void DataFlowWIthComplexTypeTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				// Arrange
				var runFlowPage = new RunFlowPage(driver, "3d7866a1-b016-11e7-b03a-1c1b0ddcbb2c"); // Starting point, Run Flow page
				// The four lists are the change-driven source, a target fed from it, a list filled
				// at startup, and a list filled by a raised event. The two buttons share ids with
				// DataFlowTest.
				SilverSortableCheckBoxList onChangeCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("5effd731-e631-4789-851a-0fe3675e64e8"); // onChangeCheckBoxList
				SilverSortableCheckBoxList staticList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("d139797e-dcce-434e-b2e0-c131304ab172"); // staticList
				SilverSortableCheckBoxList startUpList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("9050e795-3518-464e-a2c4-a5ab8bcb706f"); // startUpList
				SilverSortableCheckBoxList raiseEventList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("c500558b-3025-479e-811a-b974fe8cd8a3"); // raiseEventList
				SilverButton selectAll = runFlowPage.GetComponentByID<SilverButton>("7936d0d0-7b94-4797-8838-c55376928db2");
				SilverButton run = runFlowPage.GetComponentByID<SilverButton>("42b10535-2680-4119-87c5-7b8ab190e5d8");

				// The source must have both options before MoveUp, because dragging an item that
				// has not rendered cannot reorder anything.
				onChangeCheckBoxList.WaitForCheckBoxes();
				var loaded = onChangeCheckBoxList.HasCheckBoxes("James", "Kelvin");
				FrameworkUnitTestAssertion.Assert(loaded,
					$"'CheckBoxList with static input' is not loaded on 'CheckBoxList Data Flow Test Form' expected:  'James', 'Kelvin' getting:{String.Join(", ", onChangeCheckBoxList.AllCheckBoxes)}");

				//Act
				onChangeCheckBoxList.MoveUp("Kelvin");
				// MoveUp runs before SelectAll, so the selection sent to the target is in the
				// reordered sequence. With two options, moving the second up swaps them.
				onChangeCheckBoxList.SelectAll();

				// Waits for the target to rebuild after SelectAll, before its contents are read.
				staticList.WaitForCheckBoxes();
				var isLoadedPhonesList = staticList.HasCheckBoxes("Kelvin", "James");
				FrameworkUnitTestAssertion.Assert(isLoadedPhonesList,
					$"'onChangeList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'Iphone 8, MI note 4' getting:{string.Join(",", staticList.AllCheckBoxes)}");
				// SequenceEqual requires the target to list the two values in the swapped order,
				// not just contain them.
				FrameworkUnitTestAssertion.Assert(staticList.AllCheckBoxes.SequenceEqual(new[] { "Kelvin", "James" }), "checkBoxListAfterSubmit expected sequence is  Kelvin, James received " + string.Join(", ", staticList.AllCheckBoxes));

				//Uncheck an item to refresh the result on staticList checkbox list
				onChangeCheckBoxList.Uncheck("James");
				// Unchecking one item triggers the flow again. After the wait, only the other
				// value is expected.
				staticList.WaitForCheckBoxes();
				isLoadedPhonesList = staticList.HasCheckBoxes("Kelvin");
				FrameworkUnitTestAssertion.Assert(isLoadedPhonesList,
					$"'onChangeList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'Kelvin' getting:{string.Join(",", staticList.AllCheckBoxes)}");

				// The startup list is checked without a wait. It is expected to have been filled
				// when the form loaded.
				var isLoadedCarsCheckBoxList = startUpList.HasCheckBoxes("hardy", "laurel");
				FrameworkUnitTestAssertion.Assert(isLoadedCarsCheckBoxList,
					$"'startUp' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow run at startup expected: 'hardy,l auren' getting:{string.Join(",", startUpList.AllCheckBoxes)}");

				// Clicking the event button is expected to fill the last list with the same two
				// values as the startup list.
				run.Click();

				raiseEventList.WaitForCheckBoxes();
				var isLoadedPersonNameCheckBoxList = raiseEventList.HasCheckBoxes("hardy", "laurel");
				FrameworkUnitTestAssertion.Assert(isLoadedPersonNameCheckBoxList,
					$"'raiseEvent' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow triggers on RaiseEvent button click expected: 'hardy,lauren' getting:{string.Join(",", raiseEventList.AllCheckBoxes)}");
			},
			forceNewBrowser: false);
		}
		#endregion

		#region VisibilityTest
		/// <summary>
		/// Checks initial visible and enabled settings, rules that show, hide, enable and disable
		/// lists when an option on a static list is checked or unchecked, and visibility and
		/// enabled state supplied from flow data.
		/// </summary>
		[Test]
		public void VisibilityTest()
		{
			// CheckBoxList using RemoteWebDriver
			WebTestRunner.RunTest(
			(driver) =>
			{
				// A single page holds every list this test uses, including the flow-data lists
				// looked up further down.
				var runFlowPage = new RunFlowPage(driver, "627c12a8-ae81-11e7-b038-1c1b0ddcbb2c");//Starting point, Run Flow page
				var staticInputCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("bb55deeb-7a5c-4bb2-ac03-c8caa4bf43b5"); // CheckBoxList with static input
				var checkBoxListVisibleViaRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("19bfd7f9-e9d5-4786-856e-ebeb30405a1a"); // CheckBoxListVisibleViaRule
				var checkBoxListHiddenViaRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("5f68903a-9354-4973-ae4b-218bf2746f77"); // CheckBoxListHiddenViaRule
				var checkBoxListEnableViaRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("f9c39929-17dc-4ce7-915a-71cafae7d6f0"); // CheckBoxListEnableViaRule
				var checkBoxListInitiallyVisibleFalse = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("1034b7bc-c9ef-4ba2-bbaf-06007b5ad790"); // CheckBoxListInitiallyVisibleFalse
				var checkBoxListDisableViaRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("1e5eaa4d-4677-4140-b5fe-1390767ec227"); // checkBoxListDisableViaRule
				var checkBoxListInitiallyEnabled = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("2736d5f9-f5e2-4d2b-a3f4-77ebda298b8e"); // checkBoxListInitiallyEnabled
				SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("871dd76a-fe5f-4f72-aa79-10f438efed95"); // submitButton


				// Act
				staticInputCheckBoxList.WaitForCheckBoxes();  // fixing flakiness
				// The static list must be loaded first, because selecting its "c#" option is what
				// drives every rule checked below.
				var loaded = staticInputCheckBoxList.HasCheckBoxes("c#", "Jquery");
				FrameworkUnitTestAssertion.Assert(loaded, $"static CheckBoxList is not loaded on 'CheckBoxList Visibility Test Form' expected:'c#,Jquery' getting:{String.Join(",", staticInputCheckBoxList.AllCheckBoxes)}.");
				// Before any selection, the rule-visible list is expected to be hidden and the
				// initially-disabled list to be disabled.
				FrameworkUnitTestAssertion.Assert(!checkBoxListVisibleViaRule.IsVisible(), $"Initially Visible false is not working on CheckBoxList form control.");
				FrameworkUnitTestAssertion.Assert(checkBoxListInitiallyVisibleFalse.IsDisabled(), $"Initially Enable as false is not working on CheckBoxList form control.");

				// This list is expected to be hidden already by a rule that runs at startup, not
				// by any action in the test.
				FrameworkUnitTestAssertion.Assert(!checkBoxListHiddenViaRule.IsVisible(), "Fail: CheckBoxListHiddenViaRule does not gets hidden ny rule run at startup.");


				// Checking "c#" should make the rule-driven lists visible and enabled.
				staticInputCheckBoxList.Selected = new[] { "c#" };

				checkBoxListEnableViaRule.WaitForCheckBoxes(); // fixing flakiness
				// The *WithWait variants poll for up to 5 seconds, because rule results are
				// applied after the selection event.
				FrameworkUnitTestAssertion.Assert(checkBoxListEnableViaRule.IsVisibleWithWait(TimeSpan.FromSeconds(5)), $"Visible via rule is not working on CheckBoxList form control.'CheckBoxListVisibleViaRule' is expected to visible after selecting 'c#' from 'staticInputCheckBoxList'");
				FrameworkUnitTestAssertion.Assert(checkBoxListInitiallyEnabled.IsEnabledWithWait(TimeSpan.FromSeconds(5)), $"Enable via rule is not working on CheckBoxList form control.'CheckBoxListEnableViaRule' is expected to get enable after selecting 'c#' from 'staticInputCheckBoxList'");


				// Unchecking "c#" should reverse the rules. The assertions below expect hidden and
				// disabled states.
				staticInputCheckBoxList.Uncheck("c#");

				checkBoxListHiddenViaRule.WaitForCheckBoxes();  // fixing flakiness
				FrameworkUnitTestAssertion.Assert(checkBoxListEnableViaRule.IsHiddenWithWait(TimeSpan.FromSeconds(5)), $"Hidden via rule is not working on CheckBoxList form control.'CheckBoxListVisibleViaRule' is expected to hidden after un-selecting 'c#' from 'staticInputCheckBoxList'");
				FrameworkUnitTestAssertion.Assert(checkBoxListHiddenViaRule.IsHiddenWithWait(TimeSpan.FromSeconds(5)), $"Hidden via rule is not working on CheckBoxList form control.'CheckBoxListHiddenViaRule' is expected to hidden after un-selecting 'c#' from 'staticInputCheckBoxList'");
				FrameworkUnitTestAssertion.Assert(checkBoxListInitiallyEnabled.IsDisabledWithWait(TimeSpan.FromSeconds(5)), $"Disable via rule is not working on CheckBoxList form control.'CheckBoxListEnableViaRule' is expected to disable after un-selecting 'c#' from 'staticInputCheckBoxList'");
				FrameworkUnitTestAssertion.Assert(checkBoxListDisableViaRule.IsDisabledWithWait(TimeSpan.FromSeconds(5)), $"Disable via rule is not working on CheckBoxList form control.'CheckBoxListDisableViaRule' is expected to disable after un-selecting 'c#' from 'staticInputCheckBoxList'");

				// These lists take their visible and enabled values from flow data when the page
				// loads. The assertions check their state with no prior action and no wait.
				SilverSortableCheckBoxList checkBoxListVisibleViaFlowData = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("91c65d22-00a7-4759-b748-8239a83fe1cb"); // sortableCheckBoxListVisibleFromFlowData
				SilverSortableCheckBoxList checkBoxListEnableViaFlowData = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("9399a136-edfd-4d19-965d-869657b3d4d6"); // sortableCheckBoxListEnableFromFlowData
				SilverSortableCheckBoxList checkBoxListHiddenViaFlowData = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("750f4ceb-1362-43fe-9196-ca6e69bf6815"); // sortableCheckBoxListHiddenFromFlowData
				SilverSortableCheckBoxList checkBoxListDisableViaFlowData = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("60005cbf-27a0-4028-8d12-343b5c24c4f4"); // sortableCheckBoxListDisableFromFlowData
				// Enabled and visible are checked as separate properties. A list can pass the
				// visibility check here and still fail the enabled one.
				FrameworkUnitTestAssertion.Assert(!checkBoxListEnableViaFlowData.IsDisabled(), $"Fail : Given true to its FlowInput then also sortableCheckBoxListEnableFromFlowData is disabled on form ");
				FrameworkUnitTestAssertion.Assert(!checkBoxListHiddenViaFlowData.IsVisible(), $"Fail : Given false to its FlowInput then also sortableCheckBoxListHiddenFromFlowData is displayed on form ");
				FrameworkUnitTestAssertion.Assert(checkBoxListDisableViaFlowData.IsDisabled(), $"Fail : Given false to its FlowInput then also sortableCheckBoxListDisableFromFlowData is enabled on form ");
				FrameworkUnitTestAssertion.Assert(checkBoxListVisibleViaFlowData.IsVisible(), $"Fail : Given true to its FlowInput then also sortableCheckBoxListVisibleFromFlowData is not visible on form ");
			},
			forceNewBrowser: false);
		}
		#endregion

		#region DisplayAttributesTest
		/// <summary>
		/// Checks item label styles set through display attributes (font, size, style, colour,
		/// weight, decoration) and container, label-span and item styles set through custom CSS.
		/// After submit, it checks background and border on a transparent list and on a
		/// non-transparent one.
		/// </summary>
		[Test]
		public void DisplayAttributesTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				//prepare pagefixture object
				var runFlowPage = new RunFlowPage(driver, "627c12d9-ae81-11e7-b038-1c1b0ddcbb2c");//Starting point, Run Flow page
				// Its labels are styled through display attributes, and the other list through
				// custom CSS, so the two are checked with different assertion methods.
				SilverSortableCheckBoxList staticCheckBoxListWithCustomDisplayAttributes = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("5cd7e55a-fd21-462b-bdc2-6fbf35898b03"); // CheckBoxList with custom display attributes
				var checkBoxListWithCustomStyle = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("93c14c39-b9e0-4481-8a4d-645ccafd7e35"); //checkBoxListWithCustomStyle
				SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("2b39f25f-075f-4faf-88a8-dbe6969d4c89"); // Submit

				// Computed styles are read from the rendered items, so the list must be populated
				// first.
				staticCheckBoxListWithCustomDisplayAttributes.WaitForCheckBoxes();// fixing flakiness
				var checkBoxListLoaded = staticCheckBoxListWithCustomDisplayAttributes.HasCheckBoxes("Apple", "Samsung", "Sony", "LG", "OnePlus");
				FrameworkUnitTestAssertion.Assert(checkBoxListLoaded, $"CheckBoxList with custom display attributes is not loaded on 'CheckBoxList Display Attributes Test Form' expected:'Apple,Samsung,Sony,LG,OnePlus' getting:{String.Join(",", staticCheckBoxListWithCustomDisplayAttributes.AllCheckBoxes)}.");
				// HasFontFamily takes the family name in lower case. The page model decides how it
				// matches the computed value.
				FrameworkUnitTestAssertion.Assert(staticCheckBoxListWithCustomDisplayAttributes.HasFontFamily("times new roman"), $"custom font-family is not working on CheckBoxList.");
				// AssertCheckboxListItemLabelStyle checks the label of the items. Expected values
				// use computed CSS forms, such as "700" for bold and pixel sizes for fonts.
				staticCheckBoxListWithCustomDisplayAttributes.AssertCheckboxListItemLabelStyle("font-size", "20px", "custom font-size is not working on CheckBoxList");
				staticCheckBoxListWithCustomDisplayAttributes.AssertCheckboxListItemLabelStyle("font-style", "italic", "custom font-style is not working on CheckBoxList");
				staticCheckBoxListWithCustomDisplayAttributes.AssertCheckboxListItemLabelStyle("color", "rgba(110, 170, 46, 1)", "custom color is not working on CheckBoxList");
				staticCheckBoxListWithCustomDisplayAttributes.AssertCheckboxListItemLabelStyle("font-weight", "700", "custom font-weight is not working on CheckBoxList");
				staticCheckBoxListWithCustomDisplayAttributes.AssertCheckboxListItemLabelStyle("text-decoration", "underline", "custom text-decoration is not working on CheckBoxList");
				// Three scopes are asserted with three methods: the container, the span inside an
				// item's label, and the item element, which carries the top border.
				checkBoxListWithCustomStyle.AssertCheckboxListStyle("background-color", "rgba(0, 128, 0, 1)", "style via custom css is not working on CheckBoxList form control");
				checkBoxListWithCustomStyle.AssertCheckBoxListItemLabelSpanStyle("color", "rgba(255, 0, 0, 1)", "style via custom css is not working on CheckBoxList label");
				checkBoxListWithCustomStyle.AssertCheckBoxListItemLabelSpanStyle("font-size", "25px", "style via custom css is not working on CheckBoxList label");
				checkBoxListWithCustomStyle.AssertCheckboxListItemStyle("border-top-width", "1px", "style via custom css is not working on CheckBoxList label");
				checkBoxListWithCustomStyle.AssertCheckboxListItemStyle("border-top-color", "rgba(255, 255, 0, 1)", "style via custom css is not working on CheckBoxList label");
				checkBoxListWithCustomStyle.AssertCheckboxListItemStyle("border-top-style", "solid", "style via custom css is not working on CheckBoxList label");

				// After submit, the transparent and non-transparent lists are on the next page.
				// They are looked up only after WaitForFormSubmit.
				submitButton.Click();

				runFlowPage.WaitForFormSubmit();

				SilverSortableCheckBoxList checkBoxListTransparentFalse =
					runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("a3f9c8a5-a413-456f-b996-37b5a595b95d"); //checkBoxListTransparentFalse			
				SilverSortableCheckBoxList checkBoxListTransparentTrue =			
					runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("5402bb39-9f7f-4ef1-acee-d2f69468300b");// checkBoxListTransparentTrue

				// Looked up but not used by the assertions that follow.
				SilverButton backButton = runFlowPage.GetComponentByID<SilverButton>("f6f62d29-d91a-438a-8714-2dccb33a42a3"); // back to yes

				checkBoxListTransparentFalse.WaitForCheckBoxes();// fixing flakiness
				// A non-transparent list is expected to have an opaque white background (alpha 1)
				// and no border.
				checkBoxListTransparentFalse.AssertCheckboxListStyle("background-color", "rgba(255, 255, 255, 1)", "Is Transparent as false property not working. CheckBoxList container background color does not match");
				checkBoxListTransparentFalse.AssertCheckboxListStyle("border-width", "0px", "No Border as true property not working. CheckBoxList container border width does not match");
				// A transparent list is expected to have alpha 0 in its background colour and a
				// 2px border.
				checkBoxListTransparentTrue.AssertCheckboxListStyle("background-color", "rgba(255, 255, 255, 0)", "Is Transparent as true property not working. CheckBoxList container background color does not match");
				checkBoxListTransparentTrue.AssertCheckboxListStyle("border-width", "2px", "Border as true property not working. CheckBoxList container border width does not match");
			},
			forceNewBrowser: false);
		}
		#endregion

		#region SearchBoxTest
		/// <summary>
		/// Checks that a search box is shown on three lists: one set through a property, one with
		/// the case-sensitive setting, and one whose show setting comes from a flow input. It then
		/// submits.
		/// </summary>
		[Test]
		public void SearchBoxTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				//Arrange
				var runFlowPage = new RunFlowPage(driver, TestConstants.Forms_CheckboxList_SearchBoxTest);

				// The form id comes from TestConstants rather than an inline literal. The three
				// list ids belong to that form.
				SilverSortableCheckBoxList staticInputCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("3711fc65-2437-4ef1-bc93-fc645a49fcf5"); // CheckBoxList With Search Box
				SilverSortableCheckBoxList checkBoxListWithSearchBoxCaseSensitive = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("bbb54a1a-6598-4af8-84fd-92160791b60f"); // CheckBoxList With Search Box Case Sensitive
				SilverSortableCheckBoxList checkBoxListWithSearchBoxFromFlow = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("d3b04070-40ae-4838-acc8-1c2c0354cc3d"); // CheckBoxList With Search Box from Flow

				SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("80d43fce-339a-4ab1-8945-0cd516dcc888");


				//Act and Assert
				bool checkBoxListLoaded = staticInputCheckBoxList.HasCheckBoxes("C#", "JavaScript");
				// Only the first list's options are checked. The search-box checks on the other
				// two lists assume they have already rendered.
				FrameworkUnitTestAssertion.Assert(checkBoxListLoaded,
					$"CheckBoxList With Search Box is not loaded on 'CheckBoxList Search Box Test Form' expected:'C#,JavaScript' getting:{string.Join(",", staticInputCheckBoxList.AllCheckBoxes)}.");
				// HasSearchBox returns a bool, and each list's result gets its own Assert so a
				// failure names the list.
				bool hasSearchBox = staticInputCheckBoxList.HasSearchBox();
				FrameworkUnitTestAssertion.Assert(hasSearchBox,
					"Search Box is not shown after checkbox list is loaded, this property on checkbox list is configured as true .");
				bool hasSearchBoxCaseSensitive = checkBoxListWithSearchBoxCaseSensitive.HasSearchBox();
				FrameworkUnitTestAssertion.Assert(hasSearchBoxCaseSensitive,
					"Search Box is not shown after checkbox list is loaded, this channels/search-box-case-sensitive property on checkbox list is configured as true .");
				bool hasSearchBoxFromFlow = checkBoxListWithSearchBoxFromFlow.HasSearchBox();
				FrameworkUnitTestAssertion.Assert(hasSearchBoxFromFlow,
					"Search Box is not shown after checkbox list is loaded, show-search-box flow input on checkbox list is passed as true .");

				// Submitting and waiting ends the test on a completed submit. Nothing is asserted
				// about the next page.
				submitButton.Click();
				runFlowPage.WaitForFormSubmit();
			},
			forceNewBrowser: false);
		}
		#endregion

		#region KeyTriggersTest
		/// <summary>
		/// Sends single keys to a focused list and checks each bound trigger: "D" moves focus to
		/// the submit button, "C" runs a data flow that fills a second list, "I" runs validation,
		/// and "E" runs an action that raises required validation on both lists.
		/// </summary>
		[Test]
		public void KeyTriggersTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				//prepare pagefixture object
				var runFlowPage = new RunFlowPage(driver, "627c12c2-ae81-11e7-b038-1c1b0ddcbb2c");//Starting point, Run Flow page
				// Keys are sent to the first list. The second list only receives the results of
				// its triggers.
				SilverSortableCheckBoxList checkBoxListWithKeyTriggers = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("65298cec-f172-4e46-b551-68373227425a"); // CheckBoxListWithKeyTriggers
				SilverSortableCheckBoxList fruitsCheckBoxList = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("8e063572-c89b-465e-9da1-d224232ac7c8"); // fruitsCheckBoxList
				SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("2dc2fe66-693d-4d0a-92e6-c7197558597f");

				//Act and Assert:  Use the DataName property to set the keys value for checkbox list
				checkBoxListWithKeyTriggers.DataName = "selected CheckBoxList with key triggers";
				fruitsCheckBoxList.DataName = "selected Flow: selected phone";
				checkBoxListWithKeyTriggers.WaitForCheckBoxes();// fixing flakiness
				// The first element of this array is also the item that receives focus before each
				// key press.
				string[] expectedOptions = new [] { "Apple", "Mango"};
				var checkBoxListLoaded = checkBoxListWithKeyTriggers.HasCheckBoxes(expectedOptions);
				FrameworkUnitTestAssertion.Assert(checkBoxListLoaded,
					$"CheckBoxList with Key triggers is not loaded on 'CheckBoxList key Triggers test Form' expected:'Apple,Mango' getting:{String.Join(",", checkBoxListWithKeyTriggers.AllCheckBoxes)}.");

				// Focus is set again before every SendKey. The "D" trigger moves focus away, so
				// the next key would otherwise go elsewhere.
				checkBoxListWithKeyTriggers.SetFocus(expectedOptions[0]);
				checkBoxListWithKeyTriggers.SendKey("D");

				// IsActive on the button checks where focus went. The "D" binding is expected to
				// move it to the submit button.
				FrameworkUnitTestAssertion.Assert(
					submitButton.IsActive(),
					$"GoToControl trigger is not working on CheckBoxList form control expected focused element:'button'");

				// "C" should run the data flow that fills the second list. The wait below gives it
				// time to populate.
				checkBoxListWithKeyTriggers.SetFocus(expectedOptions[0]);
				checkBoxListWithKeyTriggers.SendKey("C");

				fruitsCheckBoxList.WaitForCheckBoxes();

				var checkBoxListWithDataFromFlow =
					fruitsCheckBoxList.HasCheckBoxes("Apple", "Mango");

				FrameworkUnitTestAssertion.Assert(
					checkBoxListWithDataFromFlow,
					$"RunDataFlow key trigger is not working on CheckBoxList expected data from DataFlow is:'Apple,Mango' getting:'{string.Join(",", fruitsCheckBoxList.AllCheckBoxes)}'.");

				// "I" should run validation on this list and show the rule's fatal message.
				checkBoxListWithKeyTriggers.SetFocus(expectedOptions[0]);
				checkBoxListWithKeyTriggers.SendKey("I");

				var hasValidation = checkBoxListWithKeyTriggers.HasValidationWithMessage("Validation Rule Broken");

				FrameworkUnitTestAssertion.Assert(hasValidation, $"RunValidation key trigger is not working on CheckBoxList, a Fatal validation is expected on 'CheckBoxListWithKeyTriggers' on 'CheckBoxList key Triggers test Form' but no validation found.");

				// "E" should trigger an action. The wait below is on the second list, because that
				// list's validation is expected to show as a result.
				checkBoxListWithKeyTriggers.SetFocus(expectedOptions[0]);
				checkBoxListWithKeyTriggers.SendKey("E");


				fruitsCheckBoxList.WaitForValidation();

				// After "E", both the list that received the key and the second list are expected
				// to show required validation.
				FrameworkUnitTestAssertion.Assert(
					checkBoxListWithKeyTriggers.HasRequiredValidation(),
					$"TriggerAction key trigger is not working on CheckBoxList, a required validation is expected on 'CheckBoxListWithKeyTriggers'  on 'CheckBoxList key Triggers test Form' but no validation found.");

				FrameworkUnitTestAssertion.Assert(
					fruitsCheckBoxList.HasRequiredValidation(),
					$"TriggerAction key trigger is not working on CheckBoxList, a required validation is expected on 'fruitsCheckBoxList' on 'CheckBoxList key Triggers test Form' but no validation found.");
			},
			forceNewBrowser: false);
		}
		#endregion

		#region OutcomeRuleTest
		/// <summary>
		/// Checks that selecting on one list runs an outcome rule that shows required validation on
		/// a second list, and that selecting values on the second list moves the flow on to a page
		/// listing those values.
		/// </summary>
		[Test]
		public void OutcomeRuleTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				// Arrange
				var runFlowPage = new RunFlowPage(driver, "627c1256-ae81-11e7-b038-1c1b0ddcbb2c"); // Starting point, Run Flow page
				// The first list's selection triggers the outcome rule. The second list's value
				// change is what moves the flow forward.
				SilverSortableCheckBoxList checkBoxListWithOutcomeRuleTriggerOnSelectionChanged = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("18311698-5e19-459a-a4a7-fdee583e4596"); // onOutcomeRuleTriggerList
				SilverSortableCheckBoxList checkBoxListWithOutcomeRuleRunOnValueChanged = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("8ec1f6c1-7e1a-4234-ab4d-4b8a2ea1a973"); // Selected fruitsCheckboxList

				// Set before HasRequiredValidation, the same as every required check in this
				// fixture.
				checkBoxListWithOutcomeRuleRunOnValueChanged.DataName =
					"Selected CheckBoxList with Outcome Rule Run on Value Changed";

				//Act and Assert
				checkBoxListWithOutcomeRuleTriggerOnSelectionChanged.WaitForCheckBoxes();// fixing flakiness
				var loaded = checkBoxListWithOutcomeRuleTriggerOnSelectionChanged.HasCheckBoxes("BMW", "Audi");
				FrameworkUnitTestAssertion.Assert(loaded,
					$"CheckBoxList with outcome rule is not loaded on 'checkBoxListWithOutcomeRuleTriggerOnSelectionChanged' expected:'BMW,Audi' getting:{String.Join(",", checkBoxListWithOutcomeRuleTriggerOnSelectionChanged.AllCheckBoxes)}.");

				// Selecting one option should run the outcome rule and mark the second list as
				// required.
				checkBoxListWithOutcomeRuleTriggerOnSelectionChanged.Selected = new[] { "BMW" };

				//Assert
				FrameworkUnitTestAssertion.Assert(checkBoxListWithOutcomeRuleRunOnValueChanged.HasRequiredValidation(), "Fail: 'Outcome rule trigger on selection changed', required validation is not shown on checkBoxListWithOutcomeRuleRunOnValueChanged.");

				// No button is clicked. Setting this selection is expected to move the flow on,
				// which is why WaitForFormSubmit follows directly.
				checkBoxListWithOutcomeRuleRunOnValueChanged.Selected = new[] { "Mumbai", "BMW" };

				//Act
				runFlowPage.WaitForFormSubmit();

				//Assert
				var outCome = runFlowPage.GetComponentByID<SilverList>("21e708ec-201d-49ea-816c-944c1a055249"); // outcomeText
				// The outcome page shows a SilverList. IsInList is given the same two values that
				// were selected.
				FrameworkUnitTestAssertion.Assert(outCome.IsInList(new[] { "Mumbai", "BMW" }), "Fail: Outcome Rule Run on Value Changed', list does not have selected item of checkBoxListWithOutcomeRuleRunOnValueChanged.");
			},
			forceNewBrowser: false);
		}
		#endregion

		#region ComplexTest
		/// <summary>
		/// Chains the features on one form: selecting on a static list makes a second list visible,
		/// selecting on that list runs a data flow that fills a third, selecting on the third runs
		/// a rule that makes a fourth required, and that fourth list's validation rule is then
		/// checked.
		/// </summary>
		[Test]
		public void ComplexTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				//Arrange
				var runFlowPage = new RunFlowPage(driver, "627c1253-ae81-11e7-b038-1c1b0ddcbb2c");
				// The validation-rule list has no trailing label. Its DataName is set below,
				// before its required check.
				SilverSortableCheckBoxList checkboxStatic = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("6b8d619d-0f21-4967-a8c3-85e639cc70c5"); //CheckBox list with static input
				SilverSortableCheckBoxList checkboxVisibleViaRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("708fa2a2-03b3-4ada-b2b1-90680c2d667d"); // checkBoxListVisibleViaRule
				SilverSortableCheckBoxList checkboxWithValidationRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("dbac9212-c5fb-4ba8-9eec-d0ce934d6e09");
				SilverSortableCheckBoxList staticCheckboxForOutComeRule = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("7da99677-59da-470e-8c54-4cd1649e9de6"); // staticCheckboxForOutComeRule
				SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("178502bf-cf36-491b-af2f-4cc7e2b59ed1");

				// The three labels are also the actions they name in this form. Only "Show
				// CheckBoxList" is selected.
				checkboxStatic.WaitForCheckBoxes();// fixing flakiness
				var checkboxStaticLoaded = checkboxStatic.HasCheckBoxes("Show CheckBoxList", "Hide CheckBoxList", "Trigger OutcomeRule");
				FrameworkUnitTestAssertion.Assert(checkboxStaticLoaded, $"CheckBoxList with Static string input is not loaded on 'ComplexTest Form' expected:'{string.Join(",", "Show CheckBoxList", "Hide CheckBoxList", "Trigger OutcomeRule")}' getting:{String.Join(",", checkboxStatic.AllCheckBoxes)}.");

				// Selecting the show option should make the rule-driven list visible. The wait
				// below covers the delay before it renders.
				checkboxStatic.Selected = new[] { "Show CheckBoxList" };

				checkboxVisibleViaRule.WaitForCheckBoxes(); // fixing flakiness
				FrameworkUnitTestAssertion.Assert(checkboxVisibleViaRule.IsVisible(), $"Visibility rule is not working correctly on CheckBoxList form control.");
				var availableCheckBox = checkboxVisibleViaRule.HasCheckBoxes("Trigger DataFlow");
				FrameworkUnitTestAssertion.Assert(availableCheckBox, $"Visibility rule is not working correctly on CheckBoxList form control. Expected checkBox: 'Trigger DataFlow', getting:{string.Join(",", checkboxVisibleViaRule.AllCheckBoxes)}");

				// Selecting "Trigger DataFlow" should fill the outcome-rule list with the three
				// car options.
				checkboxVisibleViaRule.Selected = new[] { "Trigger DataFlow" };
			    
				// Waits for the data flow to fill the list before its options are checked.
				staticCheckboxForOutComeRule.WaitForCheckBoxes();
				var checkboxVisibleViaRuleRelatedLoaded = staticCheckboxForOutComeRule.HasCheckBoxes("BMW", "Audi", "Ferrari");
				FrameworkUnitTestAssertion.Assert(checkboxVisibleViaRuleRelatedLoaded, $"DataFlow is not after Visibility rule get triggered on CheckBoxList form control. Expected checkBox: 'BMW, Audi, Ferrari', getting:{string.Join(", ", staticCheckboxForOutComeRule.AllCheckBoxes)}");

				// Selecting the first car should run the outcome rule that marks the
				// validation-rule list as required.
				staticCheckboxForOutComeRule.Selected = new[] { "BMW" };

				checkboxWithValidationRule.DataName =
					"selected CheckBoxList with Validation Rule";
				FrameworkUnitTestAssertion.Assert(checkboxWithValidationRule.HasRequiredValidation(), "Outcome Rule is not working on CheckBoxList after running Visibility rule and DataFlow on it.");
				// Selecting one option should clear the required issue. GetAllIssues is read with
				// no wait.
				checkboxWithValidationRule.Selected = new[] { "Apple" };
				// The interpolated message is built before Assert runs. GetAllIssues is therefore
				// called a second time, with its default timeout, whether or not the check passes.
				FrameworkUnitTestAssertion.Assert(checkboxWithValidationRule.GetAllIssues(TimeSpan.FromSeconds(0)).Length == 0, $"Validation Rule is not working on CheckBoxList after running Visibility rule, DataFlow and Outcome rule on it.expected issues:'0', getting:'{checkboxWithValidationRule.GetAllIssues().Length}'");
				// Unchecking the option leaves a selection that breaks the rule, so its message is
				// expected to show.
				checkboxWithValidationRule.Uncheck("Apple");
				FrameworkUnitTestAssertion.Assert(checkboxWithValidationRule.HasValidationWithMessage("CheckList values must contains BMW"), "Validation Rule is not working on CheckBoxList after running Visibility rule, DataFlow and Outcome rule on it.");
			},
			forceNewBrowser: false);
		}
		#endregion

		#region TabbingTest
		/// <summary>
		/// Opens the same form as BasicTest and follows the tab order with Tabout. After each step,
		/// the control that was left must be inactive and the next one active. The expected cycle
		/// is the main list, the alpha-sort list, the local-source list, the submit button, and
		/// then back to the main list.
		/// </summary>
		[Test]
		public void TabbingTest()
		{
			WebTestRunner.RunTest(
			(driver) =>
			{
				//prepare pagefixture object
				string[] newSelections = new[] { "Apple", "Nokia" };
				// The same form id and control ids as BasicTest. The default-selection check below
				// is repeated so the form is known to be in its initial state.
				var runFlowPage = new RunFlowPage(driver, "627c128a-ae81-11e7-b038-1c1b0ddcbb2c");//Starting point, Run Flow page
				SilverSortableCheckBoxList phoneBrands = runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("0e10bd76-0c58-4dd4-a9de-23d57b972245"); //Phone Brands
				SilverSortableCheckBoxList phoneBrandsLocalSourceChange =
					runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("39ad61b4-ef07-45e1-88d9-898bc17b0279"); //Phone Brands (Local Source Change)
				SilverSortableCheckBoxList phoneBrandsAlphaSortOnClick =
					runFlowPage.GetComponentByID<SilverSortableCheckBoxList>("d8b0c7e3-c7b7-47ef-9432-2cc8fcf42ce5"); //Phone Brands (Alpha sort on value selected)
				// The button is part of the tab cycle, so it is tabbed out of like the lists.
				SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("66dace2d-b40f-4738-b6d6-dc5cfb20fa89");

				// Act
				phoneBrands.WaitForCheckBoxes(); // fixing flakiness
				var selectedPhoneBrands = phoneBrands.HasSelectedCheckBoxes("LG", "MI");
				FrameworkUnitTestAssertion.Assert(selectedPhoneBrands, $"Default selected is not working on CheckBoxList Expected selected: 'LG,MI' received:" + string.Join(",", phoneBrands.Selected));

				// Assigning Selected also leaves focus inside the list, which the first Tabout
				// then moves off.
				phoneBrands.Selected = newSelections;


				// The tab order does not follow the order of the lookups above. From the main
				// list, focus is expected on the alpha-sort list next, then on the local-source
				// list.
				phoneBrands.Tabout();

				//Assert
				FrameworkUnitTestAssertion.Assert(!phoneBrands.IsActive(), "Fail: checkBoxList control still have focus on it even after tabout from it.");
				FrameworkUnitTestAssertion.Assert(phoneBrandsAlphaSortOnClick.IsActive(), "Fail: customTypeCheckBoxList does not get focused.");

				phoneBrandsAlphaSortOnClick.Tabout();

				FrameworkUnitTestAssertion.Assert(!phoneBrandsAlphaSortOnClick.IsActive(), "Fail: customTypeCheckBoxList control still have focus on it even after tabout from it.");
				FrameworkUnitTestAssertion.Assert(phoneBrandsLocalSourceChange.IsActive(), "Fail: carsCheckBoxList does not get focused.");


				phoneBrandsLocalSourceChange.Tabout();

				FrameworkUnitTestAssertion.Assert(!phoneBrandsLocalSourceChange.IsActive(), "Fail: carsCheckBoxList control still have focus on it even after tabout from it.");
				FrameworkUnitTestAssertion.Assert(submitButton.IsActive(), "Fail: submitButton does not get focused.");

				// Tabbing out of the submit button is expected to bring focus back to the main
				// list, so the cycle closes without landing on another focusable element.
				submitButton.Tabout();

				FrameworkUnitTestAssertion.Assert(!submitButton.IsActive(), "Fail: submitButton control still have focus on it even after tabout from it.");
				FrameworkUnitTestAssertion.Assert(phoneBrands.IsActive(), "Fail: checkBoxList does not get focused.");
				
			},
			forceNewBrowser: false);
		}
		#endregion
	}
}
