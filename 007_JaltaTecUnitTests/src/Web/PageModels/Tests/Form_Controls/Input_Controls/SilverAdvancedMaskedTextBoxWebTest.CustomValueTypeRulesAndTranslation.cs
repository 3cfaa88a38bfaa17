/*
 * Browser tests drive a runtime flow page through a remote Selenium driver and check an advanced
 * masked text box bound to a custom value type. They cover four areas: triggers fired by typing,
 * validation rules with their custom border and background styles, rules and flow data that show,
 * hide, enable or disable other boxes, and a translated watermark. Each test opens a RunFlowPage
 * for one flow ID, looks up its controls by component ID, types or tabs out, and then checks the
 * resulting state. Most checks are passed to exceptionHolder.Execute, and exceptionHolder.Assert
 * is the last step of every test that creates a holder.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls;
/// <summary>
/// Only test methods are shown; each builds its own page and holder inside the lambda given to
/// WebTestRunner.RunTest, so no state is shared between tests.
/// </summary>
[FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
[TestFixture]
public class SilverAdvancedMaskedTextBoxWebTest
{
    /// <summary>
    /// One source box carries several triggers, and each key press is followed by a check on
    /// another box. "J" must raise the fatal validation message on the third box. "L" is followed
    /// by a wait for the done button to become active. Assigning "admin@.com" and then appending
    /// "K" must copy that value into the second box. Appending "H" must copy the same value into
    /// the third box. Each step builds on the text left by the step before it, so the order of the
    /// key presses matters.
    /// </summary>
    [Test]
    public void TriggersTestForCustomValueType()
    {
        // RunTest supplies the RemoteWebDriver; every page and control object below is built from
        // it inside this lambda.
        WebTestRunner.RunTest((RemoteWebDriver driver) =>
        {
            // Every component ID passed to page.GetComponentByID below is looked up on the page
            // opened for this flow ID.
            var page = new RunFlowPage(driver, "c0dc7f8c-b7eb-11e7-9c09-902b34b3f4ae");
            ExceptionHolder exceptionHolder = new ExceptionHolder();

            // This is the only box the test types into; the other boxes are only read, to see what
            // its triggers did.
            var maskedTextBoxThatTriggersAppliedValidationAction = page.GetComponentByID<SilverAdvancedMaskedTextBox>("3aefcce0-8923-451f-b188-85903d492ce5");

            maskedTextBoxThatTriggersAppliedValidationAction.DataName = "TriggersAppliedAdvancedMaskedTextBox";

            var maskedTextBoxSecondForTriggerRunDataFlow = page.GetComponentByID<SilverAdvancedMaskedTextBox>("cfe79a42-f842-4879-9dc9-759eebaa70b2");
            var maskedTextBoxThirdForTriggerActionAndRunValidation = page.GetComponentByID<SilverAdvancedMaskedTextBox>("be55eb9f-98b5-4743-bcbb-68efd643338e");
            var buttonThatStyleTheValueOfTheMaskedTextBox = page.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
            var doneButton = page.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");

            maskedTextBoxThatTriggersAppliedValidationAction.SetFocus();
            maskedTextBoxThatTriggersAppliedValidationAction.SetFocus();
            // No text is assigned first, so this check relies on the box's starting content plus
            // the single "J". The check looks at the third box, not the one being typed into.
            maskedTextBoxThatTriggersAppliedValidationAction.AppendText("J");
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxThirdForTriggerActionAndRunValidation.HasValidationWithMessage(validationText: "Validation Rule Broken"), "Trigger Type - RunValidation not working. Fatal validation was expected on Masked Text Box Box 3 but no validation found."));

            maskedTextBoxThatTriggersAppliedValidationAction.SetFocus();
            maskedTextBoxThatTriggersAppliedValidationAction.AppendText("L");

            // The result of WaitUntil is not asserted here; it only gives the page up to two
            // seconds before the next step overwrites the text.
            page.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));

            maskedTextBoxThatTriggersAppliedValidationAction.SetFocus();
            // The whole value is replaced here, so the next two checks do not depend on the "J"
            // and "L" typed earlier.
            maskedTextBoxThatTriggersAppliedValidationAction.Text = "admin@.com";
            maskedTextBoxThatTriggersAppliedValidationAction.AppendText("K");
            // The expected text on the second box is the value assigned two lines above, without
            // the appended "K". AssertUntilTextMatch keeps comparing for up to two seconds.
            exceptionHolder.Execute(() => maskedTextBoxSecondForTriggerRunDataFlow.AssertUntilTextMatch("admin@.com", "Trigger Type - RunDataFlow not working on Masked Text Box.", TimeSpan.FromSeconds(2)));

            maskedTextBoxThatTriggersAppliedValidationAction.SetFocus();
            maskedTextBoxThatTriggersAppliedValidationAction.AppendText("H");
            // This check expects the same "admin@.com" on the third box, so the "H" typed just
            // before is also absent from the expected value.
            exceptionHolder.Execute(() => maskedTextBoxThirdForTriggerActionAndRunValidation.AssertUntilTextMatch("admin@.com", "Trigger Type - TriggerAction not working.", TimeSpan.FromSeconds(2)));
            // This call must stay after every Execute above, so it covers the checks of every
            // trigger step.
            exceptionHolder.Assert();
        });
    }


    [Test]
    public void ValidationRuleTestForCustomValueType()
    {
        WebTestRunner.RunTest((RemoteWebDriver driver) =>
        {
            var page = new RunFlowPage(driver, "c0dc7f60-b7eb-11e7-9c09-902b34b3f4ae");
            ExceptionHolder exceptionHolder = new ExceptionHolder();
            var button = page.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");

            // The variable names give each box's rule trigger; they are the only sign in this test
            // of which box is set up to react to which event.
            var maskedTextBoxExecutesRuleOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("26c8af29-051e-427b-8863-49bafd67e830");
            var maskedTextBoxWhichTriggersRuleOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("3d041f8d-6019-43f8-ac3d-3c1f371bbcc6");
            var maskedTextBoxWhichTriggersRuleOnFocusOut = page.GetComponentByID<SilverAdvancedMaskedTextBox>("f15647c6-a0f5-4355-812a-d0c9dfacbbb0");
            var maskedTextBoxWithWarningValidationAndRuleRunOnStartup = page.GetComponentByID<SilverAdvancedMaskedTextBox>("4cc2c8ca-c533-4c8e-9920-074bc5b99603");

            // Assigning Text alone is expected to run this box's rule, with no tab-out, because it
            // is set to run on value change.
            maskedTextBoxExecutesRuleOnValueChange.Text = "admin.com";
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.HasValidationWithMessage(validationText: "Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));

            // The surrounded-border style is checked as four separate computed border colours, all
            // with the same rgba value, plus a background colour. The values use the browser's
            // rgba(r, g, b, a) form, so a hex or named colour would not match.
            exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as fatal"));
            exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as fatal"));
            exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as fatal"));
            exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as fatal"));
            exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as fatal background color does not match"));


            maskedTextBoxExecutesRuleOnValueChange.Text = "admin@dalrovel.com";
            // WaitUntilAllValidationsGone returns a bool that is asserted, so a message still
            // shown when the wait ends fails this check.
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

            maskedTextBoxWhichTriggersRuleOnValueChange.Text = "admin.com";
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage(validationText: "Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));

            // The border-as-underline style expects the left, top and right borders in one colour
            // and the bottom border in another. That bottom colour is what sets it apart from the
            // surrounded border checked above.
            exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
            exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
            exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Right Color does not match for break level as fatal when focus is on masked text box"));
            exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(230, 0, 0, 1)", "Custom Validation Style - Border As Underline - Border Bottom Color does not match for break level as fatal when focus is on masked text box"));

            maskedTextBoxWhichTriggersRuleOnValueChange.Text = "admin@dalrovel.com";
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));

            // The rule on this box runs only when focus leaves it, so Tabout must follow each Text
            // assignment before its validation state is checked.
            maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "admin.com";
            maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage(validationText: "Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));
            maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "admin@dalrovel.com";
            maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));

            // This box is checked before any text is entered, because its rule is expected to run
            // when the form loads. A match is searched in the warning list, not the fatal one.
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations().Any(a => a == "Validation Rule Broken"), "Warning Validation is not shown on form load, when run rule at startup is true."));
            // The warning-level style uses the same border and background values as the fatal
            // style on the first box, so both levels are compared against identical colours.
            exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as warning"));
            exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as warning"));
            exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as warning"));
            exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as warning"));
            exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as warning background color does not match"));
            // Entering the satisfying value last must clear the warning raised at startup; this is
            // the only input this box receives.
            maskedTextBoxWithWarningValidationAndRuleRunOnStartup.Text = "admin@dalrovel.com";
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone(), "Warning Validation is displayed though rule evaluates true, when rule run at startup"));
            // The holder is asserted only here, so every validation and style check above is
            // passed to the holder before anything fails.
            exceptionHolder.Assert();
        });
    }

    /// <summary>
    /// The first nine boxes react to a single trigger box. Before any input, two of them are
    /// checked for the state a startup rule gives them. A satisfying value then shows and enables
    /// the value-change boxes, and a tab-out does the same for the exit boxes. A breaking value and
    /// a second tab-out reverse both groups. Four more boxes are then checked for the state set by
    /// flow data alone.
    /// </summary>
    [Test]
    public void VisibilityRuleTestForCustomValueType()
    {
        WebTestRunner.RunTest((RemoteWebDriver driver) =>
        {
            var page = new RunFlowPage(driver, "c0dc7f48-b7eb-11e7-9c09-902b34b3f4ae");
            ExceptionHolder exceptionHolder = new ExceptionHolder();

            var triggerMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("57065d32-1301-4e03-b936-8efc742feeaa");
            var maskedTextBoxGetEnableDisableWhenTriggerIsValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("48a5cc34-de53-42f0-bd71-977f586c6b83");
            var maskedTextBoxGetEnableDisableWhenTriggerWhenExit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("230d749d-1733-4589-bba0-c1d4e4ba5b21");
            var maskedTextBoxGetEnableDisableForRunOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("eb94988a-75a6-4cba-9e82-912991d743f6");
            var initiallyDisabledMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("8764eced-1b52-4488-a94c-fb3e39821f39");
            var maskedTextBoxGetHideShowWhenTriggerIsValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("4a32e5ed-fac3-4ef2-b140-f144e693bfb6");
            var maskedTextBoxGetHideShowWhenTriggerWhenExit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("72c14fec-5910-4dd9-99e6-d770085d4ca2");
            var maskedTextBoxGetHideShowWhenForRunOnValueChange = page.GetComponentByID<SilverAdvancedMaskedTextBox>("a655a551-680f-4402-99a8-4739d29be936");
            var initiallyHiddenMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("719acea7-60f2-4a83-a51a-9b2f379728f8");

            // These two checks read state without waiting, because they cover the state set at
            // load by rules that run at startup.
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisible(), "Masked Text Box is expected to hidden when Run rule at start up is true"));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabled(), "Masked Text Box is execpted to be disabled when Run rule at start up is true"));

            triggerMaskedTextBox.Text = "admin@dalrovel.com";
            // Each check waits up to one second, which gives the rule time to update the box
            // before the check fails.
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule run on value change, but it is hidden."));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule run on value change, but it is disabled"));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Initially  hidden Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));

            // The trigger box still holds the satisfying value here; leaving it is what fires the
            // exit-triggered rules that show and enable their boxes.
            triggerMaskedTextBox.Tabout();
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));

            // A value without "@" makes the rules evaluate false, so each value-change box is
            // expected to return to hidden or disabled, including the two that started that way.
            triggerMaskedTextBox.Text = "admin.com";
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Masked Text Box is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenMaskedTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Initially hidden Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

            // The second tab-out reverses the exit-triggered boxes. These two checks wait up to
            // two seconds instead of one.
            triggerMaskedTextBox.Tabout();
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Masked Text Box is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));
            exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Masked Text Box is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));


            // These four boxes get their state from flow input data, not from the trigger box, so
            // the input above does not change them.
            var voidMaskedTextBoxFlow1 = page.GetComponentByID<SilverAdvancedMaskedTextBox>("245930a9-7daf-411f-a2c7-3a1874457e7a");
            var maskedTextBoxEnableFromFlowData = page.GetComponentByID<SilverAdvancedMaskedTextBox>("9348b9b9-358c-4d64-b274-b73b2f7dd9c4");
            var maskedTextBoxHiddenFromFlowData = page.GetComponentByID<SilverAdvancedMaskedTextBox>("02a8feea-3198-4f21-ad08-b5144519457d");
            var maskedTextBoxDisableFromFlowData = page.GetComponentByID<SilverAdvancedMaskedTextBox>("ca530081-4e70-4c7a-add7-9470d97b481c");

            // Unlike the checks above, these four call FrameworkUnitTestAssertion.Assert directly
            // instead of going through exceptionHolder.Execute, and they read state without
            // waiting.
            FrameworkUnitTestAssertion.Assert(!maskedTextBoxEnableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also maskedTextBoxEnableFromFlowData is disabled on form ");
            FrameworkUnitTestAssertion.Assert(!maskedTextBoxHiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also maskedTextBoxHiddenFromFlowData is displayed on form ");
            FrameworkUnitTestAssertion.Assert(maskedTextBoxDisableFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also maskedTextBoxDisableFromFlowData is enabled on form ");
            FrameworkUnitTestAssertion.Assert(voidMaskedTextBoxFlow1.IsVisible(), "Fail : Given true to its FlowInput then also maskedTextBoxVisibleFromFlowData is not visible on form ");

            // This call still reports any check passed to the holder earlier in the test,
            // including the startup and trigger checks.
            exceptionHolder.Assert();
        });
    }

    /// <summary>
    /// Opens the flow with two extra constructor arguments and compares the box's Watermark with
    /// the expected translated text. No holder is used, so the single assertion is the whole result
    /// of the test.
    /// </summary>
    [Test]
    public void TranslationTest()
    {
        WebTestRunner.RunTest((RemoteWebDriver driver) =>
        {
            var page = new RunFlowPage(driver, "c2f71517-ae4e-11e7-9c07-902b34b3f4ae", "TRANSLATION ACCOUNT", "decisions");
            var maskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("360dbdcd-8791-45b9-9e05-263d74206bef");
            // The failure message interpolates the actual watermark, so a mismatch shows the text
            // that was rendered in place of "Perevod".
            FrameworkUnitTestAssertion.Assert(maskedTextBox.Watermark == "Perevod", $"Fail: Control 'SilverAdvancedMaskedTextBox' is expected to have translated text, Expected: 'Perevod', Actual: {maskedTextBox.Watermark}");
        });
    }
}
