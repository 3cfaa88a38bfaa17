/*
 * Runs browser tests against advanced masked text boxes set up for general and number values in a
 * form runtime. Each test passes a lambda to WebTestRunner.RunTest, which supplies the driver. The
 * lambda opens a flow page by its ID, looks up controls by component ID, then changes values or
 * focus and checks text, styles, validation and focus. Most checks go through
 * exceptionHolder.Execute, and exceptionHolder.Assert is called once near the end. Button clicks
 * and value-driven submits are followed by WaitForFormSubmit before controls on the next page are
 * read.
 */
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public partial class SilverAdvancedMaskedTextBoxWebTest
    {
        /// <summary>
        /// Checks one page of masked text boxes before and after submitting it: static value,
        /// maximum length, disabled and hidden states, custom CSS and label styles, watermark,
        /// required validation and tab order.
        /// </summary>
        [Test]
        public void PropertiesTestForGeneralValueType()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "1b8bc8c5-ae7c-11e7-9c07-902b34b3f4ae");
                SilverAdvancedMaskedTextBox alphabetValueMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("e8ee8c7e-5300-488f-8cb0-ed06a59bb7d9");
                SilverAdvancedMaskedTextBox numericValueMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("e7a5731c-8d65-4883-9857-5f7b86806e07");
                SilverAdvancedMaskedTextBox staicInputValueMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("9b8c555c-1cb4-4621-a44d-3c238947e4d2");
                SilverAdvancedMaskedTextBox maxCharacterLengthMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("2cad75c0-ac0c-46bc-9eda-58fea5fb8d78");
                SilverAdvancedMaskedTextBox initiallyDisabledMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("ca3af508-e10e-45cd-9281-0fe30628567c");
                SilverAdvancedMaskedTextBox initiallyHiddenMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("a575888d-50b5-49af-87c4-3bfaa8703db6");
                SilverAdvancedMaskedTextBox customCSSAppliedMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("6cf97f8e-cc04-4193-b4b8-9caf075c73b0");
                SilverAdvancedMaskedTextBox customLabelAttributesAppliedMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("bde887a7-6297-43c1-bd78-0406d96d587f");
                SilverAdvancedMaskedTextBox maskedTextBoxWithGetRequiredFromDataAsTrue = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("9819e338-ce4a-40a6-a4f5-c70f9af9babc");
                SilverAdvancedMaskedTextBox maskedTextBoxWithGetRequiredFromDataAsFalse = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("5f9d21fd-19ab-40b5-a9f5-ad44dab6f3dd");
                SilverAdvancedMaskedTextBox requiredInputMaskedTextBox = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("2f096c0e-da94-41a2-85fa-fb9b1a583fff");
                requiredInputMaskedTextBox.DataName = "RequiredMaskedTextBox";
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("bcc204a7-1d2d-4d82-8ab5-e1dfdfe0a98f");



                // Created once per test. Each Execute below receives one check, and the single
                // exceptionHolder.Assert call at the end of the lambda comes after all of them.
                var exceptionHolder = new ExceptionHolder();

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(staicInputValueMaskedTextBox.Text == "Static Value", "Incorrect static input value, Expected:'Static Value', Getting:" + staicInputValueMaskedTextBox.Text + "."));


                // Twelve characters are typed, but the check expects only the first ten,
                // '9039218485', to remain. The trailing '00' must be dropped by the configured
                // maximum length.
                maxCharacterLengthMaskedTextBox.Text = "903921848500";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maxCharacterLengthMaskedTextBox.Text == "9039218485", "Maximum character length not working, Expected:'9039218485', Getting:" + maxCharacterLengthMaskedTextBox.Text + "."));



                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledMaskedTextBox.IsDisabled(), "Initially disabled masked text box is enabled."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!initiallyHiddenMaskedTextBox.IsVisible(), "Initially hidden masked text box is visible."));

                // Expected values are given in computed-style form, such as '1px' and 'rgba(42,
                // 164, 235, 1)', rather than as the styles were authored.
                exceptionHolder.Execute(() => customCSSAppliedMaskedTextBox.AssertCssStyle("text-transform", "uppercase", "Custom CSS - Text Transform applied on masked text box does not match"));
                exceptionHolder.Execute(() => customCSSAppliedMaskedTextBox.AssertCssStyle("border-top-width", "1px", "Custom CSS - Border width applied on masked text box does not match"));
                exceptionHolder.Execute(() => customCSSAppliedMaskedTextBox.AssertCssStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom CSS - Border Color applied to masked text box does not match"));
                exceptionHolder.Execute(() => customCSSAppliedMaskedTextBox.AssertCssStyle("font-size", "18px", "Custom CSS - Font Size applied on masked text box does not match"));
                exceptionHolder.Execute(() => customCSSAppliedMaskedTextBox.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)", "Custom CSS - Background Color applied on masked text box does not match"));
                exceptionHolder.Execute(() => customCSSAppliedMaskedTextBox.AssertCssStyle("color", "rgba(255, 255, 255, 1)", "Custom CSS - Color applied to input on masked text box does not match"));
                exceptionHolder.Execute(() => customCSSAppliedMaskedTextBox.AssertCssStyle("font-weight", "700", "Custom CSS - Font Weight applied to input on masked text box does not match"));


                // Label styling is checked property by property with AssertTextInputStyle. Only
                // the font family is checked differently, through HasFontFamily inside a plain
                // Assert.
                exceptionHolder.Execute(() => customLabelAttributesAppliedMaskedTextBox.AssertTextInputStyle("color", "rgba(255, 0, 0, 1)", "Custom Label Attribute - Color applied on masked text box does not match"));
                exceptionHolder.Execute(() => customLabelAttributesAppliedMaskedTextBox.AssertTextInputStyle("font-size", "12px", "Custom Label Attribute - Font Size applied on masked text box does not match"));
                exceptionHolder.Execute(() => customLabelAttributesAppliedMaskedTextBox.AssertTextInputStyle("font-style", "italic", "Custom Label Attribute - Font Style applied on masked text box does not match"));
                exceptionHolder.Execute(() => customLabelAttributesAppliedMaskedTextBox.AssertTextInputStyle("font-weight", "700", "Custom Label Attribute - Font Weight does not applied on masked text box"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(customLabelAttributesAppliedMaskedTextBox.HasFontFamily("verdana"), "Fail : 'Custom Label Attribute - Font Family applied on masked text box does not match."));
                exceptionHolder.Execute(() => customLabelAttributesAppliedMaskedTextBox.AssertTextInputStyle("text-decoration", "underline", "Custom Label Attribute - Text Decoration does not applied on masked text box"));


                // Checked before Next is clicked. Every check after the click runs against the
                // page state that WaitForFormSubmit leaves behind.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(requiredInputMaskedTextBox.Watermark == "Compulsory" , "Invalid watermark on advanced masked textbox, Expected:'Compulsory', Getting:" + requiredInputMaskedTextBox.Watermark + "."));

                // The required box has no text set anywhere above, so it is still empty when Next
                // submits the form. Validation markers are looked for only after WaitForFormSubmit
                // returns.
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();

                // Unlike the checks around it, this assertion is not wrapped in
                // exceptionHolder.Execute, so whatever it raises on failure does not pass through
                // the holder.
                FrameworkUnitTestAssertion.Assert(requiredInputMaskedTextBox.HasRequiredValidation(), "No required validation is shown on Masked Text Box which has required outcome scenarios as true.");


                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxWithGetRequiredFromDataAsTrue.HasValidationWithMessage("MaskedTextBox-GetRequiredFromDataAsTrue required"), "No validation is shown on MaskedTextBox box when 'Get requried from data name' is true and required."));

                // '123' is entered in the box that takes its required flag from data as true. The
                // following check is on the other box, whose flag comes from data as false, and
                // expects no required validation on it.
                maskedTextBoxWithGetRequiredFromDataAsTrue.Text = "123";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!maskedTextBoxWithGetRequiredFromDataAsFalse.HasRequiredValidation(), "Validation is shown on MaskedTextBox when 'Get requried from data name' is true and optional."));

                // Focus is placed on the alphabet box and moved on with Tabout. The two checks
                // then expect focus to have left that box and landed on the Next button.
                alphabetValueMaskedTextBox.SetFocus();
                alphabetValueMaskedTextBox.Tabout();

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!alphabetValueMaskedTextBox.IsActive(), "Focus should be lost from alphabetValueMaskedTextBox when clicked on tab."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(nextButton.IsActive(), "Next button is not focused after tabbing out from MaskedTextBox."));


                // This Tab is sent to whatever holds focus, the Next button at this point. The
                // checks expect focus to move on to the numeric box, so changing the tab order on
                // the page changes both expectations.
                driver.Keyboard.SendKeys(Keys.Tab);
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!nextButton.IsActive(), "Next button is still focused after tabbing out from it"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numericValueMaskedTextBox.IsActive(), "MaskedTextBox is not focused after tabbing out from button control."));

                exceptionHolder.Assert();

            }, null, false);
        }
        /// <summary>
        /// Sets a value in one box and follows it to three others through data flows with different
        /// triggers. It then goes back a page to check the flows that run at startup and on auto
        /// run.
        /// </summary>
        [Test]
        public void DataFlowTestForNumberValueType()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "ba57c433-ae86-11e7-9c07-902b34b3f4ae");


                SilverAdvancedMaskedTextBox textBox1 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cf5a6750-df9f-4330-b69b-31f6037003aa");
                SilverAdvancedMaskedTextBox textBox2 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("27b4c95d-d44c-44ef-a11f-a1bc2507f10c");
                SilverAdvancedMaskedTextBox textBox3 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("59fc00b7-f3c9-4dd0-be1b-a83c5d9b4434");
                SilverAdvancedMaskedTextBox textBox4 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("31166847-f56b-4bc5-91d6-2ef3cb7680af");

                SilverButton prevButton = runFlowPage.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");

                var exceptionHolder = new ExceptionHolder();


                // Typing '1234' is expected to fire the value-change flows, so boxes 2 and 3 are
                // polled with AssertUntilTextMatch rather than read once.
                textBox1.Text = "1234";
                textBox2.AssertUntilTextMatch("1234", "Data Flow - Trigger At Value Change not working on Masked Text Box.");
                textBox3.AssertUntilTextMatch("1234", "Run On Value Change data flow not working on Masked Text Box.");
                // Box 4's flow is expected to run only on exit, so it is checked only after
                // Tabout. Moving that check above this line would look for a flow that has not yet
                // been triggered.
                textBox1.Tabout();
                textBox4.AssertUntilTextMatch("1234", "Data flow not working when Trigger is Exit only.");

                // The Previous click submits and loads another page, and the controls there are
                // looked up only after WaitForFormSubmit returns.
                prevButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueByDataFlowAtStartUp = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d067fbc2-e9e0-4cc0-b439-98a10b195c9f");
                SilverAdvancedMaskedTextBox maskedTextBoxRunsOnlyAtAutoRun = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("c6d72013-be48-4b7f-a1c5-d43a5eb962c1");

                // The startup value '8485' is read once, with no wait, so it must already be in
                // place when the page has loaded. The auto-run box, by contrast, is polled for up
                // to five seconds.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueByDataFlowAtStartUp.Text == "8485", "Run At Startup data flow not working on masked text box, Expected:'8485', Getting:" + maskedTextBoxGetsValueByDataFlowAtStartUp.Text + "."));
                maskedTextBoxRunsOnlyAtAutoRun.AssertUntilTextMatch("8485", "AutoRun data flow not working on Masked Text Box.", TimeSpan.FromSeconds(5));

                // Only the startup check went through the holder. The AssertUntilTextMatch calls
                // above run directly.
                exceptionHolder.Assert();


            }, null, false);
        }


        /// <summary>
        /// Works through three outcome-rule cases in turn. Each sets '8' in a masked text box and
        /// waits for the page to submit; the first two then click Previous to come back for the
        /// next case.
        /// </summary>
        [Test]
        public void OutcomeRuleTestForNumberValueType()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "ba57c424-ae86-11e7-9c07-902b34b3f4ae");

                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("8e6edc18-2d86-444e-83bf-04c7e7f78e53");
                SilverAdvancedMaskedTextBox maskedTextBox1 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("103486bf-0fee-4c41-a40d-70138263c429");
                // No button is clicked after this assignment. The WaitForFormSubmit that follows
                // expects the value change alone to make the rule submit the page.
                maskedTextBox1.Text = "8";

                runFlowPage.WaitForFormSubmit();

                // The Previous button is on the page reached after the rule runs, so it is looked
                // up after the wait. The same ID is fetched again after each later submit instead
                // of reusing this reference.
                var previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();


                SilverAdvancedMaskedTextBox maskedTextBox2 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("faa91371-d1ad-457c-9cb7-b6048586fdbc");
                maskedTextBox2.Text = "8";
                // Unlike the first and third cases, this one tabs out after typing, so the submit
                // awaited next can also come from leaving the box.
                maskedTextBox2.Tabout();

                runFlowPage.WaitForFormSubmit();

                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");

                previousButton.Click();
                runFlowPage.WaitForFormSubmit();


                SilverAdvancedMaskedTextBox maskedTextBox3 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d1bbde41-19dc-4c2a-8f7b-c5c1ac1de2d3");
                // The third case ends the test with no return trip. It only checks that the next
                // page's Previous button appears within two seconds, which the failure message
                // ties to Run Rule On Value Change being true.
                maskedTextBox3.Text = "8";

                runFlowPage.WaitForFormSubmit();

                previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");

                FrameworkUnitTestAssertion.Assert(previousButton.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Outcome rule does not execute when Run Rule On Value Change is true.");


            }, null, false);
        }


        /// <summary>
        /// Types single number-pad keys into one box, each expected to set off a different trigger
        /// type: run validation, go to control, run data flow and trigger action. The effect on
        /// other controls is checked after each key.
        /// </summary>
        [Test]
        public void TriggersTestForNumberValueType()
        {

            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "ba57c430-ae86-11e7-9c07-902b34b3f4ae");




                ExceptionHolder exceptionHolder = new ExceptionHolder();

                SilverAdvancedMaskedTextBox maskedTxt = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3aefcce0-8923-451f-b188-85903d492ce5");
                maskedTxt.DataName = "TriggersAppliedAdvancedMaskedTextBox";

                SilverAdvancedMaskedTextBox maskedTxtBox2 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cfe79a42-f842-4879-9dc9-759eebaa70b2");
                SilverAdvancedMaskedTextBox maskedTxtBox3 = runFlowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("be55eb9f-98b5-4743-bcbb-68efd643338e");


                SilverEventButton eventButton = runFlowPage.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");

                SilverButton doneButton = runFlowPage.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");

                maskedTxt.SetFocus();
                maskedTxt.SetFocus();
                // Box 3 is checked right after NumberPad3, with no wait, for the fatal message
                // 'Validation Rule Broken'.
                maskedTxt.AppendText(Keys.NumberPad3);

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTxtBox3.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidation not working. Fatal validation was expected on Masked Text Box Box 3 but no validation found."));


                maskedTxt.SetFocus();
                maskedTxt.AppendText(Keys.NumberPad1);
                // After NumberPad1, WaitUntil allows up to two seconds for the done button to take
                // focus, and then IsActive is read once more by the go-to-control check.
                runFlowPage.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), "Trigger Type - GoToControl not working. Done button is expected to get focus."));


                // Focus is returned to the box before this key because the NumberPad1 step left
                // focus on the done button.
                maskedTxt.SetFocus();
                // '8485' is written first so that the run-data-flow step has a known value. Box 2
                // is then expected to read '8485' within two seconds after NumberPad2 is appended.
                maskedTxt.Text = "8485";
                maskedTxt.AppendText(Keys.NumberPad2);
                exceptionHolder.Execute(() => maskedTxtBox2.AssertUntilTextMatch("8485", "Trigger Type - RunDataFlow not working on Masked Text Box.", TimeSpan.FromSeconds(2)));

                maskedTxt.SetFocus();
                // The trigger-action step reuses '8485'. Box 3, which showed the validation
                // message earlier, is now expected to read '8485' within two seconds of
                // NumberPad4.
                maskedTxt.AppendText(Keys.NumberPad4);
                exceptionHolder.Execute(() => maskedTxtBox3.AssertUntilTextMatch("8485", "Trigger Type - TriggerAction not working.", TimeSpan.FromSeconds(2)));

                // All four trigger checks went through the holder, and this is where the holder's
                // final Assert is made for them.
                exceptionHolder.Assert();

            }, null, false);
        }
    }
}
