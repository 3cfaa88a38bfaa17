/*
 * Browser tests that drive SilverAdvancedMaskedTextBox controls on run-flow forms: the first two
 * use a number value type and the last two an email value type. Each test passes a lambda to
 * WebTestRunner.RunTest, which supplies the driver. Inside the lambda, a RunFlowPage is opened by
 * form ID and controls are fetched by component ID through GetComponentByID. The test then sets
 * Text, optionally calls Tabout to fire exit triggers, and checks visibility, enabled state,
 * validation messages and styles, copied values or page navigation. Most checks are wrapped in
 * exceptionHolder.Execute and closed by one exceptionHolder.Assert, while a few assertion helpers
 * are called directly.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    public partial class SilverAdvancedMaskedTextBoxWebTest
    {
        /// <summary>
        /// Expects controls governed by rules on maskedTextBox to follow its value. With "8", the
        /// value-change and run-on-value-change dependents become visible or enabled; with "1",
        /// they turn hidden or disabled. The exit-triggered pair is checked only after each Tabout.
        /// </summary>
        [Test]
        public void VisibilityRuleTestForNumberValueType()
        {
            // RunTest hands the driver into the lambda, and every page lookup and check below uses
            // that driver.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver,
                    "ba57c3a4-ae86-11e7-9c07-902b34b3f4ae");

                // Created before any check, so every Execute call below can use it; the closing
                // Assert must stay after all of them.
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                // Nine boxes are fetched up front by fixed component IDs, before any value is
                // typed.
                var maskedTextBox = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("57065d32-1301-4e03-b936-8efc742feeaa");
                var maskedTextBoxGetEnableDisableWhenTriggerIsValueChange = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("48a5cc34-de53-42f0-bd71-977f586c6b83");
                var maskedTextBoxGetEnableDisableWhenTriggerWhenExit = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("230d749d-1733-4589-bba0-c1d4e4ba5b21");
                var maskedTextBoxGetEnableDisableForRunOnValueChange = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("eb94988a-75a6-4cba-9e82-912991d743f6");
                var initiallyDisabledMaskedTextBox = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("8764eced-1b52-4488-a94c-fb3e39821f39");
                var maskedTextBoxGetHideShowWhenTriggerIsValueChange = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("4a32e5ed-fac3-4ef2-b140-f144e693bfb6");
                var maskedTextBoxGetHideShowWhenTriggerWhenExit = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("72c14fec-5910-4dd9-99e6-d770085d4ca2");
                var maskedTextBoxGetHideShowWhenForRunOnValueChange = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("a655a551-680f-4402-99a8-4739d29be936");
                var initiallyHiddenMaskedTextBox = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("719acea7-60f2-4a83-a51a-9b2f379728f8");
                // The start-up state is read with IsVisible and IsDisabled, which take no timeout,
                // before any text is entered. These two checks must stay ahead of the first Text
                // assignment, or they would no longer see the start-up result.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    !maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisible(),
                    "Masked Text Box is expected to hidden when Run rule at start up is true"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabled(),
                    "Masked Text Box is execpted to be disabled when Run rule at start up is true"));

                // Typing "8" is expected to fire the value-change rules. The first two checks
                // allow up to 5 seconds; the later ones allow 1 second each.
                maskedTextBox.Text = "8";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(5)),
                    "Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(5)),
                    "Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));
                // These dependents react because their rules run on value change rather than
                // because their trigger is set to value change; both kinds are expected to switch
                // on "8".
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get visible when rule run on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get enable when rule run on value change, but it is disabled"));
                // The initially hidden and initially disabled boxes are expected to switch with
                // the same value change.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    initiallyHiddenMaskedTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
                    "Initially  hidden Masked Text Box is expected to get visible when rule gets trigger on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    initiallyDisabledMaskedTextBox.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
                    "Initially disabled Masked Text Box is expected to get enable when rule gets trigger on value change, but it is disabled"));


                // Tabout moves focus out of maskedTextBox, and only after it are the
                // exit-triggered pair expected to turn visible and enabled.
                maskedTextBox.Tabout();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));

                // Changing the value to "1" is expected to reverse every value-change dependent.
                // The WithWait variants give each rule up to 1 second to apply.
                maskedTextBox.Text = "1";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));
                // Once shown, the initially hidden and initially disabled boxes are expected to go
                // back when the rule evaluates false.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    initiallyHiddenMaskedTextBox.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
                    "Initially hidden Masked Text Box is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    initiallyDisabledMaskedTextBox.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
                    "Initially disabled Masked Text Box is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));


                // A second Tabout makes the exit-triggered pair run their rules against "1", after
                // which both are expected hidden and disabled.
                maskedTextBox.Tabout();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(1)),
                    "Masked Text Box is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));


                // Closes the lambda by handing the outcome of every check passed through Execute
                // above back to exceptionHolder.
                exceptionHolder.Assert();
            }
                );
        }

        /// <summary>
        /// Checks rule-driven validation on four number boxes. A failing value ("5", or "6" for the
        /// exit-triggered box) is expected to show the message "Validation Rule Broken" with custom
        /// styling, and "8" is expected to clear every validation.
        /// </summary>
        [Test]
        public void ValidationRuleTestForNumberValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver,
                    "ba57c3bc-ae86-11e7-9c07-902b34b3f4ae");

                // Every check in this test goes through this holder, and its Assert call is the
                // final step of the lambda.
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                var submitForm = page.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");
                var maskedTextBoxExecutesRuleOnValueChange = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("26c8af29-051e-427b-8863-49bafd67e830");
                var maskedTextBoxWhichTriggersRuleOnValueChange = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("3d041f8d-6019-43f8-ac3d-3c1f371bbcc6");
                var maskedTextBoxWhichTriggersRuleOnFocusOut = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("f15647c6-a0f5-4355-812a-d0c9dfacbbb0");
                var maskedTextBoxWithWarningValidationAndRuleRunOnStartup =
                    page.GetComponentByID<SilverAdvancedMaskedTextBox>("4cc2c8ca-c533-4c8e-9920-074bc5b99603");

                // For the run-on-value-change box, the message check comes first. Five style
                // checks then compare the four border colors and the background color, written in
                // rgba(r, g, b, a) form, for the fatal break level.
                maskedTextBoxExecutesRuleOnValueChange.Text = "5";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxExecutesRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"),
                    "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle(
                    "border-left-color", "rgba(0, 67, 200, 1)",
                    "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle(
                    "border-top-color", "rgba(0, 67, 200, 1)",
                    "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle(
                    "border-right-color", "rgba(0, 67, 200, 1)",
                    "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle(
                    "border-bottom-color", "rgba(0, 67, 200, 1)",
                    "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as fatal"));
                exceptionHolder.Execute(() => maskedTextBoxExecutesRuleOnValueChange.AssertValidationStyle(
                    "background-color", "rgba(227, 209, 241, 1)",
                    "Custom Validation Style - For break level as fatal background color does not match"));

                // Switching to "8" should remove the message. WaitUntilAllValidationsGone returns
                // the bool that the surrounding Assert tests.
                maskedTextBoxExecutesRuleOnValueChange.Text = "8";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxExecutesRuleOnValueChange.WaitUntilAllValidationsGone(),
                    "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

                // For the box whose trigger is value change, typing alone, with no Tabout, must
                // raise the validation.
                maskedTextBoxWhichTriggersRuleOnValueChange.Text = "5";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"),
                    "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));
                // In this style the bottom border is expected in a different color from the left,
                // top and right borders, which fits the underline style named in the messages.
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle(
                    "border-left-color", "rgba(255, 172, 76, 1)",
                    "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle(
                    "border-top-color", "rgba(255, 172, 76, 1)",
                    "Custom Validation Style - Border As Underline - Border Top Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle(
                    "border-right-color", "rgba(255, 172, 76, 1)",
                    "Custom Validation Style - Border As Underline - Border Right Color does not match for break level as fatal when focus is on masked text box"));
                exceptionHolder.Execute(() => maskedTextBoxWhichTriggersRuleOnValueChange.AssertValidationStyle(
                    "border-bottom-color", "rgba(230, 0, 0, 1)",
                    "Custom Validation Style - Border As Underline - Border Bottom Color does not match for break level as fatal when focus is on masked text box"));

                // Setting "8" on the same box must clear the validation, again without leaving the
                // control.
                maskedTextBoxWhichTriggersRuleOnValueChange.Text = "8";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(),
                    "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));

                // The exit-triggered box gets Tabout after each Text change. The validation check
                // follows the Tabout, so the rule has had its exit trigger before the message is
                // looked for.
                maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "6";
                maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken"),
                    "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));

                // Going back to "8" also needs a Tabout before the check that all validations are
                // gone.
                maskedTextBoxWhichTriggersRuleOnFocusOut.Text = "8";
                maskedTextBoxWhichTriggersRuleOnFocusOut.Tabout();
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone(),
                    "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));


                // The warning box receives no input before this check, so the message must already
                // be there from the start-up rule. The warning list is searched with an exact
                // string match through Any.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations().Any(a => a == "Validation Rule Broken"),
                    "Warning Validation is not shown on form load, when run rule at startup is true."));
                // The same surrounded-border colors and background as the fatal
                // run-on-value-change box are expected, this time for the warning break level.
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle(
                    "border-left-color", "rgba(0, 67, 200, 1)",
                    "Custom Validation Style - Surrounded Border - Border Left Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle(
                    "border-top-color", "rgba(0, 67, 200, 1)",
                    "Custom Validation Style - Surrounded Border - Border Top Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle(
                    "border-right-color", "rgba(0, 67, 200, 1)",
                    "Custom Validation Style - Surrounded Border - Border Right Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle(
                    "border-bottom-color", "rgba(0, 67, 200, 1)",
                    "Custom Validation Style - Surrounded Border - Border Bottom Color applied on masked text box does not match for break level as warning"));
                exceptionHolder.Execute(() => maskedTextBoxWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle(
                    "background-color", "rgba(227, 209, 241, 1)",
                    "Custom Validation Style - For break level as warning background color does not match"));

                // Typing "8" into the warning box is expected to clear the start-up warning.
                maskedTextBoxWithWarningValidationAndRuleRunOnStartup.Text = "8";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                    maskedTextBoxWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone(),
                    "Warning Validation is displayed though rule evaluates true, when rule run at startup"));
                // Final step: reports on the validation and style checks gathered through Execute
                // above.
                exceptionHolder.Assert();
            }
            );
        }


        /// <summary>
        /// Checks that an email typed into one box is copied by data flows. It should reach one
        /// target on value change, an auto-run component at once, and another target only after
        /// Tabout. After submission, the next form is expected to get values at start-up and from a
        /// delayed auto-run child.
        /// </summary>
        [Test]
        public void DataFlowTestForEmailAddressValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The page is opened on the first form of the flow; the submit button below moves
                // it to the second.
                RunFlowPage page = new RunFlowPage(driver,
                    "295a6bf6-af1a-11e7-9c09-902b34b3f4ae");
                var dataFlowTriggerOnValueChanged = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("cf5a6750-df9f-4330-b69b-31f6037003aa");
                var dataFlowTriggerOnValueChangedDataFlowTarget = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("27b4c95d-d44c-44ef-a11f-a1bc2507f10c");
                var autoRunGetsValueByRuleInsideAutoRunComponent = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("59fc00b7-f3c9-4dd0-be1b-a83c5d9b4434");
                var dataFlowTriggerAtExitTarget = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("31166847-f56b-4bc5-91d6-2ef3cb7680af");
                var submitForm = page.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");
                // Holds the single start-up text check made after submission; the
                // AssertUntilTextMatch calls are not wrapped in it.
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                // AssertUntilTextMatch is called directly rather than through
                // exceptionHolder.Execute. Each call takes the expected text followed by the
                // failure message.
                dataFlowTriggerOnValueChanged.Text = "admin@gmail.com";
                dataFlowTriggerOnValueChangedDataFlowTarget.AssertUntilTextMatch(
                    "admin@gmail.com",
                    "Data Flow - Trigger At Value Change not working on Masked Text Box.");
                autoRunGetsValueByRuleInsideAutoRunComponent.AssertUntilTextMatch("admin@gmail.com",
                    "Run On Value Change data flow not working on Masked Text Box.");
                // The exit target is checked only after Tabout, because its flow is triggered on
                // exit alone, as its failure message states.
                dataFlowTriggerOnValueChanged.Tabout();
                dataFlowTriggerAtExitTarget.AssertUntilTextMatch("admin@gmail.com",
                    "Data flow not working when Trigger is Exit only.");

                // Controls of the following form are looked up only after WaitForFormSubmit
                // returns. The two lookups below must stay after this wait.
                submitForm.Click();
                page.WaitForFormSubmit();
                var maskedTextBoxGetsValueByDataFlowAtStartUp = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("d067fbc2-e9e0-4cc0-b439-98a10b195c9f");
                var maskedTextBoxGetsValueByAutoRunTrueChildWhichSetsValueAfterWaitOf5Seconds = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("c6d72013-be48-4b7f-a1c5-d43a5eb962c1");

                // The start-up target is read once, with no wait, and compared with ==. The
                // failure message appends the text actually found.
                exceptionHolder.Execute(() =>
                                            FrameworkUnitTestAssertion.Assert(
                                                maskedTextBoxGetsValueByDataFlowAtStartUp.Text ==
                                                "startup.user@mail.example",
                                                "Run At Startup data flow not working on masked text box, Expected:'startup.user@mail.example', Getting:" +
                                                maskedTextBoxGetsValueByDataFlowAtStartUp.Text + "."));
                // The delayed auto-run child is polled for up to 5 seconds through the optional
                // timeout argument.
                maskedTextBoxGetsValueByAutoRunTrueChildWhichSetsValueAfterWaitOf5Seconds.AssertUntilTextMatch(
                    "startup.user@mail.example", "AutoRun data flow not working on Masked Text Box.",
                    TimeSpan.FromSeconds(5));

                // Reports on the single wrapped check above; the direct AssertUntilTextMatch calls
                // do not pass through the holder.
                exceptionHolder.Assert();
            }
            );
        }

        /// <summary>
        /// Covers three outcome-rule controls, one per form page. For each, entering an email is
        /// expected to move the flow on without a click, and the Previous button brings the flow
        /// back to the page with the next control.
        /// </summary>
        [Test]
        public void OutcomeRuleTestForEmailAddressValueType()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver,
                    "295a6be7-af1a-11e7-9c09-902b34b3f4ae");


                // Fetched from the first page, but no step below clicks it.
                var submitForm = page.GetComponentByID<SilverButton>("8e6edc18-2d86-444e-83bf-04c7e7f78e53");
                var maskedTextBoxRunOnValueChange = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("103486bf-0fee-4c41-a40d-70138263c429");

                // Only the Text assignment comes before WaitForFormSubmit, so the outcome rule
                // firing on value change is expected to advance the form.
                maskedTextBoxRunOnValueChange.Text = "admin@vendor.example";
                page.WaitForFormSubmit();
                // The Previous button is fetched after each navigation, using the same component
                // ID, rather than reusing the earlier reference.
                var previousButton = page.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                // Waiting again after the click lets the earlier page load before the next control
                // is looked up.
                page.WaitForFormSubmit();
                var maskedTextBoxRunOnTabOut = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("faa91371-d1ad-457c-9cb7-b6048586fdbc");
                // This control's rule runs on exit, so Tabout follows the Text assignment before
                // the wait.
                maskedTextBoxRunOnTabOut.Text = "admin@vendor.example";
                maskedTextBoxRunOnTabOut.Tabout();
                page.WaitForFormSubmit();

                previousButton = page.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                page.WaitForFormSubmit();
                // The third control is looked up only after the second return to the earlier page
                // has finished loading.
                var maskedTextBoxRunOnSubmit = page
                    .GetComponentByID<SilverAdvancedMaskedTextBox>("d1bbde41-19dc-4c2a-8f7b-c5c1ac1de2d3");
                // As with the first control, only Text is set before the wait; there is no Tabout
                // or click.
                maskedTextBoxRunOnSubmit.Text = "admin@vendor.example";
                page.WaitForFormSubmit();
                previousButton = page.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                // The Previous button becoming visible within 2 seconds is taken as the sign that
                // the last outcome rule moved the flow on. This assertion is called directly,
                // since this test creates no ExceptionHolder.
                FrameworkUnitTestAssertion.Assert(
                    previousButton.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                    "Outcome rule does not execute when Run Rule On Value Change is true.");
            }
                );
        }
    }
}
