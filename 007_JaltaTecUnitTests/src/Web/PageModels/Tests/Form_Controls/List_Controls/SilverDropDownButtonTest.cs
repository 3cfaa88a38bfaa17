/*
 * Checks a drop-down button control on rendered flow forms through Selenium: its help text,
 * outcome list, focus, suggestion list, visibility and enable rules, validations, key triggers,
 * styling and tab order. Each test passes a lambda to WebTestRunner.RunTest, which supplies the
 * driver. The lambda opens a RunFlowPage by flow ID and looks controls up by component ID. Steps
 * inside a test depend on their order, because text typed into one textbox changes what the
 * drop-down shows or allows before the next assertion reads it. Submitting tests call
 * WaitForFormSubmit before they read the output textbox.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverDropDownButtonTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// comes before every browser run.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Exercises one drop-down end to end and finishes with a submit that should carry a typed
        /// value on to the next form.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest hands in the driver, and each test builds its own RunFlowPage from it, so
            // the tests share no page objects.
            WebTestRunner.RunTest(driver =>
            {
                // The flow ID chooses which form loads, and the component IDs below resolve only
                // on that form; the same drop-down ID appears in every test's flow.
                var runFlowPage = new RunFlowPage(driver, "28df943e-ae54-11e7-8933-08002783ec23");

                var ddb = runFlowPage.GetComponentByID<SilverDropDownButton>("3e0066db-2526-4714-8424-67a35e2de09e");

                //Check HelpText 
                FrameworkUnitTestAssertion.Assert(ddb.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + ddb.HelpMessage + "'");

                //Check items list are populated correctly and are accessible
                var expectedOutcomes = new[] { "Submit", "Cancel" };
                // HasOutcomes does the check. The failure text is built before Assert is called,
                // so OutcomePaths is read on every run, whether the check passes or fails.
                FrameworkUnitTestAssertion.Assert(ddb.HasOutcomes(expectedOutcomes), "Fail: Items are populated correctly, expected - '" + String.Join(",", expectedOutcomes) + "', actual - '" + String.Join(",", ddb.OutcomePaths) + "'");

                //Check tab Index and focus
                FrameworkUnitTestAssertion.Assert(ddb.IsActive(), "DropDown Button is not  focused/active");

                // The key goes to the drop-down, which the check just above expects to hold focus
                // already on load; arrow-down should open its suggestion list.
                ddb.SendKey(OpenQA.Selenium.Keys.ArrowDown);             //Check suggestion list of dropdownButton appeared after pressing arrow down key.
                FrameworkUnitTestAssertion.Assert(ddb.IsSuggestionListDisplayed(), "Suggestion list of dropdownButton does not displayed, after pressing arrow down key .");
                // The list is closed here because the next assertion requires it to be gone before
                // the top text is read.
                ddb.CloseSuggestionList();
                
                // This call passes a two-second span, unlike the bare call above, and it is
                // negated, so it passes only when the list is not displayed.
                FrameworkUnitTestAssertion.Assert(!ddb.IsSuggestionListDisplayed(TimeSpan.FromSeconds(2)), "Suggestion list of dropdownButton is still displayed,even after pressing enter key .");

                // Check top text
                FrameworkUnitTestAssertion.Assert(ddb.TextAtTop == "Outcome", "Fail: Incorrect text at top, expected - 'Outcome', actual - '" + ddb.TextAtTop + "'");

                // The textbox is filled before the outcome is chosen so that its value is part of
                // what Submit sends on.
                var tbar = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");
                tbar.Text = "admin";
                ddb.SelectOutcome("Submit");
                // The output textbox is looked up only after the submit completes, because it
                // belongs to the form shown after submission.
                runFlowPage.WaitForFormSubmit();

                var tbar1 = runFlowPage.GetComponentByID<SilverTextBox>("a76de661-ec32-422b-951a-c5dac5d5dff1");
                // The 'admin' typed before the submit should appear in the output textbox, which
                // shows that the data flowed through the Submit outcome.
                FrameworkUnitTestAssertion.Assert(tbar1.Text == "admin", "Fail: Incorrect value submitted, output textbox expected value - 'admin' actual value - " + tbar1.Text);
            });
        }

        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This is the same flow, with the same component IDs, that TabbingTest uses.
                var runFlowPage = new RunFlowPage(driver, "23360793-ae57-11e7-8933-08002783ec23");

                // According to their failure messages, ddb1 and ddb2 start hidden (one set from
                // the form, one from the flow) and ddb3 and ddb4 start disabled. Text typed into
                // tbar1 drives the visibility rule and text typed into tbar2 drives the enable
                // rule.
                var ddb1 = runFlowPage.GetComponentByID<SilverDropDownButton>("3e0066db-2526-4714-8424-67a35e2de09e");
                var ddb2 = runFlowPage.GetComponentByID<SilverDropDownButton>("02dd75b1-962a-47f5-bc22-fe5bd2717936");
                var ddb3 = runFlowPage.GetComponentByID<SilverDropDownButton>("5dd15c4c-783c-4926-bb69-a88509057904");
                var ddb4 = runFlowPage.GetComponentByID<SilverDropDownButton>("d09f5cb3-302e-4f17-8106-3ec941f1a963");

                var tbar1 = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");
                var tbar2 = runFlowPage.GetComponentByID<SilverTextBox>("0a4ddc48-a432-4e81-8513-48f248b33be5");

                //Check controls are hidden by default
                FrameworkUnitTestAssertion.Assert(ddb1.IsHiddenWithWait(), "Fail: Drop down is visible when initially visible is set to false from form.");
                FrameworkUnitTestAssertion.Assert(ddb2.IsHiddenWithWait(), "Fail: Drop down is visible when initially visible is set to false from flow.");

                //Check controls are disabled by default
                FrameworkUnitTestAssertion.Assert(ddb3.IsDisabledWithWait(), "Fail: Drop down is enable when initially disable is set to false from form.");
                FrameworkUnitTestAssertion.Assert(ddb4.IsDisabledWithWait(), "Fail: Drop down is enable when initially disable is set to false from flow.");

                //Show controls
                tbar1.Text = "show";
                // Typing 'show' into tbar1 should make both hidden buttons appear; the WithWait
                // variants are used because each rule reacts to the newly typed text.
                FrameworkUnitTestAssertion.Assert(ddb1.IsVisibleWithWait(), "Fail: Visibility rule not working, drop down button 1 should be visible.");
                FrameworkUnitTestAssertion.Assert(ddb2.IsVisibleWithWait(), "Fail: Visibility rule not working, drop down button 2 should be visible.");

                //Hide controls
                tbar1.Text = "hide";
                // 'hide' reverses the previous step, so this passes only if the rule turns
                // visibility off again as well as on.
                FrameworkUnitTestAssertion.Assert(ddb1.IsHiddenWithWait(), "Fail: Visibility rule not working, drop down button 1 should be hidden.");
                FrameworkUnitTestAssertion.Assert(ddb2.IsHiddenWithWait(), "Fail: Visibility rule not working, drop down button 2 should be hidden.");

                //Enable controls
                tbar2.Text = "enable";
                // 'enable' typed into tbar2 should enable ddb3 and ddb4, while tbar1 is left
                // holding 'hide'.
                FrameworkUnitTestAssertion.Assert(ddb3.IsEnabledWithWait(), "Fail: Visibility rule not working, drop down button 3 should be enabled.");
                FrameworkUnitTestAssertion.Assert(ddb4.IsEnabledWithWait(), "Fail: Visibility rule not working, drop down button 4 should be enabled.");

                //Disable controls
                tbar2.Text = "disable";
                // 'disable' must turn both buttons off again, which checks the rule in both
                // directions.
                FrameworkUnitTestAssertion.Assert(ddb3.IsDisabledWithWait(), "Fail: Visibility rule not working, drop down button 3 should be disabled.");
                FrameworkUnitTestAssertion.Assert(ddb4.IsDisabledWithWait(), "Fail: Visibility rule not working, drop down button 4 should be disabled.");                
              
            });
        }

      

        #region Validation Tests

        [Test]
        public void ValidationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "54969836-ae5b-11e7-8933-08002783ec23");

                var ddb = runFlowPage.GetComponentByID<SilverDropDownButton>("3e0066db-2526-4714-8424-67a35e2de09e");
                var tbar1 = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");
                // Going by the steps below, the validation rule checks tbar2, while tbar1 is the
                // field whose emptiness raises the required error and whose value is submitted.
                var tbar2 = runFlowPage.GetComponentByID<SilverTextBox>("d8390862-6dcc-4e11-8918-963b3b35d87d");

                //Check incorrect validation on form load
                var expectedValidations = new[] { "Textbox should contain admin." };
                // SequenceEqual demands exactly one message with this exact wording.
                // GetAllFatalValidations is called again for the failure text, so that text shows
                // a second read.
                FrameworkUnitTestAssertion.Assert(ddb.GetAllFatalValidations().SequenceEqual(expectedValidations), "Fail: Validation rule on form load not working, expected validation - 'Textbox should contain admin.', actual validation - '" + string.Join(",", ddb.GetAllFatalValidations()) + "'");

                //  when condition satisfied
                tbar2.Text = "admin";
                // Typing 'admin' into tbar2 satisfies the rule, and this passes only once every
                // validation on the drop-down has gone.
                FrameworkUnitTestAssertion.Assert(ddb.WaitUntilAllValidationsGone(), "Validation rule: Validations must go away when condition is satisfied, expected - No Validations");

                //check required validation on dropdown button
                ddb.SelectOutcome("Submit");
                // tbar1 is still empty, so choosing Submit should raise this required-field error
                // on the drop-down; the test goes on with the same page and waits for no submit.
                var expectedValidations1 = new[] { "'TextBox' must be specified" };
                FrameworkUnitTestAssertion.Assert(ddb.GetAllFatalValidations().SequenceEqual(expectedValidations1), "Fail: Required validation not working, expected validation - 'TextBox' must be specified, actual validation - '" + string.Join(",", ddb.GetAllFatalValidations()) + "'");

                //check data flow on submit
                var expectedValue = tbar1.Text = "DropDown Button Test";
                // expectedValue holds the string literal itself, because an assignment expression
                // yields the assigned value, so nothing is read back from the page. Submit is
                // chosen again now that tbar1 is filled.
                ddb.SelectOutcome("Submit");
                runFlowPage.WaitForFormSubmit();
                // The output textbox is looked up only after WaitForFormSubmit, because it lives
                // on the form that follows the submit.
                var tbar = runFlowPage.GetComponentByID<SilverTextBox>("a76de661-ec32-422b-951a-c5dac5d5dff1");
                FrameworkUnitTestAssertion.Assert(tbar.Text == expectedValue, "Incorrect output textbox value, expected - " + expectedValue + ", actual - " + tbar.Text);
            });
        }

        #endregion

        #region Key Triggers Tests

        /// <summary>
        /// The digit keys 1 to 4, sent to the drop-down, each fire a different key trigger on this
        /// flow: go to control, validation, data flow and submit. The order matters because key 4
        /// leaves the form.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "e903dccf-ae5c-11e7-8933-08002783ec23");

                var ddb = runFlowPage.GetComponentByID<SilverDropDownButton>("3e0066db-2526-4714-8424-67a35e2de09e");
                var tbar1 = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");

                //Check key go to control trigger
                ddb.SendKey("1");
                // Key 1 should move focus away from the drop-down and onto tbar1.
                FrameworkUnitTestAssertion.Assert(tbar1.IsActive(), "Go to Control trigger not working, expected - textbox should get focus.");

                //Check key validation trigger
                ddb.SendKey("2");
                var expectedValidations = new[] { "Textbox should contain admin" };
                // Key 2 runs tbar1's validation before key 3 has written 'admin'. The wording must
                // match exactly, and here it has no final period, unlike the expectation in
                // ValidationTest.
                FrameworkUnitTestAssertion.Assert(tbar1.GetAllFatalValidations().SequenceEqual(expectedValidations), "Validation rule trigger not working, expected validation on textbox - " + string.Join(",", expectedValidations) + ", actual validation - " + string.Join(",", tbar1.GetAllFatalValidations()));

                //Check key data flow trigger
                ddb.SendKey("3");
                // Key 3's data flow should write 'admin' into tbar1. The failure text holds
                // tbar1.Text as read when the argument is built, before the helper runs.
                tbar1.AssertUntilTextMatch("admin", "Data flow trigger not working, expected textbox value - 'admin', actual value - " + tbar1.Text);

                //Check key trigger action submit
                ddb.SendKey("4");
                // Key 4 should submit the form, and the output textbox is looked up only after the
                // wait.
                runFlowPage.WaitForFormSubmit();
                var tbar2 = runFlowPage.GetComponentByID<SilverTextBox>("a76de661-ec32-422b-951a-c5dac5d5dff1");
                // The output should carry the 'admin' that key 3 wrote, so this step depends on
                // the data flow step having worked.
                tbar2.AssertUntilTextMatch("admin", "Key trigger for 'Trigger action' not working, output expected textbox value - 'admin', actual value - " + tbar2.Text);
            });
        }

        #endregion

        #region Form and CSS-Class Styles Tests

        [Test]
        public void DisplayAttributesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "f4801009-ae5d-11e7-8933-08002783ec23");

                // As their failure messages name them, ddb1 takes its font from the form, ddb2
                // from its own custom style, and ddb3 from CSS classes.
                var ddb1 = runFlowPage.GetComponentByID<SilverDropDownButton>("3e0066db-2526-4714-8424-67a35e2de09e");
                var ddb2 = runFlowPage.GetComponentByID<SilverDropDownButton>("b2d90b01-f39f-4e46-9757-fcd129734fa5");
                var ddb3 = runFlowPage.GetComponentByID<SilverDropDownButton>("dd91dcf6-c987-46f0-a436-815f37bff96b");

                //Check are form style attributes applied
                ddb1.AssertLabelStyle("font-family", "Trebuchet MS", "Fail: Invalid Font-Family is applied on dropDownButtonWithFormFont.");
                // The expected values are in the form browsers report computed styles: sizes in
                // px, colors as rgba(...), and weight as 700 rather than a name.
                ddb1.AssertLabelStyle("font-size", "14px", "Fail: Invalid Font-Size is applied on dropDownButtonWithFormFont.");
                ddb1.AssertLabelStyle("color", "rgba(0, 0, 0, 1)", "Fail: Invalid Font-Color is applied on dropDownButtonWithFormFont.");
                ddb1.AssertLabelStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on dropDownButtonWithFormFont.");
                ddb1.AssertLabelStyle("font-style", "normal", "Fail: Invalid Font-Style is applied on dropDownButtonWithFormFont.");

                //Check are component's custom style attributes applied
                ddb2.AssertLabelStyle("font-family", "Trebuchet MS", "Fail: Invalid Font-Family is applied on dropDownButtonWithCustomStyle.");
                // ddb2 matches ddb1's family and weight but expects 15px, a different color,
                // italic and underline, so form-level styling alone would fail these checks.
                ddb2.AssertLabelStyle("font-size", "15px", "Fail: Invalid Font-Size is applied on dropDownButtonWithCustomStyle.");
                ddb2.AssertLabelStyle("color", "rgba(0, 67, 200, 1)", "Fail: Invalid Font-Color is applied on dropDownButtonWithCustomStyle.");
                ddb2.AssertLabelStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on dropDownButtonWithCustomStyle.");
                ddb2.AssertLabelStyle("font-style", "italic", "Fail: Invalid Font-Style is applied on dropDownButtonWithCustomStyle.");
                ddb2.AssertLabelStyle("text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on dropDownButtonWithCustomStyle.");

                //Check are component's css classes applied
                FrameworkUnitTestAssertion.Assert(ddb3.ButtonHasClass("dropdownbutton-button"), "on button of dropDownButtonWithCssClass css class not applied.");
                // Button, outcome list and label are each checked for their own class name.
                FrameworkUnitTestAssertion.Assert(ddb3.OutcomeListHasClass("dropdownbutton-list"), "on list of dropDownButtonWithCssClass css class not applied.");
                FrameworkUnitTestAssertion.Assert(ddb3.LabelHasClass("dropdownbutton-label"), "on label of dropDownButtonWithCssClass css class not applied.");

                //Check are css style attributes applied on button without pseudoclass

                ddb3.AssertButtonStylesAppliedByCssClass("border-bottom-color", "rgba(0, 0, 255, 1)", "Fail: border-bottom-color - Color is applied on dropDownButtonWithCssClass.");
                // Each border side is asserted on its own, and all four are expected to be rgba(0,
                // 0, 255, 1).
                ddb3.AssertButtonStylesAppliedByCssClass("border-top-color", "rgba(0, 0, 255, 1)", "Fail: border-top-color - Color is applied on dropDownButtonWithCssClass.");
                ddb3.AssertButtonStylesAppliedByCssClass("border-left-color", "rgba(0, 0, 255, 1)", "Fail: border-left-color - Color is applied on dropDownButtonWithCssClass.");
                ddb3.AssertButtonStylesAppliedByCssClass("border-right-color", "rgba(0, 0, 255, 1)", "Fail: border-right-color - Color is applied on dropDownButtonWithCssClass.");

                //Check are css style attributes applied on list without pseudoclass
                ddb3.AssertListItemStylesAppliedByCssClass("color", "rgba(255, 0, 0, 1)", "Fail: Invalid Font-Color is applied on dropDownButtonWithCssClass.");
                ddb3.AssertListItemStylesAppliedByCssClass("background-color", "rgba(255, 228, 196, 1)", "Fail: Invalid background color is applied on dropDownButtonWithCssClass.");

            });
        }

        #endregion

        
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This uses the same flow and IDs as VisibilityTest, so the same show and enable
                // rules apply.
                var runFlowPage = new RunFlowPage(driver, "23360793-ae57-11e7-8933-08002783ec23");

                var ddb1 = runFlowPage.GetComponentByID<SilverDropDownButton>("3e0066db-2526-4714-8424-67a35e2de09e");
                var ddb2 = runFlowPage.GetComponentByID<SilverDropDownButton>("02dd75b1-962a-47f5-bc22-fe5bd2717936");
                var ddb3 = runFlowPage.GetComponentByID<SilverDropDownButton>("5dd15c4c-783c-4926-bb69-a88509057904");
                var ddb4 = runFlowPage.GetComponentByID<SilverDropDownButton>("d09f5cb3-302e-4f17-8106-3ec941f1a963");

                var tbar1 = runFlowPage.GetComponentByID<SilverTextBox>("09eb5ffe-7233-40e1-8863-bea61e14006a");
                var tbar2 = runFlowPage.GetComponentByID<SilverTextBox>("0a4ddc48-a432-4e81-8513-48f248b33be5");

                //Show controls
                tbar1.Text = "show";
                // Both rules are switched on first, because the tab chain below must pass through
                // all four drop-downs, and browsers skip hidden or disabled controls when tabbing.
                tbar2.Text = "enable";

                tbar1.SetFocus(); //Set Focus on the visibility ruled textbox
                FrameworkUnitTestAssertion.Assert(tbar1.IsActive(), "Fail: hideShowTextbox control does not have focus on it.");
                // The expected tab order from tbar1 is ddb4, ddb3, ddb2, tbar2, ddb1 and then
                // tbar1 again; each step asserts that focus arrived and then left.
                tbar1.Tabout();
                FrameworkUnitTestAssertion.Assert(!tbar1.IsActive(), "Fail: hideShowTextbox control still have focus on it even after tabout from it.");

                // After tbar1, focus is expected on ddb4, not ddb1, so the chain does not follow
                // the order in which the controls were looked up.
                FrameworkUnitTestAssertion.Assert(ddb4.IsActive(), "Fail: 'initiallyDisableFromFlow' DropDownButton control does not get focused .");
                ddb4.Tabout();
                FrameworkUnitTestAssertion.Assert(!ddb4.IsActive(), "Fail: initiallyDisableFromFlow control still have focus on it even after tabout from it.");

                FrameworkUnitTestAssertion.Assert(ddb3.IsActive(), "Fail: 'initiallyDisableFromConstantValue' DropDownButton control does not get focused.");
                ddb3.Tabout();
                FrameworkUnitTestAssertion.Assert(!ddb3.IsActive(), "Fail: initiallyDisableFromConstantValue control still have focus on it even after tabout from it.");

                FrameworkUnitTestAssertion.Assert(ddb2.IsActive(), "Fail: 'initiallyHiddenFromFlow' DropDownButton control does not get focused .");
                ddb2.Tabout();
                FrameworkUnitTestAssertion.Assert(!ddb2.IsActive(), "Fail: initiallyHiddenFromFlow control still have focus on it even after tabout from it.");

                FrameworkUnitTestAssertion.Assert(tbar2.IsActive(), "Fail: 'enableDisableTextbox' control does not get focused .");
                tbar2.Tabout();
                FrameworkUnitTestAssertion.Assert(!tbar2.IsActive(), "Fail: enableDisableTextbox control still have focus on it even after tabout from it.");

                FrameworkUnitTestAssertion.Assert(ddb1.IsActive(), "Fail: 'initiallyHiddenFromConstantValue' DropDownButton control does not get focused .");
                ddb1.Tabout();
                FrameworkUnitTestAssertion.Assert(!ddb1.IsActive(), "Fail: initiallyHiddenFromConstantValue control still have focus on it even after tabout from it.");

                // After ddb1, focus returns to tbar1, which closes the cycle through all six
                // controls.
                FrameworkUnitTestAssertion.Assert(tbar1.IsActive(), "Fail: 'initiallyHiddenFromConstantValue' DropDownButton control does not get focused .");

            });
        }
        

      


    }
}
