using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System;
using System.Linq;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]    
    public class SilverToggleButtonTest
    {
        /// <summary>
        /// Runs once before any test in this fixture and stops early if Selenium is not configured,
        /// so every test below can assume a usable driver.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The runner supplies the browser driver for the whole lambda. Certificate errors are
            // not accepted, so the flow host must present a valid certificate.
            WebTestRunner.RunTest(driver =>
            {
                // The flow is identified by its id. Every component id below must exist in that
                // flow's first form, or the lookup fails before any assertion runs.
                RunFlowPage page = new RunFlowPage(driver, "dce66cdd-bf96-11e7-9c09-902b34b3f4ae");

                //// Prerequisite controls ////
                SilverToggleButton toggleButton = page.GetComponentByID<SilverToggleButton>("c0a7f1d7-ec1f-4b0f-87a2-a6cdb0442e33");
                SilverToggleButton toggleButtonWithCustomText = page.GetComponentByID<SilverToggleButton>("e42089a3-f477-4eb9-9590-a9e72d1acd30");
                SilverCheckBox clickOn_Set_CheckBoxValue = page.GetComponentByID<SilverCheckBox>("578ea6ff-c231-497b-a121-75d96d3d271d");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("024df09b-71c6-4796-8964-c4143bd61519");
                SilverToggleButton threeStateToggleButton = page.GetComponentByID<SilverToggleButton>("b4eb5c42-effb-4b6f-b628-e1a9eb47f3e6");
                SilverToggleButton threeStateToggleButtonForNull = page.GetComponentByID<SilverToggleButton>("d556189a-d37e-4885-92c2-95192597fbe9");
                SilverCheckBox threeStateToggleButtonForNull_Set_CheckBoxValue = page.GetComponentByID<SilverCheckBox>("8d44126f-9525-4d83-80e8-8ac973cea9d9");

                ////////////////////////////////////////



                // Assert Help Message is displayed on hover
                FrameworkUnitTestAssertion.Assert(toggleButton.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{toggleButton.HelpMessage}'");

                // Assert custom text is displayed for True value of Toggle Button
                FrameworkUnitTestAssertion.Assert(toggleButtonWithCustomText.ToggleButtonText == "True", "Toggle button does not shown the provided constant value, Expected:'True', Getting:" + toggleButtonWithCustomText.ToggleButtonText + ".");

                // Assert given string with special characters are displayed on Toggle Button
                FrameworkUnitTestAssertion.Assert(toggleButton.ToggleButtonText == "False \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Toggle button does not shown the provided constant value, Expected:'True', Getting:" + toggleButtonWithCustomText.ToggleButtonText, "Fail: Given text with special character is not displayed on open url button.");

                // Perform Clicking Action
                toggleButton.Click();

                //Set CheckBox Value
                clickOn_Set_CheckBoxValue.Value = true;

                //Set value of Toogle Button
                threeStateToggleButton.IsThreeState = true;

                //Set value of Toogle Button
                threeStateToggleButtonForNull.IsThreeState = true;

                //Set value of Check Box
                threeStateToggleButtonForNull_Set_CheckBoxValue.IsThreeState = true;

                //// Assertion to check Toggle Button Custom True Text
                FrameworkUnitTestAssertion.Assert(threeStateToggleButtonForNull.ToggleButtonText == "True", "Toggle button does not shown the provided constant value, Expected:'True', Getting:" + threeStateToggleButtonForNull.ToggleButtonText + ".");

                ////Assertion to check Toggle Button ToggleButton text
                FrameworkUnitTestAssertion.Assert(threeStateToggleButton.ToggleButtonText == "False", "Toggle button does not shown the provided constant value, Expected: 'False', Getting: '" + threeStateToggleButton.ToggleButtonText + "'.");

                // Assert Check Box
                FrameworkUnitTestAssertion.Assert(threeStateToggleButtonForNull_Set_CheckBoxValue.GetCheckBoxValue() == true, $"Check box does not shown the provided constant value, Expected:'True', Getting:{threeStateToggleButtonForNull_Set_CheckBoxValue.GetCheckBoxValue()}.");

                // The values set here are only sent when the Done button is clicked. The toggles
                // read after the submit show results mapped from them, so changing these values
                // changes what the next form is expected to show.
                threeStateToggleButtonForNull_Set_CheckBoxValue.SetCheckBoxValue(false);

                // Null is only a meaningful value for a three-state toggle, so this call must stay
                // after IsThreeState is set to true above.
                threeStateToggleButton.SetToggleButtonValue(null);

                // Perform Clicking Action 
                doneButton.Click();

                //Wait for Form to Submit
                page.WaitForFormSubmit();

                // These components are looked up only after WaitForFormSubmit because they belong
                // to the form shown after the submit. Looking them up earlier would bind to a page
                // that does not contain them.
                SilverToggleButton toggleButtonMapListVarThreeStateToControl = page.GetComponentByID<SilverToggleButton>("66612a00-10c5-4305-be9a-066b8f3e6f8a");
                SilverToggleButton toggleButtonMapListVarBoolToControl = page.GetComponentByID<SilverToggleButton>("bf13329d-2b15-4d87-8fda-f405b34abe1d");
                SilverTextBox textBox1ForValueOfToggleButtonMapedInListVarBoolToBoolVar = page.GetComponentByID<SilverTextBox>("fe2f07db-7744-4a15-9842-f42f3ee54667");
                SilverPreviousButton previousButton = page.GetComponentByID<SilverPreviousButton>("6dfc39fc-6e77-4bc8-8396-861c96b9af0a");
                SilverToggleButton toggleButtonMappedWith3StateCheckBox = page.GetComponentByID<SilverToggleButton>("e1a0a610-0d7c-4e56-b544-9ff9736f7f52");
                SilverToggleButton toggleButtonMappedWith2StateCheckBox = page.GetComponentByID<SilverToggleButton>("6abae2bb-0e71-4960-b68a-1239f381bd93");

                // Assert that value of ToggleButton (Which is mapped with Three State Check Box, type is List<Var<bool>>) is True after mapping in Page Model.
                FrameworkUnitTestAssertion.Assert(toggleButtonMapListVarThreeStateToControl.ToggleButtonText == "True", "Incorrect mapping between toggle button, Expected:'True' but Getting:" + toggleButtonMapListVarThreeStateToControl.ToggleButtonText + ".");

                // Assert that value of TextBox is True after mapping in Page Model, which is mapped (in Page Model) from Toggle Button with type List<Var<bool>>, which mapped from Three State Check Box of Type List<Var<bool>>.
                FrameworkUnitTestAssertion.Assert(textBox1ForValueOfToggleButtonMapedInListVarBoolToBoolVar.Text == "True", "Incorrect mapping between toggle button and text box, Expected:'True' but Getting:" + textBox1ForValueOfToggleButtonMapedInListVarBoolToBoolVar.Text + ".");

                // Assert that value of ToggleButton (Which is mapping with False(Check Box is kept as CheckBox)) is True after mapping in Page Model.
                FrameworkUnitTestAssertion.Assert(toggleButtonMapListVarBoolToControl.ToggleButtonText == "True", "Incorrect mapping between check box and toggle button, Expected:'True' but Getting:" + toggleButtonMapListVarBoolToControl.ToggleButtonText + ".");

                // Assert that value of ToggleButton (Which is mapped with Three State Check Box) is None after mapping in Page Model.
                FrameworkUnitTestAssertion.Assert(toggleButtonMappedWith3StateCheckBox.ToggleButtonText == "None", "Incorrect mapping between toggle button, Expected: 'None' but Getting: '" + toggleButtonMappedWith3StateCheckBox.ToggleButtonText + "'.");

                // Assert that value of ToggleButton (Which is mapping with False) is False after mapping in Page Model.
                FrameworkUnitTestAssertion.Assert(toggleButtonMappedWith2StateCheckBox.ToggleButtonText == "False", "Incorrect mapping between toggle button and text box, Expected:'False' but Getting:" + toggleButtonMappedWith2StateCheckBox.ToggleButtonText + ".");

            });
        }

        /// <summary>
        /// The test clicks through to the next form, comes back with Previous, and then relies on
        /// an outcome rule bound to a toggle's value change to leave the form again.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "e594be30-bfa7-11e7-9c09-902b34b3f4ae");

                SilverButton doneButton = page.GetComponentByID<SilverButton>("007d2b04-9e15-4e74-adf1-3efe20b4a6a2");
                SilverToggleButton toggleButton = page.GetComponentByID<SilverToggleButton>("29b552dc-bee3-4043-9268-78b8d5d5b210");
                // Clicking this toggle changes its value, and that change submits the form. That
                // is why a submit wait follows the click, not a Done click.
                toggleButton.Click();
                page.WaitForFormSubmit();
                SilverPreviousButton toBePreviousButton = page.GetComponentByID<SilverPreviousButton>("6f060944-5790-4d6c-b045-e7b671e5b356");
                // Previous returns to the first form so that the second toggle, which triggers the
                // outcome rule, can be exercised there.
                toBePreviousButton.Click();
                page.WaitForFormSubmit();
                SilverToggleButton toggleButton1 = page.GetComponentByID<SilverToggleButton>("77a0895e-aec0-439f-b1e6-626294217665");
                SilverToggleButton toggleBtn1WhichTriggersOutcomeRule = page.GetComponentByID<SilverToggleButton>("cb89b41f-65d1-4ad2-bf57-dedf0cdec546");
                // This click is the action under test. The outcome rule fires on the value change,
                // not on a button.
                toggleBtn1WhichTriggersOutcomeRule.Click();
                page.WaitForFormSubmit();
                // The Previous button is looked up again after the submit because the earlier
                // reference belongs to the page render that was just replaced.
                toBePreviousButton = page.GetComponentByID<SilverPreviousButton>("6f060944-5790-4d6c-b045-e7b671e5b356");
                // Previous is only present on the form reached through the outcome. Seeing it
                // within two seconds is the proof that the rule moved the flow on.
                FrameworkUnitTestAssertion.Assert(toBePreviousButton.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Outcome rule does not execute when toggle value is set to True and rule gets trigger on Value Change.");
                
            });
        }

        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "fb767909-bf9c-11e7-9c09-902b34b3f4ae");

                SilverToggleButton toggleButton = page.GetComponentByID<SilverToggleButton>("752cdabc-59fe-44fd-88d7-b94aa980f381");
                SilverToggleButton toggleButtonWithRunOnValueChange = page.GetComponentByID<SilverToggleButton>("c3b14524-1aba-4713-930a-14ae22e56483");
                SilverCheckBox checkBoxToBeClickedForOnValueChangeCBoxAndtoggle = page.GetComponentByID<SilverCheckBox>("caf674c8-36bb-4d2c-9e35-97176730bc69");
                SilverToggleButton toggleButton2GetsValueByDataFlowAtStartup = page.GetComponentByID<SilverToggleButton>("a107c7a8-7565-4e07-990b-2e4b46c17e09");
                SilverToggleButton autoRunDataFlowToggle = page.GetComponentByID<SilverToggleButton>("9b909932-5bac-4a2a-a374-e7bbc31121ad");
                SilverToggleButton checkBoxToBeClickedForRunOnValueChange = page.GetComponentByID<SilverToggleButton>("efdef51e-968f-471a-bd2f-cd8627819af1");
                SilverToggleButton autoRunDataFlowToggleToGetValue = page.GetComponentByID<SilverToggleButton>("95882f36-57ef-4954-8c49-c354e7924b59");
                SilverToggleButton toggleButtonWithRunOnValueChangeToGetValue = page.GetComponentByID<SilverToggleButton>("271a0684-2f4e-49f7-aa71-d4ca6416adba");
                SilverToggleButton checkBoxToBeClickedForAutoRunToggle = page.GetComponentByID<SilverToggleButton>("0f175670-5ab5-4c9d-9e33-0d36018065c6");
                SilverToggleButton toggleTestWithThreeState = page.GetComponentByID<SilverToggleButton>("56299326-c74d-4b2e-ab9c-74014cb0d272");
                SilverToggleButton threeStateToggleButton = page.GetComponentByID<SilverToggleButton>("13fe7bd9-8a45-483b-9a12-4c85d1b30c10");
                SilverCheckBox threeStateCheckBox = page.GetComponentByID<SilverCheckBox>("25bbf070-e1d6-4f61-ad22-89ecc7bc60ee");
                SilverEventButton eventButtonToSetValueNull = page.GetComponentByID<SilverEventButton>("f30f37f0-734e-4f3c-b499-01f06f68da0d");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("638f4948-963b-4d06-8b83-9235d8383db6");

                // Failures passed through Execute are collected rather than thrown, so the later
                // checks still run. Calls not wrapped in Execute, such as the
                // AssertUntilValueMatch calls, stop the test at once on failure.
                var exceptionHolder = new ExceptionHolder();

                // Assert that Toogle Button with value mapped in data flow at startup, gots value after form load
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButton2GetsValueByDataFlowAtStartup.ToggleButtonText == "True", "Run At Startup data flow not working on Toggle Buttoon, Expected value:'True' but Getting:" + toggleButton2GetsValueByDataFlowAtStartup.ToggleButtonText + "."));


                // Assert that Toogle Button with value mapped in data flow with Trigger as AutoRun after specific durattion, gots value after defined duration
                autoRunDataFlowToggle.AssertUntilValueMatch("True", "AutoRun data flow not working on Toggle Button.", TimeSpan.FromSeconds(6));



                // Assert that toogle value mapped in data flow with Trigger at value change, gots value after the click
                toggleButtonWithRunOnValueChange.Click();
                // The value-change data flow runs after the click, so the check polls for up to
                // two seconds instead of reading the value once.
                toggleButtonWithRunOnValueChangeToGetValue.AssertUntilValueMatch("True", "Data Flow - Trigger At Value Change not working on Toggle Button.", TimeSpan.FromSeconds(2));

                // Assert that Toogle Button with value mapped in data flow with rule trigger as 'Run On Value Change', gots value
                checkBoxToBeClickedForAutoRunToggle.AssertUntilValueMatch("True", "Data Flow not working on Toggle Button when rule trigger is kept as 'Run On Value Change'.", TimeSpan.FromSeconds(2));

                // Assert that CheckBox value mapped in data flow with rule trigger as 'Run On Value Change', gots value on Toggle Button
                checkBoxToBeClickedForOnValueChangeCBoxAndtoggle.Value = true;
                // Setting the check box value is what fires the data flow. This toggle only
                // receives its value afterwards, hence the polling wait.
                checkBoxToBeClickedForRunOnValueChange.AssertUntilValueMatch("True", "Data Flow not working between CheckBox and Toggle Button when rule trigger is kept as 'Run On Value Change' of checkbox.", TimeSpan.FromSeconds(2));

                // Three-state mode is switched on before the null checks below. Without it,
                // neither control can hold or report a null value.
                threeStateToggleButton.IsThreeState = true;
                threeStateCheckBox.IsThreeState = true;


                // Assert that three state toggle button gets 'True' value on form load
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(threeStateToggleButton.GetToggleButtonValue() == true, $"Fail: threeStateToggleButton value does not match on form load, Expected: 'True' and Actual: {threeStateToggleButton.GetToggleButtonValue()}"));

                // Assert that three state check box gets 'True' value from three state toggle button on form load
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(threeStateCheckBox.GetCheckBoxValue() == true, $"Fail: threeStateCheckBox value does not value that come from threeStateToggleButton, Expected: 'True' and Actual: {threeStateCheckBox.GetCheckBoxValue()}"));

                // The event button runs a data flow that sets both three-state controls to null.
                // The spinner wait lets that round trip finish before the values are read.
                eventButtonToSetValueNull.Click();

                //Wait Untill Process Spinner Gone
                page.WaitUntilSpinnerGone();

                // After clicking Event Button, Assertion to check that Toggle Button(Three state) for data flow gets Null value and make visible in UI.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(threeStateToggleButton.IsToggleButtonValueMatchedWithWait(null, TimeSpan.FromSeconds(5)), $"Fail: threeStateToggleButton value does not match on form load, Expected: 'Null' and Actual: {threeStateToggleButton.GetToggleButtonValue()}"));
                // After clicking Event Button, Assertion to check that Check Box with Null value gets in UI after data flow execution.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(threeStateCheckBox.IsCheckBoxValueMatchedWithWait(null, TimeSpan.FromSeconds(5)), $"Fail: threeStateCheckBox value does not value that come from threeStateToggleButton, Expected: 'Null' and Actual: {threeStateCheckBox.GetCheckBoxValue()}"));


                // Assert all the Exceptions
                exceptionHolder.Assert();
            });

        }

        /// <summary>
        /// Each key press is mapped to a different trigger type on the same toggle. The text boxes
        /// and the Done button show which trigger ran.
        /// </summary>
        [Test]
        public void TriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "5e4e1d54-bfab-11e7-9c09-902b34b3f4ae");

                SilverToggleButton triggerTypeToggle = page.GetComponentByID<SilverToggleButton>("98aff69d-cfcf-47d3-8764-da7a4f72aab5");
                SilverTextBox textBox1 = page.GetComponentByID<SilverTextBox>("cd297fdb-dbf2-4f0c-a39a-9b1fa7380e59");
                SilverTextBox textBox2 = page.GetComponentByID<SilverTextBox>("5504ae9a-f319-4a5e-9ed3-fa607ce45dcd");
                SilverTextBox textBox3 = page.GetComponentByID<SilverTextBox>("eb230e03-c954-423c-ac38-188a11949392");
                SilverEventButton eventButton = page.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");

                var exceptionHolder = new ExceptionHolder();
                
                // Focus is set on the toggle before every key press because an earlier trigger may
                // have moved it. After 'L', for example, focus is on the Done button.
                triggerTypeToggle.SetFocusOnToggleButton();
                triggerTypeToggle.PerformSendKeys("K");

                // Assert that when press 'K' on Toggle Button then data flow getting executed and value is displaying on text box 
                exceptionHolder.Execute(() => textBox2.AssertUntilTextMatch("London", "Trigger Type - RunDataFlow not working on Toggle Button.", TimeSpan.FromSeconds(2)));


                // 'L' moves focus away from the toggle. The Done button is polled for up to two
                // seconds before its focus is asserted.
                triggerTypeToggle.SetFocusOnToggleButton();
                triggerTypeToggle.PerformSendKeys("L");

                // wait untill done button become active
                page.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));

                // Assert that when press 'L' on Toggle Button then focus get moved to Done button
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), "Trigger Type - GoToControl not working. Done button is expected to get focus."));


                // Focus is set again because the previous 'L' left it on the Done button. Without
                // this, 'H' would go to the wrong control.
                triggerTypeToggle.SetFocusOnToggleButton();
                triggerTypeToggle.PerformSendKeys("H");

                // Assert that when press 'H' on Toggle Button then run rule is getting executed and value is displaying on text box
                exceptionHolder.Execute(() => textBox3.AssertUntilTextMatch("London", "Trigger Type - TriggerAction not working on Toggle Button.", TimeSpan.FromSeconds(2)));


                // 'J' runs validation, and the broken rule message is expected on text box 3, not
                // on the toggle itself.
                triggerTypeToggle.SetFocusOnToggleButton();
                triggerTypeToggle.PerformSendKeys("J");

                // Assert that when press 'J' on Toggle Button then validation rule is getting executed and validation displays on text box
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textBox3.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidation not working. Fatal validation was expected on Text Box 3 but no validation found."));



                // Assert all the Exceptions
                exceptionHolder.Assert();
            });
            
        }

        [Test]
        public void ValidationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "3b02e0d5-bfaf-11e7-9c09-902b34b3f4ae");

                // This button is looked up but never clicked in this test.
                SilverButton btnForValidityChecks = page.GetComponentByID<SilverButton>("fa914bf3-caaf-4c84-9505-7169980113fa");
                SilverToggleButton toggleBtnExecutesRuleOnValueChange = page.GetComponentByID<SilverToggleButton>("9bd43f8a-788d-4707-9212-58c84ccad20b");
                SilverToggleButton toggleBtnWhichTriggersRuleOnValueChange = page.GetComponentByID<SilverToggleButton>("dc8d7630-abd1-4210-8082-6a7fb3e49349");
                SilverToggleButton clickOnThisToTriggerRule = page.GetComponentByID<SilverToggleButton>("49936004-30fc-4c91-b1a0-c75e328d363d");
                SilverToggleButton toggleBtnWithWarningValidationAndRuleRunOnStartup = page.GetComponentByID<SilverToggleButton>("44d1c812-547b-4a17-87fc-131b223833b5");

                var exceptionHolder = new ExceptionHolder();

                // Assert on Toggle Button Value Change for rule trigger kept as "Run On Value Change" 
                toggleBtnExecutesRuleOnValueChange.Click();
                // Assert validation is displayed for Toggle Button, if rule is evaluated as false when rule trigger is kept as "Run On Value Change"
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleBtnExecutesRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));
                
                // custom css validation style assertion for toggle button enclosing border
                exceptionHolder.Execute(() => toggleBtnExecutesRuleOnValueChange.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on toggle button does not match for break level as fatal"));
                // Each border side is a separate computed CSS property, so all four are checked to
                // confirm the custom style surrounds the whole control.
                exceptionHolder.Execute(() => toggleBtnExecutesRuleOnValueChange.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on toggle button does not match for break level as fatal"));
                exceptionHolder.Execute(() => toggleBtnExecutesRuleOnValueChange.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on toggle button does not match for break level as fatal"));
                exceptionHolder.Execute(() => toggleBtnExecutesRuleOnValueChange.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on toggle button does not match for break level as fatal"));
                // custom css validation style assertion for toggle button background color
                exceptionHolder.Execute(() => toggleBtnExecutesRuleOnValueChange.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as fatal background color does not match"));
                
                // Assert once rule evaluates as true when rule trigger is kept as "Run On Value Change"
                toggleBtnExecutesRuleOnValueChange.Click();
                // Assert validations are removed for Toggle Button, if rule evaluates as true
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleBtnExecutesRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));


                // Assert on Toggle Button Value Change for rule trigger kept as "Value Changed" 
                toggleBtnWhichTriggersRuleOnValueChange.Click();
                // Assert validation is displayed for Toggle Button, if rule is evaluated as false when rule trigger is kept as "Value Changed"
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleBtnWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));

                // Assert for on validation displays - Icon and Text, Validation Color is visible, validation text color is Transparent and underline
                // It will assert for all these four conditions.
                toggleBtnWhichTriggersRuleOnValueChange.AssertCustomValidation(Controls.ValidationOutline.Underline, Controls.ValidationDisplay.IconAndText, "rgba(230, 0, 0, 1)", "rgba(255, 255, 255, 0)");

                // Assert once rule evaluates as true when rule trigger is kept as "Value Changed"
                toggleBtnWhichTriggersRuleOnValueChange.Click();
                // Assert validations are removed for Toggle Button
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleBtnWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));

                // Assert on form load with rule trigger as "Run after Pafe Load", rule mapped with Toggle Button Value Change executes and shows warning validation if rule evaluates to false
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleBtnWithWarningValidationAndRuleRunOnStartup.GetAllWarningValidations().Any(a => a == "Validation Rule Broken"), "Warning Validation is not shown on form load, when run rule at startup is true."));

                // custom css validation style assertion for toggle button enclosing border
                exceptionHolder.Execute(() => toggleBtnWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on toggle button does not match for break level as warning"));
                // These are the same border checks as for the fatal case. They confirm that a
                // warning-level break gets the same custom border colors.
                exceptionHolder.Execute(() => toggleBtnWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on toggle button does not match for break level as warning"));
                exceptionHolder.Execute(() => toggleBtnWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on toggle button does not match for break level as warning"));
                exceptionHolder.Execute(() => toggleBtnWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on toggle button does not match for break level as warning"));
                // custom css validation style assertion for toggle button background color
                exceptionHolder.Execute(() => toggleBtnWithWarningValidationAndRuleRunOnStartup.AssertValidationStyle("background-color", "rgba(227, 209, 241, 1)", "Custom Validation Style - For break level as warning background color does not match"));

                // Assert once rule evaluates as true if rule trigger is kept as "Run On Value Change" and Click On Button mapped with same Value
                toggleBtnWithWarningValidationAndRuleRunOnStartup.Click();
                // Assert validations are removed for Toggle Button
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleBtnWithWarningValidationAndRuleRunOnStartup.WaitUntilAllValidationsGone(), "Warning Validation is displayed though rule evaluates true, when rule run at startup"));

                // Assert all the Exceptions
                exceptionHolder.Assert();
            });

        }

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "b7c94235-bfd8-11e7-9c09-902b34b3f4ae");

                SilverToggleButton toggleButton = page.GetComponentByID<SilverToggleButton>("eaa922a2-6b72-4d9f-80c6-05892be7d799");
                SilverToggleButton toggleButtonGetEnableDisableWhenTriggerIsValueChange = page.GetComponentByID<SilverToggleButton>("de2b5a4c-ec1e-4da1-8423-fb39b209af72");
                SilverToggleButton toggleButtonVisibleWhenRunOnStartUp = page.GetComponentByID<SilverToggleButton>("876481b4-500c-404a-afe6-f967d314e8bb");
                SilverToggleButton toggleButtonGetEnableDisableForRunOnValueChange = page.GetComponentByID<SilverToggleButton>("8345f8cb-9897-4eee-a37f-d6ee238f9eec");
                SilverToggleButton initiallyDisabledToggleButton = page.GetComponentByID<SilverToggleButton>("19cb46a7-5249-4950-bb7b-7070b97281e3");
                SilverToggleButton toggleButtonGetHideShowWhenTriggerIsValueChange = page.GetComponentByID<SilverToggleButton>("3787c3df-9e25-434c-bb07-2c8078f33379");
                SilverToggleButton toggleButtonGetHideShowWhenTriggerWhenExit = page.GetComponentByID<SilverToggleButton>("e235e2b4-785b-4b40-9098-92e625d7650a");
                SilverToggleButton toggleButtonGetHideShowWhenForRunOnValueChange = page.GetComponentByID<SilverToggleButton>("bb5de381-176c-4357-ba95-2270eddce06d");
                SilverToggleButton initiallyHiddenToggleButton = page.GetComponentByID<SilverToggleButton>("f7901564-f79f-4444-adb6-21bbd89b3964");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("f22e2e56-3b0b-46d7-93e3-719ce9a390c6");

                var exceptionHolder = new ExceptionHolder();
                // Assert toggle button we keep hidden when rule run at start up is true
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!toggleButtonGetHideShowWhenTriggerWhenExit.IsVisible(), "Toggle Button was expected to be hidden when Run rule at start up is true but it is visible"));

                // Assert toggle button we keep disable when rule run at start up is true
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetEnableDisableWhenTriggerIsValueChange.IsDisabled(), "Toggle Button was execpted to be disabled when Run rule at start up is true but it is enable"));


                // Perform Clicking Action and click to make visible, enable button assertion
                toggleButton.Click();


                // Assertion to check Toggle Button Value changes when clicked. 
                toggleButton.AssertUntilValueMatch("True", "Toggle button value does not changes when clicked on it.", TimeSpan.FromSeconds(2));

                // This first wait is longer because it starts right after the click, while the
                // rule is still running. The checks that follow start later, so one second is
                // enough for them.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Toggle Button was expected to get visible when rule gets trigger on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Toggle Button was expected to get enable when rule gets trigger on value change, but it is disabled"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Toggle Button was expected to get visible when rule run on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Toggle Button was expected to get enable when rule run on value change, but it is disabled"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenToggleButton.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Initially  hidden Toggle Button is expected to get visible when rule gets trigger on value change, but it is hidden."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledToggleButton.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Toggle Button is expected to get enable when rule gets trigger on value change, but it is disabled"));



                // Perform Clicking Action to make it Hide, Disable button assertion
                toggleButton.Click();

                // Assertion to check Toggle Button Value changes when clicked. 
                toggleButton.AssertUntilValueMatch("False", "Toggle button value does not changes when clicked on it.", TimeSpan.FromSeconds(2));

                // As before, the first check after the click gets the longer wait. The rules now
                // evaluate to false, so hidden and disabled are expected.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Toggle Button was expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Toggle Button was expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Toggle Button was expected to get hidden when rule run on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Toggle Button was expected to get disabled when rule run on value change and evaluates as false, but it is enable"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenToggleButton.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Initially hidden Toggle Button is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledToggleButton.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Toggle Button is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

                exceptionHolder.Assert();
            });

        }

        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "207f4b58-c072-11e7-9c09-902b34b3f4ae");

                // Get Toggle Button Control
                SilverToggleButton initiallyDisableToggleButton = page.GetComponentByID<SilverToggleButton>("cf414b80-372d-4c7f-ab6d-d74ab62f41f1");
                // This control is only checked through IsVisible. A hidden control is expected to
                // report false there, not to fail the lookup.
                SilverToggleButton initiallyHiddenTtoggleButton = page.GetComponentByID<SilverToggleButton>("a2d4aa73-03c8-4a7d-a38b-1757f90b2aca");
                SilverToggleButton cssAppliedToggleButton = page.GetComponentByID<SilverToggleButton>("6fb6893a-3911-4145-a05d-f15c7ee6b37e");
                SilverToggleButton toggleButtonWithCustomTrueText = page.GetComponentByID<SilverToggleButton>("e1106ae2-ad17-4cc8-b52b-d419d20fdd3f");
                SilverToggleButton toggleButtonWithCustomFalseText = page.GetComponentByID<SilverToggleButton>("45c0e3b9-0a81-4f2c-b5f4-51a7d8c526c5");
                SilverToggleButton toggleButtonWithIsChecked = page.GetComponentByID<SilverToggleButton>("a0951e8a-c71b-4a26-a4c5-f280ea44e0c2");
                SilverToggleButton toggleButtonWithGetRequiredFromDataAsTrue = page.GetComponentByID<SilverToggleButton>("af7c8b32-1a7e-4520-9138-02f46155fa6b");
                SilverToggleButton toggleButtonWithGetRequiredFromDataAsFalse = page.GetComponentByID<SilverToggleButton>("ac15b8f8-a857-4c85-8d8c-d09f24201e81");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("bea87581-1683-428d-b18e-8e983fa4dfe6");
                var exceptionHolder = new ExceptionHolder();

                // Check inital disable and hide property working
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisableToggleButton.IsDisabled(), "Initially disabled toggle button is enabled."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!initiallyHiddenTtoggleButton.IsVisible(), "Initially hidden toggle button is visible."));

                // Assert custom text is displayed for True value of Toggle Button
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonWithCustomTrueText.ToggleButtonText == "Right", "Custom text provided for True value does not match, Expected:'Right', Getting:" + toggleButtonWithCustomTrueText.ToggleButtonText + "."));

                // Assert custom text is displayed for False value of Toggle Button
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonWithCustomFalseText.ToggleButtonText == "Wrong", "Custom text provided for False value does not match, Expected:'Wrong', Getting:" + toggleButtonWithCustomFalseText.ToggleButtonText + "."));

                // Assert Toggle Button Value is True when 'Is Checked' property is set to True
                FrameworkUnitTestAssertion.Assert(toggleButtonWithIsChecked.ToggleButtonText == "True", "Toggle button does not shown value as true when Is Checked is true, Expected:'True', Getting:" + toggleButtonWithIsChecked.ToggleButtonText + ".");

                // Assert Toggle Button Custom CSS Applied
                exceptionHolder.Execute(() => cssAppliedToggleButton.AssertCssStyle("font-size", "18px", "Custom CSS - Font Size applied on toggle button control does not match"));
                // Colors are compared as rgba strings because the computed style is read back in
                // that form. A hex value here would never match.
                exceptionHolder.Execute(() => cssAppliedToggleButton.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)", "Custom CSS - Background Color applied on toggle button control does not match"));
                exceptionHolder.Execute(() => cssAppliedToggleButton.AssertCssStyle("color", "rgba(255, 255, 255, 1)", "Custom CSS - Color applied to input on toggle button control does not match"));
                // Bold is compared as the numeric computed weight, so "700" is expected rather
                // than "bold".
                exceptionHolder.Execute(() => cssAppliedToggleButton.AssertCssStyle("font-weight", "700", "Custom CSS - Font Weight applied to toggle button control does not match"));
                exceptionHolder.Execute(() => cssAppliedToggleButton.AssertCssStyle("text-transform", "uppercase", "Custom CSS - Text Transform applied to toggle button control does not match"));

                // Assert the default background color of toggle button control to be visible on UI.
                exceptionHolder.Execute(() => toggleButtonWithCustomTrueText.AssertToggleSubDivStyle("background-color", "rgba(0, 173, 0, 1)", "Default background color of True value does not match"));
                // The default true and false colors are read from the toggle's inner element, not
                // from the control root, which is why a separate style check is used.
                exceptionHolder.Execute(() => toggleButtonWithCustomFalseText.AssertToggleSubDivStyle("background-color", "rgba(230, 0, 0, 1)", "Default background color of False value does not match"));



                // Assert that focus gets lost, when we tab out from focused Toggle Button
                toggleButtonWithCustomTrueText.SetFocus();
                // The expected tab order is: the toggle with 'Right' text, then the Done button,
                // then the toggle with 'Wrong' text. Moving any of these controls in the form
                // breaks the checks that follow.
                driver.Keyboard.SendKeys(Keys.Tab);
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!toggleButtonWithCustomTrueText.IsActive(), "Focus should be lost when clicked on tab from toggle button which has 'Right' as custom true text."));

                // Assert done button gets active when toggle button tab out
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), "Done button is not focused after tabbing out from Toggle Button."));

                // Assert toggle button gets on focus when we tab out from done button control
                driver.Keyboard.SendKeys(Keys.Tab);
                // The second Tab starts from the Done button, so both the loss of focus there and
                // its arrival on the next toggle are checked.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!doneButton.IsActive(), "Done button is still focused after tabbing out from it"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(toggleButtonWithCustomFalseText.IsActive(), "Toggle button is not focused after tabbing out from button control."));


                // Assert toggle button value when get required from data and its value set to True
                exceptionHolder.Execute(() => toggleButtonWithGetRequiredFromDataAsTrue.AssertUntilValueMatch("True", "Toggle button value does not match when 'Get requried from data name' and its value is set to true.", TimeSpan.FromSeconds(2)));

                // Assert toggle button value when get required from data and its value set to False
                exceptionHolder.Execute(() => toggleButtonWithGetRequiredFromDataAsFalse.AssertUntilValueMatch("False", "Toggle button value does not match when 'Get requried from data name' is true and its value is set to false.", TimeSpan.FromSeconds(2)));

                // All collected failures are reported together here. The unwrapped 'Is Checked'
                // assertion above throws on its own and skips the rest of the test.
                exceptionHolder.Assert();
            });

        }

        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This opens the same flow as PropertiesTest, but under an account whose language
                // setting makes the form show translated captions.
                RunFlowPage page = new RunFlowPage(driver, "207f4b58-c072-11e7-9c09-902b34b3f4ae", "TRANSLATION ACCOUNT", "<password>");

                // Get Toggle Button Control
                SilverToggleButton toggleButton1 = page.GetComponentByID<SilverToggleButton>("b087027f-f813-41f7-af6f-695fad3339c9");                
                // Only two toggles are checked. One has a translated caption and one keeps its
                // caption, so both outcomes are covered.
                SilverToggleButton toggleButton3 = page.GetComponentByID<SilverToggleButton>("89456a4c-e143-4fed-8c8c-20afb8841388");

                //********* Asserts for Disable Mode while defaultText as False *********
                toggleButton1.AssertUntilValueMatch("Ssylka", "Fail: Control 'SilverToggleButton' is expected to have translated text");
                // This toggle is expected to keep its untranslated caption, which shows that
                // translation applies per caption rather than to every toggle.
                toggleButton3.AssertUntilValueMatch("Link", "Fail: Control 'SilverToggleButton' is expected to have translated text");

                // The caption depends on the value. Setting both toggles to true switches them to
                // their true-state captions, which the following assertions check.
                toggleButton1.SetToggleButtonValue(true);
                toggleButton3.SetToggleButtonValue(true);

                //********* Asserts for Disable Mode while defaultText as True *********
                toggleButton1.AssertUntilValueMatch("knopka", "Fail: Control 'SilverToggleButton' is expected to have translated text");
                // The untranslated true caption stays as-is, just as the false caption did above.
                toggleButton3.AssertUntilValueMatch("Button", "Fail: Control 'SilverToggleButton' is expected to have translated text");
            });

        }
    }
}
