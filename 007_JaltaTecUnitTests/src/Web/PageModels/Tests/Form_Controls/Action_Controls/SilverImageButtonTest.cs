/*
 * Runs browser-level checks on image button controls inside run-flow pages through Selenium. Each
 * test hands a delegate to WebTestRunner.RunTest, which supplies a RemoteWebDriver. The test opens
 * a RunFlowPage for one flow id, looks up controls by component ID, drives them with keys, typed
 * text and clicks, and checks the results through FrameworkUnitTestAssertion. Several tests move
 * across forms: an action submits the current form, and WaitForFormSubmit must finish before any
 * control on the next form is looked up. Values typed on one form can come back on a later one, so
 * the order of steps inside a test matters.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

using System;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System.Drawing;
using TorveNor.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Groups the fixture under the form action controls category. The fixture-level setup runs
    /// once before any test in the class.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverImageButtonTest
    {
        [TestFixtureSetUp]
        public void Init()
        {
            // Every test here needs a live Selenium driver, so the configuration check runs once,
            // before the first test opens a page.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void BasicTest() 
        {
            // The whole scenario runs inside one delegate with one driver. Text typed, data mapped
            // and focus set earlier therefore carry into later steps and later forms.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // KeyTriggersTest opens the same flow id. Both tests start on the same first form
                // and reach a second form whose exit button has the same component ID.
                RunFlowPage page = new RunFlowPage(driver, "93bfb177-a9d6-11e7-9bfa-902b34cef3f9");

                // All first-form controls are looked up before any interaction. The second-form
                // controls are looked up only after the submit has been awaited.
                SilverImageButton decisionImageButton = page.GetComponentByID<SilverImageButton>("568d8477-00a5-4976-ad5c-cee7fd2d9411");
                SilverImageButton groupImageButton = page.GetComponentByID<SilverImageButton>("9f2a5b43-5987-4e6f-ae5e-d7f2770c87e8");
                SilverImageButton accountImageButton = page.GetComponentByID<SilverImageButton>("0510abed-4c72-452f-9a3a-9902ac1920db");
                SilverImageButton defaultImageButton = page.GetComponentByID<SilverImageButton>("d51a00c8-1145-4786-ad90-020825aaa5fe");
                // This textbox's component ID is the one KeyTriggersTest uses as decisionTextBox.
                // In this test, pressing Enter in it submits the first form once the validations
                // are cleared.
                SilverTextBox defaultImageButtonRequiredTextBox = page.GetComponentByID<SilverTextBox>("de945976-1ebe-499f-83a1-ba397e118c3d");
                SilverTextBox defaultImageButtonValidationTextBox = page.GetComponentByID<SilverTextBox>("6ba1200d-12ff-4e46-bca2-2be3a7df099b");
                SilverTextBox defaultImageButttonYesTextBox = page.GetComponentByID<SilverTextBox>("9d5f024b-8bc9-4785-8c66-3092a61e9025");
                SilverTextBox defaultImageButttonNoTextBox = page.GetComponentByID<SilverTextBox>("ceef1e02-9107-45ec-883b-ce6631903760");

                // The default button is checked first, by its semantic label, before any key press
                // can change the form.
                defaultImageButton.AssertControlAsSemantic("Default Image Button");
                // Each library image is matched against the full handler URL, percent-encoded as
                // the page requests it: %20 for spaces, %7C for the separator, and width and
                // height of 48. Any change to encoding or size in the expected string makes the
                // match fail.
                FrameworkUnitTestAssertion.Assert(
                          decisionImageButton.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.flow%20step%20%7Cdecisions.svg&width=48&height=48")
                          , "Decisions image not loaded on image button on basic test form 1.");
                FrameworkUnitTestAssertion.Assert(
                    groupImageButton.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CGroup.png&width=48&height=48")
                    , "Group arrow image not loaded on image button on basic test form 1.");
                FrameworkUnitTestAssertion.Assert(
                    accountImageButton.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CAccount.png&width=48&height=48")
                    , "Account arrow image not loaded on image button on basic test form 1.");
                // Only the first visibility check waits. The next two checks read visibility at
                // once.
                FrameworkUnitTestAssertion.Assert(decisionImageButton.IsVisibleWithWait(), "'Decisions Image Button' is not visible on basic test flow.");
                FrameworkUnitTestAssertion.Assert(groupImageButton.IsVisible(), "'Group Image Button' is not visible on basic test flow.");
                FrameworkUnitTestAssertion.Assert(accountImageButton.IsVisible(), "'Account Image Button' is not visible on basic test flow.");
                // The expected help text comes from the shared WebTestConstants value. The failure
                // message prints both strings so a mismatch can be read straight from the output.
                FrameworkUnitTestAssertion.Assert(
                    groupImageButton.HelpMessage == WebTestConstants.HelpMessage, 
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + groupImageButton.HelpMessage + "'");

                #region Enter Key as Outcome trigger Test

                // Enter in the validation textbox fires the default outcome while both the
                // required textbox and the validation textbox are still empty. That is why the
                // default button is expected to report exactly two issues.
                defaultImageButtonValidationTextBox.SendKey(Keys.Enter);
                // GetAllIssues is read once for the check and again for the failure text. The
                // count shown on failure is a fresh read.
                FrameworkUnitTestAssertion.Assert(
                    defaultImageButton.GetAllIssues().Length == 2,
                    string.Format("Fail: After trigeering 'Default Outcome', Validation count on defaultImageButton is not matching. Expected '2', but Getting '{0}'", defaultImageButton.GetAllIssues().Length));

                // SequenceEqual compares order as well as content. The required-field message must
                // come first and the rule-broken message second, and the checks that follow use
                // First() and Last() with that same order.
                var expectedValidationMesage = new string[2] { "'TextBoxYes' must be specified", "Validation Rule Broken : Confirmation Message Textbox Can not be empty." };
                FrameworkUnitTestAssertion.Assert(
                    defaultImageButton.GetAllIssues().SequenceEqual(expectedValidationMesage),
                    "Fail: After trigeering 'Default Outcome', Validation Text is not matching on defaultImageButton. Expected " + String.Join(",", expectedValidationMesage) + " but getting " + String.Join(",", defaultImageButton.GetAllIssues())
                );

                // The yes textbox must itself show the required-field issue. HasRequiredValidation
                // receives the label "TextBoxYes", the same label used in the first expected
                // message.
                FrameworkUnitTestAssertion.Assert(
                   defaultImageButttonYesTextBox.HasRequiredValidation("TextBoxYes") ,
                   string.Format("Fail: After trigeering 'Default Outcome', requiured validation with correct text is not shown on textBoxForYesButton. Expected '{0}' but getting '{1}'", expectedValidationMesage.First(), defaultImageButttonYesTextBox.GetAllIssues()));

                 // The rule-broken message, the last expected entry, must also appear on the
                 // confirmation-message textbox itself, not only on the button.
                 FrameworkUnitTestAssertion.Assert(
                   defaultImageButtonValidationTextBox.HasValidationWithMessage(expectedValidationMesage.Last()),
                   string.Format("Fail: After trigeering 'Default Outcome', Validation with correct text is not shown on textBoxForConfirmationMesage. Expected '{0}' but getting '{1}'",
                   expectedValidationMesage.Last(), defaultImageButtonValidationTextBox.GetAllIssues()));

                // This text stays in the flow. On the second form, the data-mapping button's
                // confirmation dialog is expected to show exactly "Confirmation Message Text From
                // First Form".
                defaultImageButtonValidationTextBox.Text = "Confirmation Message Text From First Form";
                // Enter here fires the default outcome again while the yes textbox is still empty.
                // Only the confirmation-message textbox is expected to lose its validation at this
                // step.
                defaultImageButttonYesTextBox.SendKey(Keys.Enter);
                FrameworkUnitTestAssertion.Assert(
                    defaultImageButtonValidationTextBox.WaitUntilAllValidationsGone(),
                    "Fail: Value is passsed to textBoxForConfirmationMesage and enter is pressed to trigger default outcome, then also validation is shown.");

                // "Yes From Data Mapping" is later expected as the yes-button label of the
                // data-mapping button's dialog on the second form.
                defaultImageButttonYesTextBox.Text = "Yes From Data Mapping";
                FrameworkUnitTestAssertion.Assert(
                    defaultImageButttonYesTextBox.WaitUntilAllValidationsGone(),
                    "Fail: Value is passsed to textBoxForYesButton then also validation is shown."
                );

                // The default button clears only after both the required textbox and the validated
                // textbox hold values. Checking it earlier would still find issues.
                FrameworkUnitTestAssertion.Assert(
                    defaultImageButton.WaitUntilAllValidationsGone(),
                    "Fail:Value is passed to requierd textbox and textbox with validation then also validation is shown on defaultImageButton. "
                );

                // Sets the no-button label that the data-mapping dialog on the second form
                // expects. It must be set before the first form is submitted.
                defaultImageButttonNoTextBox.Text = "No From Data Mapping";
                #endregion

                // ClickToConfirm is given the expected yes and no labels and returns the open
                // ConfirmDialog. The message is then checked against the default submit prompt.
                ConfirmDialog confirmDialogOnDecisionImageButton = decisionImageButton.ClickToConfirm("Yes", "No");
                FrameworkUnitTestAssertion.Assert(confirmDialogOnDecisionImageButton.GetMessage() == "Are you sure you want to submit?", "Decisions Image Button: Invalid message - " + confirmDialogOnDecisionImageButton.GetMessage());
                // Choosing No cancels the outcome, so the form stays open and focus must return to
                // the button that opened the dialog.
                confirmDialogOnDecisionImageButton.ClickNo();
                FrameworkUnitTestAssertion.Assert(decisionImageButton.IsActive(),"Fail: After clicking on NoButton of confirmation dialog, same imageButton is not focused.");
                
                // With every validation now cleared, Enter in the required textbox fires the
                // default outcome and submits the first form. The submit must be awaited before
                // second-form controls can be found.
                defaultImageButtonRequiredTextBox.SendKey(Keys.Enter);
                page.WaitForFormSubmit();
                // KeyTriggersTest uses the same component ID for the second form's exit button and
                // the same image URL check.
                SilverImageButton exitButton = page.GetComponentByID<SilverImageButton>("4ef7d801-66f4-476e-b457-9736a9a4517c");
                FrameworkUnitTestAssertion.Assert(
                   exitButton.IsLoaded,
                    "'Exit Image Button' is not loaded on the second form");
                FrameworkUnitTestAssertion.Assert(
                    exitButton.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.icons.48x48%7Cexit.png&width=48&height=48"),
                    "Exit image not loaded on image button on basic test form 2.");

                #region Confirmation Test

                // Each of these four buttons takes its confirmation text from a different source.
                // The three textboxes and the hyperlink feed the data-flow case.
                SilverImageButton imageButtonConfirmationTextFromControlLevel = page.GetComponentByID<SilverImageButton>("618aca29-11d2-4d47-a8a3-9505741c000d");
                SilverImageButton imageButtonConfirmationTextFromDataName = page.GetComponentByID<SilverImageButton>("90deb035-2046-421c-bd54-7e10a1131b8a");
                SilverImageButton imageButtonConfirmationTextFromDataMapping = page.GetComponentByID<SilverImageButton>("3d6bef8b-623b-4dde-909b-1a24ec2e14e3");
                SilverImageButton imageButtonConfirmationTextFromDataFlow = page.GetComponentByID<SilverImageButton>("09616462-7026-4949-b775-8ebbcee7e4e6");
                SilverTextBox messageTextBox = page.GetComponentByID<SilverTextBox>("f4d7a1d1-491c-49fd-bc6c-9a330bd88800");
                SilverTextBox yesTextBox = page.GetComponentByID<SilverTextBox>("a2aca697-464c-462c-a885-5507eb05984d");
                SilverTextBox noTextBox = page.GetComponentByID<SilverTextBox>("10c7a739-f3d2-4dcc-81bf-69d68d656850");
                SilverEventHyperlink runDataFlow = page.GetComponentByID<SilverEventHyperlink>("1b62569b-0874-4ff8-befa-cd4bb27f0b0e");

                // Each button gets up to 30 seconds to appear, because the second form may still
                // be rendering after the submit.
                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromControlLevel.IsVisibleWithWait(TimeSpan.FromSeconds(30)),
                    "Fail: imageButtonConfirmationTextFromControlLevel is not visible on form. ");
                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromDataName.IsVisibleWithWait(TimeSpan.FromSeconds(30)),
                    "Fail: imageButtonConfirmationTextFromDataName is not visible on form. ");
                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromDataMapping.IsVisibleWithWait(TimeSpan.FromSeconds(30)),
                    "Fail: imageButtonConfirmationTextFromDataMapping is not visible on form. ");
                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromDataFlow.IsVisibleWithWait(TimeSpan.FromSeconds(30)),
                    "Fail: imageButtonConfirmationTextFromDataFlow is not visible on form. ");

                // The control-level button's dialog must use its own labels and message, "Testing
                // Confirmation Dialog Text From DataName". Choosing No keeps the form open for the
                // next button.
                confirmDialogOnDecisionImageButton = imageButtonConfirmationTextFromControlLevel.ClickToConfirm("TestingYesButton", "TestingNoButton");
                FrameworkUnitTestAssertion.Assert(
                    confirmDialogOnDecisionImageButton.GetMessage().Equals("Testing Confirmation Dialog Text From DataName"),
                    "Fail: Confirmation Message given from Control level is not matching.");
                confirmDialogOnDecisionImageButton.ClickNo();

                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromControlLevel.IsActive(),
                    "Fail: After clicking on NoButton of confirmation dialog, same imageButton is not focused.");
                // Tab order on this form, traced by the Tabout checks, is: data-mapping button,
                // data-name button, control-level button, run-data-flow hyperlink. Each Tabout is
                // checked against the next control in that chain.
                imageButtonConfirmationTextFromControlLevel.Tabout();
                FrameworkUnitTestAssertion.Assert(
                    runDataFlow.IsActive(),
                    "Fail: After tabing out from imageButtonConfirmationTextFromControlLevel, eventHyperlinkToRunDataFlow is not focused.");

                // The data-name button takes labels and message from named flow data, different
                // from the control-level values above.
                confirmDialogOnDecisionImageButton = imageButtonConfirmationTextFromDataName.ClickToConfirm("TextForYesButtonFromDataName", "TextForNoButtonFromDataName");
                FrameworkUnitTestAssertion.Assert(
                    confirmDialogOnDecisionImageButton.GetMessage().Equals("Confirmation Message From DataName"),
                    "Fail: Confirmation Message given From DataName from Flow is not matching.");
                confirmDialogOnDecisionImageButton.ClickNo();

                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromDataName.IsActive(),
                    "Fail: After clicking on NoButton of confirmation dialog, same imageButton is not focused.");
                // Tabbing out of the data-name button must land on the control-level button, the
                // next step in the same tab order.
                imageButtonConfirmationTextFromDataName.Tabout();
                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromControlLevel.IsActive(),
                    "Fail: After tabing out from imageButtonConfirmationTextFromDataName, imageButtonConfirmationTextFromControlLevel is not focused.");
                

                // Labels and message all come from values typed on the first form: the two
                // data-mapping textbox values and the confirmation text entered before the first
                // submit.
                confirmDialogOnDecisionImageButton = imageButtonConfirmationTextFromDataMapping.ClickToConfirm("Yes From Data Mapping", "No From Data Mapping");
                FrameworkUnitTestAssertion.Assert(
                    confirmDialogOnDecisionImageButton.GetMessage().Equals("Confirmation Message Text From First Form"),
                    "Fail: Confirmation Message given From Mapping from First Form is not matching.");
                confirmDialogOnDecisionImageButton.ClickNo();

                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromDataMapping.IsActive(),
                    "Fail: After clicking on NoButton of confirmation dialog, same imageButton is not focused.");
                imageButtonConfirmationTextFromDataMapping.Tabout();
                FrameworkUnitTestAssertion.Assert(
                    imageButtonConfirmationTextFromDataName.IsActive(),
                    "Fail: After tabing out from imageButtonConfirmationTextFromDataMapping, imageButtonConfirmationTextFromDataName is not focused.");

                #region DataFlow 
                // These values are typed now but reach the data-flow button only after the
                // hyperlink runs the data flow. The click just below still uses the earlier
                // values.
                messageTextBox.Text = "Message From DataFlow";
                yesTextBox.Text = "Yes From Data Flow";
                noTextBox.Text = "No From Data Flow";

                // Before the data flow runs, the dialog must show the plain "Yes"/"No" labels and
                // the message from WebTestConstants. This proves the typed values are not yet in
                // use.
                confirmDialogOnDecisionImageButton = imageButtonConfirmationTextFromDataFlow.ClickToConfirm("Yes", "No");
                FrameworkUnitTestAssertion.Assert(
                    confirmDialogOnDecisionImageButton.GetMessage().Equals(WebTestConstants.FLOW_RUN_CONFIRMATION_TEXT_MESSAGE_FROM_DATAFLOW),
                    "Fail: Confirmation Message given From DataName from Flow is not matching.");
                confirmDialogOnDecisionImageButton.ClickNo();
                
                // Running the data flow pushes the three typed values into the button's
                // confirmation settings. The next dialog must show exactly the text typed into the
                // textboxes.
                runDataFlow.Click();
                confirmDialogOnDecisionImageButton = imageButtonConfirmationTextFromDataFlow.ClickToConfirm("Yes From Data Flow", "No From Data Flow");
                FrameworkUnitTestAssertion.Assert(
                    confirmDialogOnDecisionImageButton.GetMessage().Equals("Message From DataFlow"),
                    "Fail: Confirmation Message given From DataFlow is not matching.");
                // Yes, unlike the earlier No clicks, completes the outcome. This submits the
                // second form and ends the flow.
                confirmDialogOnDecisionImageButton.ClickYes();
                #endregion
                page.WaitForFormSubmit();
                // The completion dialog is read from the same page after the final submit. Its
                // message must be "Flow Completed".
                FlowCompleteDialog completeDialog = new FlowCompleteDialog(page);
                FrameworkUnitTestAssertion.Assert(
                    completeDialog.Message == "Flow Completed",
                    "After clicking on YesButton of Confirmation Dialog, Flow complete message does not matched. Expected 'Flow Completed' and actual is '" + completeDialog.Message + "'");


                #endregion
            });
        }

        /// <summary>
        /// Checks keyboard shortcuts bound to image buttons: one moves focus, one checks
        /// validation, one copies data and one submits the form.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "93bfb177-a9d6-11e7-9bfa-902b34cef3f9");

                // These component IDs match the group, account and decisions buttons in BasicTest
                // on the same first form.
                SilverImageButton groupImageButton = page.GetComponentByID<SilverImageButton>("9f2a5b43-5987-4e6f-ae5e-d7f2770c87e8");
                SilverImageButton accountImageButton = page.GetComponentByID<SilverImageButton>("0510abed-4c72-452f-9a3a-9902ac1920db");
                SilverImageButton decisionsImageButton = page.GetComponentByID<SilverImageButton>("568d8477-00a5-4976-ad5c-cee7fd2d9411");
                SilverTextBox decisionTextBox = page.GetComponentByID<SilverTextBox>("de945976-1ebe-499f-83a1-ba397e118c3d");
                SilverTextBox accountTextBox = page.GetComponentByID<SilverTextBox>("a2bd9a50-9941-41a4-9cea-31a63e9a4428");

                #region Keys ValidationTests
                // Focus is set before each SendKey so the key goes to that button. Pressing f on
                // the group button must move focus to the decisions button.
                groupImageButton.SetFocus();
                groupImageButton.SendKey("f");
                FrameworkUnitTestAssertion.Assert(decisionsImageButton.IsActive(), "'Decisions Image Button' is not focused after triggering 'F' key on 'Group Image Button'.");
                accountImageButton.SetFocus();
                // Pressing r on the account button must raise fatal validations on both the button
                // and the account textbox at that point.
                accountImageButton.SendKey("r");
                FrameworkUnitTestAssertion.Assert(accountImageButton.GetAllFatalValidations().Length != 0, "'Account Image Button' does not have validation after pressing 'R' key.");
                FrameworkUnitTestAssertion.Assert(accountTextBox.GetAllFatalValidations().Length != 0, "'Textbox2' does not have validation after pressing 'R' key.");
                // Fills the textbox so the next shortcut can pass validation. Its component ID is
                // the required textbox from BasicTest.
                decisionTextBox.Text = "decisions";
                accountImageButton.SetFocus();
                // Pressing d on the account button must clear its fatal validations and leave the
                // account textbox holding the same text as the decisions textbox. In this run both
                // read "decisions".
                accountImageButton.SendKey("d");
                FrameworkUnitTestAssertion.Assert(accountImageButton.GetAllFatalValidations().Length == 0, "'Account Image Button' still having validation after pressing 'D' key.");
                FrameworkUnitTestAssertion.Assert(decisionTextBox.Text == accountTextBox.Text, "Textbox's value does not matched after tring d key on account image button. Textbox1: " + decisionTextBox.Text + " and Textbox2: " + accountTextBox.Text);
                decisionsImageButton.SetFocus();
                // Pressing t on the decisions button submits the form. That is why the next step
                // waits for the submit before looking up the exit button.
                decisionsImageButton.SendKey("t");
                #endregion

                page.WaitForFormSubmit();
                SilverImageButton exitImageButton = page.GetComponentByID<SilverImageButton>("4ef7d801-66f4-476e-b457-9736a9a4517c");
                FrameworkUnitTestAssertion.Assert(
                    exitImageButton.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.icons.48x48%7Cexit.png&width=48&height=48"),
                    "Exit image not loaded on image button on basic test form 2.");
            });
        }

        /// <summary>
        /// Checks visibility and enabled state driven by rules on textbox values, using a different
        /// flow than the tests above.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "93bfb12d-a9d6-11e7-9bfa-902b34cef3f9");

                SilverImageButton branchImageButton = page.GetComponentByID<SilverImageButton>("6afe02b7-49e0-480f-bdaa-9a2b8851db46");
                SilverImageButton emailImageButton = page.GetComponentByID<SilverImageButton>("3395edfb-cbaf-497a-9011-b39d0d9d355b");
                SilverTextBox branchTextBox = page.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                SilverTextBox emailTextBox = page.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");

                // Both buttons start hidden and disabled, because they are initially set invisible
                // and disabled.
                FrameworkUnitTestAssertion.Assert(
                    !branchImageButton.IsVisible(),
                    "'Branch Image Button' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(
                    branchImageButton.IsDisabled(),
                    "'Branch Image Button' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(
                    !emailImageButton.IsVisible(),
                    "'Email Image Button' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(
                    emailImageButton.IsDisabled(),
                    "'Email Image Button' is enabled when InitiallyEnabled is set to false.");

                // Both textboxes are filled before either button is checked. Each button then has
                // 300 milliseconds to become visible and must also be enabled.
                branchTextBox.Text = "dalrovel";
                emailTextBox.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(
                    branchImageButton.IsVisibleWithWait(TimeSpan.FromMilliseconds(300)),
                    "'Branch Image Button' is not visible after entering valid value inside 'Branch Textbox'.");
                FrameworkUnitTestAssertion.Assert(
                    !branchImageButton.IsDisabled(),
                    "'Branch Image Button' is not enabled after entering valid value inside 'Branch Textbox'.");

                FrameworkUnitTestAssertion.Assert(
                        emailImageButton.IsVisibleWithWait(TimeSpan.FromMilliseconds(300)),
                        "'Email Image Button' is not visible after entering valid value inside 'Email Textbox'.");
                FrameworkUnitTestAssertion.Assert(
                    !emailImageButton.IsDisabled(),
                    "'Email Image Button' is not enabled after entering valid value inside 'Email Textbox'.");

                // "abc" and "xyz" fail the rules. Each button must be hidden again within 300
                // milliseconds and disabled once more.
                branchTextBox.Text = "abc";
                emailTextBox.Text = "xyz";

                FrameworkUnitTestAssertion.Assert(
                    branchImageButton.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)),
                    "'Branch Image Button' is visible when invalid value entered inside 'Branch Textbox'.");
                FrameworkUnitTestAssertion.Assert(
                    branchImageButton.IsDisabled(),
                    "Branch Image Button' is enabled when invalid value entered inside 'Branch Textbox'.");

                FrameworkUnitTestAssertion.Assert(
                    emailImageButton.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)),
                    "'Email Image Button' is visible when invalid value entered inside 'Email Textbox'.");
                FrameworkUnitTestAssertion.Assert(
                    emailImageButton.IsDisabled(),
                    "'Email Image Button' is enabled when invalid value entered inside 'Email Textbox'.");

                // Only the branch value is restored. The branch button must reappear before it is
                // clicked; the email button stays hidden.
                branchTextBox.Text = "dalrovel";
                FrameworkUnitTestAssertion.Assert(
                    branchImageButton.IsVisibleWithWait(TimeSpan.FromMilliseconds(300)),
                    "'Branch Image Button' is not visible after entering valid value inside 'Branch Textbox'.");
                // Clicking the branch button submits the form. The next form's exit button is
                // looked up only after the submit completes.
                branchImageButton.Click();

                page.WaitForFormSubmit();
                SilverImageButton exitImageButton = page.GetComponentByID<SilverImageButton>("3fbc7e08-7045-4c68-84b0-b1ded44f659a");
                // On the next form, the exit button's visible and enabled flags come from flow
                // data mapped as true on the previous form. Both are checked without a wait.
                FrameworkUnitTestAssertion.Assert(
                    exitImageButton.IsVisible(),
                    "'Exit Image Button' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(
                    !exitImageButton.IsDisabled(),
                    "'Exit Image Button' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }

        /// <summary>
        /// Checks how textbox validation rules surface on image buttons, as fatal and warning
        /// issues, across two forms.
        /// </summary>
        [Test]
        public void ValidationRuleTest() 
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "93bfb154-a9d6-11e7-9bfa-902b34cef3f9");

                SilverImageButton imageButton1 = page.GetComponentByID<SilverImageButton>("4493d5f5-9381-46a9-95c4-3cd3f4912742");
                SilverTextBox inputTextBox = page.GetComponentByID<SilverTextBox>("243d598a-b2d9-4ffb-afff-bb2bcc3621f9");
                SilverTextBox outputTextBox = page.GetComponentByID<SilverTextBox>("d1d2c102-09f5-48cc-9dfc-1fc67ca984cf");

                // Clicking with both textboxes empty must leave the button showing three issues.
                // These include the custom output-textbox message and the warning asking for a
                // specific input value.
                imageButton1.Click();
                var validations = imageButton1.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(
                    validations.Length == 3,
                    string.Format("Validations on image button before entering any value in textbox's: Expected - 3, Getting - {0}", validations.Length));

                FrameworkUnitTestAssertion.Assert(
                    imageButton1.HasValidationWithMessage("Please enter valid text inside output textbox"),
                    "Custom validation tooltip is not present on image button.");
                FrameworkUnitTestAssertion.Assert(
                    imageButton1.HasValidationWithMessage("Please enter 'decisions' to avoid warning"),
                    "Warning validation tooltip is not present on image button.");

                // The input now satisfies its rule and the output does not. Only one issue, the
                // custom output-textbox message, may remain on the button.
                inputTextBox.Text = "decisions";
                outputTextBox.Text = "abc";
                var validationsAfter = imageButton1.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(
                    validationsAfter.Length == 1,
                    string.Format("Number of validation tooltip on image button after entering invalid text in output textbox: Expected - 1, Getting - {0}", validationsAfter.Length));
                FrameworkUnitTestAssertion.Assert(
                    imageButton1.HasValidationWithMessage("Please enter valid text inside output textbox"),
                    "Custom validation tooltip is not present on image button after entering invalid text inside output textbox.");
                // Once the output holds an accepted value, every issue on the button must clear.
                // The second click can then submit the form.
                outputTextBox.Text = "dalrovel";
                FrameworkUnitTestAssertion.Assert(
                    imageButton1.WaitUntilAllValidationsGone(),
                    "Validations are still present on image button after entering valid value inside output and input textbox's.");
                imageButton1.Click();

                // The second form splits the two kinds of issue. imageButton2 follows textbox1
                // through fatal validations, and imageButton3 follows textbox2 through warnings.
                page.WaitForFormSubmit();
                SilverImageButton imageButton2 = page.GetComponentByID<SilverImageButton>("ebc75d70-a43d-434e-8b6c-810af669374d");
                SilverImageButton imageButton3 = page.GetComponentByID<SilverImageButton>("9ea4fd90-49bc-4894-91df-f08784b6e87b");
                SilverTextBox textbox1 = page.GetComponentByID<SilverTextBox>("08c54015-62b6-4ace-8327-ad02676346bb");
                SilverTextBox textbox2 = page.GetComponentByID<SilverTextBox>("429a75ef-8b5d-4195-aa49-56b584726557");

                // Each invalid value must produce exactly one issue of its kind on its own button.
                textbox1.Text = "abc";
                var fatalValidation = imageButton2.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(
                    fatalValidation.Length == 1,
                    "No fatal validation present on image button 1 after entring invalid value inside textbox 1.");
                textbox2.Text = "abc";
                var warningValidation = imageButton3.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(
                    warningValidation.Length == 1,
                    "No warning validation present on image button 2 after entring invalid value inside textbox 2.");

                // Both textboxes get accepted values before either button is read. Both counts are
                // read at once, with no wait, and must be zero.
                textbox1.Text = "decisions";
                textbox2.Text = "dalrovel";
                var fatalValidationAfter = imageButton2.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(
                    fatalValidationAfter.Length == 0,
                    "Fatal validation present on image button 1 after entring valid value inside textbox 1.");
                var warningValidationAfter = imageButton3.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(
                    warningValidationAfter.Length == 0,
                    "Warning validation present on image button 2 after entring valid value inside textbox 2.");
            });

        }

        /// <summary>
        /// Checks how image buttons load their image from different sources, and how focus styling
        /// moves with the Tab key.
        /// </summary>
        [Test]
        public void ImageSourceAndTabbingTest() 
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "24aa8fcc-af1e-11e7-9bfa-902b34cef3f9");

                // These controls are SilverImagePreviousButton, not SilverImageButton.
                SilverImagePreviousButton imageFromFileButton = page.GetComponentByID<SilverImagePreviousButton>("b9b170bf-24e8-4e7b-aa8c-ba4574a04f55");
                SilverImagePreviousButton imageFromUrlButton = page.GetComponentByID<SilverImagePreviousButton>("e3ace086-33ee-4689-bec7-1e669beaa0a3");
                SilverImagePreviousButton imageFromLibraryButton = page.GetComponentByID<SilverImagePreviousButton>("b0bb0d6e-346a-4b67-b80e-d843e7923858");
                SilverImagePreviousButton badImageUrlButton = page.GetComponentByID<SilverImagePreviousButton>("dbc30ac9-76b3-411c-b18b-9a667cc6d23d");
                SilverImagePreviousButton noInputImageButton = page.GetComponentByID<SilverImagePreviousButton>("b62311ef-a2bb-4bf8-813e-ee21cf4fd4b2");

                // Only the leading part of the data URI for the file image is given. It is checked
                // by HasImage with false as the second argument, and the URL image below is
                // checked the same way.
                var expectedImageFromFile = "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAhgAAAFjCAIAAADw6";
                FrameworkUnitTestAssertion.Assert(
                    imageFromFileButton.HasImage(expectedImageFromFile, false),
                    "Image from file is not loaded on image button.");
                FrameworkUnitTestAssertion.Assert(
                    imageFromUrlButton.HasImage("https://vendor.example/wp-content/themes/vendor/css/images/logo-512x128.png", false),
                    "Image from url is not loaded on image button.");
                // The library image uses the same handler URL as the account button in BasicTest.
                FrameworkUnitTestAssertion.Assert(
                    imageFromLibraryButton.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CAccount.png&width=48&height=48"),
                    "Image from library is not loaded on image button.");
                // A bad image URL and an empty image input must each fall back to their own
                // placeholder image under Content/Images.
                FrameworkUnitTestAssertion.Assert(
                    badImageUrlButton.HasImage("Content/Images/image-error.png"),
                    "Bad input url image is not loaded on image button.");
                FrameworkUnitTestAssertion.Assert(
                    noInputImageButton.HasImage("Content/Images/image-no-image.png"),
                    "No input image is not loaded on image button.");


                // A focused button must show the same 1px solid border, rgba(255, 172, 76, 1), on
                // all four sides. The same six style checks repeat after each Tab.
                imageFromFileButton.SetFocus();
                FrameworkUnitTestAssertion.Assert(imageFromFileButton.IsActive(), "'Image from file button' is not focused after setting focus on it.");
                imageFromFileButton.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Image from file button' border-top-color after setting focus on it.");
                imageFromFileButton.AssertButtonStyle("border-bottom-color", "rgba(255, 172, 76, 1)", "'Image from file button' border-bottom-color after setting focus on it.");
                imageFromFileButton.AssertButtonStyle("border-left-color", "rgba(255, 172, 76, 1)", "'Image from file button' border-left-color after setting focus on it.");
                imageFromFileButton.AssertButtonStyle("border-right-color", "rgba(255, 172, 76, 1)", "'Image from file button' border-right-color after setting focus on it.");
                imageFromFileButton.AssertButtonStyle("border-style", "solid", "'Image from file button' outline-style after setting focus on it.");
                imageFromFileButton.AssertButtonStyle("border-width", "1px", "'Image from file button' outline-width after setting focus on it.");
                // Tab must move focus from the file button to the URL button, and then from the
                // URL button to the library button. The file button must lose focus along the way.
                imageFromFileButton.SendKey(Keys.Tab);

                FrameworkUnitTestAssertion.Assert(!imageFromFileButton.IsActive(), "'Image from file button' is still focused after tabout from it.");
                FrameworkUnitTestAssertion.Assert(imageFromUrlButton.IsActive(), "'Image from url button' is not focused after tabbing from 'Image from file button'.");
                imageFromUrlButton.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Image from url button' border-top-color after setting focus on it.");
                imageFromUrlButton.AssertButtonStyle("border-bottom-color", "rgba(255, 172, 76, 1)", "'Image from url button' border-bottom-color after setting focus on it.");
                imageFromUrlButton.AssertButtonStyle("border-left-color", "rgba(255, 172, 76, 1)", "'Image from url button' border-left-color after setting focus on it.");
                imageFromUrlButton.AssertButtonStyle("border-right-color", "rgba(255, 172, 76, 1)", "'Image from url button' border-right-color after setting focus on it.");
                imageFromUrlButton.AssertButtonStyle("border-style", "solid", "'Image from url button' outline-style after setting focus on it.");
                imageFromUrlButton.AssertButtonStyle("border-width", "1px", "'Image url file button' outline-width after setting focus on it.");
                imageFromUrlButton.SendKey(Keys.Tab);

                // The library button is the last in the chain. It is checked for focus and styling
                // but not tabbed out of.
                FrameworkUnitTestAssertion.Assert(!imageFromUrlButton.IsActive(), "'Image from url button' is still focused after tabout from it.");
                FrameworkUnitTestAssertion.Assert(imageFromLibraryButton.IsActive(), "'Image from library button' is not focused after tabbing from 'Image from url button'.");
                imageFromLibraryButton.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Image from library button' border-top-color after setting focus on it.");
                imageFromLibraryButton.AssertButtonStyle("border-bottom-color", "rgba(255, 172, 76, 1)", "'Image from library button' border-bottom-color after setting focus on it.");
                imageFromLibraryButton.AssertButtonStyle("border-left-color", "rgba(255, 172, 76, 1)", "'Image from library button' border-left-color after setting focus on it.");
                imageFromLibraryButton.AssertButtonStyle("border-right-color", "rgba(255, 172, 76, 1)", "'Image from library button' border-right-color after setting focus on it.");
                imageFromLibraryButton.AssertButtonStyle("border-style", "solid", "'Image from library button' outline-style after setting focus on it.");
                imageFromLibraryButton.AssertButtonStyle("border-width", "1px", "'Image from library button' outline-width after setting focus on it.");
            });
        }

        /// <summary>
        /// Checks border styling applied through a CSS class on an image button.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "54a9611d-195f-11e9-b3b4-902b34b816c8");

                SilverImageButton imageButtton = page.GetComponentByID<SilverImageButton>("b45ef2fa-ca42-4f37-a978-deba059f5be8");
                

                // This uses AsserImageButtonStyle rather than AssertButtonStyle. The class must
                // set a 3px border, rgba(255, 192, 203, 1) on the left side and rgba(51, 102, 255,
                // 1) on the other three sides.
                imageButtton.AsserImageButtonStyle("border-width", "3px", "Fail: border-width on 'ImageButton' via CSS class does not match");
                imageButtton.AsserImageButtonStyle("border-left-color", "rgba(255, 192, 203, 1)", "Fail: border-left-color on 'ImageButton' via CSS class does not match");
                imageButtton.AsserImageButtonStyle("border-right-color", "rgba(51, 102, 255, 1)", "Fail: border-right-color on 'ImageButton' via CSS class does not match");
                imageButtton.AsserImageButtonStyle("border-top-color", "rgba(51, 102, 255, 1)", "Fail: border-top-color on 'ImageButton' via CSS class does not match");
                imageButtton.AsserImageButtonStyle("border-bottom-color", "rgba(51, 102, 255, 1)", "Fail: border-bottom-color on 'ImageButton' via CSS class does not match");
            });
        }
    }
}
