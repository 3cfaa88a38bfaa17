/*
 * NUnit tests that drive a browser through Selenium and check the data repeater add button
 * control. Each test passes a lambda to WebTestRunner.RunTest, which hands it a driver. The lambda
 * opens a flow page by id, looks up components by id, and asserts on styling, keyboard triggers,
 * visibility and enablement rules, and translated text. The tests share no fields; each builds its
 * own page from the driver it receives. Inside each test the order of steps matters, because later
 * assertions depend on page state left by earlier focus changes, key presses, checkbox changes or
 * form submits.
 */
using System;
using System.Linq;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using JaltaTec.UnitTests.Web.PageModels.Controls;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Puts every test in this fixture under the "Form Controls" / "Form Action Controls" category
    /// pair of the framework's test attribute.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class DataRepeaterAddButtonTest
    {

        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before any driver is requested.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Covers static configuration on one page: the semantic flag, text, help message, an
        /// overridden background colour, a CSS class and custom font settings. Each setting is read
        /// from a separate button instance.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // RunTest supplies the driver. Every page object and component below is created inside
            // the lambda, so nothing outlives this test run.
            WebTestRunner.RunTest(driver =>
            {
                // The same flow id is opened by TranslationTest, which also passes two extra
                // arguments.
                var page = new RunFlowPage(driver, "c848c219-cc8b-11e8-9c4d-902b34b3f4ae");
                var dataRepeaterAddButton = page.GetComponentByID<DataRepeaterAddButton>("f35b254a-306f-49ef-a8ee-c4a3b57ce9c8");
                var overrideStyles = page.GetComponentByID<DataRepeaterAddButton>("4c788e7b-c77d-4b84-a004-a69cb0d8af60");
                var overridingProperties = page.GetComponentByID<DataRepeaterAddButton>("0d1cf6a8-e594-4cf6-8658-206efea00175");
                var customStyle = page.GetComponentByID<DataRepeaterAddButton>("884ae64d-ea7b-464c-ab94-c213365033be");
                var submitButton = page.GetComponentByID<SilverButton>("4ae60bc3-8843-4e9a-8111-959de07ae6c2");

                // Checked first, so a non-semantic button fails the test before any text or style
                // assertion runs.
                FrameworkUnitTestAssertion.Assert(dataRepeaterAddButton.IsSemantic(), "Fail: Data Repeater Add button is not semantic control.");

                // Equals is an exact, case-sensitive comparison: extra whitespace or different
                // casing in the rendered text fails the test.
                FrameworkUnitTestAssertion.Assert(dataRepeaterAddButton.Text.Equals("DataRepeaterAddButton - Add Data"), $"Text provided on the control does not match. Expected: 'DataRepeaterAddButton - Add Data' and Actual: '{dataRepeaterAddButton.Text}'");
                FrameworkUnitTestAssertion.Assert(dataRepeaterAddButton.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{dataRepeaterAddButton.HelpMessage}'");
                // Expected colours are written as rgba(r, g, b, a) with alpha 1. An expected value
                // written in another notation, such as hex, would not equal a value reported in
                // this form.
                overridingProperties.AssertButtonStyle("background-color", "rgba(227, 209, 241, 1)", $"Override background color option on Data Repeater Add Button not working.");

                // The CSS-class button is checked on four properties. It expects font-size 13px,
                // while the custom-font button below expects 12px, so the two configurations are
                // told apart.
                overrideStyles.AssertButtonStyle("background-color", "rgba(127, 255, 212, 1)", $"Data Repeater Add Button: Css class not working, background-color is not applied correctly");
                overrideStyles.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", $"Data Repeater Add Button: Css class not working, color is not applied correctly");
                overrideStyles.AssertButtonStyle("font-style", "italic", $"Data Repeater Add Button: Css class not working, font-style is not applied correctly");
                overrideStyles.AssertButtonStyle("font-size", "13px", $"Data Repeater Add Button: Css class not working, font-size is not applied correctly");
                customStyle.AssertButtonStyle("font-style", "italic", $"Data Repeater Add Button: Custom Fonts Styles not working, font-style as italic is not applied correctly");
                customStyle.AssertButtonStyle("font-size", "12px", $"Data Repeater Add Button: Custom Fonts Styles not working, font-size is not applied correctly");
                customStyle.AssertButtonStyle("color", "rgba(255, 0, 0, 1)", $"Data Repeater Add Button: Custom Fonts Styles not working, Color is not applied correctly");
                // Font family is checked through HasFontFamily rather than an exact
                // AssertButtonStyle comparison like the other properties.
                FrameworkUnitTestAssertion.Assert(customStyle.HasFontFamily("Roboto"), "Fail : Data Repeater Add Button: Custom Fonts Styles not working, Font family is not applied correctly.");
            });
        }

        /// <summary>
        /// Exercises four trigger types by focusing a button and sending its key: A goes to a
        /// control, D runs validation, B runs a data flow and C triggers an action. The steps form
        /// one sequence. For example, the second D press only clears the validation after the
        /// second-row textbox has been focused, and the final D press is checked after the B data
        /// flow has filled the repeater.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new RunFlowPage(driver, "5281530c-cc6a-11e8-9c4d-902b34b3f4ae");
                var dataRepeaterAddButton = page.GetComponentByID<DataRepeaterAddButton>("0fa81531-1b18-4f81-84df-ca845bdb9add");
                var runDataFlowDataRepeaterAddButton = page.GetComponentByID<DataRepeaterAddButton>("fd25a50e-5158-462f-8d46-1c977203fccb");
                var triggerActionDataRepeaterAddButton = page.GetComponentByID<DataRepeaterAddButton>("9e6fd390-1b3d-417c-b9ff-d7d4c3dd1dc1");
                var runValidationDataRepeaterAddButton = page.GetComponentByID<DataRepeaterAddButton>("36ccc958-1917-4208-9b83-4afd843c6feb");
                var submitButton = page.GetComponentByID<SilverButton>("4ae60bc3-8843-4e9a-8111-959de07ae6c2");
                var dataRepeater = page.GetComponentByID<DataRepeater>("6e8f775c-ff3e-4353-a42a-d72522ec1f4b");
                var dataRepeaterRunDataflow = page.GetComponentByID<DataRepeater>("8bee1a62-526e-40a5-a40f-907bb8bcd600");

                // Focus is set and then confirmed with IsActiveWithWait before each SendKey, so
                // the key press goes to the intended button and not to whatever held focus before.
                dataRepeaterAddButton.SetFocus();

                // Waits up to 2 seconds for the button to become the active element.
                FrameworkUnitTestAssertion.Assert(dataRepeaterAddButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Go To Control' is not focused, after setting focus on it.");
                dataRepeaterAddButton.SendKey("A");

                // After "A", the submit button must take focus within 1 second. No validation may
                // appear on the repeater, since no validation key has been pressed yet.
                FrameworkUnitTestAssertion.Assert(submitButton.IsActiveWithWait(TimeSpan.FromSeconds(1)), "Trigger Type - GoToControl not working. Submit button is expected to get focus after pressing 'A' when focus was on the data repeater add button.");
                FrameworkUnitTestAssertion.Assert(!dataRepeaterRunDataflow.HasValidations(), "Validation is shown on the Data Repeater even when validation rule does not get trigger by data repeater add button");

                runValidationDataRepeaterAddButton.SetFocus();

                FrameworkUnitTestAssertion.Assert(runValidationDataRepeaterAddButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Run Validation' is not focused, after setting focus on it.");
                runValidationDataRepeaterAddButton.SendKey("D");

                // The first "D" press must show the "Validation Rule Broken" message on the
                // repeater.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunDataflow.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidationRule not working. Data Repeater does not show validation");

                // The index argument selects the row: 1 is the second row here, and 0 below is the
                // first row, according to the failure messages.
                var dataEmailAddressTextbox = dataRepeaterRunDataflow.GetComponentByID<SilverTextBox>("4ce447bd-fe9e-457b-b1fc-d3014e033cbb", 1);
                dataEmailAddressTextbox.SetFocus();

                FrameworkUnitTestAssertion.Assert(dataEmailAddressTextbox.IsActiveWithWait(TimeSpan.FromSeconds(2)), $"Second row Email Address textbox does not get active after focusing on it");

                // After the second-row textbox has been focused, a second "D" press is expected to
                // clear every validation. WaitUntilAllValidationsGone returns a bool that feeds
                // the assertion.
                runValidationDataRepeaterAddButton.SetFocus();

                FrameworkUnitTestAssertion.Assert(runValidationDataRepeaterAddButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Run Validation' is not focused, after setting focus on it.");
                runValidationDataRepeaterAddButton.SendKey("D");
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunDataflow.WaitUntilAllValidationsGone(), "Trigger Type - RunValidationRule not working. Validation is displayed on Data Repeater though rule evaluates true when rule trigger gets trigger by key trigger");

                var dataEmailAddressTextboxNA = dataRepeaterRunDataflow.GetComponentByID<SilverTextBox>("4ce447bd-fe9e-457b-b1fc-d3014e033cbb", 0);
                dataEmailAddressTextboxNA.SetFocus();

                // The other repeater must still have 0 rows within 2 seconds, since its data flow
                // has not run yet. The failure message recounts with GetAllItems, so it reports
                // the count at the time of failure.
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(0, TimeSpan.FromSeconds(2)),
                    $"Data Repeater showing items rows even when data flow does not get trigger by data repeater add button, Expected: '0' but Getting: '{dataRepeater.GetAllItems().Count()}'");

                runDataFlowDataRepeaterAddButton.SetFocus();

                FrameworkUnitTestAssertion.Assert(runDataFlowDataRepeaterAddButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Run Data Flow' is not focused, after setting focus on it.");
                // "B" runs the data flow, which must produce 5 rows. The timeout is 4 seconds,
                // longer than the other waits in this test.
                runDataFlowDataRepeaterAddButton.SendKey("B");
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(5, TimeSpan.FromSeconds(4)), $"Trigger Type - RunDataFlow not working. Data Repeater does not get all rows via data flow. Expected: '5' but Getting: '{dataRepeater.GetAllItems().Count()}'");

                // The first-row textbox is looked up again after the data flow rather than reusing
                // the earlier reference, and its activation is then confirmed.
                dataEmailAddressTextboxNA = dataRepeaterRunDataflow.GetComponentByID<SilverTextBox>("4ce447bd-fe9e-457b-b1fc-d3014e033cbb", 0);
                dataEmailAddressTextboxNA.SetFocus();

                FrameworkUnitTestAssertion.Assert(dataEmailAddressTextboxNA.IsActiveWithWait(TimeSpan.FromSeconds(2)), $"First row Email Address textbox does not get active after focusing on it");
                runValidationDataRepeaterAddButton.SetFocus();

                FrameworkUnitTestAssertion.Assert(runValidationDataRepeaterAddButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Run Validation' is not focused, after setting focus on it.");
                // With the data-flow rows in place, "D" must show the broken-rule message again.
                runValidationDataRepeaterAddButton.SendKey("D");

                FrameworkUnitTestAssertion.Assert(dataRepeaterRunDataflow.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidationRule not working. Data Repeater does not show validation after execution of data flow on data repeater by key trigger");

                triggerActionDataRepeaterAddButton.SetFocus();

                FrameworkUnitTestAssertion.Assert(triggerActionDataRepeaterAddButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Data Repeater where trigger type set as 'Trigger Action' is not focused, after setting focus on it.");
                // "C" triggers the action. The validation repeater is then expected to reach
                // exactly 3 rows within 2 seconds.
                triggerActionDataRepeaterAddButton.SendKey("C");

                FrameworkUnitTestAssertion.Assert(dataRepeaterRunDataflow.GetAllItemsWithWait(3, TimeSpan.FromSeconds(2)), $"Trigger Type - TriggerAction not working. Data row count does not match, Unable to trigger data repeater add button. Expected: '3' but Getting: '{dataRepeaterRunDataflow.GetAllItems().Count()}'");
            });
        }

        /// <summary>
        /// Four buttons react to one checkbox. Each button's state is asserted at page load, after
        /// the checkbox is set true, and after it is set false. The form is then submitted, and
        /// four more buttons whose state comes from flow data are checked.
        /// </summary>
        [Test]
        public void VisibiltityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new RunFlowPage(driver, "18cfa566-cc93-11e8-9c4d-902b34b3f4ae");
                var visibilityCheckbox = page.GetComponentByID<SilverCheckBox>("e40dfa67-c3ea-4db2-bdbe-d7e392ced160");
                var initiallyVisibleThenHiddenButton = page.GetComponentByID<DataRepeaterAddButton>("057f66ba-82eb-4871-a9fe-e848186e5a6a");
                var initiallyHiddenThenVisibleButton = page.GetComponentByID<DataRepeaterAddButton>("b71885e0-51cd-4df7-924e-03da22e0281a");
                var initiallyEnableThenDisableButton = page.GetComponentByID<DataRepeaterAddButton>("a6f7f0ee-d643-4d8c-909b-c67e65c6cb14");
                var initiallyDisableThenEnableButton = page.GetComponentByID<DataRepeaterAddButton>("91461618-3936-4b3c-97f2-22c174873cf9");


                // Initial states: one button visible, one hidden, one enabled and one disabled.
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHiddenButton.IsVisible(), $"Data Repeater Add Button: 'Initially Visible then Hidden' is expected to be initially 'visible' but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyHiddenThenVisibleButton.IsVisible(), $"Data Repeater Add Button: 'Initially Hidden Then Visible' is expected to be initially 'hidden' but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyEnableThenDisableButton.IsDisabled(), $"Data Repeater Add Button: 'Initially Enable Then Disable' is expected to be initially 'enable' but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyDisableThenEnableButton.IsDisabled(), $"Data Repeater Add Buttonn: 'Initially Disable then Enable' is expected to be initially 'disable' but it is not");
                
                // This style check runs while the button is still visible, before the checkbox
                // hides it.
                initiallyVisibleThenHiddenButton.AssertButtonStyle("background-color", "rgba(255, 255, 0, 1)", $"Fail: Override BackGround Color Property on initiallyVisibleThenHidden.");

                // Setting the checkbox to true should flip all four buttons.
                visibilityCheckbox.Value = true;

                // Only this first check waits up to 1 second. The three after it read the state at
                // once.
                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHiddenButton.IsHiddenWithWait(TimeSpan.FromSeconds(1)), $"Silver Dynamic Data Grid Add Button: 'Initially Visible then Hidden' is expected to be 'hidden' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyHiddenThenVisibleButton.IsVisible(), $"Data Repeater Add Button: 'Initially Hidden Then Visible' is expected to be 'visible' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyEnableThenDisableButton.IsDisabled(), $"Data Repeater Add Button: 'Initially Enable Then Disable' is expected to be 'disable' after visibility rule returns true value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyDisableThenEnableButton.IsDisabled(), $"Data Repeater Add Button: 'Initially Disable then Enable' is expected to be 'enable' after visibility rule returns true value, but it is not");

                // Setting the checkbox back to false should restore the four initial states.
                visibilityCheckbox.Value = false;

                FrameworkUnitTestAssertion.Assert(initiallyVisibleThenHiddenButton.IsVisibleWithWait(TimeSpan.FromSeconds(1)), $"Data Repeater Add Button: 'Initially Visible then Hidden' is expected to be 'visible' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyHiddenThenVisibleButton.IsVisible(), $"Data Repeater Add Button: 'Initially Hidden Then Visible' is expected to be 'hidden' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(!initiallyEnableThenDisableButton.IsDisabled(), $"Data Repeater Add Button: 'Initially Enable Then Disable' is expected to be 'enable' after visibility rule returns false value, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyDisableThenEnableButton.IsDisabled(), $"Data Repeater Add Button: 'Initially Disable then Enable' is expected to be 'disable' after visibility rule returns false value, but it is not");

                // The remaining components are looked up only after WaitForFormSubmit returns,
                // since they are asserted on the page shown after the submit.
                var submitButton = page.GetComponentByID<SilverButton>("4ae60bc3-8843-4e9a-8111-959de07ae6c2");
                submitButton.Click();
                page.WaitForFormSubmit();

                var dataRepeaterDataRepeaterAddButtonEnable = page.GetComponentByID<DataRepeaterAddButton>("e6964f81-0770-4544-9090-4d1a78e42fd6");

                // Each of the four buttons is fetched just before its own assertion. Enabled,
                // disabled, visible and hidden states are expected to come from flow data values.
                FrameworkUnitTestAssertion.Assert(!dataRepeaterDataRepeaterAddButtonEnable.IsDisabled(), "Data Repeater Add Button: 'Enable' not gets enable from 'Flow Data' value");

                var dataRepeaterDataRepeaterAddButtonDisable = page.GetComponentByID<DataRepeaterAddButton>("87faace1-078d-4c3e-a8f2-155b91f838b9");

                FrameworkUnitTestAssertion.Assert(dataRepeaterDataRepeaterAddButtonDisable.IsDisabled(), "Data Repeater Add Button: 'Disable' not gets disable from 'Flow Data' value");

                var dataRepeaterDataRepeaterAddButtonVisible = page.GetComponentByID<DataRepeaterAddButton>("3b2b3c6a-4be5-47ba-add0-e7c275f56d65");

                FrameworkUnitTestAssertion.Assert(dataRepeaterDataRepeaterAddButtonVisible.IsVisible(), "Data Repeater Add Button: 'Visible' not gets visible from 'Flow Data' value");

                var dataRepeaterDataRepeaterAddButtonHidden = page.GetComponentByID<DataRepeaterAddButton>("a0ed8075-280c-4d4d-8709-8a8f5aa8ead3");

                FrameworkUnitTestAssertion.Assert(!dataRepeaterDataRepeaterAddButtonHidden.IsVisible(), "Data Repeater Add Button: 'Hidden' not gets hidden from 'Flow Data' value");
            });
        }

        /// <summary>
        /// Opens the same flow as BasicPropertyTest with two extra arguments. One button must show
        /// translated text; the other must keep its untranslated text.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var page = new RunFlowPage(driver, "c848c219-cc8b-11e8-9c4d-902b34b3f4ae", "TRANSLATION ACCOUNT", "decisions");
                var frenchDataRepeaterAddButton = page.GetComponentByID<DataRepeaterAddButton>("2bfdbb98-6313-4c9a-bc53-3d24358ac17a");
                var emptyDataRepeaterAddButton = page.GetComponentByID<DataRepeaterAddButton>("0ab0c264-f33b-43a5-a793-953a16b1d182");

                // AssertUntilTextMatch takes the expected text "knopka" and the failure message.
                // The translated button must end up showing this text.
                frenchDataRepeaterAddButton.AssertUntilTextMatch("knopka", "Fail: Control 'DataRepeaterAddButton' is expected to have translated text");

                // This button has no translation configured, so its text must stay as "Button".
                emptyDataRepeaterAddButton.AssertUntilTextMatch("Button", "Fail: Control 'DataRepeaterAddButton' is not expected to have translated text");
            });


        }
    }
}
