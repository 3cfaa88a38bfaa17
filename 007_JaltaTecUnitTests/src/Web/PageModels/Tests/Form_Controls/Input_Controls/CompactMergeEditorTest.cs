/*
 * Runs browser checks of the compact merge editor control inside running flows. Each test opens a
 * flow page inside a WebTestRunner session, looks up controls by ID, acts on them, and asserts on
 * their text, visibility, enabled state or validation messages. Every edit goes through the merge
 * editor dialog opened from the control's link, always in the same order: set the text or pick a
 * tree node, save, then wait for the spinner. Only after that does the next assertion read the
 * control. Assertions that depend on rules or data flows mostly use waiting variants, and controls
 * are looked up again after a button click moves on.
 */
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Tags the fixture with a category and a subcategory string, alongside NUnit's own fixture
    /// attribute.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class CompactMergeEditorTest : BaseUnitTest
    {
        /// <summary>
        /// Checks that picking a merge-tree field appends its dotted path to the editor's existing
        /// text. It then checks that the combined value shows up on the following form with a
        /// different layout.
        /// </summary>
        [Test]
        public void BasicTest()
        {

            // The whole scenario runs inside the lambda and receives the Selenium driver, so every
            // page model below shares that one browser session.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow by its ID. Every control lookup in this test goes through this
                // page object.
                var runFlowPage = new RunFlowPage(driver, "1d5b1186-d791-11e8-9e8e-902b34b80ee3");
                var mergeEditor = runFlowPage.GetComponentByID<CompactMergeEditor>("ed529064-47ce-48b6-bfc8-82954a62e398");
                var mergeEditorBtn = runFlowPage.GetComponentByID<SilverButton>("e08d5d5d-e549-4f5c-b974-d500d46d61dd");

                // The starting text must be exactly this before editing, because the expected
                // merged value further down is built by appending to it.
                FrameworkUnitTestAssertion.Assert(mergeEditor.Text == "ADMINISTRATOR ACCOUNT", $"RichText value does not matched. Expected is 'ADMINISTRATOR ACCOUNT' and actual is '{mergeEditor.Text}'");
                // ClickMergeEditLink returns the dialog object that the edit is made through. The
                // control's text only changes once the dialog is saved.
                MergeEditorDialog mergeEditorDialog = mergeEditor.ClickMergeEditLink();
                // Expand returns the child node, so the calls chain down the tree. Clicking the
                // leaf VAR1 inserts the path MDT1.SUB1.VAR1 at the end of the text.
                mergeEditorDialog.MergeTree.Expand("MDT1").Expand("SUB1").Click("VAR1");
                mergeEditorDialog.Save();
                // Waits for the spinner before reading Text, so the saved value has been applied
                // to the control rather than still being in flight.
                mergeEditorDialog.WaitUntilSpinnerGone();
                // Worked example: "ADMINISTRATOR ACCOUNT" followed by "MDT1.SUB1.VAR1" with no
                // separator gives the string below.
                string expectedMergedText = "ADMINISTRATOR ACCOUNTMDT1.SUB1.VAR1";
                FrameworkUnitTestAssertion.Assert(mergeEditor.Text == expectedMergedText, $"RichText value does not matched. Expected is '{expectedMergedText}' and actual is '{mergeEditor.Text}'");

                // After this click, the controls are looked up again by new IDs for the next form.
                mergeEditorBtn.Click();

                // Reuses the same variables, so the remaining assertions target the controls
                // fetched here.
                mergeEditor = runFlowPage.GetComponentByID<CompactMergeEditor>("5d54b485-58ea-4d73-a0f1-6767e5699c35");
                mergeEditorBtn = runFlowPage.GetComponentByID<SilverButton>("7634efbc-3dd6-4220-92cb-43e117a81830");

                // On this form the inserted path is expected between two runs of three
                // underscores, right after the original text.
                expectedMergedText = "ADMINISTRATOR ACCOUNT___MDT1.SUB1.VAR1___";
                // Reads Text once into a local, so the comparison and the failure message report
                // the same value.
                string resultMergedText = mergeEditor.Text;
                FrameworkUnitTestAssertion.Assert((resultMergedText == expectedMergedText), $"RichText value does not matched. Expected is '{expectedMergedText}' and actual is '{resultMergedText}'");
            });
        }

        /// <summary>
        /// Covers state from four sources: initial settings, rules fired by a textbox value, flow
        /// data inputs, and a rule fired by another editor's value. After a button click, it checks
        /// enabled and disabled state on the following form.
        /// </summary>
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "1d5b1155-d791-11e8-9e8e-902b34b80ee3");
                var controlLabelledMergeEditorVisibleOnFormLoad = runFlowPage.GetComponentByID<CompactMergeEditor>("435628d6-471a-488a-afdd-52f212ad90f8");
                var controlLabelledMergeEditorHideOnFormLoad = runFlowPage.GetComponentByID<CompactMergeEditor>("ea7f1b1a-2a79-47d6-9e97-c49e07229878");
                var controlLabelledMergeEditorHiddenByExpression = runFlowPage.GetComponentByID<CompactMergeEditor>("e06b3cb3-10ef-4485-908e-29aa83068d1b");
                var controlLabelledMergeEditorVisibleOnExit = runFlowPage.GetComponentByID<CompactMergeEditor>("571725a2-c71c-4207-928e-a288d563c853");
                var controlLabelledMergeEditorVisibleOnValueChanged = runFlowPage.GetComponentByID<CompactMergeEditor>("257ceda8-1185-4b42-8885-6a5e8166e166");
                var textbox = runFlowPage.GetComponentByID<SilverTextBox>("cf9452c2-7475-440b-8457-2913d6089441");
                var runFlowBtn = runFlowPage.GetComponentByID<SilverButton>("d6ebbb17-1950-4ed3-8e8c-9f31de239c9f");
                // The visible check reads state immediately. The hidden check uses the waiting
                // variant so a late hide is still seen.
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorVisibleOnFormLoad.IsVisible(), "Fail: Merge editor is not visible even it is set intially visible");
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorHideOnFormLoad.IsHiddenWithWait(), "Fail: Merge editor is visible event it's intially visible set to false.");

                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorHiddenByExpression.IsHiddenWithWait(), "Fail: CompactMergeEditor labelled as 'CompactMergeEditor - Run At Startup As True (This should be disabled on form load)' expected to be hidden but it is visible.");
                // Typing "decisions" fires the form's rules. The two asserts after this expect the
                // initially hidden editor to become visible and the first editor to be enabled.
                textbox.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorVisibleOnFormLoad.IsEnabledWithWait(), "Fail: Merge editor is not visible even it is set intially visible");
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorHideOnFormLoad.IsVisibleWithWait(), "Fail: Merge editor is visible event it's intially visible set to false.");

                // These four editors take their enabled or visible state from flow data rather
                // than from form settings.
                var controlLabelledCompactMergeEditorEnableFromFlowData = runFlowPage.GetComponentByID<CompactMergeEditor>("36c2c434-4af6-48fe-a6f0-d0c8bafdd4e3");
                var controlLabelledCompactMergeEditorDisableFromFlowData = runFlowPage.GetComponentByID<CompactMergeEditor>("ce4f3f68-d94f-4173-a044-5800b4c75ab3");
                var controlLabelledCompactMergeEditorHiddenFromFlowData = runFlowPage.GetComponentByID<CompactMergeEditor>("0783061c-9f95-4562-aff5-d2b9cc0e303f");
                var controlLabelledCompactMergeEditorVisibleFromFlowData = runFlowPage.GetComponentByID<CompactMergeEditor>("5af72fe6-7182-4a52-8fe8-82e3762aed08");

                // These four checks read state immediately with no wait. The expected states are
                // paired with the variables exactly as written on each line.
                FrameworkUnitTestAssertion.Assert(!controlLabelledCompactMergeEditorDisableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also compactMergeEditorEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!controlLabelledCompactMergeEditorHiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also compactMergeEditorHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(controlLabelledCompactMergeEditorVisibleFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also compactMergeEditorDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(controlLabelledCompactMergeEditorEnableFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also compactMergeEditorVisibleFromFlowData is not visible on form ");

                // Before any edit, the editor bound to the value-changed rule must be hidden.
                FrameworkUnitTestAssertion.Assert(!controlLabelledMergeEditorVisibleOnValueChanged.IsVisible(), "Fail : compactMergeEditorVisibleOnExit should not be visible before rule trigger on exit");

                // Editing the on-exit editor drives the other editor's visibility. "Decisions"
                // must leave it hidden, and "admin" further down must show it.
                MergeEditorDialog mergeEditorDialog = controlLabelledMergeEditorVisibleOnExit.ClickMergeEditLink();
                mergeEditorDialog.Text = "Decisions";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();
                // Immediate check after the spinner wait: the rule result for "Decisions" keeps
                // the editor hidden.
                FrameworkUnitTestAssertion.Assert(!controlLabelledMergeEditorVisibleOnValueChanged.IsVisible(), "Fail : compactMergeEditorVisibleOnExit is visible, even after rule evaluates false that trigger on exit");


                mergeEditorDialog = controlLabelledMergeEditorVisibleOnExit.ClickMergeEditLink();
                mergeEditorDialog.Text = "admin";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();
                // Uses the waiting variant because the editor becomes visible only after the rule
                // fires for "admin".
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorVisibleOnValueChanged.IsVisibleWithWait(), "Fail : compactMergeEditorVisibleOnExit does not visible, even after rule evaluates true that trigger on exit");

                // Moves on, after which the controls below are fetched from the page again.
                runFlowBtn.Click();

                var controlLabelledMergeEditorDisabledByExpression = runFlowPage.GetComponentByID<CompactMergeEditor>("1d850a26-dd20-48b1-af7e-a6b97aed23e8");
                var controlLabelledMergeEditorEnabledOnFormLoad = runFlowPage.GetComponentByID<CompactMergeEditor>("c6d5b5f0-be20-4ae4-a359-07938d2b2bde");
                var controlLabelledMergeEditorDisabledOnFormLoad = runFlowPage.GetComponentByID<CompactMergeEditor>("4d1a3b3e-8585-484e-a9de-89a5a6fd2a05");
                // Reassigns earlier variables, so any later use refers to the controls fetched
                // here.
                controlLabelledMergeEditorVisibleOnExit = runFlowPage.GetComponentByID<CompactMergeEditor>("30681810-8050-4bd5-b1ee-509a921f3e8a");
                textbox = runFlowPage.GetComponentByID<SilverTextBox>("3eb799ce-4f4f-4305-85a6-ff27fae69d45");
                var nextRunFlowBtn = runFlowPage.GetComponentByID<SilverButton>("d6ebbb17-1950-4ed3-8e8c-9f31de239c9f");
                // Initial enabled state is checked with waits before the textbox edit flips it.
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorEnabledOnFormLoad.IsEnabledWithWait(), "Fail: Merge editor is not enable even it is set intially enable");
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorDisabledOnFormLoad.IsDisabledWithWait(), "Fail: Merge editor is enable event it's intially enable set to false.");
                // The same textbox value as before swaps these two editors. The one enabled on
                // load must become disabled, and the one disabled on load must become enabled.
                textbox.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorEnabledOnFormLoad.IsDisabledWithWait(), "Fail: Merge editor is not enable even it is set intially enable");
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorDisabledOnFormLoad.IsEnabledWithWait(), "Fail: Merge editor is enable event it's intially enable set to false.");
                // The expression-driven editor must still be disabled after the text change.
                FrameworkUnitTestAssertion.Assert(controlLabelledMergeEditorDisabledByExpression.IsDisabledWithWait(), "Fail: CompactMergeEditor labelled as 'CompactMergeEditor - Run At Startup As True (This should be disabled on form load)' expected to be disable but it is enable.");
            });
        }

        /// <summary>
        /// Checks values that data flows push into editors at startup and on value change. It then
        /// checks, on a second form, that editors sharing a data name stay in step.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "5ced287b-e9a5-11e8-9c5b-902b34b3f4ae");
                var mergeEditor = runFlowPage.GetComponentByID<CompactMergeEditor>("769d6c41-1471-4707-b5db-52f862472e74");
                var mergeEditorWithFlowData = runFlowPage.GetComponentByID<CompactMergeEditor>("a6366886-b4c0-4628-bdd1-85535d31408b");
                var mergeEditorAfterFormValueChange = runFlowPage.GetComponentByID<CompactMergeEditor>("edfd784a-2909-470f-8af6-d81429f0510b");
                var mergeEditorBindFormValueChange = runFlowPage.GetComponentByID<CompactMergeEditor>("e96686b8-a594-4dbf-a7b3-a47f49086bf4");
                var mergeEditorOnForm2 = runFlowPage.GetComponentByID<SilverButton>("ff2c726a-34b3-43d3-bb90-364b0af8fe2e");

                // Immediate exact check: the startup flow must already have written "Hello" when
                // the page is ready.
                FrameworkUnitTestAssertion.Assert((mergeEditor.Text == "Hello"), $"Data Flow does not get trigger at startup. RichText value does not matched. Expected: 'Hello' and actual: '{mergeEditor.Text}'");
                // Given up to 7 seconds to reach "Hello", because the auto-run flow may finish
                // after the page loads.
                mergeEditorWithFlowData.AssertUntilTextMatch("Hello",
                    "Fail: Data flow at auto run does not get executed. RichText value does not matched.",
                    TimeSpan.FromSeconds(7));
                // This editor must be empty on load. It is filled only after the value change
                // further down fires its flow.
                mergeEditorAfterFormValueChange.AssertUntilTextMatch("", "Fail: RichText value does not matched on form load.",
                    TimeSpan.FromSeconds(5));

                // Picking a tree node in the bound editor is the value change. Afterwards the
                // dependent editor must read "Hello" and the bound editor must hold the inserted
                // path.
                MergeEditorDialog mergeEditorDialog = mergeEditorBindFormValueChange.ClickMergeEditLink();
                mergeEditorDialog.MergeTree.Expand("MDT1").Expand("SUB1").Click("VAR1");
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();
                mergeEditorAfterFormValueChange.AssertUntilTextMatch("Hello",
                    "Fail: Data flow at value change does not get executed. RichText value does not matched.",
                    TimeSpan.FromSeconds(5));
                mergeEditorBindFormValueChange.AssertUntilTextMatch("MDT1.SUB1.VAR1",
                    "Fail: RichText value does not matched",
                    TimeSpan.FromSeconds(5));

                // Typing "decisions" into the first editor fires a flow that writes "Hello" into
                // the bound editor, replacing "MDT1.SUB1.VAR1" from the earlier pick.
                mergeEditorDialog = mergeEditor.ClickMergeEditLink();
                mergeEditorDialog.Text = "decisions";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();
                mergeEditorBindFormValueChange.AssertUntilTextMatch("Hello",
                    "Fail: RichText value does not matched that coming from data flow",
                    TimeSpan.FromSeconds(5));

                // Despite its name this variable is a button. Waiting for the form submit before
                // the lookups keeps them from hitting the old form.
                mergeEditorOnForm2.Click();
                runFlowPage.WaitForFormSubmit();


                var relativeComponentControl = runFlowPage.GetComponentByID<CompactMergeEditor>("10ca13df-660b-4cf7-a22f-8508ed79ad47");
                var testingControl = runFlowPage.GetComponentByID<CompactMergeEditor>("30a5a004-ed32-48ce-99a2-f4e905294c32");
                var testingControlOne = runFlowPage.GetComponentByID<CompactMergeEditor>("a7fe49a0-3694-472e-a903-2660ed14cc54");

                // All three editors must report loaded before their text is compared.
                FrameworkUnitTestAssertion.Assert(relativeComponentControl.IsLoaded, "Fail: On Form 2: First CompactMergeEditor is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(testingControl.IsLoaded, "Fail: On Form 2: Second CompactMergeEditor is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(testingControlOne.IsLoaded, "Fail: On Form 2: Third CompactMergeEditor is not loaded on form load");

                // Called without an explicit timeout. The constant "Hello" must show up on the
                // first editor.
                relativeComponentControl.AssertUntilTextMatch("Hello", "Fail: On Form 2: First CompactMergeEditor does not have constant provided value");
                // The two editors share a data name, so their texts must be equal. Both are read
                // directly and compared as strings.
                FrameworkUnitTestAssertion.Assert(relativeComponentControl.Text == testingControl.Text,
                    $"Fail: On Form 2: Value on both CompactMergeEditor 1 and 2 does not match, when both control has same data name. " +
                    $"Expected constant value: 'Hello', " +
                    $"value On First CompactMergeEditor:'{relativeComponentControl.Text}' and Value On Second CompactMergeEditor:{ testingControl.Text}.");

                // Setting "Hi" on the first editor must reach the second through the shared data
                // name, and the third through a data flow fired by that change.
                mergeEditorDialog = relativeComponentControl.ClickMergeEditLink();
                mergeEditorDialog.Text = "Hi";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();
                testingControl.AssertUntilTextMatch("Hi", "Fail: On Form 2: CompactMergeEditor 2 does not get updated when changing value on the CompactMergeEditor 1 when both have same input data name.");
                testingControlOne.AssertUntilTextMatch("Hi", "Fail: On Form 2: CompactMergeEditor 3 does not get updated value via data flow, which gets trigger via CompactMergeEditor 1 and 2 value change event where MergeEditor 1 and 2 have same input data name");
            });
        }

        /// <summary>
        /// Checks validation rules that run at startup, on value change and on exit, plus required
        /// messages. It ends by submitting once every editor holds a valid value.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "1d5b1163-d791-11e8-9e8e-902b34b80ee3");

                var controlLabelledValidationRuleRunOnValueChange = runFlowPage.GetComponentByID<CompactMergeEditor>("2da79587-1b1a-44d0-9849-c7cc1500c7f2");
                var controlLabelledValidationRuleRunAtStartUp = runFlowPage.GetComponentByID<CompactMergeEditor>("a2d95a12-43d7-46ab-b67c-837f433458dc");
                var controlLabelledValidationRunOnExit = runFlowPage.GetComponentByID<CompactMergeEditor>("2983cc3a-4ce0-43fb-9872-c154fd5bebdb");
                var controlLabelledCompactMergeEditor = runFlowPage.GetComponentByID<CompactMergeEditor>("c6f308c1-cef4-4b99-83d8-cf84abff84cb");
                var controlLabelledCompactMergeEditorValidationRuleRunAtStartup = runFlowPage.GetComponentByID<CompactMergeEditor>("866e0e6d-b49c-47e1-9539-7b66c15c0a79");
                var controlLabelledCompactMergeEditorRequiredOverrideMsgStaticValue = runFlowPage.GetComponentByID<CompactMergeEditor>("d25dc091-c85f-4343-9a1d-030c1303064d");
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("863c4044-c895-47cb-975b-e75378cf1eec");

                // The startup rule's message must be present before any interaction.
                FrameworkUnitTestAssertion.Assert(controlLabelledValidationRuleRunAtStartUp.HasValidationWithMessage("Value should be admin"), "Fail : Validation on silver compact merge editor labelled as 'Validation Rule Run At Startup' does not appear even rule run on startup set to true.");

                // Submits with the startup editor still invalid and waits for the page spinner
                // before reading validations.
                submitButton.Click();
                runFlowPage.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(controlLabelledValidationRuleRunAtStartUp.HasValidations(), "Required validation does not appear on 'compactMergeEditorWithValidationRuleRunAtStartup' control after clicking on submit button.");


                // DataName is set on the page model just before the required-validation check on
                // the same control.
                controlLabelledValidationRuleRunAtStartUp.DataName = "compactMergeEditorWithValidationOnStartUp";
                FrameworkUnitTestAssertion.Assert(controlLabelledValidationRuleRunAtStartUp.HasRequiredValidation(), "Required validation does not appear on 'compactMergeEditorWithValidationRuleRunAtStartup' control after clicking on submit button.");

                // The value-change rule's message is already present before any edit.
                FrameworkUnitTestAssertion.Assert(controlLabelledValidationRuleRunOnValueChange.HasValidationWithMessage("Input Value Should Be 'admin'"), "Fail : Validation on silver merge editor labelled as 'compactMergeEditor With Validation Rule (Trigger - Value Change)' does not appear even rule triggered on value change.");

                // Each rule-driven editor below follows the same pattern: a wrong value keeps the
                // message, then "admin" must clear it.
                MergeEditorDialog mergeEditorDialog = controlLabelledValidationRuleRunOnValueChange.ClickMergeEditLink();
                mergeEditorDialog.Text = "Decisions";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(controlLabelledValidationRuleRunOnValueChange.HasValidationWithMessage("Input Value Should Be 'admin'"), "Fail : Validation on silver merge editor labelled as 'compactMergeEditor With Validation Rule (Trigger - Value Change)' does not appear even rule triggered on value change.");

                mergeEditorDialog = controlLabelledValidationRuleRunOnValueChange.ClickMergeEditLink();
                mergeEditorDialog.Text = "admin";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                // WaitUntilAllValidationsGone returns a bool, which is used directly as the
                // assertion condition.
                FrameworkUnitTestAssertion.Assert(controlLabelledValidationRuleRunOnValueChange.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver merge editor labelled as 'compactMergeEditor With Validation Rule (Trigger - Value Change)' if value passed to it's rule is correct.");


                // Searches the warning list for an exact string match with LINQ Any. Warnings are
                // checked here, not the general validation list.
                FrameworkUnitTestAssertion.Assert(
                    controlLabelledValidationRunOnExit.GetAllWarningValidations().Any(a => a == "Value should be admin"),
                    "Default required Message is not getting override with given required Message ");
                //===========================================================Trigger Validation Rule ON Value Change====================================================
                mergeEditorDialog = controlLabelledValidationRunOnExit.ClickMergeEditLink();
                // A wrong value must leave the warning in place.
                mergeEditorDialog.Text = "Decisions";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();


                FrameworkUnitTestAssertion.Assert(
                    controlLabelledValidationRunOnExit.GetAllWarningValidations().Any(a => a == "Value should be admin"),
                    "Fail : Validation on silver merge editor labelled as 'mergeEditor With Validation Rule (Run On Value Change)' does not appear even rule run on value changed.");

                mergeEditorDialog = controlLabelledValidationRunOnExit.ClickMergeEditLink();
                mergeEditorDialog.Text = "admin";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                // After "admin" every validation on this editor must clear.
                FrameworkUnitTestAssertion.Assert(controlLabelledValidationRunOnExit.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver merge editor labelled as 'mergeEditor With Validation Rule (Run On Value Change)' if value passed to it's rule is correct.");
                //=============================================Test Scenario Completes Here For Rule Validation Rule Trigger ON Value Change===================================================


                mergeEditorDialog = controlLabelledCompactMergeEditor.ClickMergeEditLink();
                // Same wrong-then-right pattern on the plain editor, using the "Input Value Should
                // Be 'admin'" message.
                mergeEditorDialog.Text = "Decisions";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(controlLabelledCompactMergeEditor.HasValidationWithMessage("Input Value Should Be 'admin'"), "Fail : Validation on 'compactMergeWithValidationRuleRunOnValueChange' does not appear even rule triggered on value change.");

                mergeEditorDialog = controlLabelledCompactMergeEditor.ClickMergeEditLink();
                mergeEditorDialog.Text = "admin";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(controlLabelledCompactMergeEditor.WaitUntilAllValidationsGone(), "Fail : Validation on 'mergeEditorWithValidationRuleRunOnValueChange' should get removed after rule triggered on value change.");

                // Entering "admin" clears the startup rule's message, which was also set off by
                // the earlier submit.
                mergeEditorDialog = controlLabelledValidationRuleRunAtStartUp.ClickMergeEditLink();
                mergeEditorDialog.Text = "admin";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(controlLabelledValidationRuleRunAtStartUp.WaitUntilAllValidationsGone(), "Fail : Validation on 'compactMergeEditorWithValidationRuleRunAtStartup' should get removed after rule triggered on value change.");

                mergeEditorDialog = controlLabelledCompactMergeEditorValidationRuleRunAtStartup.ClickMergeEditLink();
                // Lowercase "decisions" still fails the rule, so the message must appear.
                mergeEditorDialog.Text = "decisions";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(controlLabelledCompactMergeEditorValidationRuleRunAtStartup.HasValidationWithMessage("Input Value Should Be 'admin'"), "Fail : Validation on 'compactMergeWithValidationRuleRunOnExit' does not appear even rule evaluates false that trigger on exit.");

                mergeEditorDialog = controlLabelledCompactMergeEditorValidationRuleRunAtStartup.ClickMergeEditLink();
                mergeEditorDialog.Text = "admin";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(controlLabelledCompactMergeEditorValidationRuleRunAtStartup.WaitUntilAllValidationsGone(), "Fail : Validation on 'compactMergeWithValidationRuleRunOnExit' should get removed after rule evaluates true that trigger on exit.");


                // The static input value must be on the control within 5 seconds of load.
                controlLabelledCompactMergeEditorRequiredOverrideMsgStaticValue.AssertUntilTextMatch("This is a Compact Merge Editor", "Fail: Compact Merge Editor value does not matched on form load.",
                    TimeSpan.FromSeconds(5));

                mergeEditorDialog = controlLabelledCompactMergeEditorRequiredOverrideMsgStaticValue.ClickMergeEditLink();
                // Clears the value to empty so the next submit sets off the required check with
                // its overridden message.
                mergeEditorDialog.Text = string.Empty;
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                // The required message is expected on this same control after this submit, so no
                // page spinner wait comes first here.
                submitButton.Click();

                FrameworkUnitTestAssertion.Assert(controlLabelledCompactMergeEditorRequiredOverrideMsgStaticValue.HasValidationWithMessage("Value should be specified"), "Fail : Compact Merge Editor with name: 'compactMergeWitStaticInput' should have required validation with override required message");

                mergeEditorDialog = controlLabelledCompactMergeEditorRequiredOverrideMsgStaticValue.ClickMergeEditLink();
                mergeEditorDialog.Text = "admin";
                mergeEditorDialog.Save();
                mergeEditorDialog.WaitUntilSpinnerGone();

                // With every editor now holding "admin", submit and wait before looking for the
                // next form's control.
                submitButton.Click();
                runFlowPage.WaitUntilSpinnerGone();

                // Looked up by the same ID that the basic test uses for its first editor.
                var relativeComponentControl = runFlowPage.GetComponentByID<CompactMergeEditor>("ed529064-47ce-48b6-bfc8-82954a62e398");

                // Given up to 5 seconds to become visible, confirming the submit reached the next
                // form.
                FrameworkUnitTestAssertion.Assert(relativeComponentControl.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail : compactMergeEditorOnNextForm does not visible on next form.");


            });
        }
    }
}
