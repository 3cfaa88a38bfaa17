/*
 * Drives browser checks of the multi-select dropdown control model through Selenium, with one
 * NUnit test per feature area: selection and search, data flow between controls, CSS display
 * attributes, fatal and warning validation rules, visibility and enable rules, outcome rules, key
 * triggers and bound properties. Each test hands a lambda to WebTestRunner.RunTest, opens a
 * RunFlowPage with its own ID on the driver it receives, and finds controls by fixed component
 * IDs. It then alternates actions (typing, selecting, removing, clicking) with assertions. After a
 * button click and a form-submit wait, controls are fetched again by ID before use on the next
 * form. The tests share no fields; the only common step is the one-time Selenium configuration
 * check.
 */
using System;
using System.Linq;

using TorveNor.Utilities.FrameworkUnitTests;

using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{

    /// <summary>
    /// Tags the fixture with a form-control category and a list-control subcategory, and marks the
    /// class as an NUnit fixture so each [Test] method below is discovered and run.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverMultiSelectDropdownWebTest
    {
        /// <summary>
        /// NUnit calls this once before the first test of the fixture. Every test below needs a
        /// configured browser driver, so the check runs once up front rather than at the start of
        /// each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Covers a value-type multi-select form: help text, a required message, search filtering
        /// and clearing, selection and removal with the scrollbar appearing and going away,
        /// case-sensitive and case-insensitive search, disabled and hidden initial states, and
        /// mapped selections on the next form.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The whole test body is the lambda passed to RunTest, and every page object below is
            // built from the driver it is handed. Nothing here keeps a reference to the driver
            // outside that lambda.
            WebTestRunner.RunTest(driver =>
            {
                // The page is opened with this test's own ID. Several of the component IDs fetched
                // below are fetched again in ComplexTypeBasicTest on a different page, so an ID
                // only has meaning together with the page it is looked up on.
                RunFlowPage page = new RunFlowPage(driver, "172f85f1-a411-11e7-9c02-902b34b41aa4");
                // All first-form controls are fetched before any action, so later steps can use
                // them in any order. This first dropdown carries the help-text, required-message,
                // search, scrollbar and removal checks.
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e1ce387a-f13e-4333-bf2e-64a6b7ddf018");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamRCBAndBikesDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("3138d9fc-82e0-4a38-82cb-e2ee018ed7db");
                Web.PageModels.Controls.SilverMultiSelectDropdown simpleValidationMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("7fabd78b-ce83-4300-a48a-f2c59859092e");
                Web.PageModels.Controls.SilverMultiSelectDropdown mappedMultiSelectDropDownWithSameLayoutStyles = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("8e53abb7-6626-4ac7-9905-38a2ccce2892");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6e98accd-e0f1-4b9f-9938-15ca2f03ab1e");
                Web.PageModels.Controls.SilverMultiSelectDropdown disabledMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("58fc4900-5ef5-4cbb-922d-193b5aeb8e31");
                Web.PageModels.Controls.SilverMultiSelectDropdown invisibleMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("3a3451bc-0f54-4d9b-9798-abbb5f3e99c0");
                Web.PageModels.Controls.SilverMultiSelectDropdown applicationSearchFormatStartWith = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("23b0fb7c-b15d-4e05-ab8e-02794dcae5a9");
                Web.PageModels.Controls.SilverMultiSelectDropdown caseInSensitiveMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d00bd168-9809-4201-9ccf-3cbb3981d80e");
                Web.PageModels.Controls.SilverMultiSelectDropdown mobileTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("44168d33-f309-40ba-b3c4-aedad756df2e");
                Web.PageModels.Controls.SilverButton nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("b80fee7c-818a-456a-913b-6e2ec0a3129d");
                // The help message is compared before any interaction, so it is the text the
                // control shows on load. The failure message embeds both expected and actual text
                // to show what was rendered.
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{teamCSKAndBikesDropDown.HelpMessage}'");
                // Next is clicked while nothing is selected, so the required check fails. The
                // assertion expects the configured override text rather than the control's default
                // required message.
                nextButton.Click();
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");
                // Assigning Text types a search term. With "M" typed, all three named items must
                // appear among the filtered options. They include one whose "m" is lower case, so
                // this filter matches regardless of case.
                teamCSKAndBikesDropDown.Text = "M";
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.IsInList(new[] { "BMW", "Maruti", "lamborghini" }), "Fail: 'BMW, Maruti, lamborghini' items does not visible in the list of multi select dropdown.");
                // ClearDropDownValue empties the search box. The next assertion expects Text to
                // read back as string.Empty, not just a shorter string.
                teamCSKAndBikesDropDown.ClearDropDownValue();
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.Text == string.Empty, "Fail: Search item in the multi select dropdown input element still visible even after clear it by clicking on cross icon.");
                // The same term is typed again so that the selection below is made from the
                // filtered list rather than from the full list.
                teamCSKAndBikesDropDown.Text = "M";
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.IsInList(new[] { "BMW", "Maruti", "lamborghini" }), "Fail: 'BMW, Maruti, lamborghini' items does not visible in the list of multi select dropdown.");
                // Selecting an item must also clear the typed search text. The following assertion
                // checks this with the same empty-string condition used after ClearDropDownValue.
                teamCSKAndBikesDropDown.SelectItems(new[] { "BMW" });
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.Text == string.Empty, "Fail: Search item in the multi select dropdown input element still visible even after clear it by clicking on cross icon.");
                // The count is polled for up to 10 seconds. After the single SelectItems call
                // above, the expected count is 1.
                teamCSKAndBikesDropDown.AssertSelectedItemCount(1, "Selected item count does not match after selecting item from the drop down list", TimeSpan.FromSeconds(10));
                // Reopening the list after the selection: the assertion names an item that the "M"
                // filter did not show, plus the two other earlier matches. The full list is shown
                // again because the search text was cleared when the item was picked.
                teamCSKAndBikesDropDown.Click();
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.IsInList(new[] { "Honda", "Maruti", "lamborghini" }), "Fail: 'Honda, Maruti, lamborghini' items does not visible in the list of multi select dropdown after selecting BMW.");
                // Two more single selections bring the total to three. Three items are enough for
                // the selected-items area to show its vertical scrollbar, which is asserted two
                // lines below.
                teamCSKAndBikesDropDown.SelectItems(new[] { "Maruti" });
                teamCSKAndBikesDropDown.SelectItems(new[] { "lamborghini" });
                // With items now selected, the required validation raised by the first Next click
                // must clear. WaitUntilAllValidationsGone returns a bool that the assertion
                // checks.
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on silverMultiSelectDropdownUsingDataName ");
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.IsVerticalScrollbarDisplayed(), "Fail: vertical scrollBar is not displayed on silverMultiSelectDropdownUsingDataName .");
                // Removing one of the three selected items leaves two (3 - 1 = 2). The scrollbar
                // is expected to disappear, and the count check afterwards confirms 2.
                teamCSKAndBikesDropDown.RemoveItems(new[] { "BMW" });
                FrameworkUnitTestAssertion.Assert(!teamCSKAndBikesDropDown.IsVerticalScrollbarDisplayed(), "Fail: vertical scrollBar is displayed on silverMultiSelectDropdownUsingDataName.");
                teamCSKAndBikesDropDown.AssertSelectedItemCount(2, "Selected item count does not match after removing item from the drop down list", TimeSpan.FromSeconds(10));
                // After the removal, the list is opened again. The removed item is expected back
                // among the options, next to the item that was never selected.
                teamCSKAndBikesDropDown.Click();
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDown.IsInList(new[] { "BMW", "Honda" }), "Fail: 'BMW and Honda' items does not visible in the list of multi select dropdown after selecting adding and removing BMW from the selected list.");
                // This is the last change to the first control. The next three controls each get
                // two single selections, so their values are present before the second Next click.
                teamCSKAndBikesDropDown.SelectItems(new[] { "Honda" });
                teamRCBAndBikesDropDown.SelectItems(new[] { "Iphone X" });
                teamRCBAndBikesDropDown.SelectItems(new[] { "HTC U11" });
                simpleValidationMultiSelectDropDown.SelectItems(new[] { "63" });
                simpleValidationMultiSelectDropDown.SelectItems(new[] { "98" });
                mappedMultiSelectDropDownWithSameLayoutStyles.SelectItems(new[] { "True" });
                mappedMultiSelectDropDownWithSameLayoutStyles.SelectItems(new[] { "False" });
                // Second Next click. The run-on-trigger control is the one still empty, so it must
                // show the required-outcome message; the controls filled above do not.
                nextButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnTriggerMultiSelectDropDown.HasValidationWithMessage("'selected Silver Multi Select Dropdown Required Outcome Scenarios' must be specified"), "Fail: silverMultiSelectDropdownRequiredOutcomeScenario does not have required validation.");
                // Filling the run-on-trigger control here satisfies its requirement before the
                // third Next click below.
                runOnTriggerMultiSelectDropDown.SelectItems(new[] { "Tata Motors" });
                // Disabled and hidden are checked as initial states. No action is taken on these
                // two controls anywhere in the test.
                FrameworkUnitTestAssertion.Assert(disabledMultiSelectDropDown.IsDisabled(), "Fail: silverMultiSelectDropdownInitiallyEnableFalse was initially enabled. Expected: Initially disabled.");
                FrameworkUnitTestAssertion.Assert(!invisibleMultiSelectDropDown.IsVisible(), "Fail: silverMultiSelectDropdownInitiallyVisibleFalse was initially visible. Expected: Initially hidden.");
                // Case-sensitive search: "Ap" must list the expected item, while "ap" typed after
                // a clear must not. ClearDropDownValue between the two runs so that the second
                // term is typed into an empty box.
                applicationSearchFormatStartWith.Text = "Ap";
                FrameworkUnitTestAssertion.Assert(applicationSearchFormatStartWith.IsInList(new[] { "Apple" }), "Fail: Option 'Apple' should be shown in search list, When searched with exact same case as Case Sensitive Search is currently ON");
                applicationSearchFormatStartWith.ClearDropDownValue();
                applicationSearchFormatStartWith.Text = "ap";
                FrameworkUnitTestAssertion.Assert(!applicationSearchFormatStartWith.IsInList(new[] { "Apple" }), "Fail: Option 'Apple' should not be shown in search list, When not searched with exact same case (all small letters used) as Case Sensitive Search is currently ON");
                // On the case-insensitive control, "app" and "PP" must both list the same item.
                // "PP" does not occur at the start of that item, so this control also matches text
                // found inside an item, not only at its start.
                caseInSensitiveMultiSelectDropDown.Text = "app";
                FrameworkUnitTestAssertion.Assert(caseInSensitiveMultiSelectDropDown.IsInList(new[] { "Apple" }), "Fail: Option 'Apple' should be shown in search list, When searched with any case as Case Sensitive Search is currently OFF");
                caseInSensitiveMultiSelectDropDown.ClearDropDownValue();
                caseInSensitiveMultiSelectDropDown.Text = "PP";
                FrameworkUnitTestAssertion.Assert(caseInSensitiveMultiSelectDropDown.IsInList(new[] { "Apple" }), "Fail: Option 'Apple' should be shown in search list, When searched with any case as Case Sensitive Search is currently OFF");
                // Third Next click, now with the required controls filled. WaitForFormSubmit is
                // called before any lookup on the next form.
                nextButton.Click();
                page.WaitForFormSubmit();
                // The next form reuses most of the first form's component IDs. Each control is
                // fetched again under an OnSubmit name and checked against the items picked before
                // submit, so none of the earlier objects is reused.
                Web.PageModels.Controls.SilverButton submitButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("a97b1997-4318-4e53-a0c7-f4ab3b6f42d9");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e1ce387a-f13e-4333-bf2e-64a6b7ddf018");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamRCBAndBikesDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("3138d9fc-82e0-4a38-82cb-e2ee018ed7db");
                Web.PageModels.Controls.SilverMultiSelectDropdown simpleValidationMultiSelectDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("7fabd78b-ce83-4300-a48a-f2c59859092e");
                Web.PageModels.Controls.SilverMultiSelectDropdown mappedMultiSelectDropDownWithSameLayoutStylesOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("8e53abb7-6626-4ac7-9905-38a2ccce2892");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerMultiSelectDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6e98accd-e0f1-4b9f-9938-15ca2f03ab1e");
                Web.PageModels.Controls.SilverMultiSelectDropdown applicationSearchFormatStartWithOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("23b0fb7c-b15d-4e05-ab8e-02794dcae5a9");
                Web.PageModels.Controls.SilverMultiSelectDropdown caseInSensitiveMultiSelectDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d00bd168-9809-4201-9ccf-3cbb3981d80e");
                Web.PageModels.Controls.SilverMultiSelectDropdown mobileTypeMultiSelectDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("44168d33-f309-40ba-b3c4-aedad756df2e");
                Web.PageModels.Controls.SilverMultiSelectDropdown unicodeSupportMultiSelectDropdownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("c90f7bb4-6f5f-4b8b-ae4d-4161396680ea");
                // Mapping checks: each OnSubmit control must show as selected the items chosen on
                // the first form for the control with the same ID.
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesDropDownOnSubmit.IsItemsSelected(new[] { "Maruti", "Honda" }), "Fail: mappedsilverMultiSelectDropdownUsingDataName doesn't got mapped item as selected.");
                FrameworkUnitTestAssertion.Assert(teamRCBAndBikesDropDownOnSubmit.IsItemsSelected(new[] { "Iphone X", "HTC U11" }), "Fail: mappedsilverMultiSelectDropdownStaticList doesn't got mapped item as selected.");
                FrameworkUnitTestAssertion.Assert(mappedMultiSelectDropDownWithSameLayoutStylesOnSubmit.IsItemsSelected(new[] { "True", "False" }), "Fail: mappedsilverMultiSelectDropdownOutputOnly doesn't got mapped item as selected.");
                FrameworkUnitTestAssertion.Assert(runOnTriggerMultiSelectDropDownOnSubmit.IsItemsSelected(new[] { "Tata Motors" }), "Fail: mappedsilverMultiSelectDropdownRequiredOutcomeScenario doesn't got mapped item as selected.");
                // The last two controls were never touched on the first form. The items expected
                // here, including a decimal value, come from the controls' own settings rather
                // than from anything this test selected.
                FrameworkUnitTestAssertion.Assert(mobileTypeMultiSelectDropDownOnSubmit.IsItemsSelected(new[] { "45" }), "Fail: mappedsilverMultiSelectDropdownStaticWithDefaultSelectedItem doesn't got mapped item as selected.");
                FrameworkUnitTestAssertion.Assert(unicodeSupportMultiSelectDropdownOnSubmit.IsItemsSelected(new[] { "36.99" }), "Fail: mappedsilverMultiSelectDropdowndDecimalTypeWithSelectedItem doesn't got mapped item as selected.");
            });
        }

        /// <summary>
        /// Repeats the search, select, remove, required-validation and mapping checks on a page
        /// whose dropdowns hold complex-type items. These include decimal values displayed with
        /// nine decimal places and four-digit year values.
        /// </summary>
        [Test]
        public void ComplexTypeBasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Several component IDs here also appear in BasicTest, but they are resolved
                // against this page's ID, so the same ID names a complex-type control on this
                // form.
                RunFlowPage page = new RunFlowPage(driver, "cf1e9171-ab4e-11e7-9c02-902b34b41aa4");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesMultiSelectDropdown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e1ce387a-f13e-4333-bf2e-64a6b7ddf018");
                Web.PageModels.Controls.SilverMultiSelectDropdown simpleValidationMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("7fabd78b-ce83-4300-a48a-f2c59859092e");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6e98accd-e0f1-4b9f-9938-15ca2f03ab1e");
                Web.PageModels.Controls.SilverMultiSelectDropdown disabledMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("58fc4900-5ef5-4cbb-922d-193b5aeb8e31");
                Web.PageModels.Controls.SilverMultiSelectDropdown invisibleMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("3a3451bc-0f54-4d9b-9798-abbb5f3e99c0");
                Web.PageModels.Controls.SilverMultiSelectDropdown applicationSearchFormatStartWith = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("23b0fb7c-b15d-4e05-ab8e-02794dcae5a9");
                Web.PageModels.Controls.SilverMultiSelectDropdown caseInSensitiveMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d00bd168-9809-4201-9ccf-3cbb3981d80e");
                Web.PageModels.Controls.SilverMultiSelectDropdown bikeManufacturingYear = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("7a3e071e-c286-4d70-9814-0a9135777329");
                Web.PageModels.Controls.SilverMultiSelectDropdown bikePriceMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("8e53abb7-6626-4ac7-9905-38a2ccce2892");
                Web.PageModels.Controls.SilverButton nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("b80fee7c-818a-456a-913b-6e2ec0a3129d");
                // "YA" is typed in upper case and must still list the expected item, whose text
                // does not start in upper case. The cleared-search and empty-text checks then
                // follow the same pattern as BasicTest.
                teamCSKAndBikesMultiSelectDropdown.Text = "YA";
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdown.IsInList(new[] { "Yamaha" }), "Fail: 'Yamaha' list item does not visible in the list of multi select dropdown.");
                teamCSKAndBikesMultiSelectDropdown.ClearDropDownValue();
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdown.Text == string.Empty, "Fail: Search item in the multi select dropdown input element still visible even after clear it by clicking on cross icon.");
                teamCSKAndBikesMultiSelectDropdown.Text = "YA";
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdown.IsInList(new[] { "Yamaha" }), "Fail: 'Yamaha' list item does not visible in the list of multi select dropdown.");
                // Selecting from the filtered list must also empty the search box. The next
                // assertion uses the same empty-string check as the one after ClearDropDownValue.
                teamCSKAndBikesMultiSelectDropdown.SelectItems(new[] { "Yamaha" });
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdown.Text == string.Empty, "Fail: Search item in the multi select dropdown input element still visible even after clear it by clicking on cross icon.");
                // One item is added and removed right away, so two items remain when the form is
                // submitted: the first selection and the one added after the removal. The OnSubmit
                // check names exactly those two.
                teamCSKAndBikesMultiSelectDropdown.SelectItems(new[] { "Honda" });
                teamCSKAndBikesMultiSelectDropdown.RemoveItems(new[] { "Honda" });
                teamCSKAndBikesMultiSelectDropdown.SelectItems(new[] { "Ducati" });
                simpleValidationMultiSelectDropDown.SelectItems(new[] { "SuperSport" });
                simpleValidationMultiSelectDropDown.SelectItems(new[] { "Rebel 300/500" });
                // First Next click. The run-on-trigger control is still empty at this point, so
                // its required-outcome message is expected.
                nextButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnTriggerMultiSelectDropDown.HasValidationWithMessage("'selected Silver Multi Select Dropdown Required Outcome Scenarios' must be specified"), "Fail: silverMultiSelectDropdownRequiredOutcomeScenario does not have required validation.");
                runOnTriggerMultiSelectDropDown.SelectItems(new[] { "2018" });
                FrameworkUnitTestAssertion.Assert(disabledMultiSelectDropDown.IsDisabled(), "Fail: silverMultiSelectDropdownInitiallyEnableFalse was initially enabled. Expected: Initially disabled.");
                FrameworkUnitTestAssertion.Assert(!invisibleMultiSelectDropDown.IsVisible(), "Fail: silverMultiSelectDropdownInitiallyVisibleFalse was initially visible. Expected: Initially hidden.");
                // Decimal items are chosen by their displayed text with all nine decimal places.
                // The OnSubmit assertion uses the same strings, so a change in number formatting
                // would break both.
                bikePriceMultiSelectDropDown.SelectItems(new[] { "13000.000000000" });
                bikePriceMultiSelectDropDown.SelectItems(new[] { "8700.000000000" });
                // Two year items are selected in one order. The OnSubmit check later names them in
                // the opposite order.
                bikeManufacturingYear.SelectItems(new[] { "2016" });
                bikeManufacturingYear.SelectItems(new[] { "2017" });
                nextButton.Click();
                // The form-submit wait comes between the click and the lookups on the next form,
                // as in every other multi-form test here.
                page.WaitForFormSubmit();
                Web.PageModels.Controls.SilverButton submitButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("44cade9d-a3e0-49ac-8fbb-bfc25d3b8664");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesMultiSelectDropdownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e1ce387a-f13e-4333-bf2e-64a6b7ddf018");
                Web.PageModels.Controls.SilverMultiSelectDropdown simpleValidationMultiSelectDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("7fabd78b-ce83-4300-a48a-f2c59859092e");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerMultiSelectDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6e98accd-e0f1-4b9f-9938-15ca2f03ab1e");
                // The control fetched as bikeManufacturingYear on the first form comes back under
                // a different variable name. Only the shared component ID ties the two objects
                // together.
                Web.PageModels.Controls.SilverMultiSelectDropdown mappedSilverMultiSelectDropdownOutputMemberOnlyOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("7a3e071e-c286-4d70-9814-0a9135777329");
                Web.PageModels.Controls.SilverMultiSelectDropdown bikePriceMultiSelectDropDownOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("8e53abb7-6626-4ac7-9905-38a2ccce2892");
                FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdownOnSubmit.IsItemsSelected(new[] { "Yamaha", "Ducati" }), "Fail: mappedsilverMultiSelectDropdownUsingDataName doesn't got mapped item as selected.");
                FrameworkUnitTestAssertion.Assert(runOnTriggerMultiSelectDropDownOnSubmit.IsItemsSelected(new[] { "2018" }), "Fail: mappedsilverMultiSelectDropdownRequiredOutcomeScenario doesn't got mapped item as selected.");
                FrameworkUnitTestAssertion.Assert(bikePriceMultiSelectDropDownOnSubmit.IsItemsSelected(new[] { "13000.000000000", "8700.000000000" }), "Fail: mappedSilverMultiSelectDropdownOutputMemberOnly doesn't got mapped item as selected.");
                FrameworkUnitTestAssertion.Assert(mappedSilverMultiSelectDropdownOutputMemberOnlyOnSubmit.IsItemsSelected(new[] { "2017", "2016" }), "Fail: mappedsilverMultiSelectDropdownOutputOnly doesn't got mapped item as selected.");
            });
        }

        /// <summary>
        /// Test default value of multi select dropdown, value gets via data flow at start up and control gets run on submit event
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The page holds pairs of source and destination controls, plus controls that get
                // values at startup, on trigger, on form show and on value change. All of them are
                // fetched up front by ID before any selection.
                RunFlowPage page = new RunFlowPage(driver, "fc023636-a448-11e7-9c02-902b34b41aa4");
                // Source control
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesMultiSelectDropdownSrc = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("4107ea09-0761-4995-a29e-a786b2744c3a");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesMultiSelectDropdownDestination = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("12ce0cce-20df-460e-a1c2-f1909b9a479e");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetValueOnTrigger = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("04188743-f0e4-4c07-98d4-072545f792d2");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetValueAtStartup = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("643e3972-6487-45c0-bf1d-b60afa7bdf28");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownGetValueAtStartup = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d62cda65-8d62-4ea5-b740-fa5fdf83d1bf");
                Web.PageModels.Controls.SilverMultiSelectDropdown bikePriceMultiSelectAtStartup = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("3f3517ae-79f8-41d0-a243-32f58b47c921");
                Web.PageModels.Controls.SilverMultiSelectDropdown inventoryMultiSelectDataFlowSrc = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("5c234d3c-eff8-4e71-b2bc-5afe23678400");
                Web.PageModels.Controls.SilverMultiSelectDropdown inventoryMultiSelectDataFlowDes = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("44daf922-9f2b-4e51-9d3d-8b2163d90f8e");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetBikeModelOnTrigger = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("1eb5baa3-cfdf-4f56-ae19-669403864518");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetBikeModelOnFormShow = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("4ab5a2d4-d608-4026-8562-eb8bb0eccfb6");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetBikeNameOnValueChange = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("8eeba4e7-675f-4922-8699-7470bd5b8df5");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetBikeNameOnTrigger = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("a3913640-17a5-4a76-a1e8-01d312a4c553");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetBikePriceOnStartup = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("805fd5e3-636b-4005-a08b-2d0f9d861443");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownMfgYearAutoRun = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("ddeacd71-d92a-4440-9dc7-55c8b67e1b37");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetMfgYearOnValueChange = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("9e233481-f713-43c1-8be9-b37487adb034");
                Web.PageModels.Controls.SilverMultiSelectDropdown cubicCapacityMultiSelectDropdownAutoRun = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("160c42c6-b813-4db7-91eb-372f2b598c85");

                Web.PageModels.Controls.SilverButton nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("133d6f70-005d-492a-a07d-42a8ca34d7e6");
                // The same two items are selected on both the source and the destination control
                // of this pair, one SelectItems call per item.
                teamCSKAndBikesMultiSelectDropdownSrc.SelectItems(new[] { "Honda" });
                teamCSKAndBikesMultiSelectDropdownSrc.SelectItems(new[] { "Bentley" });

                teamCSKAndBikesMultiSelectDropdownDestination.SelectItems(new[] { "Honda" });
                teamCSKAndBikesMultiSelectDropdownDestination.SelectItems(new[] { "Bentley" });

                // True and False are picked here. The startup control is then checked for the same
                // two items, although this test makes no selection on it.
                multiSelectGetValueOnTrigger.SelectItems(new[] { "True" });
                multiSelectGetValueOnTrigger.SelectItems(new[] { "False" });
                FrameworkUnitTestAssertion.Assert(multiSelectGetValueAtStartup.IsItemsSelected(new[] { "True", "False" }), "Fail: Not getting expected item as selected on MultiSelectGetValueOnTrigger, expected selected item as 'True','False'.");
                // The control named bikePriceMultiSelectAtStartup is expected to hold two
                // date-time strings without any action in this test. The strings must match the
                // displayed format exactly.
                FrameworkUnitTestAssertion.Assert(bikePriceMultiSelectAtStartup.IsItemsSelected(new[] { "9/6/2017 8:03:55 AM", "9/8/2017 11:03:44 PM" }), "Fail: Not getting expected item as selected on MultiSelectGetValueAtStartup, expected selected item as '9/6/2017 8:03:55 AM','9/8/2017 11:03:44 PM'.");

                // The two decimal items are picked on both inventory controls, mirroring the
                // earlier source and destination pair.
                inventoryMultiSelectDataFlowSrc.SelectItems(new[] { "69.32" });
                inventoryMultiSelectDataFlowSrc.SelectItems(new[] { "78.01" });
                inventoryMultiSelectDataFlowDes.SelectItems(new[] { "69.32" });
                inventoryMultiSelectDataFlowDes.SelectItems(new[] { "78.01" });

                // Two items are picked on the on-trigger control. The form-show control is then
                // expected to show the same two items as selected.
                multiSelectGetBikeModelOnTrigger.SelectItems(new[] { "Ducati" });
                multiSelectGetBikeModelOnTrigger.SelectItems(new[] { "Honda" });
                FrameworkUnitTestAssertion.Assert(multiSelectGetBikeModelOnFormShow.IsItemsSelected(new[] { "Ducati", "Honda" }), "Fail: Not getting expected item as selected on MultiSelectGetBikeNameOnValueChange, expected selected item as 'Ducati','Honda'.");

                // Three items are chosen one by one on the value-change control, and the
                // on-trigger control must then hold all three. The startup price control must hold
                // two values with nine decimal places.
                multiSelectGetBikeNameOnValueChange.SelectItems(new[] { "SuperSport" });
                multiSelectGetBikeNameOnValueChange.SelectItems(new[] { "SCR 950" });
                multiSelectGetBikeNameOnValueChange.SelectItems(new[] { "Z125 Pro" });
                FrameworkUnitTestAssertion.Assert(multiSelectGetBikeNameOnTrigger.IsItemsSelected(new[] { "SuperSport", "SCR 950", "Z125 Pro" }), "Fail: Not getting expected item as selected on MultiSelectGetBikeModelOnTrigger, expected selected item as 'SuperSport','SCR 950','Z125 Pro'.");
                FrameworkUnitTestAssertion.Assert(multiSelectGetBikePriceOnStartup.IsItemsSelected(new[] { "13000.000000000", "3000.000000000" }), "Fail: Not getting expected item as selected on BikePriceMultiSelectAtStartup, expected selected item as '13000.000000000','3000.000000000'.");
                // Two year items are chosen just before submit. On the next form, the auto-run
                // control is expected to show only one of them as selected.
                multiSelectGetMfgYearOnValueChange.SelectItems(new[] { "2017" });
                multiSelectGetMfgYearOnValueChange.SelectItems(new[] { "2014" });
                nextButton.Click();
                page.WaitForFormSubmit();
                // mapped controls of second form
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesMultiSelectDropdownDestinationOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("49de6e07-658a-40ef-b243-58d583a163dd");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetBikeNameOnTriggerOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("f1d46fbb-4f61-4b78-ad7a-393b3f6e26ec");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetBikeModelOnFormShowOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d8bd99e3-6be9-4038-998a-6a6a4d1825d8");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownMfgYearAutoRunOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6666113c-4a53-4f59-aa1f-41f65b7fcd0c");
                // These second-form selections are only made, never asserted. They are followed by
                // the single assertion on the auto-run control.
                teamCSKAndBikesMultiSelectDropdownDestinationOnSubmit.SelectItems(new[] { "Rebel 300/500" });
                multiSelectGetBikeNameOnTriggerOnSubmit.SelectItems(new[] { "Z125 Pro" });
                multiSelectGetBikeNameOnTriggerOnSubmit.SelectItems(new[] { "Rebel 300/500" });
                multiSelectGetBikeModelOnFormShowOnSubmit.SelectItems(new[] { "Honda" });
                multiSelectGetBikeModelOnFormShowOnSubmit.SelectItems(new[] { "Yamaha" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownMfgYearAutoRunOnSubmit.IsItemsSelected(new[] { "2017" }), "Fail: Not getting expected item as selected on MultiSelectDropdownMfgYearAutoRun, expected selected item as '2017'.");
                // Controls of third form
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectGetValueOnTriggerOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("4606595d-2576-4bd0-a392-7bbb7f571868");
                Web.PageModels.Controls.SilverMultiSelectDropdown firstMultiSelectDropDownList = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("5524c917-a05c-47b2-a55c-842eec8d881b");
                // Two event buttons are fetched alongside the dropdowns. Clicking one is expected
                // to set a control's selection to nothing, and the checks below observe the effect
                // through selected-item counts.
                Web.PageModels.Controls.SilverEventButton setUndefinedSelectedValue = page.GetComponentByID<Web.PageModels.Controls.SilverEventButton>("09f42888-3ac2-48b4-8106-ebb12c8e26c6");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownDataFlowSrc = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("314a26a1-a00c-456a-b0cd-b3e623c73f53");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownDataFlowDes = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("4d0a5a14-cbf7-4c08-b189-79ede45eb7b1");
                Web.PageModels.Controls.SilverEventButton setAsNull = page.GetComponentByID<Web.PageModels.Controls.SilverEventButton>("0be8a364-8d45-4cc3-9cce-fd93b174f935");
                // Selecting "A" in the on-trigger control must make the first list hold "A" as
                // well. The event-button click then must bring both counts to 0, each polled for
                // up to 10 seconds.
                multiSelectGetValueOnTriggerOnSubmit.SelectItems(new[] { "A" });
                FrameworkUnitTestAssertion.Assert(firstMultiSelectDropDownList.IsItemsSelected(new[] { "A" }), "Fail: NData flow does not get triggered by simple list selection change event, expected selected item as 'A'.");
                setUndefinedSelectedValue.Click();
                multiSelectGetValueOnTriggerOnSubmit.AssertSelectedItemCount(0, "Unable to set selected value as null via data flow on multi-select drop down list, selected item count does not match.", TimeSpan.FromSeconds(10));
                firstMultiSelectDropDownList.AssertSelectedItemCount(0, $"Destination control 'Second Multi-Select Drop Down' selected value does not get updated as null when source control 'First Multi-Select Drop Down' selected value is set to null via data flow.", TimeSpan.FromSeconds(10));
                // After the clear, the list is opened and all three items, "A" included, must be
                // options again. This shows that the cleared value went back into the list.
                multiSelectGetValueOnTriggerOnSubmit.Click();
                FrameworkUnitTestAssertion.Assert(multiSelectGetValueOnTriggerOnSubmit.IsInList(new[] { "A", "B", "C" }), $"Fail: Cleared selected value via data flow is not displayed on the list of the first multi-select drop down list control. Expected value on the list: 'A, B and C'.");

                // This pair got one item at startup, checked as a count of 1 on each side.
                // setAsNull must then bring both counts to 0, again with a 10-second poll.
                multiSelectDropdownDataFlowSrc.AssertSelectedItemCount(1, $"Silver Multi Select Drop Down List 3 does have one value as selected via data flow which was executed at the startup, selected item count does not match.", TimeSpan.FromSeconds(10));
                multiSelectDropdownDataFlowDes.AssertSelectedItemCount(1, $"Destination control 'Fourth Multi-Select Drop Down' does not have selected value as 'B' when source control 'Third Multi-Select Drop Down' selected value is set to B via data flow at startup.", TimeSpan.FromSeconds(10));
                setAsNull.Click();
                multiSelectDropdownDataFlowSrc.AssertSelectedItemCount(0, $"Unable to set selected value as null via data flow on multi-select drop down list when value was selected via data flow at startup, selected item count does not match.", TimeSpan.FromSeconds(10));
                multiSelectDropdownDataFlowDes.AssertSelectedItemCount(0, $"Destination control 'Fourth Multi-Select Drop Down' selected value does not get updated as null when source control 'Third Multi-Select Drop Down' selected value is set to null via data flow", TimeSpan.FromSeconds(10));
            });
        }

        /// <summary>
        /// Test font-family, font-size, color, font-style, font-weight, text-decoration properties of multi select dropdown
        /// </summary>
        [Test]
        public void DisplayAttributesTest()
        {
            // Only reads styles and attributes. The single selection made is there to produce a
            // selected list item whose font styles can be checked.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "7d87640b-ace2-11e7-9c02-902b34b41aa4");
                Web.PageModels.Controls.SilverMultiSelectDropdown watermarkMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6aa23da3-42c1-4f9b-bf66-2c33ff540232");
                Web.PageModels.Controls.SilverMultiSelectDropdown externalCssMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("b262d745-e39d-4135-b8a0-61d3a9f2d88c");
                Web.PageModels.Controls.SilverMultiSelectDropdown customFormFontMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("2ce8989b-bf2d-4a2a-aae4-970448f500b3");
                // The watermark is read from the text input's placeholder attribute. The message
                // calls the getter a second time to embed the actual value.
                FrameworkUnitTestAssertion.Assert(watermarkMultiSelectDropDown.GetTextInputAttribute("placeholder") == "Select Item from list", $"Fail: Watermark Multi Select Dropdown doesn't matched. Actual value {watermarkMultiSelectDropDown.GetTextInputAttribute("placeholder")} and expected value 'Select Item from list'");
                // Colors are written in rgba(r, g, b, a) form with alpha 1, and the string
                // comparison needs that exact form. The control's top and right borders are
                // expected to share one color and the left border another.
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownControlCss("border-top-color", "rgba(255, 0, 0, 1)", "Silver Multi Select Dropdown Applied External Css Class. border-top-color");
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownControlCss("border-left-color", "rgba(0, 128, 0, 1)", "Silver Multi Select Dropdown Applied External Css Class. border-left-color");
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownControlCss("border-right-color", "rgba(255, 0, 0, 1)", "Silver Multi Select Dropdown Applied External Css Class. border-right-color");
                // Click opens the list before its border colors are checked. The three list-border
                // checks come after it for that reason.
                externalCssMultiSelectDropDown.Click();
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownList("border-top-color", "rgba(255, 0, 0, 1)", "Silver Multi Select Dropdown Applied External Css Class.border-top-color");
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownList("border-left-color", "rgba(0, 128, 0, 1)", "Silver Multi Select Dropdown Applied External Css Class. border-left-color");
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownList("border-bottom-color", "rgba(255, 0, 0, 1)", "Silver Multi Select Dropdown Applied External Css Class. border-bottom-color");
                // The font family is checked by a lower-case name through HasFontFamily rather
                // than by a raw CSS string comparison.
                FrameworkUnitTestAssertion.Assert(externalCssMultiSelectDropDown.HasFontFamily("chiller"), "Fail: External css applied on MultiSelectDropdown textbox font family does changed.");
                // A term is typed into the box before its font-size and color are checked. The
                // button's border checks follow and expect the same color on the top and left
                // edges.
                externalCssMultiSelectDropDown.Text = "apple";
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownTextbox("font-size", "12px", "Silver Multi Select Dropdown Applied External Css Class. font-size");
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownTextbox("color", "rgba(0, 0, 255, 1)", "Silver Multi Select Dropdown Applied External Css Class. font color");
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownButton("border-top-color", "rgba(255, 255, 0, 1)", "Silver Multi Select Dropdown Applied External Css Class. border-top-color");
                externalCssMultiSelectDropDown.AssertMultiSelectDropdownButton("border-left-color", "rgba(255, 255, 0, 1)", "Silver Multi Select Dropdown Applied External Css Class. border-left-color");
                // The list is opened and one item selected. Its list-item styles are then checked:
                // size 15px, italic, weight given as 700 (the numeric form of bold) and underline.
                customFormFontMultiSelectDropDown.Click();
                customFormFontMultiSelectDropDown.SelectItems(new[] { "Yamaha" });
                FrameworkUnitTestAssertion.Assert(customFormFontMultiSelectDropDown.IsItemsSelected(new[] { "Yamaha" }), $"Fail: Not getting expected item as selected on customFormFontSilverMultiSelectDropdown, expected selected item as 'Yamaha'.");
                customFormFontMultiSelectDropDown.AssertMultiSelectDropdownListItem("font-size", "15px", "Custom form font multi select dropdown. Font-size");
                customFormFontMultiSelectDropDown.AssertMultiSelectDropdownListItem("color", "rgba(255, 217, 102, 1)", "Custom form font multi select dropdown. color");
                customFormFontMultiSelectDropDown.AssertMultiSelectDropdownListItem("font-style", "italic", "Custom form font multi select dropdown. font-style");
                customFormFontMultiSelectDropDown.AssertMultiSelectDropdownListItem("font-weight", "700", "Custom form font multi select dropdown. font-weight");
                customFormFontMultiSelectDropDown.AssertMultiSelectDropdownListItem("text-decoration", "underline", "Custom form font multi select dropdown. underline");
            });
        }

        /// <summary>
        /// Checks fatal validation from rules that run on value change, on trigger, on form show
        /// and on all outcomes, each for a value-type and a complex-type control, plus a custom
        /// validation flow. A second form repeats part of this with rules that read form input
        /// data.
        /// </summary>
        [Test]
        public void FatalValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The page's components are fetched once here. The submit button's component ID is
                // also used by WarningValidaitonRuleTest, which opens a different page ID.
                RunFlowPage page = new RunFlowPage(driver, "4bc89dd6-a74c-11e7-9c02-902b34b41aa4");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnValueChangeValueTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d99f3add-08b1-4080-8c9e-5858bacdc4ba");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerValueTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("dd54602c-6da5-4ae5-9f53-9e6936bee3e4");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnFormShowValueTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("12b9b761-eaa2-47d6-8c38-3dcd788eb780");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnAllOutcomeValueTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6f65cd05-c79f-4346-b5a9-8a30e4f7e008");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnValueChangeComplexTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("5e5f7ff6-b471-4494-a426-710cce67bab8");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerComplexTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("5b12a44e-9f0e-4d44-8007-e4a4c6b150df");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnFormShowComplexTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("3f42505e-eda0-4e0f-b2c4-e83f19c38a95");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnAllOutcomeComplexTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("910c09a2-d968-45f3-9902-9e0142e3bbca");
                Web.PageModels.Controls.SilverMultiSelectDropdown useCustomValidationMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6803d10c-7cff-4f72-b8eb-2bd8c934a285");
                Web.PageModels.Controls.SilverButton submitButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("5dc15b5d-27aa-4575-b255-9b5b9555364e");
                // Rules set to run on form show must already have failed on load, before any
                // selection. Both the value-type and the complex-type versions are checked first
                // for that reason.
                FrameworkUnitTestAssertion.Assert(runOnFormShowValueTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Fatal validation not shown for value type when rule run OnFormShow.");
                FrameworkUnitTestAssertion.Assert(runOnFormShowComplexTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Fatal validation not shown for complex type when rule run OnFormShow.");
                // Three selections on one control make its selected area scroll, which is asserted
                // next. Its validation border is then checked edge by edge: color, solid style and
                // 1px width on each of the four sides.
                runOnFormShowComplexTypeMultiSelectDropDown.SelectItems(new[] { "Z125 Pro" });
                runOnFormShowComplexTypeMultiSelectDropDown.SelectItems(new[] { "SCR 950" });
                runOnFormShowComplexTypeMultiSelectDropDown.SelectItems(new[] { "SuperSport" });
                FrameworkUnitTestAssertion.Assert(runOnFormShowComplexTypeMultiSelectDropDown.IsVerticalScrollbarDisplayed(), "Fail: vertical scrollBar is not displayed on MultiSelectDropdownComplexTypeOnFormShow .");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-top-color", "rgba(230, 0, 0, 1)", "Border top color does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-bottom-color", "rgba(230, 0, 0, 1)", "Border bottom color does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-right-color", "rgba(230, 0, 0, 1)", "Border right color does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-left-color", "rgba(230, 0, 0, 1)", "Border left color does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-top-style", "solid", "Border top style does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-bottom-style", "solid", "Border bottom style does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-right-style", "solid", "Border right style does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-left-style", "solid", "Border left style does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-top-width", "1px", "Border top width does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-bottom-width", "1px", "Border bottom width does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-right-width", "1px", "Border right width does not matched");
                runOnFormShowComplexTypeMultiSelectDropDown.AssertValidationsStyle("border-left-width", "1px", "Border left width does not matched");
                // Removing one of the three selected items leaves two on this control. Its
                // validation state is asserted again further down.
                runOnFormShowComplexTypeMultiSelectDropDown.RemoveItems(new[] { "Z125 Pro" });
                // Each value-type rule is first shown failing with a disallowed item, then cleared
                // by adding an allowed one. Rejection and recovery are tested on the same control
                // in that order.
                runOnValueChangeValueTypeMultiSelectDropDown.SelectItems(new[] { "Toyota Vios" });
                FrameworkUnitTestAssertion.Assert(runOnValueChangeValueTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Fatal validation not shown for value type when rule run OnValueChange.");
                runOnValueChangeValueTypeMultiSelectDropDown.SelectItems(new[] { "Tata Nexon" });
                FrameworkUnitTestAssertion.Assert(runOnValueChangeValueTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: MultiSelectDropdownOnValueChange control fatal validation visible after rule satify. Rule run OnValueChange.");
                runOnTriggerValueTypeMultiSelectDropDown.SelectItems(new[] { "Tata Hexa" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerValueTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Fatal validation not shown for value type when rule run OnTrigger.");
                runOnTriggerValueTypeMultiSelectDropDown.SelectItems(new[] { "Maruti Suzuki Ignis" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerValueTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: MultiSelectDropdownOnTrigger control fatal validation visible after rule satify. Rule run OnTrigger");
                // The form-show value control still fails here, since nothing was selected on it
                // yet. Selecting an allowed item and then clicking submit must clear it.
                FrameworkUnitTestAssertion.Assert(runOnFormShowValueTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Fatal validation not shown for value type when rule run OnFormShow.");
                runOnFormShowValueTypeMultiSelectDropDown.SelectItems(new[] { "Maruti Suzuki Ignis" });
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnFormShowValueTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: MultiSelectDropdownOnFormShow control fatal validation visible after rule satify. Rule run OnTrigger");
                // The all-outcomes rule only reports on a submit click, so each selection on this
                // control is followed by one: fail with the disallowed item, then pass once an
                // allowed item is added.
                runOnAllOutcomeValueTypeMultiSelectDropDown.SelectItems(new[] { "Skoda Kodiaq" });
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnAllOutcomeValueTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Fatal validation not shown for value type when rule run OnAllOutcomes.");
                runOnAllOutcomeValueTypeMultiSelectDropDown.SelectItems(new[] { "Tata Nexon" });
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnAllOutcomeValueTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: MultiSelectDropdownOnAllOutcomes control fatal validation visible after rule satify. Rule run OnAllOutcomes");
                runOnValueChangeComplexTypeMultiSelectDropDown.SelectItems(new[] { "Rebel 300/500" });
                FrameworkUnitTestAssertion.Assert(runOnValueChangeComplexTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Fatal validation not shown for complex type when rule run OnValueChange.");
                runOnValueChangeComplexTypeMultiSelectDropDown.SelectItems(new[] { "Z125 Pro" });
                FrameworkUnitTestAssertion.Assert(runOnValueChangeComplexTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: Complex Type MultiSelectDropdownOnValueChange control fatal validation visible after rule satify. Rule run OnValueChange.");
                runOnTriggerComplexTypeMultiSelectDropDown.SelectItems(new[] { "SCR 950" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerComplexTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Fatal validation not shown for complex type when rule run OnTrigger.");
                runOnTriggerComplexTypeMultiSelectDropDown.SelectItems(new[] { "SuperSport" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerComplexTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: Complex Type MultiSelectDropdownOnTrigger control fatal validation visible after rule satify. Rule run OnTrigger");
                // After the submit clicks above, the form-show complex control must have no fatal
                // validations. An item is then added to it before the all-outcomes complex checks.
                FrameworkUnitTestAssertion.Assert(!runOnFormShowComplexTypeMultiSelectDropDown.HasFatalValidations(), "Fail: Fatal validation is still visible on multiselect drop down after clicking on next button. When 'Run Rule On Form Show' is true and 'Run Rule On All Outcome' is false.");
                runOnFormShowComplexTypeMultiSelectDropDown.SelectItems(new[] { "Z125 Pro" });
                runOnAllOutcomeComplexTypeMultiSelectDropDown.SelectItems(new[] { "SCR 950" });
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnAllOutcomeComplexTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Fatal validation not shown for complex type when rule run OnAllOutcomes.");
                runOnAllOutcomeComplexTypeMultiSelectDropDown.SelectItems(new[] { "SuperSport" });
                submitButton.Click();
                // This control's validation comes from a flow run on value change. A disallowed
                // item shows the flow's message, and the allowed item clears it.
                useCustomValidationMultiSelectDropDown.SelectItems(new[] { "India" });
                FrameworkUnitTestAssertion.Assert(useCustomValidationMultiSelectDropDown.HasValidationWithMessage("Validation Flow Broken Selected Item should be UK"), "Fail: Fatal validation not shown on silver multiselect dropdown by validation source flow run on value change.");
                useCustomValidationMultiSelectDropDown.SelectItems(new[] { "UK" });
                FrameworkUnitTestAssertion.Assert(useCustomValidationMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: Validation does not remove from silver multiselect dropdown after selection valid item from silver combo.");
                // After the last submit and wait, the second form reuses the first form's dropdown
                // IDs, but its submit button has an ID of its own.
                submitButton.Click();
                page.WaitForFormSubmit();
                // controls on second form
                Web.PageModels.Controls.SilverButton submitButton2 = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("a896ceb2-a27b-4859-a0a7-6ad3d9b8a773");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerValueTypeMultiSelectDropDown2 = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("dd54602c-6da5-4ae5-9f53-9e6936bee3e4");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnFormShowValueTypeMultiSelectDropDown2 = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("12b9b761-eaa2-47d6-8c38-3dcd788eb780");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnAllOutcomeValueTypeMultiSelectDropDown2 = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6f65cd05-c79f-4346-b5a9-8a30e4f7e008");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerComplexTypeMultiSelectDropDown2 = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("5b12a44e-9f0e-4d44-8007-e4a4c6b150df");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnFormShowComplexTypeMultiSelectDropDown2 = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("3f42505e-eda0-4e0f-b2c4-e83f19c38a95");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnAllOutcomeComplexTypeMultiSelectDropDown2 = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("910c09a2-d968-45f3-9902-9e0142e3bbca");
                // On the second form the rules read form input data. An item that failed on the
                // first form's value-change control must raise no fatal validation here, while the
                // all-outcomes value control still fails on submit.
                runOnTriggerValueTypeMultiSelectDropDown2.SelectItems(new[] { "Toyota Vios" });
                FrameworkUnitTestAssertion.Assert(!runOnTriggerValueTypeMultiSelectDropDown2.HasFatalValidations(), $"Fail: MultiSelectDropdownOnTriggerUsingFormInputData control fatal validation visible after rule satify. Rule run OnTrigger");
                FrameworkUnitTestAssertion.Assert(!runOnFormShowValueTypeMultiSelectDropDown2.HasFatalValidations(), $"Fail: MultiSelectDropdownOnFormShowUsingFormInputData control fatal validation visible after rule satify. Rule run OnTrigger");
                runOnAllOutcomeValueTypeMultiSelectDropDown2.SelectItems(new[] { "Skoda Kodiaq" });
                submitButton2.Click();
                FrameworkUnitTestAssertion.Assert(runOnAllOutcomeValueTypeMultiSelectDropDown2.HasValidationWithMessage("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Fatal validation not shown for value type UsingFormInputData when rule run OnAllOutcomes.");
                // The on-trigger complex rule still rejects this item. The all-outcomes complex
                // control gets the same item, yet must show no fatal validation after submit.
                runOnTriggerComplexTypeMultiSelectDropDown2.SelectItems(new[] { "Rebel 300/500" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerComplexTypeMultiSelectDropDown2.HasValidationWithMessage("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Fatal validation not shown for complex type when rule run OnTrigger.");
                FrameworkUnitTestAssertion.Assert(!runOnFormShowComplexTypeMultiSelectDropDown2.HasFatalValidations(), "Fail: Fatal validation is still visible on complex type multiselect drop down after clicking on next button. When 'Run Rule On Form Show' is true and 'Run Rule On All Outcome' is false.");
                runOnAllOutcomeComplexTypeMultiSelectDropDown2.SelectItems(new[] { "Rebel 300/500" });
                submitButton2.Click();
                FrameworkUnitTestAssertion.Assert(!runOnAllOutcomeComplexTypeMultiSelectDropDown2.HasFatalValidations(), $"Fail: MultiSelectDropdownOnTriggerUsingFormInputData control fatal validation for complextype visible after rule satify. Rule run OnAllOutcomes");
            });
        }

        /// <summary>
        /// Same component IDs as the fatal test, on another page. Failing rules are read as
        /// warnings through GetAllWarningValidations and compared with Contains on the full message
        /// text; the checks on load use HasValidationWithMessage.
        /// </summary>
        [Test]
        public void WarningValidaitonRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "0053a376-a838-11e7-9c02-902b34b41aa4");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnValueChangeValueTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d99f3add-08b1-4080-8c9e-5858bacdc4ba");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerValueTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("dd54602c-6da5-4ae5-9f53-9e6936bee3e4");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnFormShowValueTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("12b9b761-eaa2-47d6-8c38-3dcd788eb780");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnAllOutcomeValueTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6f65cd05-c79f-4346-b5a9-8a30e4f7e008");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnValueChangeComplexTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("5e5f7ff6-b471-4494-a426-710cce67bab8");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnTriggerComplexTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("5b12a44e-9f0e-4d44-8007-e4a4c6b150df");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnFormShowComplexTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("3f42505e-eda0-4e0f-b2c4-e83f19c38a95");
                Web.PageModels.Controls.SilverMultiSelectDropdown runOnAllOutcomeComplexTypeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("910c09a2-d968-45f3-9902-9e0142e3bbca");
                Web.PageModels.Controls.SilverButton submitButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("5dc15b5d-27aa-4575-b255-9b5b9555364e");
                FrameworkUnitTestAssertion.Assert(runOnFormShowValueTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Warning validation not shown for value type when rule run OnFormShow.");
                FrameworkUnitTestAssertion.Assert(runOnFormShowComplexTypeMultiSelectDropDown.HasValidationWithMessage("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Warning validation not shown for complex type when rule run OnFormShow.");
                // Each rule is exercised in the same order as the fatal test: a disallowed item,
                // the warning check, an allowed item, then WaitUntilAllValidationsGone.
                runOnValueChangeValueTypeMultiSelectDropDown.SelectItems(new[] { "Toyota Vios" });
                FrameworkUnitTestAssertion.Assert(runOnValueChangeValueTypeMultiSelectDropDown.GetAllWarningValidations().Contains("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Warning validation not shown for value type when rule run OnValueChange.");
                runOnValueChangeValueTypeMultiSelectDropDown.SelectItems(new[] { "Tata Nexon" });
                FrameworkUnitTestAssertion.Assert(runOnValueChangeValueTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: MultiSelectDropdownOnValueChange control Warning validation visible after rule satify. Rule run OnValueChange.");
                runOnTriggerValueTypeMultiSelectDropDown.SelectItems(new[] { "Tata Hexa" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerValueTypeMultiSelectDropDown.GetAllWarningValidations().Contains("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Warning validation not shown for value type when rule run OnTrigger.");
                runOnTriggerValueTypeMultiSelectDropDown.SelectItems(new[] { "Maruti Suzuki Ignis" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerValueTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: MultiSelectDropdownOnTrigger control Warning validation visible after rule satify. Rule run OnTrigger");
                FrameworkUnitTestAssertion.Assert(runOnFormShowValueTypeMultiSelectDropDown.GetAllWarningValidations().Contains("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Warning validation not shown for value type when rule run OnFormShow.");
                runOnFormShowValueTypeMultiSelectDropDown.SelectItems(new[] { "Maruti Suzuki Ignis" });
                // The form-show rule clears only after a submit click following the allowed
                // selection, matching the fatal test.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnFormShowValueTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: MultiSelectDropdownOnFormShow control Warning validation visible after rule satify. Rule run OnTrigger");
                // The all-outcomes rule is checked only after submit, so each selection on this
                // control is paired with a click.
                runOnAllOutcomeValueTypeMultiSelectDropDown.SelectItems(new[] { "Skoda Kodiaq" });
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnAllOutcomeValueTypeMultiSelectDropDown.GetAllWarningValidations().Contains("Validation Rule Broken. Select item should be Maruti Suzuki Ignis / Tata Nexon."), "Fail: Warning validation not shown for value type when rule run OnAllOutcomes.");
                runOnAllOutcomeValueTypeMultiSelectDropDown.SelectItems(new[] { "Tata Nexon" });
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnAllOutcomeValueTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: MultiSelectDropdownOnAllOutcomes control Warning validation visible after rule satify. Rule run OnAllOutcomes");
                runOnValueChangeComplexTypeMultiSelectDropDown.SelectItems(new[] { "Rebel 300/500" });
                FrameworkUnitTestAssertion.Assert(runOnValueChangeComplexTypeMultiSelectDropDown.GetAllWarningValidations().Contains("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Warning validation not shown for complex type when rule run OnValueChange.");
                runOnValueChangeComplexTypeMultiSelectDropDown.SelectItems(new[] { "Z125 Pro" });
                FrameworkUnitTestAssertion.Assert(runOnValueChangeComplexTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: Complex Type MultiSelectDropdownOnValueChange control Warning validation visible after rule satify. Rule run OnValueChange.");
                runOnTriggerComplexTypeMultiSelectDropDown.SelectItems(new[] { "SCR 950" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerComplexTypeMultiSelectDropDown.GetAllWarningValidations().Contains("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Warning validation not shown for complex type when rule run OnTrigger.");
                runOnTriggerComplexTypeMultiSelectDropDown.SelectItems(new[] { "SuperSport" });
                FrameworkUnitTestAssertion.Assert(runOnTriggerComplexTypeMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: Complex Type MultiSelectDropdownOnTrigger control Warning validation visible after rule satify. Rule run OnTrigger");
                // HasWarningValidations checks that no warning remains on the form-show complex
                // control, in the same place where the fatal test checks HasFatalValidations.
                FrameworkUnitTestAssertion.Assert(!runOnFormShowComplexTypeMultiSelectDropDown.HasWarningValidations(), "Fail: Warning validation is still visible on multiselect drop down after clicking on next button. When 'Run Rule On Form Show' is true and 'Run Rule On All Outcome' is false.");
                runOnFormShowComplexTypeMultiSelectDropDown.SelectItems(new[] { "Z125 Pro" });
                runOnAllOutcomeComplexTypeMultiSelectDropDown.SelectItems(new[] { "SCR 950" });
                // The last all-outcomes complex selection is followed by a submit, and the test
                // ends with that click. Nothing is asserted after it.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(runOnAllOutcomeComplexTypeMultiSelectDropDown.GetAllWarningValidations().Contains("Validation Rule Broken. Selected BikeModel should be SuperSport / Z125 Pro."), "Fail: Warning validation not shown for complex type when rule run OnAllOutcomes.");
                runOnAllOutcomeComplexTypeMultiSelectDropDown.SelectItems(new[] { "SuperSport" });
                submitButton.Click();
            });
        }

        /// <summary>
        /// Test break & warning validation from validation rule, Break\Warning validation from MultiSelectDropDown using default display (all display mode)
        /// </summary>
        [Test]
        public void CustomValidationSettingsTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Bu 492 issue related.
                RunFlowPage page = new RunFlowPage(driver, "0e5a9aa1-ed7f-11e8-b39c-902b34b816c8");
                // Five dropdowns show the same failing rule under different outline, display and
                // color settings, at control level and at form level, for break and warning
                // severity.
                Web.PageModels.Controls.SilverMultiSelectDropdown customValidationMultiSelecRulteDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("f9dd7f9e-a249-4391-9bd8-fbe68ea2e202");
                Web.PageModels.Controls.SilverMultiSelectDropdown customDefaultWarningSettingsMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("33dc2ff6-ff2f-4610-8d6a-2212a4e4e5e7");
                Web.PageModels.Controls.SilverMultiSelectDropdown customDefaultErrorSettingsMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("a67f14f7-7bcd-4959-be1b-8344191d8798");
                Web.PageModels.Controls.SilverMultiSelectDropdown customValidationFormLevelMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("0c7a753c-cdac-438f-a892-bd621986fa63");
                Web.PageModels.Controls.SilverMultiSelectDropdown customValidationFormLevelMultiSelectDropDownWarning = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("0acbdff9-9494-41ac-8d5c-80a53e857a99");
                Web.PageModels.Controls.SilverButton nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("ec5534a9-3679-4b8b-b55f-afae40c917cc");
                // One Next click with nothing valid selected runs every rule. The button itself
                // must also carry the rule's message.
                nextButton.Click();
                FrameworkUnitTestAssertion.Assert(customValidationMultiSelecRulteDropDown.HasValidationWithMessage("Selected Item Should Contains UK / India"), "Fail: Validation on multiselect drop down labelled as 'Break Level Validation On MultiSelect Drop Down(Outline - Surround & Display - Icon and Text)' does not appear even validation rule failed");
                FrameworkUnitTestAssertion.Assert(customDefaultErrorSettingsMultiSelectDropDown.HasValidationWithMessage("Selected Item Should Contains UK / India"), "Fail: Validation on multiselect drop down labelled as 'Break Level Validation On MultiSelect Drop Down(Outline - Off & Display - Text)' does not appear even validation rule failed");
                FrameworkUnitTestAssertion.Assert(customValidationMultiSelecRulteDropDown.HasValidationWithMessage("Selected Item Should Contains UK / India"), "Fail: Validation on multiselect drop down labelled as 'Break Level Validation On MultiSelect Drop Down(Outline - Surround & Display - Icon and Text)' does not appear even validation rule failed");
                FrameworkUnitTestAssertion.Assert(customValidationFormLevelMultiSelectDropDownWarning.HasValidationWithMessage("Selected Item Should Contains UK / India"), "Fail: Validation on multiselect drop down labelled as 'Warning Level Validation On MultiSelect Drop Down(Outline - Surround & Display - Icon and Text)' does not appear even validation rule failed");
                FrameworkUnitTestAssertion.Assert(nextButton.HasValidationWithMessage("Selected Item Should Contains UK / India"), "Fail: Validation on button does not appear even validation rule failed");
                // AssertCustomValidation takes the outline mode, the display mode and two rgba
                // colors. Break-level controls are checked with one color pair, and the
                // warning-level and default-warning ones with another.
                customValidationMultiSelecRulteDropDown.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                customDefaultWarningSettingsMultiSelectDropDown.AssertCustomValidation(Controls.ValidationOutline.Underline, Controls.ValidationDisplay.Icon, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");
                customDefaultErrorSettingsMultiSelectDropDown.AssertCustomValidation(Controls.ValidationOutline.Off, Controls.ValidationDisplay.Text, "rgba(0, 0, 0, 1)", "rgba(93, 212, 255, 1)");
                customValidationFormLevelMultiSelectDropDown.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                customValidationFormLevelMultiSelectDropDownWarning.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");
                // Allowed items are selected on the control-level and form-level break controls.
                // After the validations clear, each must show the valid message instead.
                customValidationMultiSelecRulteDropDown.SelectItems(new[] { "India" });
                customValidationFormLevelMultiSelectDropDown.SelectItems(new[] { "UK" });
                FrameworkUnitTestAssertion.Assert(customValidationMultiSelecRulteDropDown.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from multiselect drop down if rule run with correct value.");
                FrameworkUnitTestAssertion.Assert(customValidationMultiSelecRulteDropDown.HasValidMessage("Multiselect drop down value is valid"), "Fail: Valid validation message on multi select drop down labelled as 'Break Level MultiSelect Drop Down At Control Level' does not found after sending valid value to it.");
                FrameworkUnitTestAssertion.Assert(customValidationFormLevelMultiSelectDropDown.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from multiselect drop down if rule run with correct value.");
                FrameworkUnitTestAssertion.Assert(customValidationFormLevelMultiSelectDropDown.HasValidMessage("Multiselect drop down value is valid"), "Fail: Valid validation message on multi select drop down labelled as 'Break Level MultiSelect Drop Down At Form Level' does not found after sending valid value to it.");
            });
        }

        /// <summary>
        /// Toggles visibility and then enabled state of dependent dropdowns by removing and adding
        /// items in source dropdowns. Every check uses a waiting variant so the rule has time to
        /// apply.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "3bd1d3d7-a774-11e7-9c02-902b34b41aa4");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesMultiSelectDropdownSrc = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6f77d3c3-47b9-4c17-806e-521c6d49a6b5");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownVisibleOnValueChange = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("db88d36d-131c-485c-8c07-7234f6f0b1d0");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownVisibleOnTrigger = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("76231adc-e4e1-4b27-9cb8-fbf2fabc0817");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownVisibleAtStartup = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e5a766ef-a157-4277-a0cf-228c8528383e");
                Web.PageModels.Controls.SilverMultiSelectDropdown bikeMultiSelectDropdownSrc = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d0356de6-a8b1-4135-bcbe-4a28b53fa417");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownVisibleOnValueChangeComplexType = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("77004c0c-ed6a-4784-a0e6-77347d951260");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownVisibleOnTriggerComplexType = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("840bcdb2-d417-46e8-b1da-4da5d0de2247");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownVisibleAtStartupComplexType = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("351a48bd-589c-4386-aa0e-4d3a875754d0");
                Web.PageModels.Controls.SilverButton nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("968b4cf9-277c-41b1-8416-035167c65f43");
                // The startup control must become visible. The source then loses one item, which
                // must hide both the value-change and the trigger controls; adding another item
                // must show them again.
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleAtStartup.IsVisibleWithWait(), "Fail: Value Type AtStartup multi select dropdown not visible after rule run AtStartup.");
                teamCSKAndBikesMultiSelectDropdownSrc.RemoveItems(new[] { "Toyota Vios" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleOnValueChange.IsHiddenWithWait(), "Fail: Value Type OnValueChange multi select dropdown is still visible after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleOnTrigger.IsHiddenWithWait(), "Fail: Value Type OnTrigger multi select dropdown is still visible after rule run OnTrigger.");
                teamCSKAndBikesMultiSelectDropdownSrc.SelectItems(new[] { "Skoda Kodiaq" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleOnValueChange.IsVisibleWithWait(), "Fail: Value Type OnValueChange multi select dropdown is still hidden after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleOnTrigger.IsVisibleWithWait(), "Fail: Value Type OnTrigger multi select dropdown is still hidden after rule run OnTrigger.");
                // The complex-type startup control is expected hidden. The complex source then
                // goes through the same remove-then-add cycle, first hiding and then showing its
                // two dependents.
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleAtStartupComplexType.IsHiddenWithWait(), "Fail: Complex type AtStartup multi select dropdown complex Type visible after rule run AtStartup.");
                bikeMultiSelectDropdownSrc.RemoveItems(new[] { "Ducati" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleOnValueChangeComplexType.IsHiddenWithWait(), "Fail: Complex type OnValueChange multi select dropdown complex Type is still visible after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleOnTriggerComplexType.IsHiddenWithWait(), "Fail: Complex type OnTrigger multi select dropdown complex Type is still visible after rule run OnTrigger.");
                bikeMultiSelectDropdownSrc.SelectItems(new[] { "Yamaha" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleOnValueChangeComplexType.IsVisibleWithWait(), "Fail: Complex type OnValueChange multi select dropdown complex Type is still hidden after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleOnTriggerComplexType.IsVisibleWithWait(), "Fail: Complex type OnTrigger multi select dropdown complex Type is still hidden after rule run OnTrigger.");
                // Controls of second form
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownVisibleFromFlowDataOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("fca830b7-f1e8-49cc-9705-2715c1ab6a55");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownEnableFromFlowDataOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("079ae9f9-9f46-4773-9416-a4719fd7017b");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownHiddenFromFlowDataOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("355e23bb-1edb-4a1f-becb-e9e02f757e3e");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownDisableFromFlowDataOnSubmit = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("79144fad-45a4-4424-a86a-72b7acfb3f55");
                // These four controls take their enabled or visible state from flow input. They
                // are checked on the current page, before the Next click below, with no waits.
                FrameworkUnitTestAssertion.Assert(!multiSelectDropdownEnableFromFlowDataOnSubmit.IsDisabled(), $"Fail : Given true to its FlowInput then also multiSelectDropdownEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!multiSelectDropdownHiddenFromFlowDataOnSubmit.IsVisible(), $"Fail : Given false to its FlowInput then also multiSelectDropdownHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownDisableFromFlowDataOnSubmit.IsDisabled(), $"Fail : Given false to its FlowInput then also multiSelectDropdownDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleFromFlowDataOnSubmit.IsVisible(), $"Fail : Given true to its FlowInput then also multiSelectDropdownVisibleFromFlowData is not visible on form ");
                // Controls of third form
                nextButton.Click();
                // After Next and the submit wait, the third form reuses the first form's dropdown
                // IDs, now driving enabled state rather than visibility.
                page.WaitForFormSubmit();
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesMultiSelectDropdownSrcThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6f77d3c3-47b9-4c17-806e-521c6d49a6b5");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownEnableOnValueChangeThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("db88d36d-131c-485c-8c07-7234f6f0b1d0");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownEnableOnTriggerThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("76231adc-e4e1-4b27-9cb8-fbf2fabc0817");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownEnableAtStartupThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e5a766ef-a157-4277-a0cf-228c8528383e");
                Web.PageModels.Controls.SilverMultiSelectDropdown bikeMultiSelectDropdownSrcThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d0356de6-a8b1-4135-bcbe-4a28b53fa417");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownEnableOnValueChangeComplexTypeThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("77004c0c-ed6a-4784-a0e6-77347d951260");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownEnableOnTriggerComplexTypeThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("840bcdb2-d417-46e8-b1da-4da5d0de2247");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownEnableAtStartupComplexTypeThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("351a48bd-589c-4386-aa0e-4d3a875754d0");
                Web.PageModels.Controls.SilverButton nextButtonThirdForm = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("968b4cf9-277c-41b1-8416-035167c65f43");
                // IsDisabledWithWait is called here with 5, and later with a TimeSpan of 2
                // seconds. Both overloads are used in this test.
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableAtStartupThirdForm.IsDisabledWithWait(5), "Fail: Value Type AtStartup multi select dropdown not visible after rule run AtStartup.");
                // Removing the source item must disable both value-type dependents; adding another
                // must enable them again.
                teamCSKAndBikesMultiSelectDropdownSrcThirdForm.RemoveItems(new[] { "Maruti Suzuki Ignis" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnValueChangeThirdForm.IsDisabledWithWait(5), "Fail: Value Type OnValueChange multi select dropdown is still enable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnTriggerThirdForm.IsDisabledWithWait(5), "Fail: Value Type OnTrigger multi select dropdown is still enable after rule run OnTrigger.");
                teamCSKAndBikesMultiSelectDropdownSrcThirdForm.SelectItems(new[] { "Skoda Kodiaq" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnValueChangeThirdForm.IsEnabledWithWait(), "Fail: Value Type OnValueChange multi select dropdown is still disabled after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnTriggerThirdForm.IsEnabledWithWait(), "Fail: Value Type OnTrigger multi select dropdown is still disabled after rule run OnTrigger.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableAtStartupComplexTypeThirdForm.IsEnabledWithWait(), "Fail: Complex type AtStartup multi select dropdown complex Type disabled after rule run AtStartup.");
                // The complex source is cycled twice: remove, add, remove. This leaves both
                // complex dependents disabled before their text colors are checked.
                bikeMultiSelectDropdownSrcThirdForm.RemoveItems(new[] { "Yamaha" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnValueChangeComplexTypeThirdForm.IsDisabledWithWait(5), "Fail: Complex type OnValueChange multi select dropdown complex Type is still enabled after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnTriggerComplexTypeThirdForm.IsDisabledWithWait(5), "Fail: Complex type OnTrigger multi select dropdown complex Type is still enabled after rule run OnTrigger.");
                bikeMultiSelectDropdownSrcThirdForm.SelectItems(new[] { "Yamaha" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnValueChangeComplexTypeThirdForm.IsEnabledWithWait(), "Fail: Complex type OnValueChange multi select dropdown complex Type is still disabled after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnTriggerComplexTypeThirdForm.IsEnabledWithWait(), "Fail: Complex type OnTrigger multi select dropdown complex Type is still disabled after rule run OnTrigger.");
                bikeMultiSelectDropdownSrcThirdForm.RemoveItems(new[] { "Yamaha" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnValueChangeComplexTypeThirdForm.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Complex type OnValueChange multi select dropdown complex Type is still enabled after rule run OnValueChange.");
                // The two disabled dependents are expected to differ in text color: transparent
                // (alpha 0) on the value-change control, and opaque black on the trigger control.
                multiSelectDropdownEnableOnValueChangeComplexTypeThirdForm.AssertMultiSelectDropdownTextbox("color", "rgba(255, 255, 255, 0)", $"Fail: Expected color of multiSelectDropdownComplexTypeOnValueChangeEnableDisable as transparent(rgba(255, 255, 255, 0))");
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownEnableOnTriggerComplexTypeThirdForm.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Complex type OnTrigger multi select dropdown complex Type is still enabled after rule run OnTrigger.");
                multiSelectDropdownEnableOnTriggerComplexTypeThirdForm.AssertMultiSelectDropdownTextbox("color", "rgba(0, 0, 0, 1)", $"Fail: Expected css property - color of multiSelectDropdownComplexTypeOnTriggerEnableDisable as rgba(0, 0, 0, 1))");
                // A textbox value drives this dropdown's enabled state through a visibility rule
                // with a property setter. "Admin" must enable it, and "ad" must disable it again.
                Web.PageModels.Controls.SilverMultiSelectDropdown visibilityRuleWithPropertySetterMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d8f488a9-410d-43f7-b22d-2082ea317e60");
                Web.PageModels.Controls.SilverTextBox visibilityRuleWithPropertySetterTextbox = page.GetComponentByID<Web.PageModels.Controls.SilverTextBox>("7dc2e434-b0af-423b-9a70-28b09fd41872");
                FrameworkUnitTestAssertion.Assert(visibilityRuleWithPropertySetterMultiSelectDropDown.IsDisabled(), $"Fail: SilverMultiSelectDropdown is not not initially disabled, even after passing value as false to its initially enable property.");
                visibilityRuleWithPropertySetterTextbox.Text = "Admin";
                FrameworkUnitTestAssertion.Assert(!visibilityRuleWithPropertySetterMultiSelectDropDown.IsDisabled(), $"Fail: SilverMultiSelectDropdown is not not getting enabled via visibility rule, when entering correct value inside textbox.");
                // Selecting one item must yield three selected in total, because two items were
                // already selected before this step.
                visibilityRuleWithPropertySetterMultiSelectDropDown.SelectItems(new[] { "JK" });
                FrameworkUnitTestAssertion.Assert(visibilityRuleWithPropertySetterMultiSelectDropDown.IsItemsSelected(new[] { "UP", "MP", "JK" }), $"Fail: Not getting expected item as selected of disabledMultiSelectDropdown, expected selected item as 'UP','MP','JK' .");
                // The top scroll position is 0 right after the selection. After the control is
                // disabled and the pointer hovers over a selected item, it is expected to be 38.
                FrameworkUnitTestAssertion.Assert(visibilityRuleWithPropertySetterMultiSelectDropDown.GetTopScrollPosition() == 0, $"Fail: Top scroll position of disabledMultiSelectDropdown is not matching when selecting an item from dropdownlist, expected '0' but getting '{visibilityRuleWithPropertySetterMultiSelectDropDown.GetTopScrollPosition()}'");
                visibilityRuleWithPropertySetterTextbox.Text = "ad";
                FrameworkUnitTestAssertion.Assert(visibilityRuleWithPropertySetterMultiSelectDropDown.IsDisabledWithWait(5), $"Fail: SilverMultiSelectDropdown is not not getting disabled via visibility rule, when entering wrong value inside textbox.");
                visibilityRuleWithPropertySetterMultiSelectDropDown.HoverOnSelectedItem("JK");
                FrameworkUnitTestAssertion.Assert(visibilityRuleWithPropertySetterMultiSelectDropDown.GetTopScrollPosition() == 38, $"Fail: Top scroll position of MultiSelectDropdown is not matching when scolling on it when its disabled, expected '38' but getting '{visibilityRuleWithPropertySetterMultiSelectDropDown.GetTopScrollPosition()}'");
            });
        }

        /// <summary>
        /// Uses the same component IDs as VisibilityRuleTest on another page, where the rules read
        /// form input data. Each source change is followed by a waiting check on the dependent.
        /// </summary>
        [Test]
        public void VisibilityRuleUsingFormInputData()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "9ff82f50-a80d-11e7-9c02-902b34b41aa4");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownOnValueChangeSrc = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("6f77d3c3-47b9-4c17-806e-521c6d49a6b5");
                Web.PageModels.Controls.SilverMultiSelectDropdown getValueViaFormInputDataOnTriggerAtStartUp = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("76231adc-e4e1-4b27-9cb8-fbf2fabc0817");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownGetValueViaFormInputDataAtStartup = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e5a766ef-a157-4277-a0cf-228c8528383e");
                Web.PageModels.Controls.SilverMultiSelectDropdown bikeMultiSelectDropdownFormInputDataSrc = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("d0356de6-a8b1-4135-bcbe-4a28b53fa417");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownGetValueViaFormInputDataOnTriggerComplexType = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("840bcdb2-d417-46e8-b1da-4da5d0de2247");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropdownVisibleAtStartupComplexType = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("351a48bd-589c-4386-aa0e-4d3a875754d0");
                //Value type validation using form input data.
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownGetValueViaFormInputDataAtStartup.IsDisabled(), $"Fail: Value type visibility rule AtStartup using forminputdata. Multi select dropdown not disabled after rule run AtStartup.");
                multiSelectDropdownOnValueChangeSrc.SelectItems(new[] { "Maruti Suzuki Ignis" });
                FrameworkUnitTestAssertion.Assert(getValueViaFormInputDataOnTriggerAtStartUp.IsVisibleWithWait(), $"Fail: Value type visibility rule OnTrigger using forminputdata. Multi select dropdown is still visible after rule run OnTrigger.");
                //Complex Type validation using form input data
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownVisibleAtStartupComplexType.IsVisible() && multiSelectDropdownVisibleAtStartupComplexType.IsEnabledWithWait(), $"Fail: Complex type visibility rule AtStartup using forminputdata. Multi select dropdown of complex Type is hidden/disabled after rule run AtStartup.");
                bikeMultiSelectDropdownFormInputDataSrc.SelectItems(new[] { "Honda" });
                FrameworkUnitTestAssertion.Assert(multiSelectDropdownGetValueViaFormInputDataOnTriggerComplexType.IsDisabledWithWait(5), $"Fail: Complex type visibility rule OnTrigger using forminputdata. Multi select dropdown complex Type is still enable after rule run OnTrigger.");
            });
        }

        /// <summary>
        /// Walks through four forms with one dropdown each. On every form, selection changes are
        /// followed by WaitForFormSubmit with no click before it. The Next button, which has the
        /// same ID on each form, is then fetched again and clicked.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "b73227ba-a820-11e7-9c02-902b34b41aa4");
                Web.PageModels.Controls.SilverMultiSelectDropdown multiSelectDropDownOutcome = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("52177e70-e481-4aed-880f-c3f1acd78517");
                // Two items are added and one removed, leaving one selected before the wait. This
                // pattern repeats on the second form.
                multiSelectDropDownOutcome.SelectItems(new[] { "BMW" });
                multiSelectDropDownOutcome.SelectItems(new[] { "Nano" });
                multiSelectDropDownOutcome.RemoveItems(new[] { "BMW" });
                page.WaitForFormSubmit();
                Web.PageModels.Controls.SilverButton nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("56d19c21-2426-471a-8342-f18b4f311a49");
                nextButton.Click();
                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKMultiSelectDropDown;
                teamCSKMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("7199c3f0-6e59-4fde-9c40-412720455176");
                teamCSKMultiSelectDropDown.SelectItems(new[] { "Honda" });
                teamCSKMultiSelectDropDown.SelectItems(new[] { "Bentley" });
                teamCSKMultiSelectDropDown.RemoveItems(new[] { "Honda" });
                page.WaitForFormSubmit();
                // nextButton is reassigned rather than reused, because each wait moves to a new
                // form and the old object came from the previous one.
                nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("56d19c21-2426-471a-8342-f18b4f311a49");
                nextButton.Click();
                Web.PageModels.Controls.SilverMultiSelectDropdown bikeMultiSelectDropDown;
                bikeMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("029b1c8f-ef9c-46a5-82b3-216e910ad5e4");
                // The last two forms only add items, two each, with no removal, before waiting for
                // the submit.
                bikeMultiSelectDropDown.SelectItems(new[] { "Z125 Pro" });
                bikeMultiSelectDropDown.SelectItems(new[] { "Rebel 300/500" });
                page.WaitForFormSubmit();
                nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("56d19c21-2426-471a-8342-f18b4f311a49");
                nextButton.Click();
                Web.PageModels.Controls.SilverMultiSelectDropdown bikeModelMultiSelectDropDown;
                bikeModelMultiSelectDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("1e2ee25d-ecdc-4903-97a1-a417a2a734bf");
                bikeModelMultiSelectDropDown.SelectItems(new[] { "SuperSport" });
                bikeModelMultiSelectDropDown.SelectItems(new[] { "Rebel 300/500" });
                page.WaitForFormSubmit();
                Web.PageModels.Controls.SilverButton submitButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("5899269f-95b7-48fa-9c53-ba80081f289e");
            });
        }

        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Typing a single letter into a dropdown fires a key trigger: C for focus, D for
                // data flow, A for validation and B for an action control. The value-type pair
                // runs first, then the complex-type pair.
                RunFlowPage page = new RunFlowPage(driver, "4af4da5d-a82b-11e7-9c02-902b34b41aa4");
                Web.PageModels.Controls.SilverMultiSelectDropdown carManufacturingDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("f49fd2ce-a0bb-4aa5-8189-5617aa4e8c75");
                Web.PageModels.Controls.SilverCheckBoxList carCheckBoxList = page.GetComponentByID<Web.PageModels.Controls.SilverCheckBoxList>("82247ca6-a12e-4a8f-828d-da0bf115e1fa");
                Web.PageModels.Controls.SilverButton actionControlExitButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("8314b307-daf8-44ce-b21b-c2e1c836042e");
                // "C" must move focus. This is checked through the driver's active element, whose
                // tag name is compared with "div" ignoring case.
                carManufacturingDropDown.Text = "C";
                var element = driver.SwitchTo().ActiveElement();
                string tagName = element.TagName;
                FrameworkUnitTestAssertion.Assert(tagName.Equals("div", StringComparison.OrdinalIgnoreCase), "GoToControl trigger is not working on CheckBoxList form control expected focused element:'div' getting:" + tagName + ".");
                // After an item is selected, "D" must push it to the checkbox list.
                // WaitForCheckBoxes runs before the checked boxes are read.
                carManufacturingDropDown.SelectItems(new[] { "Toyota Vios" });
                carManufacturingDropDown.Text = "D";
                carCheckBoxList.WaitForCheckBoxes();
                FrameworkUnitTestAssertion.Assert(carCheckBoxList.HasSelectedCheckBoxes(new[] { "Toyota Vios" }), "Fail: Unable to run key trigger RunDataFlow on value type. carCheckBoxList doesn't got data flow value.");
                // With one item selected, "A" must make the rule fail on the checkbox list. After
                // a second item is added and "D" then "A" are typed again, the rule must pass.
                carManufacturingDropDown.Text = "A";
                FrameworkUnitTestAssertion.Assert(carCheckBoxList.HasValidationWithMessage("Validation Rule Broken. Selected item should contain Maruti Suzuki Ignis / Tata Nexon."), "Fail: Fatal validation not shown on carCheckBoxList for value type when rule run on KeyTrigger.");
                carManufacturingDropDown.SelectItems(new[] { "Tata Nexon" });
                carManufacturingDropDown.Text = "D";
                carCheckBoxList.WaitForCheckBoxes();
                FrameworkUnitTestAssertion.Assert(carCheckBoxList.HasSelectedCheckBoxes(new[] { "Toyota Vios", "Tata Nexon" }), "Fail: Unable to run key trigger RunDataFlow on value type. carCheckBoxList doesn't got data flow value.");
                carManufacturingDropDown.Text = "A";
                FrameworkUnitTestAssertion.Assert(!carCheckBoxList.HasFatalValidations(), "Fail: Unable to run key trigger RunValidation on value type. carCheckBoxList still shows validation error.Actual value {0} & Expected value False", carCheckBoxList.HasFatalValidations());
                // "B" must make the action control click the exit button, checked as exactly one
                // fatal validation on it. Count() comes from System.Linq.
                carManufacturingDropDown.Text = "B";
                FrameworkUnitTestAssertion.Assert(actionControlExitButton.GetAllFatalValidations().Count() == 1, "Fail: Unable to run key trigger ActionControl on value type. ActionControl trigger doesn't click Exit button.");
                // Complex type
                Web.PageModels.Controls.SilverMultiSelectDropdown bikeManufacturingDropDown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("97800fae-c6d9-4407-bcc8-70cffa2874b3");
                Web.PageModels.Controls.SilverCheckBoxList bikeCheckBoxList = page.GetComponentByID<Web.PageModels.Controls.SilverCheckBoxList>("a6ee9566-d885-4790-a86c-b5799999c325");
                // The complex-type pair uses the same letters, but the order is reversed: the
                // first item passes validation, and after it is swapped for another item, the rule
                // fails.
                bikeManufacturingDropDown.Text = "C";
                element = driver.SwitchTo().ActiveElement();
                tagName = element.TagName;
                FrameworkUnitTestAssertion.Assert(tagName.Equals("div", StringComparison.OrdinalIgnoreCase), "GoToControl trigger is not working on CheckBoxList form control expected focused element:'div' getting:" + tagName + ".");
                bikeManufacturingDropDown.SelectItems(new[] { "SuperSport" });
                bikeManufacturingDropDown.Text = "D";
                bikeCheckBoxList.WaitForCheckBoxes();
                FrameworkUnitTestAssertion.Assert(bikeCheckBoxList.HasSelectedCheckBoxes(new[] { "SuperSport" }), "Fail: Unable to run key trigger RunDataFlow on Complex type. bikeCheckBoxList doesn't got data flow value.");
                bikeManufacturingDropDown.Text = "A";
                FrameworkUnitTestAssertion.Assert(!bikeCheckBoxList.HasFatalValidations(), "Fail: Unable to run key trigger RunValidation on Complex type. bikeCheckBoxList does show validation error.Actual value {0} & Expected value False", bikeCheckBoxList.HasFatalValidations());
                // Removing the first item before selecting the second leaves only one selected.
                // The checkbox list must then show only the new item.
                bikeManufacturingDropDown.RemoveItems(new[] { "SuperSport" });
                bikeManufacturingDropDown.SelectItems(new[] { "SCR 950" });
                bikeManufacturingDropDown.Text = "D";
                bikeCheckBoxList.WaitForCheckBoxes();
                FrameworkUnitTestAssertion.Assert(bikeCheckBoxList.HasSelectedCheckBoxes(new[] { "SCR 950" }), "Fail: Unable to run key trigger RunDataFlow on Complex type. bikeCheckBoxList doesn't got data flow value.");
                bikeManufacturingDropDown.Text = "A";
                FrameworkUnitTestAssertion.Assert(bikeCheckBoxList.HasValidationWithMessage("Validation Rule Broken. Selected item should contain SuperSport/Z125 Pro."), "Fail: Fatal validation not shown for Complex type when rule run On KeyTrigger.");
                // "B" is typed on the complex control as well. The exit button must again show
                // exactly one fatal validation.
                bikeManufacturingDropDown.Text = "B";
                FrameworkUnitTestAssertion.Assert(actionControlExitButton.GetAllFatalValidations().Count() == 1, "Fail: Unable to run key trigger ActionControl on Complex type. ActionControl trigger doesn't click Exit button.");
            });
        }

        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "ffafa09b-debc-11e9-9ebe-902b34b80ee3");
                // The spinner wait comes before any lookup, so the controls are fetched only after
                // loading ends.
                page.WaitUntilSpinnerGone();
                // From here on, most checks are passed to exceptionHolder.Execute as lambdas,
                // while clicks and selections run directly. exceptionHolder.Assert on the final
                // line is where the holder's results are asserted.
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                Web.PageModels.Controls.SilverMultiSelectDropdown teamCSKAndBikesMultiSelectDropdown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("63890a1e-ecac-47d8-ab0f-e99679f0bebd");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamMIMultiSelectDropdown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e5992de6-cbb3-47cf-8b14-cdcdc8186639");
                Web.PageModels.Controls.SilverMultiSelectDropdown teamRCBAndBikesMultiSelectDropdown = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("074985c0-9f2f-4c19-a249-ec25cc6719eb");
                Web.PageModels.Controls.SilverMultiSelectDropdown bikes = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("011dc713-78f5-4525-a6ac-98dbc006a8b1");
                Web.PageModels.Controls.SilverMultiSelectDropdown sendSelectedValueToMITeam = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("176b97b7-f681-4cf3-86f4-6f4f286b8d4d");
                Web.PageModels.Controls.SilverMultiSelectDropdown sendSelectedValueToBikes = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("f04edb4e-0414-4e3d-848f-3087be81e55f");

                Web.PageModels.Controls.SilverButton nextButton = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("51e6f2c4-f721-464c-8c2d-cfc2289750c1");

                // This control starts with two items from its data name. Opening it must list five
                // unselected items; one is picked from the list and one through SearchText, giving
                // four.
                exceptionHolder.Execute(() => teamCSKAndBikesMultiSelectDropdown.AssertSelectedItemCount(2, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdown.IsItemsSelected(new[] { "Dhoni", "FZ" }), "Fail: Multiselect dropdown selected items does not matched that coming frm dataname"));
                teamCSKAndBikesMultiSelectDropdown.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdown.IsInList(new[] { "Raina", "Faf", "Watson", "Yamaha", "Yuvi" }), "Fail: After click on dropdown arrow, items in list does not matched"));
                teamCSKAndBikesMultiSelectDropdown.SelectItems(new[] { "Raina" });
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdown.IsItemsSelected(new[] { "Dhoni", "FZ", "Raina" }), "Fail: Multiselect dropdown selected items does not matched that coming frm dataname"));
                teamCSKAndBikesMultiSelectDropdown.SearchText("Faf");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamCSKAndBikesMultiSelectDropdown.IsItemsSelected(new[] { "Dhoni", "FZ", "Raina", "Faf" }), "Fail: Multiselect dropdown selected items does not matched that coming frm dataname"));
                // This list starts with four options. After one is selected, three remain listed,
                // so the selected item leaves the options: 4 - 1 = 3.
                teamMIMultiSelectDropdown.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamMIMultiSelectDropdown.IsInList(new[] { "Yuvi", "Rohit", "Hardik", "Bumrah" }), "Fail: After click on dropdown arrow, items in list does not matched"));
                teamMIMultiSelectDropdown.SelectItems(new[] { "Rohit" });
                exceptionHolder.Execute(() => teamMIMultiSelectDropdown.AssertSelectedItemCount(1, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamMIMultiSelectDropdown.IsItemsSelected(new[] { "Rohit" }), "Fail: Multiselect dropdown Selected items does not matched"));
                teamMIMultiSelectDropdown.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamMIMultiSelectDropdown.IsInList(new[] { "Yuvi", "Hardik", "Bumrah" }), "Fail: After click on dropdown arrow, items in list does not matched"));
                teamMIMultiSelectDropdown.SelectItems(new[] { "Hardik" });
                exceptionHolder.Execute(() => teamMIMultiSelectDropdown.AssertSelectedItemCount(2, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamMIMultiSelectDropdown.IsItemsSelected(new[] { "Rohit", "Hardik" }), "Fail: Selected items does not matched"));

                // Selecting one item in the sender control must replace the target's selection.
                // The target held two items at the step above and must now hold exactly that one
                // item.
                sendSelectedValueToMITeam.SelectItems(new[] { "Raina" });
                exceptionHolder.Execute(() => sendSelectedValueToMITeam.AssertSelectedItemCount(1, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(sendSelectedValueToMITeam.IsItemsSelected(new[] { "Raina" }), "Fail: Multiselect dropdown Selected items does not matched"));
                exceptionHolder.Execute(() => teamMIMultiSelectDropdown.AssertSelectedItemCount(1, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamMIMultiSelectDropdown.IsItemsSelected(new[] { "Raina" }), "Fail: Multiselect dropdown selected items does not matched"));
                // Removing the item from the sender must bring both counts to 0, showing that
                // removal flows through too.
                sendSelectedValueToMITeam.RemoveItems(new[] { "Raina" });
                exceptionHolder.Execute(() => sendSelectedValueToMITeam.AssertSelectedItemCount(0, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => teamMIMultiSelectDropdown.AssertSelectedItemCount(0, "Selected item count does not match after selecting item from the drop down list. ", TimeSpan.FromSeconds(10)));
                // Four items are sent in one SelectItems call, so the target's count is 4. The
                // target then lists only its two remaining options, and SearchText adds a fifth
                // selection.
                sendSelectedValueToMITeam.SelectItems(new[] { "Yuvi", "Rohit", "Dhoni", "Raina" });
                exceptionHolder.Execute(() => teamMIMultiSelectDropdown.AssertSelectedItemCount(4, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamMIMultiSelectDropdown.IsItemsSelected(new[] { "Yuvi", "Rohit", "Dhoni", "Raina" }), "Fail: Multiselect dropdown selected items does not matched"));
                teamMIMultiSelectDropdown.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamMIMultiSelectDropdown.IsInList(new[] { "Hardik", "Bumrah" }), "Fail: After click on dropdown arrow, items in list does not matched"));
                teamMIMultiSelectDropdown.SearchText("Bumrah");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamMIMultiSelectDropdown.IsItemsSelected(new[] { "Yuvi", "Rohit", "Dhoni", "Raina", "Bumrah" }), "Fail: Multiselect dropdown selected items does not matched"));

                // The same sender-to-target pattern is repeated for the bikes control, including
                // items that come from other controls' lists.
                sendSelectedValueToBikes.Click();
                sendSelectedValueToBikes.SelectItems(new[] { "Raina" });
                exceptionHolder.Execute(() => sendSelectedValueToBikes.AssertSelectedItemCount(1, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(sendSelectedValueToBikes.IsItemsSelected(new[] { "Raina" }), "Fail: Multiselect dropdown Selected items does not matched"));
                exceptionHolder.Execute(() => bikes.AssertSelectedItemCount(1, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(bikes.IsItemsSelected(new[] { "Raina" }), "Fail: Multiselect dropdown selected items does not matched"));
                sendSelectedValueToBikes.RemoveItems(new[] { "Raina" });
                exceptionHolder.Execute(() => sendSelectedValueToBikes.AssertSelectedItemCount(0, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => bikes.AssertSelectedItemCount(0, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                sendSelectedValueToBikes.SelectItems(new[] { "Yamaha", "Ducati", "Dhoni", "Raina" });
                exceptionHolder.Execute(() => bikes.AssertSelectedItemCount(4, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(bikes.IsItemsSelected(new[] { "Yamaha", "Ducati", "Dhoni", "Raina" }), "Fail: Multiselect dropdown selected items does not matched"));
                bikes.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(bikes.IsInList(new[] { "Honda", "Kawasaki" }), "Fail: After click on dropdown arrow, items in list does not matched"));
                bikes.SearchText("Kawasaki");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(bikes.IsItemsSelected(new[] { "Yamaha", "Ducati", "Dhoni", "Raina", "Kawasaki" }), "Fail: Multiselect dropdown selected items does not matched"));

                // This control starts with two items from its data name and lists three options.
                // After both items are removed, four options are listed.
                exceptionHolder.Execute(() => teamRCBAndBikesMultiSelectDropdown.AssertSelectedItemCount(2, "Selected item count does not matched that coming via data name.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamRCBAndBikesMultiSelectDropdown.IsItemsSelected(new[] { "Yamaha", "Bajaj" }), "Fail: Selected items does not matched that coming via data name"));
                teamRCBAndBikesMultiSelectDropdown.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamRCBAndBikesMultiSelectDropdown.IsInList(new[] { "Ducati", "Honda", "Kawasaki" }), "Fail: After click on dropdown arrow, items in list does not matched"));
                teamRCBAndBikesMultiSelectDropdown.Click();
                teamRCBAndBikesMultiSelectDropdown.RemoveItems(new[] { "Yamaha", "Bajaj" });
                teamRCBAndBikesMultiSelectDropdown.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamRCBAndBikesMultiSelectDropdown.IsInList(new[] { "Ducati", "Honda", "Kawasaki", "Yamaha" }), "Fail: After click on dropdown arrow, items in list does not matched"));
                // Selections rise one by one: Honda gives 1, Ducati gives 2, then two SearchText
                // calls give 3 and 4. Each step is followed by a count check and a name check.
                teamRCBAndBikesMultiSelectDropdown.SelectItems(new[] { "Honda" });
                exceptionHolder.Execute(() => teamRCBAndBikesMultiSelectDropdown.AssertSelectedItemCount(1, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamRCBAndBikesMultiSelectDropdown.IsItemsSelected(new[] { "Honda" }), "Fail: Selected items does not matched"));
                teamRCBAndBikesMultiSelectDropdown.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamRCBAndBikesMultiSelectDropdown.IsInList(new[] { "Ducati", "Kawasaki", "Yamaha" }), "Fail: After click on dropdown arrow, items in list does not matched"));
                teamRCBAndBikesMultiSelectDropdown.SelectItems(new[] { "Ducati" });
                exceptionHolder.Execute(() => teamRCBAndBikesMultiSelectDropdown.AssertSelectedItemCount(2, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamRCBAndBikesMultiSelectDropdown.IsItemsSelected(new[] { "Ducati", "Honda" }), "Fail: Selected items does not matched"));
                teamRCBAndBikesMultiSelectDropdown.SearchText("Kawasaki");
                exceptionHolder.Execute(() => teamRCBAndBikesMultiSelectDropdown.AssertSelectedItemCount(3, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamRCBAndBikesMultiSelectDropdown.IsItemsSelected(new[] { "Kawasaki", "Ducati", "Honda" }), "Fail: Selected items does not matched"));
                teamRCBAndBikesMultiSelectDropdown.SearchText("Yamaha");
                exceptionHolder.Execute(() => teamRCBAndBikesMultiSelectDropdown.AssertSelectedItemCount(4, "Selected item count does not match after selecting item from the drop down list.", TimeSpan.FromSeconds(10)));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(teamRCBAndBikesMultiSelectDropdown.IsItemsSelected(new[] { "Yamaha", "Kawasaki", "Ducati", "Honda" }), "Fail: Selected items does not matched"));

                // On the next form, the first list must show the five items last held by the bikes
                // control, and the second must show the four last held by the RCB control.
                nextButton.Click();
                page.WaitForFormSubmit();

                Web.PageModels.Controls.SilverMultiSelectDropdown firstMultiSelectDropDownList = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e23a3dd7-b1a5-4715-b59d-c52e5f6c9422");
                Web.PageModels.Controls.SilverMultiSelectDropdown secondMultiSelectDropDownList = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("b6f65f86-2349-45ec-bc0e-7a4e4a4f37c5");
                Web.PageModels.Controls.SilverButton nextButton2 = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("84c98c88-f949-4d8a-a616-8ce0e992c39f");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(firstMultiSelectDropDownList.IsItemsSelected(new[] { "Yamaha", "Ducati", "Dhoni", "Raina", "Kawasaki" }), $"Fail: Selected items does not matched on next form"));
                // After the carry-over, each list's open options are the items not already
                // selected.
                firstMultiSelectDropDownList.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(firstMultiSelectDropDownList.IsInList(new[] { "Yuvi", "Rohit", "Bumrah" }), "Fail: After click on dropdown arrow, items in list does not matched on next form"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(secondMultiSelectDropDownList.IsItemsSelected(new[] { "Yamaha", "Kawasaki", "Ducati", "Honda" }), $"Fail: Selected items does not matched on next form"));
                secondMultiSelectDropDownList.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(secondMultiSelectDropDownList.IsInList(new[] { "Dhoni", "FZ", "Raina", "Faf" }), "Fail: After click on dropdown arrow, items in list does not matched on next form"));
                nextButton2.Click();
                page.WaitForFormSubmit();

                // Third form
                Web.PageModels.Controls.SilverMultiSelectDropdown getsValueViaDFOnStartupAlongWithConstantSelectedItems = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("25e8b23e-a899-4ca0-9038-7a07f14caf65");
                nextButton2 = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("8eb2916e-7cfe-4e3f-bc7e-23c38b4e051d");
                // Both controls must be loaded before their contents are checked. The dropdown
                // must start with three constant selected items even though data flow also fills
                // it at startup.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(getsValueViaDFOnStartupAlongWithConstantSelectedItems.IsLoaded, "Fail: 3rd Form: Multi-Select DropDown list control which gets value via data flow at startup is not loaded on the form"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(nextButton2.IsLoaded, "Fail: 3rd Form: Silver button control not loaded on the form"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(getsValueViaDFOnStartupAlongWithConstantSelectedItems.IsItemsSelected(new[] { "Nokia", "OnePlus", "HTC" }), $"Fail: 3rd Form: Multiselect dropdown does not have given constant selected items on form load, when control gets value via data flow on startup and 'Allow External Values to be selected' property is true"));
                getsValueViaDFOnStartupAlongWithConstantSelectedItems.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(getsValueViaDFOnStartupAlongWithConstantSelectedItems.IsInList(new[] { "Apple", "Motorola", "Samsung", "BlackBerry", "Sony", "LG" }), $"Fail: 3rd Form: Multi-Select DropDown List does not have the expected items on the list, when it gets data via data flow on startup."));
                // SelectItemFromTheOpenList is used because the Click above already opened the
                // list. That count check and the one after the removal are called directly rather
                // than through the holder.
                getsValueViaDFOnStartupAlongWithConstantSelectedItems.SelectItemFromTheOpenList("Apple");
                getsValueViaDFOnStartupAlongWithConstantSelectedItems.AssertSelectedItemCount(4, "Selected item count does not match after adding item from the list", TimeSpan.FromSeconds(10));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(getsValueViaDFOnStartupAlongWithConstantSelectedItems.IsItemsSelected(new[] { "Apple", "Nokia", "OnePlus", "HTC" }), $"Fail: 3rd Form: Selected Item does not match after adding item from the dropdown list when Multiselect dropdown have constant selected items on form load, and gets value via data flow on startup and 'Allow External Values to be selected' property is true"));
                // One item is added and one removed: 3 + 1 - 1 = 3. The removed constant item must
                // then be offered in the list again.
                getsValueViaDFOnStartupAlongWithConstantSelectedItems.RemoveItems(new[] { "Nokia" });
                getsValueViaDFOnStartupAlongWithConstantSelectedItems.AssertSelectedItemCount(3, "Selected item count does not match after removing item from the selected list", TimeSpan.FromSeconds(10));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(getsValueViaDFOnStartupAlongWithConstantSelectedItems.IsItemsSelected(new[] { "Apple", "OnePlus", "HTC" }), $"Fail: 3rd Form: Selected Item does not match after removing item from the selected list when Multiselect dropdown have constant selected items on form load, and gets value via data flow on startup and 'Allow External Values to be selected' property is true"));
                getsValueViaDFOnStartupAlongWithConstantSelectedItems.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(getsValueViaDFOnStartupAlongWithConstantSelectedItems.IsInList(new[] { "Motorola", "Samsung", "BlackBerry", "Sony", "Nokia", "LG" }), $"Fail: 3rd Form: Multi-Select DropDown List does not have the expected items on the list, when it gets data via data flow on startup."));
                nextButton2.Click();
                page.WaitForFormSubmit();

                // Fourth form
                firstMultiSelectDropDownList = page.GetComponentByID<Web.PageModels.Controls.SilverMultiSelectDropdown>("e23a3dd7-b1a5-4715-b59d-c52e5f6c9422");
                nextButton2 = page.GetComponentByID<Web.PageModels.Controls.SilverButton>("84c98c88-f949-4d8a-a616-8ce0e992c39f");
                // The 4th form's dropdown must list the three items left selected on the 3rd form
                // after the add and the removal.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(firstMultiSelectDropDownList.IsLoaded, "Fail: 4th Form: Multi-Select DropDown list control not loaded on the form"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(nextButton2.IsLoaded, "Fail: 3rd Form: Silver button control not loaded on the form"));
                firstMultiSelectDropDownList.Click();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(firstMultiSelectDropDownList.IsInList(new[] { "Apple", "OnePlus", "HTC" }), $"Fail: 4th Form: Multi-Select DropDown List does not have the expected items on the list, when it gets value from the previous from which has default delected along with the data flow which update source at startup and control allow external values"));
                // Called last, after every Execute call above has run, so the results of the
                // wrapped checks on all four forms are asserted in one place.
                exceptionHolder.Assert();
            });
        }
    }
}
