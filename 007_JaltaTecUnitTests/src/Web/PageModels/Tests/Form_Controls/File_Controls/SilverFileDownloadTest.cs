/*
 * Drives flow forms in a browser through Selenium to check a file-download control. It covers
 * button versus link rendering with label and size, enable and visibility rules, key triggers that
 * move focus, run a data flow and raise validation, computed styles, tab order, click-triggered
 * events and label translation. Each test runs inside WebTestRunner.RunTest, opens a RunFlowPage
 * by flow id and finds controls by component id, so those ids tie the tests to particular deployed
 * flows. The key-trigger and tabbing tests open the same flow and rely on its control order.
 * Within a test the order matters, because each assertion checks state left by the earlier clicks,
 * text entry or key presses.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using Welnotec.Components;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.File_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form File Controls")]
    [TestFixture]
    public class SilverFileDownloadTest
    {
        /// <summary>
        /// Runs once before any test in this fixture and checks that Selenium is configured, since
        /// every test below drives a browser.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Open the 'Run-Silver-File-Download-Buton-Link' flow form from golden path
        /// step 1 : Click on trigger button having component id '5acdb7c8-0a36-462c-9bf1-a07656d43837'
        /// step 2 : Assert fileDownload button type and given label text has proper show on it
        /// step 3 : Assert fileDownload link type and given label text has proper show on it
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The runner supplies the driver, and every lookup, click and assertion below happens
            // inside this lambda.
            WebTestRunner.RunTest(driver =>
            {
                // The trigger button is looked up on the first form. The two download controls are
                // looked up only after the click and the submit wait, because their form comes
                // from that submit.
                RunFlowPage page = new RunFlowPage(driver, "ea3e12a2-c5f5-11e7-9c12-902b34b80ee3");
                var triggerBtn = page.GetComponentByID<SilverButton>("5acdb7c8-0a36-462c-9bf1-a07656d43837");


                // Clicking the trigger button and waiting for the submit loads the form that holds
                // both download controls for the link pass.
                triggerBtn.Click();
                page.WaitForFormSubmit();
                var linkTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow = page.GetComponentByID<SilverFileDownload>("7bca27cd-ca5a-461e-8750-1915daf789fe");
                // Both controls are switched to link type in the page model before anything is
                // read from them. The IsLinkType, LabelText and Size checks below depend on that
                // call having been made first.
                linkTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow.SetButtonType(ButtonType.Link);

                var fileDownloadLinkControl = page.GetComponentByID<SilverFileDownload>("7d29f66b-781b-4654-bcad-f4a765a37045");
                fileDownloadLinkControl.SetButtonType(ButtonType.Link);

                // The trigger button is looked up again after the submit, so the second click
                // further down uses a lookup made on the current page rather than the one from
                // before the wait.
                triggerBtn = page.GetComponentByID<SilverButton>("5acdb7c8-0a36-462c-9bf1-a07656d43837");
                FrameworkUnitTestAssertion.Assert(
                  linkTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow.IsLinkType(),
                  "Fail: linkTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow is given as 'link' from its 'button type' property, but it is not a link type"
                  );

                FrameworkUnitTestAssertion.Assert(
                    linkTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow.LabelText == "Link Type Selectable File Download With FileReference And Input From Flow",
                    "Fail: Expected linkTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow label text is : 'Link Type Selectable File Download With FileReference And Input From Flow' but actual is : " +
                        linkTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow.LabelText
                  );

                // In the link pass the second control must measure exactly 25 high and 300 wide.
                // In the button pass below, the same component id must measure 30 by 400, so the
                // expected size depends on the pass, not only on the control.
                FrameworkUnitTestAssertion.Assert(
                    fileDownloadLinkControl.Size.Height == 25,
                    $"Fail: File download control as link is not loaded in given height. Given height '25', loaded in height '{fileDownloadLinkControl.Size.Height}'"
                );
                FrameworkUnitTestAssertion.Assert(
                     fileDownloadLinkControl.Size.Width == 300,
                     $"Fail: File download control as link is not loaded in given width. Given width '300', loaded in width '{fileDownloadLinkControl.Size.Width}'"
                 );

                /* Scenario -  : In this scnario we are checking when we want to link control as button with given label text  */
                triggerBtn.Click();
                page.WaitForFormSubmit();
                // The second trigger click and wait load the form again. The same two component
                // ids are then looked up afresh and switched to button type, so this pass checks
                // the button rendering of the same controls.
                var buttonTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow = page.GetComponentByID<SilverFileDownload>("7bca27cd-ca5a-461e-8750-1915daf789fe");
                buttonTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow.SetButtonType(ButtonType.Button);

                var fileDownloadButtonControl = page.GetComponentByID<SilverFileDownload>("7d29f66b-781b-4654-bcad-f4a765a37045");
                fileDownloadButtonControl.SetButtonType(ButtonType.Button);


                // The label text must match exactly and differs from the link pass ('Button Type…'
                // instead of 'Link Type…'), which shows that the form changed between the two
                // clicks.
                FrameworkUnitTestAssertion.Assert(
                     buttonTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow.IsButtonType(),
                     "Fail: buttonTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow is given as 'button' from its 'button type' property, but it is not a button type"
                    );

                FrameworkUnitTestAssertion.Assert(
                buttonTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow.LabelText == "Button Type Selectable File Download With FileReference And Input From Flow",
                     "Fail: Expected linkTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow label text is : 'Button Type Selectable File Download With FileReference And Input From Flow' but actual is : " +
                      buttonTypeSelectableFileDownloadWithFileReferenceAndInputFromFlow.LabelText
                    );

                // Height and width are checked in separate assertions, so a failure message names
                // the one dimension that is wrong.
                FrameworkUnitTestAssertion.Assert(
                    fileDownloadButtonControl.Size.Height == 30,
                    $"Fail: File download control as button is not loaded in given height. Given height '30', loaded in height '{fileDownloadButtonControl.Size.Height}'"
                    );

                FrameworkUnitTestAssertion.Assert(
                    fileDownloadButtonControl.Size.Width == 400,
                    $"Fail: File download control as button is not loaded in given width. Given width '400', loaded in width '{fileDownloadButtonControl.Size.Width}'"
                    );
            });
        }

        /// <summary>
        /// Open the 'Run-Silver-Download-File-Visibility-Test' flow form from golden path
        /// step 1 : Assert components with ids "787f3c0c-8392-41b6-8869-5cdca607e78f", "51603bb5-5db3-4aee-a54a-35714c4e59fa", "b153b527-ebdb-4670-92d1-3d62943896f0" and "e7ebbea3-6117-4423-8d8a-6229a67a4e07" having valid initial attributes and state
        /// step 2 : Enter "admin" value in the component having id "529b6b86-eb68-42c4-891a-c8c389203c7f"
        /// step 3 : Assert components with ids "c1322930-0a02-4d5f-af25-af239c81358d", "ddfbec58-692a-4b60-ab7f-a9b65c797487", "94d14901-99de-4247-a9a1-d24096349d06", "8a2f707f-ae66-421a-8d0c-d28ad15299b6", "b153b527-ebdb-4670-92d1-3d62943896f0", "e7ebbea3-6117-4423-8d8a-6229a67a4e07", "d3c7ee93-6a55-47d7-8398-4e54cd5da07e" and "cec9d2dd-cfbd-4fe7-ab28-7700bde52264" having valid attributes after the value typed at step 2
        /// step 4 : Enter "Decisions" value in the component having id "529b6b86-eb68-42c4-891a-c8c389203c7f"
        /// step 5 : Assert components with ids "94d14901-99de-4247-a9a1-d24096349d06", "8a2f707f-ae66-421a-8d0c-d28ad15299b6", "c1322930-0a02-4d5f-af25-af239c81358d", "ddfbec58-692a-4b60-ab7f-a9b65c797487" and "d3c7ee93-6a55-47d7-8398-4e54cd5da07e" having valid attributes after the value typed at step 4
        /// </summary>
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Every control is looked up once at the start and then re-checked as the textbox
                // value changes. The lookups stay valid for the whole test because no submit
                // happens.
                RunFlowPage page = new RunFlowPage(driver, "81742cb9-c50d-11e7-9c12-902b34b80ee3");

                // The first two controls have a fixed design-time state: one enabled and visible,
                // the other disabled and visible. No rule changes them.
                var initiallyEnableAndVisibleFileDownload = page.GetComponentByID<SilverFileDownload>("787f3c0c-8392-41b6-8869-5cdca607e78f");
                var initiallyDisableAndVisibleFileDownload = page.GetComponentByID<SilverFileDownload>("51603bb5-5db3-4aee-a54a-35714c4e59fa");
                var makeFileDownloadEnableDisableByRuleDisableIfRuleEvaluatesFalse = page.GetComponentByID<SilverFileDownload>("94d14901-99de-4247-a9a1-d24096349d06");
                var makeFileDownloadEnableDisableByRuleDisableIfRuleEvaluatesTrue = page.GetComponentByID<SilverFileDownload>("c1322930-0a02-4d5f-af25-af239c81358d");

                var makeFileDownloadVisibleHideByRuleHideIfRuleEvaluatesFalse = page.GetComponentByID<SilverFileDownload>("8a2f707f-ae66-421a-8d0c-d28ad15299b6");
                var makeFileDownloadVisibleHideByRuleHideIfRuleEvaluatesTrue = page.GetComponentByID<SilverFileDownload>("ddfbec58-692a-4b60-ab7f-a9b65c797487");

                // These two are changed by rules that run when the form opens. They must already
                // be disabled and hidden before any text is typed.
                var disableFileDownloadByRuleRunAtStartup = page.GetComponentByID<SilverFileDownload>("b153b527-ebdb-4670-92d1-3d62943896f0");
                var hideFileDownloadByRuleRunAtStartup = page.GetComponentByID<SilverFileDownload>("e7ebbea3-6117-4423-8d8a-6229a67a4e07");

                // These two have rules that take form input data. They are checked only after text
                // has been entered in the textbox.
                var disableFileDownloadByRuleWithInputTypeAsFormInputData = page.GetComponentByID<SilverFileDownload>("d3c7ee93-6a55-47d7-8398-4e54cd5da07e");
                var hideFileDownloadByRuleWithInputTypeAsFormInputData = page.GetComponentByID<SilverFileDownload>("cec9d2dd-cfbd-4fe7-ab28-7700bde52264");

                var button = page.GetComponentByID<SilverButton>("f59ddc7a-3aee-46ca-81cf-80bee958dc93");
                var textbox = page.GetComponentByID<SilverTextBox>("529b6b86-eb68-42c4-891a-c8c389203c7f");

                // Initial values test
                FrameworkUnitTestAssertion.Assert
                (
                    initiallyEnableAndVisibleFileDownload.HelpMessage == WebTestConstants.HelpMessage,
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + initiallyEnableAndVisibleFileDownload.HelpMessage + "'"
                );
                // The enabled control must also carry the shared help message from
                // WebTestConstants, which is compared first, and then be enabled and visible.
                FrameworkUnitTestAssertion.Assert
                (
                    initiallyEnableAndVisibleFileDownload.IsEnabledWithWait(), "Fail: 'Initially Enable And Visible FileDownload' expected to be enable but it is disabled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    initiallyEnableAndVisibleFileDownload.IsVisible(), "Fail: 'Initially Enable And Visible FileDownload' expected to be visible but it is hidden."
                );

                // The design-time disabled control must still be visible, which shows that
                // disabling does not hide the control.
                FrameworkUnitTestAssertion.Assert
                (
                    initiallyDisableAndVisibleFileDownload.IsDisabled(), "Fail: 'Initially Disable Visible FileDownload' expected to be disable but it is enabled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    initiallyDisableAndVisibleFileDownload.IsVisible(), "Fail: 'Initially Disable Visible FileDownload' expected to be visible but it is hidden."
                );


                // The startup rules have run by the time these checks read the page: one control
                // is disabled and the other hidden before any input.
                FrameworkUnitTestAssertion.Assert
                (
                    disableFileDownloadByRuleRunAtStartup.IsDisabledWithWait(), "Fail: 'Disable FileDownload By Rule Run At Startup' expected to be disable but it is enabled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    hideFileDownloadByRuleRunAtStartup.IsHiddenWithWait(), "Fail: 'Hide FileDownload By Rule Run At Startup' expected to be hide but it is visible."
                );

                // Typing 'admin' changes the textbox value that the rule-driven controls depend
                // on. Every check below then waits for the state the new value produces.
                textbox.Text = "admin";


                // With 'admin', the 'disable if TRUE' and 'hide if TRUE' controls become disabled
                // and hidden.
                FrameworkUnitTestAssertion.Assert
                (
                    makeFileDownloadEnableDisableByRuleDisableIfRuleEvaluatesTrue.IsDisabledWithWait(), "Fail: 'Make FileDownload Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be disable but it is enabled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    makeFileDownloadVisibleHideByRuleHideIfRuleEvaluatesTrue.IsHiddenWithWait(), "Fail: 'Make FileDownload Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be hide but it is visible."
                );

                // With the same 'admin' value, the 'if FALSE' pair stays enabled and visible, the
                // opposite of the TRUE pair.
                FrameworkUnitTestAssertion.Assert
                (
                    makeFileDownloadEnableDisableByRuleDisableIfRuleEvaluatesFalse.IsEnabledWithWait(), "Fail: 'Make FileDownload Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be enable but it is disbaled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    makeFileDownloadVisibleHideByRuleHideIfRuleEvaluatesFalse.IsVisibleWithWait(), "Fail: 'Make FileDownload Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be visible but it is hidden."
                );


              
                // After the entry the startup-rule controls flip: the disabled one becomes enabled
                // and the hidden one visible. So those rules are re-evaluated on input as well as
                // at startup.
                FrameworkUnitTestAssertion.Assert
                (
                    disableFileDownloadByRuleRunAtStartup.IsEnabledWithWait(), "Fail: 'Hide FileDownload By Rule Run At Startup' expected to be enable but it is disabled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    hideFileDownloadByRuleRunAtStartup.IsVisibleWithWait(), "Fail: 'Disable FileDownload By Rule Run At Startup' expected to be visible but it is hidden."
                );

                // With 'admin' entered, both form-input-data controls must be disabled and hidden.
                FrameworkUnitTestAssertion.Assert
                (
                    disableFileDownloadByRuleWithInputTypeAsFormInputData.IsDisabledWithWait(), "Fail: 'Disable FileDownload By Rule With Input Type as Form Input Data' expected to be disable but it is enabled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    hideFileDownloadByRuleWithInputTypeAsFormInputData.IsHiddenWithWait(), "Fail: 'Hide FileDownload By Rule With Input Type as Form Input Data' expected to be hide but it is visible."
                );

                // With 'Decisions' entered, each TRUE/FALSE pair swaps state compared with the
                // 'admin' step: the FALSE pair becomes disabled and hidden, and the TRUE pair
                // becomes enabled and visible.
                textbox.Text = "Decisions";

                FrameworkUnitTestAssertion.Assert
                (
                    makeFileDownloadEnableDisableByRuleDisableIfRuleEvaluatesFalse.IsDisabledWithWait(), "Fail: 'Make FileDownload Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be disable but it is enabled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    makeFileDownloadVisibleHideByRuleHideIfRuleEvaluatesFalse.IsHiddenWithWait(), "Fail: 'Make FileDownload Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be hide but it is visible."
                );

                FrameworkUnitTestAssertion.Assert
                (
                    makeFileDownloadEnableDisableByRuleDisableIfRuleEvaluatesTrue.IsEnabledWithWait(), "Fail: 'Make FileDownload Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be enable but it is disbaled."
                );
                FrameworkUnitTestAssertion.Assert
                (
                    makeFileDownloadVisibleHideByRuleHideIfRuleEvaluatesTrue.IsVisibleWithWait(), "Fail: 'Make FileDownload Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be visible but it is hidden."
                );

                // The form-input-data control must still be disabled after the second entry. This
                // check passes an explicit two-second wait to IsDisabledWithWait.
                FrameworkUnitTestAssertion.Assert
                (
                    disableFileDownloadByRuleWithInputTypeAsFormInputData.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: 'Disable FileDownload By Rule With Input Type as Form Input Data' expected to be disable but it is enabled."
                );
              }
            );
        }

        /// <summary>
        /// Open the 'Run-Silver-Download-File-Key-Trigger-Test' flow form from golden path
        /// step 1 : Tabout from textbox control labelled as 'Textbox To Get Focus For Key Trigger Test Of File Download' so as to make 'SilverFileDownload' control focused at first.
        /// step 2 : Key trigger 'G' from fileDownloadButtonTypeControl control labelled as 'Button Type FileDownload Key Trigger'
        /// step 3 : Assert control labelled as 'Textbox to get focus and for validation for key trigger test of file download'
        /// step 4 : Key trigger 'D' from fileDownloadButtonTypeControl control labelled as 'Button Type FileDownload Key Trigger'
        /// step 5 : Assert control labelled as 'Number box With Data Flow'
        /// step 6 : Assert validation on control labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download'
        /// step 7 : Clear textbox control value labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download' to trigger its validation rule
        /// step 8 : Key trigger 'T' from fileDownloadButtonTypeControl control labelled as 'Button Type FileDownload Key Trigger'
        /// step 9 : Assert validation on control labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download'
        /// step 10 : Assert validation on control labelled as 'Control With Data Binding'
        /// </summary>
        [Test]
        public void ButtonTypeKeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The flow opened here is the same one used by the link-type key-trigger test and
                // the tabbing test, so all three depend on its control order.
                RunFlowPage page = new RunFlowPage(driver, "1d0592f9-c87e-11e7-9c12-902b34b80ee3");

                // The link-type control is looked up but no step in this test uses it. All
                // triggers here go through the button-type control.
                var fileDownloadButtonTypeControl = page.GetComponentByID<SilverFileDownload>("e7e9c90a-6297-4da1-9914-ee96941c3373");
                var fileDownloadLinkTypeControl = page.GetComponentByID<SilverFileDownload>("c347b69f-dcf1-4460-9289-976ca5ffd30d");
                var textboxFileDownload = page.GetComponentByID<SilverTextBox>("19556d01-0056-40d1-8bf5-74fd12ff0144");
                var numberboxControlAsDataFlowIn = page.GetComponentByID<SilverNumberBox>("a7ddd04e-2d68-4109-bdd4-1aa06667c030");
                var button = page.GetComponentByID<SilverButton>("1afd6cc6-ef9e-4b2f-9213-db943dd3fe6e");

                // As enable, visible and button type file download are first three control, we need to tabout from other control and make it first control to focused
                textboxFileDownload.Tabout();

                // Focus is asserted before any key is sent, so a failure is reported as a focus
                // problem rather than as a missing trigger effect.
                FrameworkUnitTestAssertion.Assert
                (
                    fileDownloadButtonTypeControl.IsActive(), "Fail: Button type file download control does not get focused after tabout from textbox control."
                );

                // Key 'G' must move focus back to the textbox. The next assertion checks that the
                // textbox is now the active element.
                fileDownloadButtonTypeControl.Trigger("G");

                FrameworkUnitTestAssertion.Assert
                (
                    textboxFileDownload.IsActive(), "Fail: Textbox control labelled as 'Textbox to trigger validation rule' does not get focused after key triggered 'C' from richtextbox."
                );

                // Key 'D' runs a data flow that fills the number box.
                fileDownloadButtonTypeControl.Trigger("D");


                string msg = "Value of numberbox labelled as 'Number box With Data Flow does not matched.";
                // AssertUntilTextMatch is used because the number box gets its value from the flow
                // after the key press. The expected text is '123.46'.
                numberboxControlAsDataFlowIn.AssertUntilTextMatch("123.46", msg);

                // Key 'V' must place the "Value should be admin" validation message on the
                // textbox.
                fileDownloadButtonTypeControl.Trigger("V");

                FrameworkUnitTestAssertion.Assert
                (
                    textboxFileDownload.HasValidationWithMessage("Value should be admin"),
                    "Fail: Validation on textbox control labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download' does not appear."
                );

                // The textbox is cleared so that its required-value rule fails when the next
                // trigger runs.
                textboxFileDownload.Text = "";

                // Key 'T' must now raise "'textbox' must be specified" on the empty textbox. The
                // same trigger must also put "Value should be admin" on the button control.
                fileDownloadButtonTypeControl.Trigger("T");

                FrameworkUnitTestAssertion.Assert
                (
                    textboxFileDownload.HasValidationWithMessage("'textbox' must be specified"),
                    "Fail: Validation on textbox control labelled as 'Textbox to trigger validation rule' does not appear."
                );


                // This last check is on the button rather than the textbox, so it tests that the
                // validation reaches a second control.
                FrameworkUnitTestAssertion.Assert
                (
                    button.HasValidationWithMessage("Value should be admin"),
                    "Fail: Validation on button control does not appear."
                );
            }
            );
        }

        /// <summary>
        /// Open the 'Run-Silver-Download-File-Key-Trigger-Test' flow form from golden path
        /// step 1 : Tabout from textbox and label control labelled as 'Textbox To Get Focus For Key Trigger Test Of File Download' and 'Text To Get Focus For Key Trigger Test Of File Download' so as to make 'SilverFileDownload' control focused at first.
        /// step 2 : Key trigger 'G' from fileDownloadLinkTypeControl control labelled as 'Link Type FileDownload Key Trigger'
        /// step 3 : Assert control labelled as 'Textbox to get focus and for validation for key trigger test of file download'
        /// step 4 : Key trigger 'D' from fileDownloadLinkTypeControl control labelled as 'Link Type FileDownload Key Trigger'
        /// step 5 : Assert control labelled as 'Number box With Data Flow'
        /// step 6 : Assert validation on control labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download'
        /// step 7 : Clear textbox control value labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download' to trigger its validation rule
        /// step 8 : Key trigger 'T' from fileDownloadLinkTypeControl control labelled as 'Link Type FileDownload Key Trigger'
        /// step 9 : Assert validation on control labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download'
        /// step 10 : Assert validation on control labelled as 'Control With Data Binding'
        /// </summary>
        [Test]
        public void LinkTypeKeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This test opens the same flow as the button-type key-trigger test. An extra tab
                // is needed to reach the link-type control, and every key is sent from that link
                // control.
                RunFlowPage page = new RunFlowPage(driver, "1d0592f9-c87e-11e7-9c12-902b34b80ee3");

                var fileDownloadButtonTypeControl = page.GetComponentByID<SilverFileDownload>("e7e9c90a-6297-4da1-9914-ee96941c3373");
                var fileDownloadLinkTypeControl = page.GetComponentByID<SilverFileDownload>("c347b69f-dcf1-4460-9289-976ca5ffd30d");
                var textboxFileDownload = page.GetComponentByID<SilverTextBox>("19556d01-0056-40d1-8bf5-74fd12ff0144");
                var numberboxTestControlAsDataFlowIn = page.GetComponentByID<SilverNumberBox>("a7ddd04e-2d68-4109-bdd4-1aa06667c030");
                var button = page.GetComponentByID<SilverButton>("1afd6cc6-ef9e-4b2f-9213-db943dd3fe6e");

                // As enable, visible and button type file download are first three control, we need to tabout from other control and make it first control to focused
                textboxFileDownload.Tabout();

                FrameworkUnitTestAssertion.Assert
                (
                    fileDownloadButtonTypeControl.IsActive(), "Fail: Button type file download control does not get focused after tabout from textbox control."
                );

                // The link control comes right after the button-type control in tab order. Two
                // tabouts from the textbox are needed before it has focus, and the assertion after
                // this one confirms it.
                fileDownloadButtonTypeControl.Tabout();

                FrameworkUnitTestAssertion.Assert
                (
                    fileDownloadLinkTypeControl.IsActive(), "Fail: Button type file download control does not get focused after tabout from textbox control."
                );


                // From here the sequence matches the button-type test: 'G' returns focus to the
                // textbox, 'D' fills the number box with '123.46', and 'V' raises "Value should be
                // admin".
                fileDownloadLinkTypeControl.Trigger("G");

                FrameworkUnitTestAssertion.Assert
                (
                    textboxFileDownload.IsActive(), "Fail: Textbox control labelled as 'Textbox to trigger validation rule' does not get focused after key triggered 'C' from richtextbox."
                );

                // The expected data-flow result is the same '123.46' as in the button-type test,
                // so both control types trigger the same flow.
                fileDownloadLinkTypeControl.Trigger("D");

                string msg = "Value of numberbox labelled as 'Number box With Data Flow does not matched.";
                numberboxTestControlAsDataFlowIn.AssertUntilTextMatch("123.46", msg);

                // After 'V', the textbox must show "Value should be admin", the same as when the
                // trigger came from the button-type control.
                fileDownloadLinkTypeControl.Trigger("V");

                FrameworkUnitTestAssertion.Assert
                (
                    textboxFileDownload.HasValidationWithMessage("Value should be admin"),
                    "Fail: Validation on textbox control labelled as 'Textbox To Get Focus And For Validation For Key Trigger Test Of File Download' does not appear."
                );

                // Clearing the textbox before 'T' has the same effect as in the button-type test:
                // the required-value message appears on the textbox, and "Value should be admin"
                // appears on the button.
                textboxFileDownload.Text = "";

                fileDownloadLinkTypeControl.Trigger("T");

                FrameworkUnitTestAssertion.Assert
                (
                    textboxFileDownload.HasValidationWithMessage("'textbox' must be specified"),
                    "Fail: Validation on textbox control labelled as 'Textbox to trigger validation rule' does not appear."
                );


                FrameworkUnitTestAssertion.Assert
                (
                    button.HasValidationWithMessage("Value should be admin"),
                    "Fail: Validation on button control does not appear."
                );
            }
            );
        }

        /// <summary>
        /// Open the 'Run-Silver-File-Download-Display-Attribute-Test' flow form from golden path
        /// Assert visual atrribute from input display attribute with 'Verdana, Font-Size 15, Font-Weight: 700, Background-Color: #FFFF00, Color: Red, Text-Decoration: Underline, Font-Style:Italic'
        /// step 1 : Assert control labelled as Control Level Style
        /// step 2 : Assert control labelled as Form Level Style
        /// step 3 : Assert control labelled as Form Level Class Style
        /// step 4 : Assert control labelled as Document Css Style
        /// step 5 : Assert control labelled as Control Level Style Link
        /// step 6 : Assert control labelled as Form Level Style Link
        /// step 7 : Assert control labelled as Document Css Style DIV
        /// step 8 : Assert control labelled as Download File "`~!@#$%^&*(")_+=-`{12}][\|;:/?.'>,</*-+.~!@#$%^&*(")_+=-`{0O}][\|;:/?.'>,</*-+.
        /// step 9 : Assert control labelled as Download File "`~!@#$%^&*(")_+=-`{12}][\|;:/?.'>,</*-+.~!@#$%^&*(")_+=-`{0O}][\|;:/?.'>,</*-+.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The display-attribute flow is opened here without credentials. TranslationTest
                // opens the same flow id under a different account.
                RunFlowPage page = new RunFlowPage(driver, "daa43b19-c87a-11e7-9c12-902b34b80ee3");

                // Only two controls have their button type set in the page model: the
                // control-level one as button and the form-level one as link. The others are read
                // with no type set.
                var controlLevelStyleButtonFiledownload = page.GetComponentByID<SilverFileDownload>("d62ce742-9716-4928-8960-b8e0ab414821");
                controlLevelStyleButtonFiledownload.SetButtonType(ButtonType.Button);
                var formLevelStyleButtonFiledownload = page.GetComponentByID<SilverFileDownload>("eece7bfe-af6f-49d1-8186-47d5f5165be7");
                formLevelStyleButtonFiledownload.SetButtonType(ButtonType.Link);
                var formLevelClassStyleButtonFiledownload = page.GetComponentByID<SilverFileDownload>("28d2e3ca-aeba-4273-b255-2c349c2ba447");
                var documentCssStyleButtonFiledownload = page.GetComponentByID<SilverFileDownload>("2a501276-5d7b-44c9-b584-2f085c1e3c82");

                var documentStyleLinkFiledownload = page.GetComponentByID<SilverFileDownload>("e98ebefc-7c10-489f-a90c-90a81f42e797");
                var formStyleLinkFiledownload = page.GetComponentByID<SilverFileDownload>("e3aa285c-91ce-438b-aea3-cf59efbc708b");
                var button = page.GetComponentByID<SilverButton>("1251a8ff-a7b7-4d24-addc-c083348df9ea");

                // Font family is checked through HasFontFamily with a lower-case name. Every other
                // style is compared to the browser's computed value as a string.
                FrameworkUnitTestAssertion.Assert
                (
                    controlLevelStyleButtonFiledownload.HasFontFamily("verdana"),
                    "Fail : 'verdana' Font family does not matched on SilverFileDownload labelled as 'Control Level Style'."
                );

                // Computed values come back in normalised form, so the expected strings are
                // '15px', '700' for bold and rgba colours. For example, the #FFFF00 background in
                // the summary is expected as 'rgba(255, 255, 0, 1)'.
                controlLevelStyleButtonFiledownload.AssertFileControlStyle("font-size", "15px", "Font size does not matched.");
                controlLevelStyleButtonFiledownload.AssertFileControlStyle("font-style", "italic", "Font style does not matched.");
                controlLevelStyleButtonFiledownload.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                controlLevelStyleButtonFiledownload.AssertFileControlStyle("text-decoration", "underline", "Text decoration does not matched.");
                controlLevelStyleButtonFiledownload.AssertFileControlStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");
                controlLevelStyleButtonFiledownload.AssertFileControlStyle("background-color", "rgba(255, 255, 0, 1)", "Background color value does not matched.");


                // The form-level class style has the same font settings as the control-level style
                // but different colours: rgba(0, 176, 80, 1) for the text and rgba(209, 237, 255,
                // 1) for the background.
                FrameworkUnitTestAssertion.Assert(
                    formLevelClassStyleButtonFiledownload.HasFontFamily("verdana"),
                    "Fail : 'verdana'Font family does not matched on SilverFileDownload labelled as 'Form Level Style'."
                );

                formLevelClassStyleButtonFiledownload.AssertFileControlStyle("font-size", "15px", "Font size does not matched.");
                formLevelClassStyleButtonFiledownload.AssertFileControlStyle("font-style", "italic", "Font style does not matched.");
                formLevelClassStyleButtonFiledownload.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                formLevelClassStyleButtonFiledownload.AssertFileControlStyle("text-decoration", "underline", "Text decoration does not matched.");
                formLevelClassStyleButtonFiledownload.AssertFileControlStyle("color", "rgba(0, 176, 80, 1)", "Color value does not matched.");
                formLevelClassStyleButtonFiledownload.AssertFileControlStyle("background-color", "rgba(209, 237, 255, 1)", "Background color value does not matched.");

                // The document CSS on this link control sets a different family, 'chiller', and a
                // 2px solid black border, along with bold weight and its own background.
                FrameworkUnitTestAssertion.Assert(
                    documentStyleLinkFiledownload.HasFontFamily("chiller"),
                    "Fail : 'verdana'Font family does not matched on SilverFileDownload labelled as 'Form Level Style'."
                    );

                documentStyleLinkFiledownload.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("background-color", "rgba(210, 255, 194, 1)", "Background color value does not matched.");
                // Each side's border width, style and colour is checked through its own longhand
                // property, top, right, bottom and then left, so a missing side is reported on its
                // own.
                documentStyleLinkFiledownload.AssertFileControlStyle("border-top-width", "2px", "Border top width on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-top-style", "solid", "Border top style on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-top-color", "rgba(0, 0, 0, 1)", "Border top color on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-right-width", "2px", "Border right width on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-right-style", "solid", "Border right style on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-right-color", "rgba(0, 0, 0, 1)", "Border right color on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-bottom-width", "2px", "Border bottom width on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-bottom-style", "solid", "Border bottom style on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-bottom-color", "rgba(0, 0, 0, 1)", "Border bottom color on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-left-width", "2px", "Border left width on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-left-style", "solid", "Border left style on SilverFileDownload labelled as 'Css document Style' does not matched.");
                documentStyleLinkFiledownload.AssertFileControlStyle("border-left-color", "rgba(0, 0, 0, 1)", "Border left color on SilverFileDownload labelled as 'Css document Style' does not matched.");


                // The form-level style on the link-type control repeats the control-level font
                // settings and text colour, and this control also has label alignment checks.
                FrameworkUnitTestAssertion.Assert(
                    formLevelStyleButtonFiledownload.HasFontFamily("verdana"),
                    "Fail : 'verdana' Font family does not matched on SilverFileDownload labelled as 'Control Level Style'."
                );

                formLevelStyleButtonFiledownload.AssertFileControlStyle("font-size", "15px", "Font size does not matched.");
                formLevelStyleButtonFiledownload.AssertFileControlStyle("font-style", "italic", "Font style does not matched.");
                formLevelStyleButtonFiledownload.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                formLevelStyleButtonFiledownload.AssertFileControlStyle("text-decoration", "underline", "Text decoration does not matched.");
                formLevelStyleButtonFiledownload.AssertFileControlStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");
                // The form-level link must align its label right and middle. The document-CSS
                // button below must align center and bottom, so the two controls check different
                // alignment values.
                formLevelStyleButtonFiledownload.AssertHorizontalAlignmet(LabelAlignment.Right);
                formLevelStyleButtonFiledownload.AssertVerticalAlignmet(LabelVerticalAlignment.Middle);

                FrameworkUnitTestAssertion.Assert(
                    documentCssStyleButtonFiledownload.HasFontFamily("verdana"),
                    "Fail : 'verdana'Font family does not matched on SilverFileDownload labelled as 'Form Level Style'."
                );

                documentCssStyleButtonFiledownload.AssertFileControlStyle("font-size", "15px", "Font size does not matched.");
                documentCssStyleButtonFiledownload.AssertFileControlStyle("font-style", "italic", "Font style does not matched.");
                documentCssStyleButtonFiledownload.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                documentCssStyleButtonFiledownload.AssertFileControlStyle("text-decoration", "underline", "Text decoration does not matched.");
                documentCssStyleButtonFiledownload.AssertFileControlStyle("color", "rgba(0, 176, 80, 1)", "Color value does not matched.");
                // The document-CSS style uses the same fonts as the form-level class style,
                // including its colour rgba(0, 176, 80, 1), but sets its own label alignment.
                documentCssStyleButtonFiledownload.AssertHorizontalAlignmet(LabelAlignment.Center);
                documentCssStyleButtonFiledownload.AssertVerticalAlignmet(LabelVerticalAlignment.Bottom);

                FrameworkUnitTestAssertion.Assert(
                    formStyleLinkFiledownload.HasFontFamily("chiller"),
                    "Fail : 'verdana'Font family does not matched on SilverFileDownload labelled as 'Form Level Style'."
                );

                formStyleLinkFiledownload.AssertFileControlStyle("font-weight", "700", "Font weight does not matched.");
                formStyleLinkFiledownload.AssertFileControlStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");

                // The label must keep every special character intact. In the C# literal, \" and \\
                // are escapes, so the expected text has plain quotes and single backslashes.
                FrameworkUnitTestAssertion.Assert(
                    controlLevelStyleButtonFiledownload.LabelText == "Download File \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.",
                    "Fail: Given text with special character is not displayed on file download button."
                    );
                FrameworkUnitTestAssertion.Assert(
                    formLevelStyleButtonFiledownload.LabelText == "Download File \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.",
                    "Fail: Given text with special character is not displayed on file download link."
                    );

            });
        }

        /// <summary>
        /// Open the 'Run-Silver-Download-File-Key-Trigger-Test' flow form from golden path
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The same flow as the key-trigger tests is used, and this test only walks its tab
                // order.
                RunFlowPage page = new RunFlowPage(driver, "1d0592f9-c87e-11e7-9c12-902b34b80ee3");

                var fileDownloadButtonTypeControl = page.GetComponentByID<SilverFileDownload>("e7e9c90a-6297-4da1-9914-ee96941c3373");
                var fileDownloadLinkTypeControl = page.GetComponentByID<SilverFileDownload>("c347b69f-dcf1-4460-9289-976ca5ffd30d");
                var textboxFileDownload = page.GetComponentByID<SilverTextBox>("19556d01-0056-40d1-8bf5-74fd12ff0144");
                var button = page.GetComponentByID<SilverButton>("1afd6cc6-ef9e-4b2f-9213-db943dd3fe6e");

                // The textbox must hold focus when the form opens. Each Tabout must then move
                // focus along: textbox, button-type download, link-type download, then the button.
                FrameworkUnitTestAssertion.Assert(
                    textboxFileDownload.IsActive(), "Fail: Textbox control does not have focus on it initially."
                );

                textboxFileDownload.Tabout();

                // Both sides of each step are checked: the control just left must lose focus and
                // the next must gain it, so focus ending up on neither control is also caught.
                FrameworkUnitTestAssertion.Assert(
                    textboxFileDownload.IsActive() == false, "Fail: Textbox control still have focus on it even after tabout from it."
                );


                FrameworkUnitTestAssertion.Assert(
                    fileDownloadButtonTypeControl.IsActive(), "Fail: Button type file download control does not get focused after tabout from textbox control."
                );

                // Leaving the button-type control must pass focus to the link-type control, the
                // same step the link-type key-trigger test relies on.
                fileDownloadButtonTypeControl.Tabout();

                FrameworkUnitTestAssertion.Assert(
                fileDownloadButtonTypeControl.IsActive() == false, "Fail: Button type file download control still have focus on it even after tabout from it."
                );

                FrameworkUnitTestAssertion.Assert(
                    fileDownloadLinkTypeControl.IsActive(), "Fail: Link type file download control does not get focused after tabout from buttonTypeFileDownload control."
                );

                // Tabbing out of the link-type control must end on the button, which shows the
                // download controls do not trap focus.
                fileDownloadLinkTypeControl.Tabout();

                FrameworkUnitTestAssertion.Assert(
                    button.IsActive(), "Fail: Button control does not get focused after tabout from linkTypeFileDownload control."
                );


            });
        }

        [Test]
        public void TriggerEventsTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The next wait keeps controls from being read before the loading spinner is gone.
                RunFlowPage page = new RunFlowPage(driver, "0394e100-e50c-11e9-9c41-e0d55e923878");
                // The spinner wait comes before any lookup, and it is repeated after the second
                // click, when the outcome rule loads a new form.
                page.WaitUntilSpinnerGone();

                var triggerControl = page.GetComponentByID<SilverFileDownload>("6d087784-3cf5-49dc-83b4-9fa50343b54d");
                var textBox1 = page.GetComponentByID<SilverTextBox>("761f53a9-f4b2-43a2-8584-bd3e4bf891d6");
                var textBox2 = page.GetComponentByID<SilverTextBox>("f0f5f403-e80e-430e-9bdb-025830399e43");
                var textBox3 = page.GetComponentByID<SilverTextBox>("a6d1d42d-586c-4a7e-b5bd-90d247799ad7");
                var textBox4 = page.GetComponentByID<SilverTextBox>("cb04efca-059b-4cc6-a207-14c1fa02d777");

                // Baselines before the click: the data-flow textbox is empty, the visibility-rule
                // textbox is visible and the validation-rule textbox has no fatal validation.
                FrameworkUnitTestAssertion.Assert
                (
                    textBox1.Text == "", "Fail: 'textboxForDataFlow' is expected to have no value"
                );
                FrameworkUnitTestAssertion.Assert
                (
                    textBox2.IsVisible(), "Fail: 'textboxForVisibilityRule' expected to be visible initially"
                );
                FrameworkUnitTestAssertion.Assert
                (
                    textBox3.HasFatalValidations() == false,
                    "'textboxForValidationRule' is expected to have no validation"
                );

                // A single click on the download control must fire the data flow, the visibility
                // rule and the validation rule. The three checks below depend on it.
                triggerControl.Click();
                // Waits up to two seconds for the data flow to write 'admin'. The validation check
                // below waits up to three seconds.
                textBox1.AssertUntilTextMatch("admin", "Fail: After triggering data flow, 'textboxForDataFlow' is expected to have text 'admin'", TimeSpan.FromSeconds(2));

                // After the click, the visibility-rule textbox must be hidden. This is the reverse
                // of its visible baseline.
                FrameworkUnitTestAssertion.Assert
                (
                   textBox2.IsVisible() == false, "Fail: After triggering visibility rule, 'textboxForVisibilityRule' expected to be invisible"
                );
                // The validation rule must add "Must contain 'admin' value" to the third textbox.
                // HasValidationWithMessage is given an explicit three-second wait.
                FrameworkUnitTestAssertion.Assert
                (
                    textBox3.HasValidationWithMessage("Must contain 'admin' value", TimeSpan.FromSeconds(3)),
                    "Fail: After triggering Validation Rule, 'textboxForValidationRule' is expected to have fetal validation"
                );

                // 'delhi' is entered before the second click, and that click fires the outcome
                // rule. The spinner wait then lets the next form load before anything is looked
                // up.
                textBox4.Text = "delhi";
                triggerControl.Click();
                page.WaitUntilSpinnerGone();

                // A download control from the form reached through the outcome rule is looked up,
                // and it must report IsLoaded.
                var form2Control = page.GetComponentByID<SilverFileDownload>("a4ea1fdd-0534-40b0-a60b-18866170ce94");

                FrameworkUnitTestAssertion.Assert
                    (
                        form2Control.IsLoaded, "Fail: It is expected that new from is loaded with it controls after triggering outcome rule"
                    );
            }
            );
        }

        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the display-attribute flow again, signed in with a separate account passed
                // as the third and fourth constructor arguments, so the labels shown are those
                // served to that account.
                RunFlowPage page = new RunFlowPage(driver, "daa43b19-c87a-11e7-9c12-902b34b80ee3", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");
                
                var control1 = page.GetComponentByID<SilverFileDownload>("4ccfc348-38e1-4c2c-a71d-b4487962b73d");
                var control2 = page.GetComponentByID<SilverFileDownload>("626b5fad-5401-491a-a6b8-5ed186214808");

                // One control must show its translated label 'knopka'. The other must keep
                // 'Button', so the test covers both a translated and an untranslated label on the
                // same form.
                FrameworkUnitTestAssertion.Assert(
                    control1.LabelText == "knopka",
                    "Fail: Control 'SilverFileDownload' is expected to have translated text, Expected: knopka, Actual: " + control1.LabelText
                );
                // The untranslated control's expected text is the plain 'Button', and the failure
                // message reports the actual label.
                FrameworkUnitTestAssertion.Assert(
                   control2.LabelText == "Button",
                    "Fail: Control 'SilverFileDownload' is not expected to have translated text, Expected: Button, Actual: " + control2.LabelText
                );
            });
        }
    }
}
