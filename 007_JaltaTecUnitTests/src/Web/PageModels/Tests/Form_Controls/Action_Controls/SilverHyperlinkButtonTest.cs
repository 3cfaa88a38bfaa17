/*
 * Drives a hyperlink-button control through live flow runs in a browser with Selenium, and checks
 * focus, key triggers, validation, visibility, confirmation dialogs, styling and translation. Each
 * test hands a lambda to WebTestRunner.RunTest, which supplies the driver; the lambda opens a
 * RunFlowPage for one flow ID and looks up controls by their component ID strings. Steps inside a
 * test run in order because later checks depend on state left by earlier ones: typed values,
 * focus, or the form reached after a submit. BasicTest and KeyTriggersTest open the same flow, and
 * CustomStyleTest and TranslationTest share another.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// The two strings group these tests under a category and a subcategory for the unit-test
    /// framework.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverHyperlinkButtonTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so a missing Selenium setup is
        /// caught before a browser run starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Walks one flow across two forms: default-outcome validation on the first form,
        /// navigation back and forth, four ways of supplying confirmation text on the second form,
        /// and a final Yes that completes the flow.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The second argument is the flow to run; the strings passed to GetComponentByID
                // below identify controls on the form that opens first.
                var page = new RunFlowPage(driver, "57d4b2e4-a846-11e7-9bfa-902b34cef3f9");
                var fromComponent = page.GetComponentByID<SilverHyperlinkButton>("1f785698-2fd8-43e7-b818-5d97ab4875c7");
                var keyTriggerLink = page.GetComponentByID<SilverHyperlinkButton>("b7d9f808-e3c3-44f0-8d91-032112a3ec02");
                var keyTriggerLink2 = page.GetComponentByID<SilverHyperlinkButton>("62bd0e38-f858-4484-8dfe-90c4580d91bf");
                var linkAsDefaultOutcome = page.GetComponentByID<SilverHyperlinkButton>("a4b4ee9e-93ed-45b4-ae9b-db7381f15c1d");

                // Checks that the control renders as a semantic element before any interaction.
                FrameworkUnitTestAssertion.Assert(fromComponent.IsSemantic(), "Fail: Silver Hyperink button is not semantic control.");

                // These three textboxes feed the confirmation message and the Yes and No captions
                // that a link on the second form shows later, so the text typed into them below
                // must match what the second form expects.
                var textBoxForConfirmationMesage = page.GetComponentByID<SilverTextBox>("bfb5805f-3df1-4a34-acd7-a10ee3b5cc8d");
                var textBoxForYesButton = page.GetComponentByID<SilverTextBox>("6a62d208-e4a4-4204-9bd8-0903b3f00709");
                var textBoxForNoButton = page.GetComponentByID<SilverTextBox>("0195a4ab-1566-4893-9232-6076c1c778e1");

                // All four links must be shown on the first form before any key or click is sent.
                FrameworkUnitTestAssertion.Assert(fromComponent.IsVisible(), "Go to next form link is not visible on basic test flow.");
                FrameworkUnitTestAssertion.Assert(keyTriggerLink.IsVisible(), "Key Trigger Link 1 is not visible on basic test flow.");
                FrameworkUnitTestAssertion.Assert(keyTriggerLink2.IsVisible(), "Key Trigger Link 2 is not visible on basic test flow.");
                FrameworkUnitTestAssertion.Assert(linkAsDefaultOutcome.IsVisible(), "Link as Default Outcome is not visible on basic test flow.");
                // Only Key Trigger Link 1 is checked for the shared help message from
                // WebTestConstants.
                FrameworkUnitTestAssertion.Assert(keyTriggerLink.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + keyTriggerLink.HelpMessage + "'");

                // Pressing Enter in a textbox fires the form's default outcome, which is the link
                // under test, so its validation issues show up while the inputs are still empty.
                textBoxForConfirmationMesage.SendKey(Keys.Enter);
                // Two issues are expected, one for each entry in the errorMessages array declared
                // below.
                FrameworkUnitTestAssertion.Assert(linkAsDefaultOutcome.GetAllIssues().Length == 2, 
                    "Fail: After trigeering 'Default Outcome', Validation count on linkAsDefaultOutcome is not matching. " +
                    "Expected '2', but Getting '" + linkAsDefaultOutcome.GetAllIssues().Length + "'");

                // The order matters: SequenceEqual compares the issues position by position, the
                // first entry is reused for the Yes textbox check and the last for the
                // confirmation textbox check.
                var errorMessages = new string[] { "'TextBoxYes' must be specified", "Validation Rule Broken : Confirmation Message Textbox Can not be empty." };
                FrameworkUnitTestAssertion.Assert(linkAsDefaultOutcome.GetAllIssues().SequenceEqual(errorMessages), 
                    "Fail: After trigeering 'Default Outcome', Validation Text is not matching on linkAsDefaultOutcome. " +
                    "Expected " + string.Join(",", errorMessages) + " but getting " + string.Join(",", linkAsDefaultOutcome.GetAllIssues()));

                // The required-field check on the Yes textbox is passed the field name that
                // appears in the first expected message.
                FrameworkUnitTestAssertion.Assert(textBoxForYesButton.HasRequiredValidation("TextBoxYes"),
                    "Fail: After trigeering 'Default Outcome', requiured validation with correct text is not shown on textBoxForYesButton. " +
                    "Expected '" + errorMessages.First() + "' but getting '" + textBoxForYesButton.GetAllIssues() + "'");

                FrameworkUnitTestAssertion.Assert(textBoxForConfirmationMesage.HasValidationWithMessage(errorMessages.Last()), 
                    "Fail: After trigeering 'Default Outcome', Validation with correct text is not shown on textBoxForConfirmationMesage. " +
                    "Expected '" + errorMessages.Last() + "' but getting '" + textBoxForConfirmationMesage.GetAllIssues() + "'");

                // This exact string comes back later as the dialog message of the data-mapping
                // link on the second form.
                textBoxForConfirmationMesage.Text = "Confirmation Message Text From First Form";
                // Enter is sent from the Yes textbox, which is still empty, so the default outcome
                // runs again, and the confirmation textbox must now show no validation while the
                // Yes textbox still has its own.
                textBoxForYesButton.SendKey(Keys.Enter);
                FrameworkUnitTestAssertion.Assert(textBoxForConfirmationMesage.WaitUntilAllValidationsGone(),
                    "Fail: Value is passsed to textBoxForConfirmationMesage and enter is pressed to trigger default outcome, then also validation is shown.");

                // This text and the No text set below equal the captions passed to ClickToConfirm
                // for the data-mapping link on the second form.
                textBoxForYesButton.Text = "Yes From Data Mapping";
                FrameworkUnitTestAssertion.Assert(textBoxForYesButton.WaitUntilAllValidationsGone(), 
                    "Fail: Value is passsed to textBoxForYesButton then also validation is shown.");

                // The link clears only after both the required textbox and the rule-bound textbox
                // hold values.
                FrameworkUnitTestAssertion.Assert(linkAsDefaultOutcome.WaitUntilAllValidationsGone(), 
                    "Fail:Value is passed to requierd textbox and textbox with validation then also validation is shown on linkAsDefaultOutcome. ");
                
                // With all three values filled in, clicking the next-form link can submit, and the
                // values travel to the second form.
                textBoxForNoButton.Text = "No From Data Mapping";

                // WaitForFormSubmit follows each click that leaves a form, so that lookups that
                // come after it find controls on the new form.
                fromComponent.Click();
                page.WaitForFormSubmit();

                // These IDs belong to the second form and are looked up only after the submit has
                // finished.
                var fromComponentSecond = page.GetComponentByID<SilverHyperlinkButton>("c0cf30ee-7d48-435c-b608-01c3cdac486c");
                var closeFormLink = page.GetComponentByID<SilverHyperlinkButton>("4ca668f4-f35b-43fc-879e-6f16272cb033");

                FrameworkUnitTestAssertion.Assert(fromComponentSecond.IsVisible(), "Go To Previoust Form Link is not visible on basic test flow.");
                FrameworkUnitTestAssertion.Assert(closeFormLink.IsVisible(), "Close Form Link is not visible on basic test flow.");

                // Returns to the first form to check that the round trip works in both directions.
                fromComponentSecond.Click();
                page.WaitForFormSubmit();

                // The handle from before the two submits is not reused; the same ID is fetched
                // again from the freshly shown first form.
                fromComponent = page.GetComponentByID<SilverHyperlinkButton>("1f785698-2fd8-43e7-b818-5d97ab4875c7");
                FrameworkUnitTestAssertion.Assert(fromComponent.IsVisible(), "Go to next form link is not visible on basic test flow after coming back to first form again.");

                var hyperlinkControlWithConfirmationMessageFromControl = page.GetComponentByID<SilverHyperlinkButton>("9e39250c-7953-4b9d-91ce-5490fe489d12");
                // In C#, the escaped \" and \\ in this literal stand for quote and backslash
                // characters, so the displayed text must contain them as they are.
                hyperlinkControlWithConfirmationMessageFromControl.AssertUntilTextMatch("Go to Next Form With Confirmation \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", 
                    "Fail: Given text with special character is not displayed on link button.");

                // The two strings are the Yes and No captions for this link's dialog; ClickYes
                // confirms it, and the submit then moves to the second form.
                var confirmationDialog = hyperlinkControlWithConfirmationMessageFromControl.ClickToConfirm("Yes", "No");
                confirmationDialog.ClickYes();
                page.WaitForFormSubmit();

                // The first form's handle for this ID is not reused; it is looked up again after
                // the confirmed navigation, and IsLoaded is checked instead of IsVisible.
                fromComponentSecond = page.GetComponentByID<SilverHyperlinkButton>("c0cf30ee-7d48-435c-b608-01c3cdac486c");
                FrameworkUnitTestAssertion.Assert(fromComponentSecond.IsLoaded, "Go To Previoust Form Link is not visible on the second from after navigating to next form via button which ask for confirmation.");

                // Four links get their confirmation text from different sources: the control
                // setting, a flow data name, values mapped from the first form, and values written
                // by a data flow that the event hyperlink runs.
                var hyperLinkWithConfirmationTextFromControlLevel = page.GetComponentByID<SilverHyperlinkButton>("008e774e-2f9f-4643-8980-c25678ae14f9");
                var hyperLinkWithConfirmationTextFromDataName = page.GetComponentByID<SilverHyperlinkButton>("f0769021-abc0-4583-b075-83760fe68321");
                var hyperLinkWithConfirmationTextFromDataMapping = page.GetComponentByID<SilverHyperlinkButton>("87d43623-6550-4b53-af28-c74bd070dc84");
                var hyperLinkWithConfirmationTextFromDataFlow = page.GetComponentByID<SilverHyperlinkButton>("c2f1d941-35ae-4678-8ac9-1af26afc4e10");
                var textboxWithConfirmationTextMessageFromDataFlow = page.GetComponentByID<SilverTextBox>("ba601a88-bf10-4943-acec-b6b612ab622d");
                var textboxWithYesButtonTextMessageFromDataFlow = page.GetComponentByID<SilverTextBox>("47906a9c-1a6c-4a99-85b5-fcf0f2055fa8");
                var textboxWithNoButtonTextMessageFromDataFlow = page.GetComponentByID<SilverTextBox>("b6622cc8-8976-4944-919d-c7343fc3582e");
                var eventHyperLinkToRunDataFlow = page.GetComponentByID<SilverEventHyperlink>("d5fa7e83-f0e7-4c3f-ad2d-534820a023ec");


                // The captions passed here are the ones this control supplies; the message it
                // shows is checked against a fixed string.
                confirmationDialog = hyperLinkWithConfirmationTextFromControlLevel.ClickToConfirm("TestingYesButton", "TestingNoButton");
                FrameworkUnitTestAssertion.Assert(confirmationDialog.GetMessage().Equals("Testing Confirmation Dialog Text From DataName"),
                     "Fail: Confirmation Message given from Control level is not matching.");

                // Declining must leave focus on the link that opened the dialog, which is what the
                // following Tabout steps start from.
                confirmationDialog.ClickNo();
                FrameworkUnitTestAssertion.Assert(hyperLinkWithConfirmationTextFromControlLevel.IsActive(),
                    "Fail: After clicking on NoButton of confirmation dialog, same hyperLink is not focused.");

                // Tabbing out of the control-level link must land on the event hyperlink; with the
                // two Tabout checks below, this fixes the focus order as data-mapping link,
                // data-name link, control-level link, event hyperlink.
                hyperLinkWithConfirmationTextFromControlLevel.Tabout();
                FrameworkUnitTestAssertion.Assert(eventHyperLinkToRunDataFlow.IsActive(),
                    "Fail: After tabing out from hyperLinkWithConfirmationTextFromControlLevel, eventHyperlinkToRunDataFlow is not focused.");


                // The message and captions here come from a data name in the flow.
                confirmationDialog = hyperLinkWithConfirmationTextFromDataName.ClickToConfirm("TextForYesButtonFromDataName", "TextForNoButtonFromDataName");
                FrameworkUnitTestAssertion.Assert(confirmationDialog.GetMessage().Equals("Confirmation Message From DataName"),
                     "Fail: Confirmation Message given From DataName from Flow is not matching.");

                confirmationDialog.ClickNo();
                FrameworkUnitTestAssertion.Assert(hyperLinkWithConfirmationTextFromDataName.IsActive(),
                    "Fail: After clicking on NoButton of confirmation dialog, same hyperLink is not focused.");

                // Tabbing out of the data-name link must land on the control-level link.
                hyperLinkWithConfirmationTextFromDataName.Tabout();
                FrameworkUnitTestAssertion.Assert(hyperLinkWithConfirmationTextFromControlLevel.IsActive(),
                    "Fail: After tabing out from hyperLinkWithConfirmationTextFromDataName, hyperLinkWithConfirmationTextFromControlLevel is not focused.");

                // The message and captions here must equal the three values typed on the first
                // form, which shows that the mapping carried them across the submit.
                confirmationDialog = hyperLinkWithConfirmationTextFromDataMapping.ClickToConfirm("Yes From Data Mapping", "No From Data Mapping");
                FrameworkUnitTestAssertion.Assert(confirmationDialog.GetMessage().Equals("Confirmation Message Text From First Form"),
                    "Fail: Confirmation Message given From Mapping from First Form is not matching.");

                confirmationDialog.ClickNo();
                FrameworkUnitTestAssertion.Assert(hyperLinkWithConfirmationTextFromDataMapping.IsActive(),
                    "Fail: After clicking on NoButton of confirmation dialog, same hyperLink is not focused.");

                // Tabbing out of the data-mapping link must land on the data-name link.
                hyperLinkWithConfirmationTextFromDataMapping.Tabout();
                FrameworkUnitTestAssertion.Assert(hyperLinkWithConfirmationTextFromDataName.IsActive(), 
                    "Fail: After tabing out from hyperLinkWithConfirmationTextFromDataMapping, hyperLinkWithConfirmationTextFromDataName is not focused.");

                // These values become the data-flow link's message and captions only after the
                // event hyperlink runs its flow; typing them alone is not enough.
                textboxWithConfirmationTextMessageFromDataFlow.Text = "Message From DataFlow";
                textboxWithYesButtonTextMessageFromDataFlow.Text = "Yes From Data Flow";
                textboxWithNoButtonTextMessageFromDataFlow.Text = "No From Data Flow";

                // Before the event hyperlink is clicked, the dialog shows an empty message and the
                // plain Yes and No captions.
                confirmationDialog = hyperLinkWithConfirmationTextFromDataFlow.ClickToConfirm("Yes", "No");
                FrameworkUnitTestAssertion.Assert(confirmationDialog.GetMessage().Equals(""),
                    "Fail: Confirmation Message given From DataName from Flow is not matching.");

                confirmationDialog.ClickNo();
                // Runs the data flow that copies the three textbox values into what the data-flow
                // link reads, so the next dialog shows them.
                eventHyperLinkToRunDataFlow.Click();
                // The captions and the message now equal the three textbox values set above.
                confirmationDialog = hyperLinkWithConfirmationTextFromDataFlow.ClickToConfirm("Yes From Data Flow", "No From Data Flow");
                FrameworkUnitTestAssertion.Assert(confirmationDialog.GetMessage().Equals("Message From DataFlow"),
                    "Fail: Confirmation Message given From DataFlow is not matching.");

                // Accepting this dialog is the last step of the flow, so after the submit the page
                // shows the flow-complete dialog.
                confirmationDialog.ClickYes();
                page.WaitForFormSubmit();

                // The dialog is read from the page after the submit, and its message must be "Flow
                // Completed".
                var flowCompleteDialog = new FlowCompleteDialog(page);
                FrameworkUnitTestAssertion.Assert(flowCompleteDialog.Message == "Flow Completed", 
                    "After clicking on YesButton of Confirmation Dialog, Flow complete message does not matched. Expected 'Flow Completed' and actual is '" + flowCompleteDialog.Message + "'");
            });
        }

        /// <summary>
        /// Sends single-letter key triggers to focused links on the first form of the BasicTest
        /// flow and checks the focus move or validation each key causes.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "57d4b2e4-a846-11e7-9bfa-902b34cef3f9");
                var generalLinkComponent = page.GetComponentByID<SilverHyperlinkButton>("b7d9f808-e3c3-44f0-8d91-032112a3ec02");
                var requiredLinkComponent = page.GetComponentByID<SilverHyperlinkButton>("62bd0e38-f858-4484-8dfe-90c4580d91bf");
                // This ID is the same next-form link used in BasicTest; the 'f' trigger must move
                // focus to it.
                var keytriggerLink = page.GetComponentByID<SilverHyperlinkButton>("1f785698-2fd8-43e7-b818-5d97ab4875c7");
                var textboxToRunRequiredRule = page.GetComponentByID<SilverTextBox>("de945976-1ebe-499f-83a1-ba397e118c3d");
                var textboxToRunDecisionRule = page.GetComponentByID<SilverTextBox>("a2bd9a50-9941-41a4-9cea-31a63e9a4428");

                // Focus is set first so that the key press lands on this link.
                generalLinkComponent.SetFocus();
                generalLinkComponent.SendKey("f");
                FrameworkUnitTestAssertion.Assert(keytriggerLink.IsActive(),
                    "Go To Next Form Link is not focused after triggering 'F' key on Key Trigger Link 1.");

                // The 'r' key must raise at least one fatal validation on the required link while
                // the rule textbox is empty.
                requiredLinkComponent.SetFocus();
                requiredLinkComponent.SendKey("r");
                FrameworkUnitTestAssertion.Assert(requiredLinkComponent.GetAllFatalValidations().Length != 0, 
                    "Key Trigger Link 2 does not have validation after pressing 'R' key.");

                // With "decisions" in the rule textbox, the 'd' key must leave the required link
                // with zero fatal validations.
                textboxToRunRequiredRule.Text = "decisions";
                requiredLinkComponent.SetFocus();
                requiredLinkComponent.SendKey("d");
                FrameworkUnitTestAssertion.Assert(requiredLinkComponent.GetAllFatalValidations().Length == 0,
                    "Key Trigger Link 2 still having validation after pressing 'D' key.");

                generalLinkComponent.SetFocus();
                generalLinkComponent.SendKey("t");
                var formCompleted = page.GetComponentByID<SilverHyperlinkButton>("c0cf30ee-7d48-435c-b608-01c3cdac486c");
            });
        }

        /// <summary>
        /// Checks links that start hidden and disabled, turn visible and enabled when their rule
        /// textboxes hold matching values, and a link on the next form whose state comes from flow
        /// data.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This flow is separate from the one used by the first two tests.
                var page = new RunFlowPage(driver, "ff517f6b-a84b-11e7-9bfa-902b34cef3f9");
                var link1 = page.GetComponentByID<SilverHyperlinkButton>("854d4070-e0c5-4531-aac2-652fca747e2b");
                var link2 = page.GetComponentByID<SilverHyperlinkButton>("a4ef25ae-3e7a-47aa-a176-06536604670c");
                var textboxToRunLink1VisibilityRule = page.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                var textboxToRunLink2VisibilityRule = page.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");

                // The initial state is checked with plain IsVisible and IsDisabled, before any
                // input.
                FrameworkUnitTestAssertion.Assert(!link1.IsVisible(), "Visibility Link 1 is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(link1.IsDisabled(), "Visibility Link 1 is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!link2.IsVisible(), "Visibility Link 2 is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(link2.IsDisabled(), "Visibility Link 2 is enabled when InitiallyEnabled is set to false.");

                // Each textbox drives one link's rule: "dalrovel" for link 1 and "decisions" for
                // link 2.
                textboxToRunLink1VisibilityRule.Text = "dalrovel";
                textboxToRunLink2VisibilityRule.Text = "decisions";

                // The wait variant is used here because the link shows up only after the typed
                // value has been processed.
                FrameworkUnitTestAssertion.Assert(link1.IsVisibleWithWait(),
                    "Visibility Link 1 is not visible after entering valid value inside Textbox To Run Visibilty Rule For Link1.");
                FrameworkUnitTestAssertion.Assert(!link1.IsDisabled(),
                    "Visibility Link 1 is not enabled after entering valid value inside Textbox To Run Visibilty Rule For Link1.");
                FrameworkUnitTestAssertion.Assert(link2.IsVisibleWithWait(),
                    "Visibility Link 2 is not visible after entering valid value inside Textbox To Run Visibilty Rule For Link2.");
                FrameworkUnitTestAssertion.Assert(!link2.IsDisabled(),
                    "Visibility Link 2 is not enabled after entering valid value inside Textbox To Run Visibilty Rule For Link2.");

                // Link 1 submits the form, which is now possible because it was enabled above.
                link1.Click();
                page.WaitForFormSubmit();

                // On the next form this link must be visible and enabled from values mapped as
                // true on the previous form.
                var linkToCheckEnableVisible = page.GetComponentByID<SilverHyperlinkButton>("01036800-c453-4339-9ca0-19f6a3c672c0");
                FrameworkUnitTestAssertion.Assert(linkToCheckEnableVisible.IsVisible(),
                    "Link To Test Visible And Enable From Flow Data is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!linkToCheckEnableVisible.IsDisabled(),
                    "Link To Test Visible And Enable From Flow Data is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }

        /// <summary>
        /// Checks the error and warning validations a submit link collects from two textboxes, then
        /// required and warning validations on two links of the next form.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "a3161d8c-a8e2-11e7-9bfa-902b34cef3f9");
                var submitLink = page.GetComponentByID<SilverHyperlinkButton>("cea67711-6a83-439b-b699-e37445b60df7");
                var textboxToRunCustomValidation = page.GetComponentByID<SilverTextBox>("243d598a-b2d9-4ffb-afff-bb2bcc3621f9");
                var textboxToRunWarningValidation = page.GetComponentByID<SilverTextBox>("d1d2c102-09f5-48cc-9dfc-1fc67ca984cf");

                // Clicking with both textboxes empty brings up the link's validations so they can
                // be counted.
                submitLink.Click();
                var validations = submitLink.GetAllIssues();
                // Three issues are expected, but only two are matched by message text below.
                FrameworkUnitTestAssertion.Assert(validations.Length == 3, "Validations on submit link before entering any value in textbox's: Expected - 3, Getting - " + validations.Length);
                FrameworkUnitTestAssertion.Assert(submitLink.HasValidationWithMessage("Please enter valid text inside output textbox"), "Custom validation tooltip is not present on submit link.");
                FrameworkUnitTestAssertion.Assert(submitLink.HasValidationWithMessage("Please enter 'decisions' to avoid warning"), "Warning validation tooltip is not present on submit link.");

                // With "decisions" in the custom textbox and "abc" in the warning textbox, exactly
                // one issue must remain, and it is the valid-text message.
                textboxToRunCustomValidation.Text = "decisions";
                textboxToRunWarningValidation.Text = "abc";
                var issues = submitLink.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(issues.Length == 1, "Number of validation tooltip on submit link after entering invalid text in output textbox: Expected - 1, Getting - " + issues.Length);
                FrameworkUnitTestAssertion.Assert(submitLink.HasValidationWithMessage("Please enter valid text inside output textbox"), "Custom validation tooltip is not present on submit link after entering invalid text inside output textbox.");

                // Changing the warning textbox to "dalrovel" must clear every issue on the link,
                // which lets the next click submit.
                textboxToRunWarningValidation.Text = "dalrovel";
                FrameworkUnitTestAssertion.Assert(submitLink.WaitUntilAllValidationsGone(), "Validations are still present on submit link after entering valid value inside output and input textbox's.");

                submitLink.Click();
                page.WaitForFormSubmit();

                var exitLinkValidations = page.GetComponentByID<SilverHyperlinkButton>("081debe0-25fb-48a8-9128-1b91fbbdcfc5");
                var previousLink = page.GetComponentByID<SilverHyperlinkButton>("e1c1791b-41bf-41d9-af0b-271d1f60c5cb");
                var textboxForExitLinkPropertyCustomWarningEqualsAbc = page.GetComponentByID<SilverTextBox>("a2a7790e-532f-46dc-b9e4-7ea1de9daddd");
                // Clicking the exit link must produce exactly one fatal validation.
                exitLinkValidations.Click();
                var exitComponentValidations = exitLinkValidations.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(exitComponentValidations.Length == 1, "No required validation present on exit link after clicking on it.");

                // Typing "abc" must give the previous link exactly one warning validation.
                textboxForExitLinkPropertyCustomWarningEqualsAbc.Text = "abc";
                var previousComponentValidations = previousLink.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(previousComponentValidations.Length == 1, "No warning validation present on previous link after entering invalid text inside text box.");
            });
        }

        /// <summary>
        /// Checks font, color, border and alignment styles on three links styled in different ways,
        /// then how each of three underline settings looks before and after hovering.
        /// </summary>
        [Test]
        public void CustomStyleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "73ad8984-a907-11e7-9bfa-902b34cef3f9");
                var linkWithCustomStyleProperties = page.GetComponentByID<SilverHyperlinkButton>("76daac9b-90db-446d-b465-4c08de77e964");
                var linkWithCustomFormFontsAndStyleProperties = page.GetComponentByID<SilverHyperlinkButton>("d55f52de-1bef-4f46-a784-37a5573e669b");
                var linkWithCssClassProperties = page.GetComponentByID<SilverHyperlinkButton>("676f6352-796d-4670-881b-63a8e73f355d");

                // Font family is checked through HasFontFamily, and the other properties through
                // AssertButtonStyle with a CSS property name, the expected value and a label for
                // the failure.
                FrameworkUnitTestAssertion.Assert(linkWithCustomStyleProperties.HasFontFamily("georgia"), "Custom Style Link : font-family is not properly applied.");
                // Expected values are written the way a browser reports computed style, for
                // example sizes in px and bold weight as 700.
                linkWithCustomStyleProperties.AssertButtonStyle("font-Size", "14px", "Custom Style Link font-size");
                linkWithCustomStyleProperties.AssertButtonStyle("color", "rgba(55, 4, 124, 1)", "Custom Style Link font-color");
                linkWithCustomStyleProperties.AssertButtonStyle("font-weight", "700", "Custom Style Link font-weight");
                linkWithCustomStyleProperties.AssertButtonStyle("text-decoration", "underline", "Custom Style Link text-decoration");
                linkWithCustomStyleProperties.AssertButtonStyle("font-style", "italic", "Custom Style Link font-style");

                FrameworkUnitTestAssertion.Assert(linkWithCustomFormFontsAndStyleProperties.HasFontFamily("arial black"), 
                    "Custom Style using form font link : font-family is not properly applied");
                linkWithCustomFormFontsAndStyleProperties.AssertButtonStyle("font-Size", "15px", "Custom style using form font link font-size");
                linkWithCustomFormFontsAndStyleProperties.AssertButtonStyle("font-weight", "700", "Custom style using form font link font-weight");
                linkWithCustomFormFontsAndStyleProperties.AssertButtonStyle("text-decoration", "underline", "Custom style using form font link text-decoration");
                linkWithCustomFormFontsAndStyleProperties.AssertButtonStyle("font-style", "italic", "Custom style using form font link font-style");

                linkWithCssClassProperties.AssertButtonStyle("font-Size", "18px", "Custom style using css class link font-size");
                linkWithCssClassProperties.AssertButtonStyle("font-weight", "700", "Custom style using css class link font-weight");
                linkWithCssClassProperties.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class link text-transform");
                // Colors are given in the rgba(r, g, b, a) form that computed styles use, so a hex
                // or named color here would not match.
                linkWithCssClassProperties.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class link font-color");
                linkWithCssClassProperties.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class link background-color");
                // Border width, style and color are compared on the top edge only.
                linkWithCssClassProperties.AssertButtonStyle("border-top-width", "1px", "Custom style using css class link border-width");
                linkWithCssClassProperties.AssertButtonStyle("border-top-style", "solid", "Custom style using css class link border-style");
                linkWithCssClassProperties.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class link border-color");

                // Each link is checked for a different vertical and horizontal alignment value, so
                // a mix-up between the three links would be caught.
                linkWithCustomStyleProperties.AssertVerticalAlignmet(Welnotec.Components.LabelVerticalAlignment.MIDDLE);
                linkWithCustomFormFontsAndStyleProperties.AssertVerticalAlignmet(Welnotec.Components.LabelVerticalAlignment.BOTTOM);
                linkWithCssClassProperties.AssertVerticalAlignmet(Welnotec.Components.LabelVerticalAlignment.TOP);
                linkWithCustomStyleProperties.AssertHorizontalAlignmet(Welnotec.Components.LabelAlignment.CENTER);
                linkWithCustomFormFontsAndStyleProperties.AssertHorizontalAlignmet(Welnotec.Components.LabelAlignment.RIGHT);
                linkWithCssClassProperties.AssertHorizontalAlignmet(Welnotec.Components.LabelAlignment.LEFT);

                // Clicking this link leads to the underline-setting links, which are looked up
                // after the click with no WaitForFormSubmit call.
                linkWithCustomStyleProperties.Click();
                var eventLink = page.GetComponentByID<SilverHyperlinkButton>("e7561d23-1b7d-4dd2-b324-1f83b72af5a1");
                var eventLinkForOnHoverProperty = page.GetComponentByID<SilverHyperlinkButton>("f0c74162-aaa2-4c39-abc9-d0a7da96df09");
                var eventLinkForNoneProperty = page.GetComponentByID<SilverHyperlinkButton>("af015c45-9ac7-4b18-b08f-18b2cd9321d0");

                // The Always setting must show an underline both before and after the hover.
                eventLink.AssertButtonStyle("text-decoration", "underline", "Text-decoration of control with property 'Show Underline as Always' does not match");
                eventLink.Hover();
                eventLink.AssertButtonStyle("text-decoration", "underline", "After hovering text-decoration of control with property 'Show Underline as Always' does not match");
                
                // The OnHover setting must change from none to underline once the pointer is over
                // the link.
                eventLinkForOnHoverProperty.AssertButtonStyle("text-decoration", "none", "Text-decoration of control with property 'Show Underline as OnHover' does not match");
                eventLinkForOnHoverProperty.Hover();
                eventLinkForOnHoverProperty.AssertButtonStyle("text-decoration", "underline", "After hovering text-decoration of control with property 'Show Underline as OnHover' does not match");
                
                // The None setting must stay without an underline even while hovered.
                eventLinkForNoneProperty.AssertButtonStyle("text-decoration", "none", "Text-decoration of control with property 'Show Underline as None' does not match");
                eventLinkForNoneProperty.Hover();
                eventLinkForNoneProperty.AssertButtonStyle("text-decoration", "none", "After hovering text-decoration of control with property 'Show Underline as None' does not match");
            });
        }

        /// <summary>
        /// Opens the styling flow with two extra arguments and checks the text shown by two links
        /// that have hot keys.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Same flow ID as CustomStyleTest; the two extra strings are passed on to
                // RunFlowPage.
                var page = new RunFlowPage(driver, "73ad8984-a907-11e7-9bfa-902b34cef3f9", "TRANSLATION ACCOUNT", "decisions");
                var componentWithHotKeyforNonTranslatedText = page.GetComponentByID<SilverHyperlinkButton>("071f0489-9095-485a-bc80-e1be4d6755d5");
                var componentWithHotKeyforTranslatedText = page.GetComponentByID<SilverHyperlinkButton>("0fdf7baf-e002-4305-88ba-a45ed1aa691c");
                // Each link's displayed text is compared with a fixed string, and the second
                // argument is the failure message.
                componentWithHotKeyforNonTranslatedText.AssertUntilTextMatch("Ssylka",
                    "Fail: Control 'SilverHyperlinkButton' is expected to have translated text");
                componentWithHotKeyforTranslatedText.AssertUntilTextMatch("Link",
                    "Fail: Control 'SilverHyperlinkButton' is not expected to have translated text");
            });
        }

    }
}
