/*
 * Browser-driven NUnit tests for the data repeater remove button, each opening a form flow through
 * RunFlowPage inside WebTestRunner.RunTest and looking up controls by their ID strings.
 * BasicPropertyTest checks text, help message and computed CSS. KeyTriggersTest presses shortcut
 * keys on four buttons, each set to a different trigger type, and watches focus, validation
 * messages and repeater row counts. VisibiltityTest flips a checkbox and checks that visibility
 * and enabled state swap, then submits and reads flow-data-driven states. TranslationTest opens
 * the same flow as BasicPropertyTest under a second account and compares translated text.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using Keys = OpenQA.Selenium.Keys;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// The two strings place this fixture under a form-controls group and an action-controls
    /// subgroup for the framework's test filtering.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class DataRepeaterRemoveButtonTest
    {
        /// <summary>
        /// NUnit runs this once before the first test in the fixture, so the Selenium check comes
        /// before any browser session that RunTest starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            // The lambda receives the driver from WebTestRunner, and every lookup and assertion
            // below runs against the page that this driver loads.
            WebTestRunner.RunTest((driver) =>
            {
                // The same flow ID is opened again in TranslationTest with account arguments, so
                // both tests read controls from one form.
                var RunFlow = new RunFlowPage(driver, "fce6bee4-cc97-11e8-9c4d-902b34b3f4ae");

                // Each of the four buttons is set up on the form to show one feature: basic
                // properties, a CSS class, an overridden style and custom font styles.
                var dataRepeaterRemoveButtonBasicProperty = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("564e5d78-2fe9-4191-b461-32c33be7f6aa");
                var dataRepeaterRemoveButtonCssClass = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("b44c9a21-f2c0-449f-80b4-b60a8bd94ad6");
                var dataRepeaterRemoveButtonStyle = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("1c0d1975-ea47-426b-85ca-174b6cdc2227");
                var dataRepeaterRemoveButtonCustomstyle = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("97de1a4a-b70d-46a6-95f5-bdade780b207");

                var submit = RunFlow.GetComponentByID<SilverButton>("4ae60bc3-8843-4e9a-8111-959de07ae6c2");

                // The semantic check comes first, so a failure here is reported before any text or
                // style mismatch.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRemoveButtonBasicProperty.IsSemantic(), "Fail: Data Repeater Remove button is not semantic control.");

                // String.Equals is an exact, case-sensitive ordinal comparison, so any extra
                // whitespace or changed casing in the rendered text fails the test.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRemoveButtonBasicProperty.Text.Equals("DataRepeaterRemoveButton - Remove Data"), "Text provided on the control does not match. Expected: 'DataRepeaterRemoveButton - Remove Data' and Actual: '" + dataRepeaterRemoveButtonBasicProperty.Text + "'");
                FrameworkUnitTestAssertion.Assert(dataRepeaterRemoveButtonBasicProperty.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + dataRepeaterRemoveButtonBasicProperty.HelpMessage + "'");

                // Expected colors are passed as rgba strings, such as "rgba(227, 209, 241, 1)",
                // with the same spacing and alpha as the value being compared.
                dataRepeaterRemoveButtonStyle.AssertButtonStyle("background-color", "rgba(227, 209, 241, 1)", "Override background color option on Data Repeater Remove Button not working.");
                dataRepeaterRemoveButtonCssClass.AssertButtonStyle("background-color", "rgba(127, 255, 212, 1)", "Data Repeater Remove Button: Css class not working, background-color is not applied correctly");
                dataRepeaterRemoveButtonCssClass.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", "Data Repeater Remove Button: Css class not working, color is not applied correctly");
                dataRepeaterRemoveButtonCssClass.AssertButtonStyle("font-style", "italic", "Data Repeater Remove Button: Css class not working, font-style is not applied correctly");
                dataRepeaterRemoveButtonCssClass.AssertButtonStyle("font-size", "13px", "Data Repeater Remove Button: Css class not working, font-size is not applied correctly");
                dataRepeaterRemoveButtonCustomstyle.AssertButtonStyle("font-style", "italic", "Data Repeater Remove Button: Custom Fonts Styles not working, font-style as italic is not applied correctly");
                dataRepeaterRemoveButtonCustomstyle.AssertButtonStyle("font-size", "12px", "Data Repeater Remove Button: Custom Fonts Styles not working, font-size is not applied correctly");
                dataRepeaterRemoveButtonCustomstyle.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", "Data Repeater Remove Button: Custom Fonts Styles not working, Color is not applied correctly");
                // Font family goes through HasFontFamily instead of AssertButtonStyle, with the
                // boolean result passed to the framework assertion.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRemoveButtonCustomstyle.HasFontFamily("Roboto"), "Fail : Data Repeater Remove Button: Custom Fonts Styles not working, Font family is not applied correctly.");
            });
        }

        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The steps below share page state and must stay in order: the focus, validation
                // and row counts left by one trigger are the starting point for the next.
                var runFlow = new RunFlowPage(driver, "fce6becb-cc97-11e8-9c4d-902b34b3f4ae");

                var DataRepeaterRemoveButtonWhereGotoControlRequested = runFlow.GetComponentByID<DataRepeaterRemoveButton>("45ec2e8c-8286-426b-b7fc-186f2dfd42fc");
                var DataRepeaterRemoveButtonWhereRunDataRequested = runFlow.GetComponentByID<DataRepeaterRemoveButton>("3ef48696-2bca-43ad-86da-bf0529a2a5a8");
                var DataRepeaterRemoveButtonWhereTriggerRequested = runFlow.GetComponentByID<DataRepeaterRemoveButton>("dbec8c35-9667-4bd9-9b9a-6d817b0b3e96");
                var DataRepeaterRemoveButtonWhereValidationRequested = runFlow.GetComponentByID<DataRepeaterRemoveButton>("84947f93-1dad-47b7-a3e0-9e3fe3054cbf");
                var button = runFlow.GetComponentByID<SilverButton>("4ae60bc3-8843-4e9a-8111-959de07ae6c2");
                var secondDataRepeater = runFlow.GetComponentByID<DataRepeater>("6e8f775c-ff3e-4353-a42a-d72522ec1f4b");

                // The first repeater carries the validation rule and the email rows that the
                // validation and remove-action triggers act on. The second repeater starts empty
                // and is filled by the data flow.
                var firstDataRepeater = runFlow.GetComponentByID<DataRepeater>("8bee1a62-526e-40a5-a40f-907bb8bcd600");

                //Trigger Type: gotoControl
                DataRepeaterRemoveButtonWhereGotoControlRequested.SetFocus();
                // Focus is confirmed, waiting up to two seconds, before each key is sent, so the
                // key event reaches the intended button and not whatever held focus before.
                FrameworkUnitTestAssertion.Assert(DataRepeaterRemoveButtonWhereGotoControlRequested.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Go To Control' is not focused, after setting focus on it.");
                // Pressing 'A' on the go-to-control button should move focus to the submit button,
                // which must happen within one second.
                DataRepeaterRemoveButtonWhereGotoControlRequested.SendKey("A");
                FrameworkUnitTestAssertion.Assert(button.IsActiveWithWait(TimeSpan.FromSeconds(1)), "Trigger Type - GoToControl not working. Submit button is expected to get focus after pressing 'A' when focus was on the data repeater remove button.");
                //Trigger Type: RunValidationRule
                FrameworkUnitTestAssertion.Assert(!firstDataRepeater.HasValidations(), "Validation is shown on the Data Repeater even when validation rule does not get trigger by data repeater remove button");
                DataRepeaterRemoveButtonWhereValidationRequested.SetFocus();
                FrameworkUnitTestAssertion.Assert(DataRepeaterRemoveButtonWhereValidationRequested.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Run Validation' is not focused, after setting focus on it.");
                // The first 'D' press should show the message "Validation Rule Broken" on the
                // first repeater.
                DataRepeaterRemoveButtonWhereValidationRequested.SendKey("D");
                FrameworkUnitTestAssertion.Assert(firstDataRepeater.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidationRule not working. Data Repeater does not show validation");
                // The index argument is zero-based, so 1 selects the Email Address textbox in the
                // second row and 0 selects it in the first row.
                SilverTextBox secondRowEmailText = firstDataRepeater.GetComponentByID<SilverTextBox>("4ce447bd-fe9e-457b-b1fc-d3014e033cbb", 1);
                secondRowEmailText.SetFocus();
                FrameworkUnitTestAssertion.Assert(secondRowEmailText.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Second row Email Address textbox does not get active after focusing on it");
                // With the second row's email focused first, the next 'D' press is expected to
                // clear the validation. Row 1 leads to no message here, while row 0 further down
                // leads to the message again.
                DataRepeaterRemoveButtonWhereValidationRequested.SetFocus();
                FrameworkUnitTestAssertion.Assert(DataRepeaterRemoveButtonWhereValidationRequested.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Run Validation' is not focused, after setting focus on it.");
                DataRepeaterRemoveButtonWhereValidationRequested.SendKey("D");
                // WaitUntilAllValidationsGone returns a boolean that the assertion checks, so a
                // slow page gets time to clear the message.
                FrameworkUnitTestAssertion.Assert(firstDataRepeater.WaitUntilAllValidationsGone(), "Trigger Type - RunValidationRule not working. Validation is displayed on Data Repeater though rule evaluates true when rule trigger gets trigger by key trigger");
                //Trigger Type - RunDataFlow
                SilverTextBox firstRowEmailText = firstDataRepeater.GetComponentByID<SilverTextBox>("4ce447bd-fe9e-457b-b1fc-d3014e033cbb", 0);
                firstRowEmailText.SetFocus();
                // GetAllItemsWithWait(0, ...) expects an empty second repeater within two seconds.
                // On failure, the message recounts the rows through GetAllItems and LINQ Count.
                FrameworkUnitTestAssertion.Assert(secondDataRepeater.GetAllItemsWithWait(0, TimeSpan.FromSeconds(2)), $"Data Repeater showing items rows even when data flow does not get trigger by data repeater remove button, Expected: '0' but Getting: '{secondDataRepeater.GetAllItems().Count()}'");
                DataRepeaterRemoveButtonWhereRunDataRequested.SetFocus();
                FrameworkUnitTestAssertion.Assert(DataRepeaterRemoveButtonWhereRunDataRequested.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Run Data Flow' is not focused, after setting focus on it.");
                // Pressing 'B' runs the data flow, which should fill the second repeater with
                // exactly five rows. The four-second wait is longer than the others.
                DataRepeaterRemoveButtonWhereRunDataRequested.SendKey("B");
                FrameworkUnitTestAssertion.Assert(secondDataRepeater.GetAllItemsWithWait(5, TimeSpan.FromSeconds(4)), $"Trigger Type - RunDataFlow not working. Data Repeater does not get all rows via data flow. Expected: '5' but Getting: '{secondDataRepeater.GetAllItems().Count()}'");
                //Trigger Type - ReRunValidation
                firstRowEmailText = firstDataRepeater.GetComponentByID<SilverTextBox>("4ce447bd-fe9e-457b-b1fc-d3014e033cbb", 0);
                firstRowEmailText.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstRowEmailText.IsActiveWithWait(TimeSpan.FromSeconds(2)), "First row Email Address textbox does not get active after focusing on it");
                DataRepeaterRemoveButtonWhereValidationRequested.SetFocus();
                FrameworkUnitTestAssertion.Assert(DataRepeaterRemoveButtonWhereValidationRequested.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Run Validation' is not focused, after setting focus on it.");
                // This 'D' press follows the first-row focus and the data flow, so the message is
                // expected to come back, the opposite of the second-row case above.
                DataRepeaterRemoveButtonWhereValidationRequested.SendKey("D");
                FrameworkUnitTestAssertion.Assert(firstDataRepeater.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidationRule not working. Data Repeater does not show validation after execution of data flow on data repeater by key trigger");
                //Trigger Type - TriggerAction
                DataRepeaterRemoveButtonWhereTriggerRequested.SetFocus();
                FrameworkUnitTestAssertion.Assert(DataRepeaterRemoveButtonWhereTriggerRequested.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Trigger Action' is not focused, after setting focus on it.");
                // Pressing 'C' fires the button's action, after which the first repeater should
                // hold exactly one row within two seconds.
                DataRepeaterRemoveButtonWhereTriggerRequested.SendKey("C");
                FrameworkUnitTestAssertion.Assert(firstDataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"Trigger Type - TriggerAction not working. Data row count does not match, Unable to trigger data repeater remove button. Expected: '1' but Getting: '{firstDataRepeater.GetAllItems().Count()}'");
            });
        }

        [Test]
        public void VisibiltityTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Every conditional button in this flow is tied to the one checkbox below. Setting
                // it true flips each initial state, and setting it false restores it.
                var RunFlow = new RunFlowPage(driver, "fce6bee7-cc97-11e8-9c4d-902b34b3f4ae");

                SilverCheckBox toggleStatus = RunFlow.GetComponentByID<SilverCheckBox>("e40dfa67-c3ea-4db2-bdbe-d7e392ced160");

                var dataRepeaterRemoveButton = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("deb3809b-0209-4256-aa52-f41265b7a3ce");

                // The first four assertions record the initial state of each button before the
                // toggle, so the later checks prove that the state changed.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRemoveButton.IsVisible(), $"Data Repeater Remove Button: 'Initially Visible then Hidden' is expected to be initially 'visible' but it is not");

                var dataRepeaterRemoveButtonIfHidden = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("dbf88324-a190-4895-a5b5-114471cde0dd");

                FrameworkUnitTestAssertion.Assert(!dataRepeaterRemoveButtonIfHidden.IsVisible(), $"Data Repeater Remove Button: 'Initially Hidden Then Visible' is expected to be initially 'hidden' but it is not");

                var getremoveButtonChangeProperty = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("5fb3951c-fb83-4d6d-af8a-da158875be0a");

                FrameworkUnitTestAssertion.Assert(!getremoveButtonChangeProperty.IsDisabled(), $"Data Repeater Remove Button: 'Initially Enable Then Disable' is expected to be initially 'enable' but it is not");

                var getremoveButtonProperty_ifDisabled = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("78f8a6b5-f9b4-42ac-958c-cb889fde9018");

                FrameworkUnitTestAssertion.Assert(getremoveButtonProperty_ifDisabled.IsDisabled(), $"Data Repeater Remove Buttonn: 'Initially Disable then Enable' is expected to be initially 'disable' but it is not");

                // This background color check runs while the button is still visible, before the
                // toggle hides it.
                dataRepeaterRemoveButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Override BackGround Color Property on initiallyVisibleThenHidden.");

                //Changing the value toggle true
                toggleStatus.Value = true;


                // Only the first check after each toggle waits, for one second. The three after it
                // read state immediately and depend on the rules having been applied by then.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRemoveButton.IsHiddenWithWait(TimeSpan.FromSeconds(1)), $"Silver Dynamic Data Grid Remove Button: 'Initially Visible then Hidden' is expected to be 'hidden' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(dataRepeaterRemoveButtonIfHidden.IsVisible(), $"Data Repeater Remove Button: 'Initially Hidden Then Visible' is expected to be 'visible' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(getremoveButtonChangeProperty.IsDisabled(), $"Data Repeater Remove Button: 'Initially Enable Then Disable' is expected to be 'disable' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(!getremoveButtonProperty_ifDisabled.IsDisabled(), $"Data Repeater Remove Button: 'Initially Disable then Enable' is expected to be 'enable' after visibility rule returns true value, but it is not");

                //Changing the value toggle false
                toggleStatus.Value = false;

                // Setting the value to false reverses every state asserted after the true toggle:
                // the visible button is shown again, the second button is hidden, the third is
                // enabled and the fourth is disabled.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRemoveButton.IsVisibleWithWait(TimeSpan.FromSeconds(1)), $"Data Repeater Remove Button: 'Initially Visible then Hidden' is expected to be 'visible' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(!dataRepeaterRemoveButtonIfHidden.IsVisible(), $"Data Repeater Remove Button: 'Initially Hidden Then Visible' is expected to be 'hidden' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(!getremoveButtonChangeProperty.IsDisabled(), $"Data Repeater Remove Button: 'Initially Enable Then Disable' is expected to be 'enable' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(getremoveButtonProperty_ifDisabled.IsDisabled(), $"Data Repeater Remove Button: 'Initially Disable then Enable' is expected to be 'disable' after visibility rule returns false value, but it is not");

                //Flow Data Property Validation
                var submit = RunFlow.GetComponentByID<SilverButton>("4ae60bc3-8843-4e9a-8111-959de07ae6c2");

                // WaitForFormSubmit comes before the next lookups, so the four flow-data buttons
                // are read from the page after the submit completes.
                submit.Click();
                RunFlow.WaitForFormSubmit();

                // These four buttons take their enabled or visible state from flow data values and
                // not from the checkbox rule. Each is checked once, with no wait.
                var getEnableRemoveButton = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("6438a533-4ae6-4ae8-ac08-1359c6ea0b5e");
                FrameworkUnitTestAssertion.Assert(!getEnableRemoveButton.IsDisabled(), "Data Repeater Remove Button: 'Enable' not gets enable from 'flow Data' value");

                var getDisableRemoveButton = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("e992581a-74d6-4c73-9454-77c0cf283f39");
                FrameworkUnitTestAssertion.Assert(getDisableRemoveButton.IsDisabled(), "Data Repeater Remove Button: 'Disable' not gets disable from 'flow Data' value");

                var getVisibleRemoveButton = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("830604da-c958-4d28-9f16-e58b14a09e9e");
                FrameworkUnitTestAssertion.Assert(getVisibleRemoveButton.IsVisible(), "Data Repeater Remove Button: 'Visible' not gets visible from 'flow Data' value");

                var getHiddenRemoveButton = RunFlow.GetComponentByID<DataRepeaterRemoveButton>("a0f1fb4b-c010-4f50-b43b-8f10e1242c84");
                FrameworkUnitTestAssertion.Assert(!getHiddenRemoveButton.IsVisible(), "Data Repeater Remove Button: 'Hidden' not gets hidden from 'flow Data' value");
            });
        }

        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The extra arguments sign in with the translation account, so the controls come
                // back with that account's language applied.
                var runFlow = new RunFlowPage(driver, "fce6bee4-cc97-11e8-9c4d-902b34b3f4ae", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");

                var DataRepeaterRemoveButtonWithTranslatedText = runFlow.GetComponentByID<DataRepeaterRemoveButton>("b4d8208c-2af3-45a9-a860-ce0bbd1ffc68");
                var DataRepeaterRemoveButtonWithNoTranslatedText = runFlow.GetComponentByID<DataRepeaterRemoveButton>("75601386-f6f8-4299-a80d-ac1dfd604fe2");

                // AssertUntilTextMatch is given the expected text and a failure message. The
                // button with translated text should show "knopka", and the one without a
                // translation should keep "Button".
                DataRepeaterRemoveButtonWithTranslatedText.AssertUntilTextMatch("knopka","Fail: Control 'DataRepeaterAddButton' is expected to have translated text");
                DataRepeaterRemoveButtonWithNoTranslatedText.AssertUntilTextMatch("Button","Fail: Control 'DataRepeaterAddButton' is not expected to have translated text");
            });
        }
    }
}
