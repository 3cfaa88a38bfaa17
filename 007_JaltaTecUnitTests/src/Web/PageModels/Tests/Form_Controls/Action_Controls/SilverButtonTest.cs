/*
 * Runs browser-driven NUnit checks against button form controls inside running flows. Each test
 * passes a lambda to WebTestRunner.RunTest, which hands it a driver. The lambda opens a flow
 * through RunFlowPage, looks up controls by component ID, and then types text, sends keys or
 * clicks. Results are checked with FrameworkUnitTestAssertion. Controls are always looked up from
 * the form currently shown, so any lookup for a later form comes only after
 * page.WaitForFormSubmit. No page or control objects are shared between tests; only the one-time
 * Selenium check in Init runs for the whole fixture.
 */
#pragma warning disable CS1591

using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Files the fixture under two category strings, alongside NUnit's own TestFixture marker, so
    /// the runner can group these tests with the other form action control tests.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverButtonTest
    {
        /// <summary>
        /// OneTimeSetUp runs once before any test in the fixture. If the call inside throws, NUnit
        /// reports every test in the fixture as failed without running its body.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Every test here needs a working Selenium driver, so the configuration check is made
            // once up front rather than repeated in each test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <remarks>Incomporates Specify Visibility , Help Message , Default Outcome Scenario , Navigated Form Properties</remarks>
        [Test]
        public void BasicTest()
        {
            // All work happens inside the lambda given the driver. Each test builds its own
            // RunFlowPage there, so no form state carries from one test to the next.
            WebTestRunner.RunTest(driver =>
            {
                // KeyTriggersTest and OutcomeRuleAndValidationRuleTest open the same flow ID, and
                // each starts again from the first form. This test stays on the first form until
                // the cancel button's confirmation is accepted further down.
                RunFlowPage page = new RunFlowPage(driver , "b7bab9e8-96d7-11e7-9c78-fcaa149e83d6");

                //Button controls declaration
                var submitButton = page.GetComponentByID<SilverButton>("33f6e0e5-a6d1-42e9-b5c8-eb8f12f0607a");
                // All of these lookups are made while the first form is shown. The references
                // belong to that form and are not used after the navigation further down.
                var cancelButton = page.GetComponentByID<SilverButton>("e151caaa-e3ee-4bd3-a61c-b3b114ea9df2");
                var checkbox = page.GetComponentByID<SilverCheckBox>("b0a3b54d-6922-40f1-bb04-29b39b92018d"); 
                var buttonWithSpecifyVisibilityProperty = page.GetComponentByID<SilverButton>("4cd6c789-3607-46d6-8083-b1fadcb652a2");
                var buttonWithTextFromDataName = page.GetComponentByID<SilverButton>("0105abc9-c80b-4e38-850b-a1faffbaef8b");
                var buttonAsDefaultOutcome = page.GetComponentByID<SilverButton>("16284bfa-bddc-4b1f-893f-b6b2e11fdfb6");

                // The semantic check comes before any interaction, so a wrongly rendered control
                // fails the test before values are typed into the form.
                FrameworkUnitTestAssertion.Assert(submitButton.IsSemantic() , "Fail: Silver button control is not semantic control.");

                //TextBox Control Declaration
                var triggerToDisplaySubmitButton = page.GetComponentByID<SilverTextBox>("50d11299-7dfb-41c8-99e7-26c81de8d80e");
                var textboxForYesButton = page.GetComponentByID<SilverTextBox>("05b761d6-0b5e-4de2-aa0e-c5af903f4d6a");
                var textboxForConfirmationMesage = page.GetComponentByID<SilverTextBox>("8b1d19d2-b9df-41f7-be91-353b0cc7cfb6");

                // The help text must equal the shared constant exactly; C# string == compares by
                // value and is case-sensitive.
                FrameworkUnitTestAssertion.Assert(submitButton.HelpMessage == WebTestConstants.HelpMessage , $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{submitButton.HelpMessage}'");

                // The checkbox must be set first because the button's visibility rule depends on
                // it. IsVisibleWithWait waits for the rule to take effect instead of reading the
                // state once.
                checkbox.Value = true;
                FrameworkUnitTestAssertion.Assert(buttonWithSpecifyVisibilityProperty.IsVisibleWithWait() , "Button With Specify Visibility Property as true is not visible when checkbox is set to true.");

                // Equals is an exact, case-sensitive match, so "exit" or "Exit " would fail. The
                // received text is appended to the message to show what came back.
                FrameworkUnitTestAssertion.Assert(buttonWithTextFromDataName.Text.Equals("Exit") , "Button with Text From Data Name as true does not show text as per the given value: Expected - Exit, recieved - " + buttonWithTextFromDataName.Text);
                FrameworkUnitTestAssertion.Assert(submitButton.Text.Equals("Submit") , "SubmitButton: Expected - Submit, recieved - " + submitButton.Text);

                //Trigger Default Outcome Scenario
                triggerToDisplaySubmitButton.SendKey(Keys.Enter);

                //SilverButton.OnDefaultOutcomeClick plugin is called after click on triggerToDisplaySubmitButton, which makes textbox required             
                FrameworkUnitTestAssertion.Assert(buttonAsDefaultOutcome.GetAllIssues().Length == 2 , $"Fail: After trigeering 'Default Outcome', Validation count on buttonAsDefaultOutcome is not matching. Expected '2', but Getting '{buttonAsDefaultOutcome.GetAllIssues().Length}'");

                // Order matters here: SequenceEqual below compares element by element, so the
                // required-field message must come first and the rule message second. First() and
                // Last() on this array are also reused as the expected texts for the two
                // per-control checks.
                var validations = new[] { "'Yes TextBox' must be specified" , "Validation Rule Broken : Confirmation Message Textbox Can not be empty." };

                // GetAllIssues is called again rather than reusing one result, so the count check
                // above and this order check each read the button's current issues. Both expected
                // strings must match exactly and in order.
                FrameworkUnitTestAssertion.Assert(buttonAsDefaultOutcome.GetAllIssues().SequenceEqual(validations) , "Fail: After trigeering 'Default Outcome', Validation Text is not matching on buttonAsDefaultOutcome. Expected " + string.Join("," , validations) + " but getting " + string.Join("," , buttonAsDefaultOutcome.GetAllIssues()));
                // HasRequiredValidation is given the label "Yes TextBox", which is the label
                // inside the first expected issue, 'Yes TextBox' must be specified.
                FrameworkUnitTestAssertion.Assert(textboxForYesButton.HasRequiredValidation("Yes TextBox") , $"Fail: After trigeering 'Default Outcome', requiured validation with correct text is not shown on textBoxForYesButton. Expected '{validations.First()}' but getting '{textboxForYesButton.GetAllIssues()}'");

                // Checks that the second expected message, the rule-broken text, is shown on the
                // textbox whose Enter key triggered the default outcome.
                FrameworkUnitTestAssertion.Assert(triggerToDisplaySubmitButton.HasValidationWithMessage(validations.Last()) , $"Fail: After trigeering 'Default Outcome', Validation with correct text is not shown on textBoxForConfirmationMesage. Expected '{validations.Last()}' but getting '{triggerToDisplaySubmitButton.GetAllIssues()}'");

                // This text travels on through the flow. The third form's data-mapping
                // confirmation dialog later expects exactly "Confirmation Message Text From First
                // Form" as its message. Pressing Enter in the other textbox then fires the default
                // outcome again with this value set.
                triggerToDisplaySubmitButton.Text = "Confirmation Message Text From First Form";
                textboxForYesButton.SendKey(Keys.Enter);

                // WaitUntilAllValidationsGone returns a bool once the issues clear or the wait
                // ends, so it can be passed straight to Assert.
                FrameworkUnitTestAssertion.Assert(triggerToDisplaySubmitButton.WaitUntilAllValidationsGone() , "Fail: Value is passsed to textBoxForConfirmationMesage and enter is pressed to trigger default outcome, then also validation is shown.");

                // "Yes From Data Mapping" is the Yes-button caption later expected on the third
                // form's data-mapping confirmation. Changing it here means changing that
                // expectation too.
                textboxForYesButton.Text = "Yes From Data Mapping";
                FrameworkUnitTestAssertion.Assert(textboxForYesButton.WaitUntilAllValidationsGone() , "Fail: Value is passsed to textBoxForYesButton then also validation is shown.");
                // The button's issues are rechecked only after both textboxes have values, since
                // each textbox contributed one of the two issues counted earlier.
                FrameworkUnitTestAssertion.Assert(buttonAsDefaultOutcome.WaitUntilAllValidationsGone() , "Fail:Value is passed to requierd textbox and textbox with validation then also validation is shown on buttonAsDefaultOutcome. ");

                // Supplies the No-button caption, "No From Data Mapping", that the third form's
                // data-mapping confirmation expects.
                textboxForConfirmationMesage.Text = "No From Data Mapping";
                // The literal is a regular C# string, so \" is a quote character and \\ is a
                // single backslash on screen. For example, the run \\|; shows as \|;.
                // AssertUntilTextMatch keeps comparing until the button shows exactly this text.
                cancelButton.AssertUntilTextMatch("Navigate To Third Form \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+." , "Given text with special character is not displayed on button control.");

                //Exit From second form
                var confirmDialog = cancelButton.ClickToConfirm("Yes" , "No");
                // Choosing No first checks that declining leaves the form in place. The button can
                // then be clicked again, and Yes is accepted to leave the form.
                confirmDialog.ClickNo();
                confirmDialog = cancelButton.ClickToConfirm("Yes" , "No");
                confirmDialog.ClickYes();

                // After Yes the form is submitted. The wait must finish before the third-form
                // lookups below; otherwise they would search the old form.
                page.WaitForFormSubmit();

                var labelInYes = page.GetComponentByID<SilverLabel>("365a9d10-f50b-4c42-97a5-7f8f0634da6a");

                // IsLoaded on a label that exists only on the third form proves the navigation
                // happened before the confirmation buttons are used.
                FrameworkUnitTestAssertion.Assert(labelInYes.IsLoaded , "Unable to find label on Third form");

                //Confirmation buttons declaration
                var buttonWithConfirmationTextFromControlLevel = page.GetComponentByID<SilverButton>("071aa189-da25-479e-9f5c-60e432c76d99");
                // These controls are looked up only after the submit wait, so they refer to the
                // third form.
                var buttonWithConfirmationTextFromDataName = page.GetComponentByID<SilverButton>("56be142a-2de3-4169-b738-2ce399e949d0");
                var buttonWithConfirmationTextFromDataMapping = page.GetComponentByID<SilverButton>("c809413d-2370-4267-9e7e-0be0d4f458fa");
                var buttonWithConfirmationTextFromDataFlow = page.GetComponentByID<SilverButton>("9cef5a68-a11a-4713-9e9b-0a4b5f73dd87");
                var textboxForDataFlowMessage = page.GetComponentByID<SilverTextBox>("39d76715-2076-42b8-8948-8a87f4433790");
                var textboxForDataFlowYesButton = page.GetComponentByID<SilverTextBox>("824fee49-21d6-47e0-9960-7dfa1bcc76f4");
                var textboxForDataFlowNoButton = page.GetComponentByID<SilverTextBox>("5ba14628-a026-421b-9941-6ddeb4a64c63");
                var eventHyperlinkToRunDataFlow = page.GetComponentByID<SilverEventHyperlink>("c6495309-4f31-456b-8093-694f65d0decc");

                //Confirmation text given at control level
                confirmDialog = buttonWithConfirmationTextFromControlLevel.ClickToConfirm("TestingYesButton" , "TestingNoButton");
                // ClickToConfirm is given the captions the dialog's Yes and No buttons should
                // show. The message is then checked on its own with an exact Equals.
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Testing Confirmation Dialog Text From DataName") , "Fail: Confirmation Message given from Control level is not matching.");
                confirmDialog.ClickNo();
                // Declining a confirmation should hand focus back to the clicked button. Tabout
                // then moves to the next control in tab order, which these checks expect to be the
                // event hyperlink.
                FrameworkUnitTestAssertion.Assert(buttonWithConfirmationTextFromControlLevel.IsActive() , "Fail: After clicking on NoButton of confirmation dialog, same button is not focused.");
                buttonWithConfirmationTextFromControlLevel.Tabout();
                FrameworkUnitTestAssertion.Assert(eventHyperlinkToRunDataFlow.IsActive() , "Fail: After tabing out from buttonWithConfirmationTextFromControlLevel, eventHyperlinkToRunDataFlow is not focused.");

                //Confirmation text given from data name
                confirmDialog = buttonWithConfirmationTextFromDataName.ClickToConfirm("TextForYesButtonFromDataName" , "TextForNoButtonFromDataName");
                // Same pattern as above for the button whose confirmation text comes from a data
                // name; the expected message is "Confirmation Message From DataName".
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Confirmation Message From DataName") , "Fail: Confirmation Message given From DataName from Flow is not matching.");
                confirmDialog.ClickNo();
                // The Tabout checks across the three buttons imply a tab order on this form: data
                // mapping, then data name, then control level, then the event hyperlink.
                FrameworkUnitTestAssertion.Assert(buttonWithConfirmationTextFromDataName.IsActive() , "Fail: After clicking on NoButton of confirmation dialog, same button is not focused.");
                buttonWithConfirmationTextFromDataName.Tabout();
                FrameworkUnitTestAssertion.Assert(buttonWithConfirmationTextFromControlLevel.IsActive() , "Fail: After tabing out from buttonWithConfirmationTextFromDataName, buttonWithConfirmationTextFromControlLevel is not focused.");

                //Confirmation text given from data mapping
                confirmDialog = buttonWithConfirmationTextFromDataMapping.ClickToConfirm("Yes From Data Mapping" , "No From Data Mapping");
                // This message was typed into the first form's textbox earlier in this test, so
                // this check proves the value was mapped across forms.
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Confirmation Message Text From First Form") , "Fail: Confirmation Message given From Mapping from First Form is not matching.");
                confirmDialog.ClickNo();
                FrameworkUnitTestAssertion.Assert(buttonWithConfirmationTextFromDataMapping.IsActive() , "Fail: After clicking on NoButton of confirmation dialog, same button is not focused.");
                buttonWithConfirmationTextFromDataMapping.Tabout();
                FrameworkUnitTestAssertion.Assert(buttonWithConfirmationTextFromDataName.IsActive() , "Fail: After tabing out from buttonWithConfirmationTextFromDataMapping, buttonWithConfirmationTextFromDataName is not focused.");

                //Confirmation text given from data flow
                textboxForDataFlowMessage.Text = "Message From DataFlow";
                textboxForDataFlowYesButton.Text = "Yes From Data Flow";
                textboxForDataFlowNoButton.Text = "No From Data Flow";

                // Before the event hyperlink has run the data flow, the dialog is expected to show
                // plain Yes and No captions and an empty message. It is dismissed with No so the
                // form stays open.
                confirmDialog = buttonWithConfirmationTextFromDataFlow.ClickToConfirm("Yes" , "No");
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("") , "Fail: Confirmation Message given From DataName from Flow is not matching.");
                confirmDialog.ClickNo();

                // Clicking the hyperlink runs the data flow. Only after this does the confirmation
                // show the message and captions typed above, so this click must come before the
                // next ClickToConfirm.
                eventHyperlinkToRunDataFlow.Click();
                confirmDialog = buttonWithConfirmationTextFromDataFlow.ClickToConfirm("Yes From Data Flow" , "No From Data Flow");
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetMessage().Equals("Message From DataFlow") , "Fail: Confirmation Message given From DataFlow is not matching.");
                // Accepting this confirmation submits the third form and ends the flow, which the
                // completion dialog check below relies on.
                confirmDialog.ClickYes();

                page.WaitForFormSubmit();

                // The completion dialog is read only after the submit wait, so its Message
                // reflects the finished flow.
                var flowCompleteDialog = new FlowCompleteDialog(page);
                FrameworkUnitTestAssertion.Assert(flowCompleteDialog.Message == "Flow Completed" , $"After clicking on YesButton of Confirmation Dialog, Flow complete message does not matched. Expected 'Flow Completed' and actual is '{flowCompleteDialog.Message}'");
            }
            );
        }

        #region VisibilityEnableDisableTest
        /// <remarks>Incomporates Specify Visibility , Help Message , Default Outcome Scenario , Navigated Form Properties , dynamic visibility </remarks>
        [Test]
        public void VisibilityEnableDisableTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                // A separate flow holds the visibility and enablement cases; its first form has
                // one textbox and two buttons.
                RunFlowPage page = new RunFlowPage(driver , "893fe808-96e0-11e7-9c78-fcaa149e83d6");
                //TextBox Control Declaration                     
                var textboxForString = page.GetComponentByID<SilverTextBox>("a608012c-b72e-49f5-992c-d272adbee2d6");
                var submitButton = page.GetComponentByID<SilverButton>("8adaf92d-64bf-4d57-952d-ecb9542917bc");
                var cancelButton = page.GetComponentByID<SilverButton>("0d189f32-ae1f-4258-aa3e-5906ce49941b");

                // IsVisible reads the state once, with no wait, because the initial state is what
                // is being checked. The later check after typing uses IsVisibleWithWait, since the
                // rule needs time to react.
                FrameworkUnitTestAssertion.Assert(!submitButton.IsVisible() , "Submit button is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(cancelButton.IsVisible() , "Cancel button is not visible when Provided constant value to Is Visible Source as true.");
                // IsDisabled is negated, so this passes only when the cancel button is enabled on
                // load.
                FrameworkUnitTestAssertion.Assert(!cancelButton.IsDisabled() , "Cancel button is not enabled when Provided constant value to Is Enabled Source as true.");

                // Entering text is what satisfies the submit button's visibility rule. The button
                // must be visible before it can be clicked to move to the next form.
                textboxForString.Text = "dalrovel";
                FrameworkUnitTestAssertion.Assert(submitButton.IsVisibleWithWait() , "Submit button is not visible when valid text entered in textbox.");
                submitButton.Click();
                // The dataset-page controls below are looked up only after this wait, so they
                // belong to the second form.
                page.WaitForFormSubmit();

                //DataSet page
                SilverTextBox textboxToPassRequired = page.GetComponentByID<SilverTextBox>("1b18aa80-494b-488b-94db-e888b28e1cf0");

                SilverButton buttonVisibilityUsingVisibilityRuleIncludeRequiredOutcomeScenario = page.GetComponentByID<SilverButton>("74bccae8-ce76-44b4-8af6-2ba7cb5b95ab");

                SilverButton buttonVisibilityUsingInputMapping = page.GetComponentByID<SilverButton>("eb923da6-607e-4c3d-b3ee-e69294bf05b6");

                SilverButton buttonVisibilityUsingInputMappingInitiallyVisible = page.GetComponentByID<SilverButton>("1bf7d59e-77ad-4aaf-8e8b-4bab383cf613");

                // Each of these three buttons takes its initial state from a different source: the
                // initial property, a mapped enabled source and a mapped visible source. Each is
                // checked once on load.
                FrameworkUnitTestAssertion.Assert(buttonVisibilityUsingVisibilityRuleIncludeRequiredOutcomeScenario.IsDisabled() , "EnableAndDisableUsingVisibilityRuleButton is not disabled initially when Initially Enabled property is set to false.");
                FrameworkUnitTestAssertion.Assert(!buttonVisibilityUsingInputMapping.IsDisabled() , "EnableAndDisableUsingInputMappingButton is not enabled when Initially Enabled source is set to true using mapping value.");
                FrameworkUnitTestAssertion.Assert(buttonVisibilityUsingInputMappingInitiallyVisible.IsVisible() , "EnableAndDisableUsingInputMappingButton is not visible when Initially Visible source is set to true using mapping value.");


                //Pass required data to textbox
                textboxToPassRequired.Text = "decisions";
                // The text typed into the required textbox is what enables this button.
                // IsEnabledWithWait waits for the rule to take effect.
                FrameworkUnitTestAssertion.Assert(buttonVisibilityUsingVisibilityRuleIncludeRequiredOutcomeScenario.IsEnabledWithWait() , "EnableAndDisableUsingVisibilityRuleButton is not enabled after entering valid value in a textbox.");

            }
            );
        }
        #endregion

        #region KeyTriggersTest
        /// <remarks>Incomporates Specify Key Triggers and Transparency AddRequired and AddValiation Properties</remarks>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                // Same flow as BasicTest, but here the first-form button with the same component
                // ID as BasicTest's submit button is clicked directly to reach the key-trigger
                // form.
                RunFlowPage page = new RunFlowPage(driver , "b7bab9e8-96d7-11e7-9c78-fcaa149e83d6");
                #region Outcome to SilverButtonsFirstForm
                //Button controls declaration
                var triggerToDisplaySubmitButtonandNextForm = page.GetComponentByID<SilverButton>("33f6e0e5-a6d1-42e9-b5c8-eb8f12f0607a");

                //SilverButton.OnDefaultOutcomeClick plugin is called after click on triggerToDisplaySubmitButton                
                triggerToDisplaySubmitButtonandNextForm.Click();
                // Every control below is looked up only after this wait, so they belong to the
                // form with the key triggers.
                page.WaitForFormSubmit();

                #endregion
                //TextBox Control Declaration                     
                var messageToParentTextbox = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                var outputTextbox = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                var submitButton = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // Key triggers act on the focused button, so focus is set before sending "r". With
                // the message textbox still empty, the triggered action leaves fatal validations
                // on the button.
                submitButton.SetFocus();
                submitButton.SendKey("r");

                //Assert true because Transparency is checked , form is submitted but message is not displayed
                FrameworkUnitTestAssertion.Assert(submitButton.GetAllFatalValidations().Length != 0 , "Submit button does not have validation after triggering R key.");

                // Make the textbox valid.
                messageToParentTextbox.Text = "decisions";
                // Focus is set again before "d". Once the textbox has a value, the key's action
                // clears the fatal validations.
                submitButton.SetFocus();
                submitButton.SendKey("d");

                FrameworkUnitTestAssertion.Assert(submitButton.GetAllFatalValidations().Length == 0 , "Submit button still have validation after triggering d key.");

                // "f" is sent without refocusing and relies on focus still being on the button
                // after "d". Its action moves focus to the output textbox, which the next
                // assertion checks.
                submitButton.SendKey("f");
                FrameworkUnitTestAssertion.Assert(outputTextbox.IsActive() , "Output Textbox is not focused after triggering f key on submit button.");

                // Since d and f key set the textbox correctly, pressing right arrow key should submit the form.
                submitButton.SetFocus();
                // Focus must be set again because "f" has just moved it to the output textbox.
                // Without this the Right arrow would go to the textbox instead of the button's key
                // trigger.
                submitButton.SendKey(Keys.Right);

                //Outcome to SilverButtonsSecondForm
                page.WaitForFormSubmit();
                // The hyperlink has the same component ID as eventHyperlinkToRunDataFlow in
                // BasicTest. Reading its caption shows the Right arrow submitted the form.
                var eventHyperlinkToRunDataFlow = page.GetComponentByID<SilverEventHyperlink>("c6495309-4f31-456b-8093-694f65d0decc");

                FrameworkUnitTestAssertion.Assert(eventHyperlinkToRunDataFlow.Text.Equals("Raise Event To Run DataFlow") , "Form is not submitted after pressing right arrow key which triggers submit button.");
            }
            );
        }
        #endregion

        #region OutcomeRuleAndValidationRuleTest
        /// <remarks>Incomporates Outcome Rule and Validation</remarks>
        [Test]
        public void OutcomeRuleAndValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                // Same flow again, but here typing into a different first-form textbox triggers
                // the default outcome that leads to the form under test.
                RunFlowPage page = new RunFlowPage(driver , "b7bab9e8-96d7-11e7-9c78-fcaa149e83d6");
                #region Outcome to SilverButtonsFirstForm
                //TextBox Control Declaration                     
                var triggerToDisplaySubmitButton = page.GetComponentByID<SilverTextBox>("b27c9e84-6b9e-42b3-bbc7-16587f3b668f");

                // SilverButton.OnDefaultOutcomeClick plugin is called after click on triggerToDisplaySubmitButton                
                triggerToDisplaySubmitButton.Text = "dalrovel";
                // The default outcome submits the form, so the lookups below wait until the next
                // form is shown.
                page.WaitForFormSubmit();
                #endregion
                //TextBox Control Declaration                     
                var messageToParentTextbox = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                var outputTextbox = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                var submitButton = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // IsLoaded confirms the navigation before the button is clicked with both
                // textboxes still blank.
                FrameworkUnitTestAssertion.Assert(submitButton.IsLoaded , "Fail: submitButton is not loaded on form");

                //require textbox is blank
                submitButton.Click();

                // Clicking with both textboxes empty should produce three issues: one required,
                // one custom validation and one warning. Contains is used below, so unlike
                // BasicTest the order of issues does not matter, only the count and each text.
                string[] isseus = submitButton.GetAllIssues();

                FrameworkUnitTestAssertion.Assert(isseus.Length == 3 , $"Validation tooltip before entering any value in textbox's: Expected - 3, Getting - {isseus.Length}");
                FrameworkUnitTestAssertion.Assert(isseus.Contains("'Flow: OutputValue' must be specified") , "Required validation tooltip is not present on submit button.");
                FrameworkUnitTestAssertion.Assert(isseus.Contains("Please enter valid text in output text box.") , "Custom validation tooltip is not present on submit button.");
                FrameworkUnitTestAssertion.Assert(isseus.Contains("Please enter valid text in input text box.") , "Warning validation tooltip is not present on submit button.");

                // Make the textbox valid.
                messageToParentTextbox.Text = "decisions";
                // Tabbing out after each change makes the textbox give up focus so its value takes
                // effect. With "abc" in the output textbox only the custom output-text issue
                // should remain, which leaves one issue.
                outputTextbox.Tabout();
                outputTextbox.Text = "abc";
                outputTextbox.Tabout();
                string[] isseus1 = submitButton.GetAllIssues();

                FrameworkUnitTestAssertion.Assert(isseus1.Length == 1 , $"Number of validation tooltip after entering invalid text in output textbox: Expected - 1, Getting - {isseus1.Length}");
                FrameworkUnitTestAssertion.Assert(isseus1.Contains("Please enter valid text in output text box.") , "Custom validation tooltip is not present after entering invalid text inside output textbox.");

                // Make the textbox valid.
                outputTextbox.Text = "decisions";
                // With a valid value in both textboxes and the field tabbed out, the button is
                // expected to report no issues at all.
                outputTextbox.Tabout();
                string[] isseus2 = submitButton.GetAllIssues();

                FrameworkUnitTestAssertion.Assert(isseus2.Length == 0 , $"Number of validation tooltips after entering valid text in output textbox: Expected - 0, Getting - {isseus2.Length}");

            }
            );
        }
        #endregion

        #region DataConsumerTest
        /// <remarks>Incomporates Data Consumer</remarks>
        [Test]
        public void DataConsumerTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                // A flow where the button's caption is fed by a textbox value, and a second
                // textbox's value is passed on to the next form.
                RunFlowPage page = new RunFlowPage(driver , "a737c244-a2c7-11e7-9bfa-902b34cef3f9");

                //TextBox Control Declaration                     
                var inputTextbox = page.GetComponentByID<SilverTextBox>("433a76de-e6d8-44ec-8d78-f50f30a34650");
                var exitTextbox = page.GetComponentByID<SilverTextBox>("89584b13-da93-485e-8254-90877ccce9c5");
                var submitButton = page.GetComponentByID<SilverButton>("5c894ddb-b2a8-4c96-885c-a6b69c049f5d");

                // The button has no caption until the input textbox has a value.
                FrameworkUnitTestAssertion.Assert(submitButton.Text.Equals("") , "Fail: Expected Button Text to be empty on form load, but it has some value getting - " + submitButton.Text);

                inputTextbox.Text = "Submit Data";
                // Each caption check here waits up to 20 seconds for the button to pick up the
                // textbox value.
                submitButton.AssertUntilTextMatch("Submit Data" , "Fail: Expected Button Text after giving value to textbox is not matching" , TimeSpan.FromSeconds(20));

                //Pass Empty value
                inputTextbox.Text = " ";
                // A single space in the textbox is expected to leave the caption empty, not a
                // visible space.
                submitButton.AssertUntilTextMatch("" , "Fail: Expected Button Text to be empty after passing empty value to the textbox, but it has some value" , TimeSpan.FromSeconds(20));
                //Pass Special Character value
                inputTextbox.Text = @"@#$%^&*z()";
                // The verbatim string has no backslashes, so the characters reach the textbox and
                // the expected caption exactly as written.
                submitButton.AssertUntilTextMatch(@"@#$%^&*z()" , $"Fail: Expected Button Text after giving entering Special Character to textbox is not matching " , TimeSpan.FromSeconds(20));

                //By Clicking on button
                exitTextbox.Text = "Exit Data";
                // The exit textbox is filled before the click. Its value is the caption expected
                // on the second form's exit button, checked after the submit wait.
                submitButton.Click();
                page.WaitForFormSubmit();

                //Data Consumer Second Form
                var exitButtontext = page.GetComponentByID<SilverButton>("5f284792-1355-4a52-a206-fe984a01d023");

                FrameworkUnitTestAssertion.Assert(exitButtontext.Text.Equals("Exit Data") , "Exit Button : Expected - Exit Data and Getting - " + exitButtontext.Text);
            }
            );
        }
        #endregion

        #region DisplayAttributeTest
        /// <remarks>Incomporates Css Styles</remarks>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                // The same flow ID is opened by TranslationTest with an account login. Here it is
                // opened without one to check button styling.
                RunFlowPage page = new RunFlowPage(driver , "a7c1b758-96f0-11e7-9c78-fcaa149e83d6");
                //Button Control Declaration                     
                var cssStylesUsingValidationAndRequiredRule = page.GetComponentByID<SilverButton>("1adc8418-2b4c-4f7a-88a2-2d7d5f51e5fe");
                var cssStylesUsingValidationAndRequiredRuleForecolorBackcolorAndPadding = page.GetComponentByID<SilverButton>("e4915ec5-d2e7-44e5-88c9-ae96e650029d");
                var displaystyleUsingFormLevelFonts = page.GetComponentByID<SilverButton>("e7a22180-eaa6-46e2-b006-ab1f7775effe");
                var cssStylesFromCSSFileUsingCssClass = page.GetComponentByID<SilverButton>("76e83900-ffa9-45f2-9748-c36ee4e6b094");

                //TextBox Control Declaration                     
                var inputTextbox = page.GetComponentByID<SilverTextBox>("f895ef51-f6ae-43a0-acd0-ccef7ac42831");
                var inputTextbox2 = page.GetComponentByID<SilverTextBox>("da1af5af-17a6-4836-b65e-04fa6884d08b");

                FrameworkUnitTestAssertion.Assert(cssStylesUsingValidationAndRequiredRule.HasFontFamily("verdana") , "Custom Style - Font-family does not match");
                // The expected colors are written as rgba strings with alpha 1. The same seven
                // properties are checked again after the required validation clears, to show the
                // custom style survives the validation state.
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("font-Size" , "25px" , "Custom Style - Font-size does not match");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("color" , "rgba(0, 56, 96, 1)" , "Custom Style - Font-color does not match");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("background-color" , "rgba(146, 208, 80, 1)" , "Custom Style - Background-color does not match");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("font-weight" , "700" , "Custom Style - Font-weight does not match");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("text-decoration" , "underline" , "Custom Style - Text-decoration does not match");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("font-style" , "italic" , "Custom Style - Font-style does not match");
                cssStylesUsingValidationAndRequiredRule.Click();
                // With the required textbox still empty the click cannot leave the form, so only
                // the spinner is waited on and not a form submit.
                page.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(inputTextbox.HasValidations() , "No required validation on textbox which has required outcome scenarios as true");
                FrameworkUnitTestAssertion.Assert(cssStylesUsingValidationAndRequiredRule.HasValidations() , "Validation is not shown on the button which has custom styles applied on it when textbox has null value and it is required field");
                // Filling the required textbox is what clears the button's validation.
                // WaitUntilAllValidationsGone then waits for that before the styles are read
                // again.
                inputTextbox.Text = "Bonjour";
                FrameworkUnitTestAssertion.Assert(cssStylesUsingValidationAndRequiredRule.WaitUntilAllValidationsGone() , "Validation is still visible on the button  which has custom styles applied on it even after providing value to the required textbox");

                FrameworkUnitTestAssertion.Assert(cssStylesUsingValidationAndRequiredRule.HasFontFamily("verdana") , "Custom Style - Font-family does not match after statisfying required outcome scenario");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("font-Size" , "25px" , "Custom Style - Font-size does not match after statisfying required outcome scenario.");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("color" , "rgba(0, 56, 96, 1)" , "Custom Style - Font-color does not match after statisfying required outcome scenario");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("background-color" , "rgba(146, 208, 80, 1)" , "Custom Style - Background-color does not match after statisfying required outcome scenario");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("font-weight" , "700" , "Custom Style - Font-weight does not match after statisfying required outcome scenario");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("text-decoration" , "underline" , "Custom Style - Text-decoration does not match after statisfying required outcome scenario");
                cssStylesUsingValidationAndRequiredRule.AssertButtonStyle("font-style" , "italic" , "Custom Style - Font-style does not match after statisfying required outcome scenario");          

                // This button takes its look from form-level font settings rather than its own
                // custom style, so it has its own family, size and colors.
                FrameworkUnitTestAssertion.Assert(displaystyleUsingFormLevelFonts.HasFontFamily("times new roman") , "Custom Style Using Form Font On Button : Inavlid font-family is applied");
                displaystyleUsingFormLevelFonts.AssertButtonStyle("font-Size" , "14px" , "CustomStyleUsingFormFontOnButton font-size");
                displaystyleUsingFormLevelFonts.AssertButtonStyle("color" , "rgba(48, 117, 255, 1)" , "CustomStyleUsingFormFontOnButton font-color");
                displaystyleUsingFormLevelFonts.AssertButtonStyle("background-color" , "rgba(209, 237, 255, 1)" , "CustomStyleUsingFormFontOnButton background-color");
                displaystyleUsingFormLevelFonts.AssertButtonStyle("font-weight" , "700" , "CustomStyleUsingFormFontOnButton font-weight");
                displaystyleUsingFormLevelFonts.AssertButtonStyle("text-decoration" , "underline" , "CustomStyleUsingFormFontOnButton text-decoration");
                displaystyleUsingFormLevelFonts.AssertButtonStyle("font-style" , "italic" , "CustomStyleUsingFormFontOnButton font-style");

                // These values come from a stylesheet class. Border radius, width and color are
                // read from the top-left or top side only.
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("background-color" , "rgba(255, 192, 203, 1)" , "Background-color on button via CSS does not match");
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("border-top-left-radius" , "9px" , "Border-radius on button via CSS does not match");
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("color" , "rgba(0, 128, 0, 1)" , "Font-color on button via CSS does not match");
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("border-top-width" , "1px" , "Border-width on button via CSS does not match");
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("border-top-color" , "rgba(255, 255, 0, 1)" , "Border-color on button via CSS does not match");

                // No spinner wait follows this click; HasValidations is read straight after it.
                cssStylesFromCSSFileUsingCssClass.Click();
                FrameworkUnitTestAssertion.Assert(inputTextbox2.HasValidations() , "No required validation on textbox which has required outcome scenarios as true");
                FrameworkUnitTestAssertion.Assert(cssStylesFromCSSFileUsingCssClass.HasValidations() , "Validation is not shown on the button which has custom css styles applied on it when textbox has null value and it is required field");
                inputTextbox2.Text = "Hola";
                FrameworkUnitTestAssertion.Assert(cssStylesFromCSSFileUsingCssClass.WaitUntilAllValidationsGone() , "Validation is still visible on the button  which has custom css styles applied on it even after providing value to the required textbox");

                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("background-color" , "rgba(255, 192, 203, 1)" , "Background-color on button via CSS does not match after statisfying required outcome scenario");
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("border-top-left-radius" , "9px" , "Border-radius on button via CSS does not match after statisfying required outcome scenario");
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("color" , "rgba(0, 128, 0, 1)" , "Font-color on button via CSS does not match after statisfying required outcome scenario");
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("border-top-width" , "1px" , "Border-width on button via CSS does not match after statisfying required outcome scenario");
                cssStylesFromCSSFileUsingCssClass.AssertButtonStyle("border-top-color" , "rgba(255, 255, 0, 1)" , "Border-color on button via CSS does not match after statisfying required outcome scenario");

                // This click comes after both required textboxes have values. It is followed by
                // WaitForFormSubmit, and the second form's controls are looked up only after that
                // wait.
                cssStylesUsingValidationAndRequiredRuleForecolorBackcolorAndPadding.Click();
                page.WaitForFormSubmit();

                var cssStylesUsingValidationRule = page.GetComponentByID<SilverButton>("3ebfa4bc-cc3f-4cd6-9a25-5e0d1f92447b");
                var cssStylesFromCSSFileUsingIDSelector = page.GetComponentByID<SilverButton>("c5477d3f-17c7-4b82-9f81-cc430d80f984");
                var conditionalValidation = page.GetComponentByID<SilverTextBox>("4593d208-135d-4114-baf0-20d8c5e704ad");
                var validationRule = page.GetComponentByID<SilverTextBox>("2237ed65-7644-444b-8f7d-eddebc54b4e7");

                cssStylesUsingValidationRule.Click();
                // The rule on this form fails while the textbox is empty, so the click leaves the
                // form in place and only the spinner is waited on.
                page.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(conditionalValidation.HasValidations() , "Validation on textbox is not displayed when rule evaluates false");
                FrameworkUnitTestAssertion.Assert(cssStylesUsingValidationRule.HasValidations() , "Validation is not shown on the button which has custom styles applied on it when rule evaluates false");
                conditionalValidation.Text = "decisions";
                // Entering "decisions" satisfies the rule. The custom styles are checked again
                // only once the button's validation has gone.
                FrameworkUnitTestAssertion.Assert(cssStylesUsingValidationRule.WaitUntilAllValidationsGone() , "Validation is still visible on the button which has custom styles applied on it even after providing valid value to the textbox");

                FrameworkUnitTestAssertion.Assert(cssStylesUsingValidationRule.HasFontFamily("verdana") , "Custom Style - Font-family does not match after statisfying validation rule.");
                cssStylesUsingValidationRule.AssertButtonStyle("font-Size" , "25px" , "Custom Style - Font-size does not match after statisfying validation rule.");
                cssStylesUsingValidationRule.AssertButtonStyle("color" , "rgba(0, 56, 96, 1)" , "Custom Style - Font-color does not match after statisfying validation rule");
                cssStylesUsingValidationRule.AssertButtonStyle("background-color" , "rgba(146, 208, 80, 1)" , "Custom Style - Background-color does not match after statisfying validation rule");
                cssStylesUsingValidationRule.AssertButtonStyle("font-weight" , "700" , "Custom Style - Font-weight does not match after statisfying validation rule");
                cssStylesUsingValidationRule.AssertButtonStyle("text-decoration" , "underline" , "Custom Style - Text-decoration does not match after statisfying validation rule");
                cssStylesUsingValidationRule.AssertButtonStyle("font-style" , "italic" , "Custom Style - Font-style does not match after statisfying validation rule");                 

                // Same required-then-valid pattern for the button styled through an ID selector in
                // the stylesheet; its expected values match the class-based button.
                cssStylesFromCSSFileUsingIDSelector.Click();
                FrameworkUnitTestAssertion.Assert(validationRule.HasValidations() , "No required validation on textbox which has required outcome scenarios as true");
                FrameworkUnitTestAssertion.Assert(cssStylesFromCSSFileUsingIDSelector.HasValidations() , "Validation is not shown on the button which has custom css styles applied on it when textbox has null value and it is required field");
                validationRule.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(cssStylesFromCSSFileUsingIDSelector.WaitUntilAllValidationsGone() , "Validation is still visible on the button  which has custom css styles applied on it even after providing value to the required textbox");

                cssStylesFromCSSFileUsingIDSelector.AssertButtonStyle("background-color" , "rgba(255, 192, 203, 1)" , "Background-color on button via CSS does not match after statisfying validation rule");
                cssStylesFromCSSFileUsingIDSelector.AssertButtonStyle("border-top-left-radius" , "9px" , "Border-radius on button via CSS does not match after statisfying validation rule");
                cssStylesFromCSSFileUsingIDSelector.AssertButtonStyle("color" , "rgba(0, 128, 0, 1)" , "Font-color on button via CSS does not match after statisfying validation rule");
                cssStylesFromCSSFileUsingIDSelector.AssertButtonStyle("border-top-width" , "1px" , "Border-width on button via CSS does not match after statisfying validation rule");
                cssStylesFromCSSFileUsingIDSelector.AssertButtonStyle("border-top-color" , "rgba(255, 255, 0, 1)" , "Border-color on button via CSS does not match after statisfying validation rule");

            }
            );
        }
        #endregion

        #region TranslationTest
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The flow is opened with an account name and a password, so the form is rendered
                // for that account, which is what brings in the translated captions checked below.
                RunFlowPage page = new RunFlowPage(driver , "a7c1b758-96f0-11e7-9c78-fcaa149e83d6" , "TRANSLATION ACCOUNT" , "<password>");

                //Button controls declaration
                var submitButton = page.GetComponentByID<SilverButton>("beac3df4-3322-4459-80f9-d668968fa88e");
                var cancelButton = page.GetComponentByID<SilverButton>("5b4d6b32-7f8e-4939-82e4-d02c251da2cf");

                // The submit button is expected to show a translated caption, while the cancel
                // button should keep its untranslated text "Button". Together they show
                // translation is applied per control, not to every button.
                submitButton.AssertUntilTextMatch("knopka" , "Fail: Control 'SilverButton' is expected to have translated text");
                cancelButton.AssertUntilTextMatch("Button" , "Fail: Control 'SilverButton' is not expected to have translated text");
            }
            );
        }
        #endregion        
    }
}
#pragma warning restore CS1591
