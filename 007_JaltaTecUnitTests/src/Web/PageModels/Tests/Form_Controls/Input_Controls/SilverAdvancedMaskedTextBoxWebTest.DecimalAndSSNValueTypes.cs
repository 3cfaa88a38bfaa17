/*
 * Browser tests drive flow pages through page-object wrappers and check how advanced masked text
 * boxes behave with decimal and SSN value types. Each test opens a flow by its ID, looks up
 * controls by component ID, types or tabs out to set off rules, triggers and data flows, then
 * checks validation messages, styles, copied text or page navigation. Most checks are wrapped in
 * exceptionHolder.Execute and settled by one exceptionHolder.Assert at the end of the test. The
 * order of steps matters because the flows react to value changes, focus loss and form submits.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium.Remote;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public partial class SilverAdvancedMaskedTextBoxWebTest
    {
        /// <summary>
        /// Four masked text boxes, each with a different rule trigger, are checked in turn. In
        /// every case the test expects "5" or "6" to break the rule and "8.8" to satisfy it, so
        /// each box is first shown invalid and then cleared.
        /// </summary>
        [Test]
        public void ValidationRuleTestForDecimalValueType()
        {
            // RunTest supplies the WebDriver, and every page interaction happens inside this
            // callback.
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "66dc8a7d-affe-11e7-9c09-902b34b3f4ae");
                var exceptionHolder = new ExceptionHolder();
                var doneButton = runFlowPage.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");
                var maskedTextBoxExecutesRuleOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("26c8af29-051e-427b-8863-49bafd67e830");
                var maskedTextBoxWhichTriggersRuleOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3d041f8d-6019-43f8-ac3d-3c1f371bbcc6");
                var maskedTextBoxWhichTriggersRuleOnFocusOut = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("f15647c6-a0f5-4355-812a-d0c9dfacbbb0");
                var maskedTextBoxWithWarningValidationAndRuleRunOnStartup = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("4cc2c8ca-c533-4c8e-9920-074bc5b99603");
                // Setting Text alone is enough here because this box runs its rule on value
                // change, so no Tabout is needed before checking for the message.
                maskedTextBoxExecutesRuleOnValueChange.Text = "5";
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));
                // The same expected rgba value is checked on all four border sides and the
                // background. These are computed CSS values, so the test expects them in rgba form
                // and not as hex.
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as fatal background color does not match"));
                maskedTextBoxExecutesRuleOnValueChange.Text = "8.8";
                // WaitUntilAllValidationsGone polls until the message disappears, which gives the
                // rule time to rerun after the value changes to "8.8".
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(maskedTextBoxExecutesRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

                maskedTextBoxWhichTriggersRuleOnValueChange.Text = "5";
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));
                // This box uses an underline style. The left, top and right sides share one color
                // while the bottom border, checked on the next lines, is expected to have a
                // different one.
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(255, 172, 76, 1)", "Custom Validation Style - Border As Underline - Border Right Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(230, 0, 0, 1)", "Custom Validation Style - Border As Underline - Border Bottom Color does not match for break level as fatal when focus is on masked text box"));

                maskedTextBoxWhichTriggersRuleOnValueChange.Text = "8.8";
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));

                // The rule on this box runs on exit. Tabout moves focus away so the rule fires;
                // without it the validation check would find no message.
                maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "6";
                maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));
                // The second Tabout is also needed so that the valid "8.8" is re-evaluated on exit
                // and the earlier message can clear.
                maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "8.8";
                maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();

                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(maskedTextBoxWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));

                // Nothing is typed before this check, because the warning is expected as soon as
                // the form loads when the rule runs at startup. Any() passes as long as one
                // warning has exactly this text.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(
                        maskedTextBoxWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations().Any(a => a == "Validation Rule Broken"),
                        "Warning Validation is not shown on form load, when run rule at startup is true."));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as warning background color does not match"));
                maskedTextBoxWithWarningValidationAndRuleRunOnStartup.Text = "8.8";
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(maskedTextBoxWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone(), "Warning Validation is displayed though rule evaluates true, when rule run at startup"));
                // Any failure gathered by the Execute calls above comes out here, after all four
                // boxes have been exercised.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Checks data flows that copy an SSN between masked text boxes on one form, and into boxes
        /// on the form that follows a submit.
        /// </summary>
        [Test]
        public void DataFlowTestForSSNValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "2f9a7183-b001-11e7-9c09-902b34b3f4ae");
                var triggerAtValueChangeMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cf5a6750-df9f-4330-b69b-31f6037003aa");
                var runOnValueChangeMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("27b4c95d-d44c-44ef-a11f-a1bc2507f10c");
                var runOnExitMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("59fc00b7-f3c9-4dd0-be1b-a83c5d9b4434");
                var autoRunMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("31166847-f56b-4bc5-91d6-2ef3cb7680af");
                var doneButton = runFlowPage.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");
                var exceptionHolder = new ExceptionHolder();
                // The value is typed with dashes, and the dependent boxes are expected to show the
                // same dashed text.
                triggerAtValueChangeMaskedTextBox.Text = "848-51-8485";
                // These two boxes are expected to fill while focus is still on the source box,
                // before any Tabout.
                runOnValueChangeMaskedTextBox.AssertUntilTextMatch("848-51-8485", "Data Flow - Trigger At Value Change not working on Masked Text Box.");
                runOnExitMaskedTextBox.AssertUntilTextMatch("848-51-8485", "Run On Value Change data flow not working on Masked Text Box.");
                // The Tabout takes focus out of the source box, which is expected to run the flow
                // feeding autoRunMaskedTextBox.
                triggerAtValueChangeMaskedTextBox.Tabout();
                autoRunMaskedTextBox.AssertUntilTextMatch("848-51-8485", "Data flow not working when Trigger is Exit only.");
                // Clicking Done and waiting for the submit moves the flow to the next form. The
                // next two boxes are looked up only after this wait because they belong to that
                // form.
                doneButton.Click();
                runFlowPage.WaitForFormSubmit();
                var maskedTextBoxGetsValueByDataFlowAtStartUp = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d067fbc2-e9e0-4cc0-b439-98a10b195c9f");
                var dataFlowAutoRunOnSubmitMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("c6d72013-be48-4b7f-a1c5-d43a5eb962c1");
                // Text is read only once here, with no polling, so this box is expected to already
                // hold its startup value by the time the submit wait returns. The expected middle
                // group is 50, not the 51 typed on the first form.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetsValueByDataFlowAtStartUp.Text == "848-50-8485",
                        $"Run At Startup data flow not working on masked text box, Expected:'848-50-8485', Getting:{maskedTextBoxGetsValueByDataFlowAtStartUp.Text}."));
                // Unlike the check above, this one polls for up to five seconds.
                dataFlowAutoRunOnSubmitMaskedTextBox.AssertUntilTextMatch("848-50-8485",
                    "AutoRun data flow not working on Masked Text Box.", TimeSpan.FromSeconds(5));
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Checks outcome rules on three forms in turn. Each form is expected to move on to the
        /// next page once the box gets its value, and the Previous button is used to step back
        /// between the cases.
        /// </summary>
        [Test]
        public void OutcomeRuleTestForSSNValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "2f9a718e-b001-11e7-9c09-902b34b3f4ae");
                var doneButton = runFlowPage.GetComponentByID<SilverButton>("8e6edc18-2d86-444e-83bf-04c7e7f78e53");
                var outcomeRuleRunAtStartUp = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("103486bf-0fee-4c41-a40d-70138263c429");
                // After this value is set, WaitForFormSubmit waits for the navigation that the
                // outcome rule at startup is expected to cause. No Done button is clicked.
                outcomeRuleRunAtStartUp.Text = "112233440";
                runFlowPage.WaitForFormSubmit();
                // The Previous button is looked up again after each navigation, because the
                // earlier lookup belongs to a page that has since been replaced.
                var previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();
                var outcomeRuleRunOnValueChange = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("faa91371-d1ad-457c-9cb7-b6048586fdbc");
                outcomeRuleRunOnValueChange.Text = "112233440";
                // Tabout here takes focus out of the box after the value change and before the
                // submit wait.
                outcomeRuleRunOnValueChange.Tabout();
                runFlowPage.WaitForFormSubmit();
                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();
                var outcomeRuleRunOnExit = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d1bbde41-19dc-4c2a-8f7b-c5c1ac1de2d3");
                outcomeRuleRunOnExit.Text = "112233440";
                // This case sets the value with no Tabout before waiting for the submit.
                runFlowPage.WaitForFormSubmit();
                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                // Seeing the Previous button within two seconds is taken as proof that the last
                // outcome rule moved the flow on. This single assertion is not routed through an
                // ExceptionHolder, so a failure ends the test directly.
                FrameworkUnitTestAssertion.Assert(previousButton.IsVisibleWithWait(TimeSpan.FromSeconds(2)), 
                    "Outcome rule does not execute when Run Rule On Value Change is true.");
            });
        }

        /// <summary>
        /// One masked text box carries several triggers, and a different appended letter sets off
        /// each one. The failure messages name the expected trigger types: RunValidation,
        /// GoToControl, RunDataFlow and TriggerAction. The other controls are checked for the
        /// effect of each trigger.
        /// </summary>
        [Test]
        public void TriggersTestForSSNValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "2f9a7180-b001-11e7-9c09-902b34b3f4ae");
                var exceptionHolder = new ExceptionHolder();
                var triggerTestTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3aefcce0-8923-451f-b188-85903d492ce5");
                // DataName is set on the page object before any interaction with this box.
                triggerTestTextBox.DataName = "TriggersAppliedAdvancedMaskedTextBox";
                var maskedTextBoxSecondForTriggerRunDataFlow = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cfe79a42-f842-4879-9dc9-759eebaa70b2");
                var maskedTextBoxThirdForTriggerActionAndRunValidation = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("be55eb9f-98b5-4743-bcbb-68efd643338e");
                var eventButtonAssignedWithRunDataFlow = runFlowPage.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
                var doneButton = runFlowPage.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");
                triggerTestTextBox.SetFocus();
                triggerTestTextBox.SetFocus();
                // Appending "J" is expected to set off the RunValidation trigger, so the third box
                // should then show the broken-rule message.
                triggerTestTextBox.AppendText("J");

                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxThirdForTriggerActionAndRunValidation.HasValidationWithMessage("Validation Rule Broken"),
                    "Trigger Type - RunValidation not working. Fatal validation was expected on Masked Text Box Box 3 but no validation found."));
                // Focus is put back on the box before each append, because a trigger may have
                // moved it away. The GoToControl case, for example, moves it to the Done button.
                triggerTestTextBox.SetFocus();
                triggerTestTextBox.AppendText("L");
                // The wait gives the focus change up to two seconds to happen. The following
                // assertion then records whether it did.
                runFlowPage.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(
                    doneButton.IsActive(),
                    "Trigger Type - GoToControl not working. Done button is expected to get focus."));
                triggerTestTextBox.SetFocus();
                // Nine digits are entered without dashes, and the second box is expected to show
                // them in dashed form, 848-50-8485, once "K" sets off the data flow.
                triggerTestTextBox.Text = "848508485";
                triggerTestTextBox.AppendText("K");
                exceptionHolder.Execute(() =>
                    maskedTextBoxSecondForTriggerRunDataFlow.AssertUntilTextMatch("848-50-8485",
                        "Trigger Type - RunDataFlow not working on Masked Text Box.", TimeSpan.FromSeconds(2)));
                triggerTestTextBox.SetFocus();
                // "H" is expected to set off a trigger action that leaves the same dashed value in
                // the third box, and that box's text is checked.
                triggerTestTextBox.AppendText("H");
                exceptionHolder.Execute(() =>
                    maskedTextBoxThirdForTriggerActionAndRunValidation.AssertUntilTextMatch("848-50-8485",
                        "Trigger Type - TriggerAction not working.", TimeSpan.FromSeconds(2)));
                // Any failure collected from the four trigger checks is reported here.
                exceptionHolder.Assert();
            });
        }
    }
}
