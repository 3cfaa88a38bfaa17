/*
 * Drives browser tests of the JavaScript-based form data control through Selenium. Each test opens
 * a flow by ID in a RunFlowPage, looks up controls by element ID, acts on them and checks the
 * outcome with FrameworkUnitTestAssertion. The one-time setup runs the Selenium configuration
 * check before the tests. Every test body is a lambda passed to WebTestRunner.RunTest, which
 * supplies the RemoteWebDriver. Within a test, values are set before the button or key that
 * submits them, and after each form change the tests wait on the page and fetch controls again
 * instead of reusing earlier references.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.JSControl
{
    /// <summary>
    /// Tags the fixture with a category and subcategory through the framework's own attribute,
    /// alongside NUnit's fixture marker.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form JSControls")]
    [TestFixture]
    public class JSBasedFormDataComponentTest
    {
        /// <summary>
        /// Runs once before the tests in this fixture, so the configuration check is shared by all
        /// of them rather than repeated per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Exercises one form in a single pass: text round trips, help message, raising and
        /// clearing a validation rule, computed CSS on a styled control, a producer-to-consumer
        /// data flow, a date string flowing into a text box and date picker, and tab order. The
        /// steps share page state, so later checks depend on earlier ones. For example, the
        /// validation control is left holding 'admin' before the data flow button is clicked again.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest( ( RemoteWebDriver driver ) => {
                // The flow ID picks which flow the page opens, and each lookup below finds a
                // control on it by element ID and wraps it in the requested page-model type.
                RunFlowPage page = new RunFlowPage( driver, "e2f03087-af3f-11e8-b114-e0d55e9239a6" );
                JSBasedFormDataComponent jsDataComponentWithHelpMessage = page.GetComponentByID<JSBasedFormDataComponent>( "ce28b784-a1ba-4db7-820f-156c82b9967e" );
                JSBasedFormDataComponent jsDataComponentProducer = page.GetComponentByID<JSBasedFormDataComponent>( "d24aa3f8-5158-4522-9eae-53696b820cab" );
                JSBasedFormDataComponent jsDataComponentConsumer = page.GetComponentByID<JSBasedFormDataComponent>( "e71cac1d-5a24-4e89-9e74-46f145e09dcb" );
                JSBasedFormDataComponent jsDataComponentWithValidationRule = page.GetComponentByID<JSBasedFormDataComponent>( "a72820ad-8264-44f9-8590-7d435121bc36" );
                JSBasedFormDataComponent jsDataComponentWithCSSStyle = page.GetComponentByID<JSBasedFormDataComponent>( "eba78116-9f1d-4f6c-af0b-801848d9cdc4" );
                SilverTextBox textBoxBoundToDataFlow = page.GetComponentByID<SilverTextBox>( "a053bb89-c065-48bc-bac0-bbffaf913aca" );
                SilverDatePicker datePickerComponent = page.GetComponentByID<SilverDatePicker>( "7432a6ae-9039-476d-b6fb-1f6c4996c385" );
                SilverButton buttonToSubmitForm = page.GetComponentByID<SilverButton>( "12e20a68-a40c-490d-a1d6-f16b885fb1b8" );
                SilverEventButton buttonToTriggerDataFlow = page.GetComponentByID<SilverEventButton>( "d8aa78e1-5318-4234-b4bf-9fc28e6bd629" );

                // Writing Text and reading it straight back checks the control's round trip with
                // no submit or data flow in between.
                jsDataComponentWithHelpMessage.Text = "Gold Silver";
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithHelpMessage.Text == "Gold Silver",
                    $"Fail: Given Text to jsDataComponentWithHelpMessage is not matching, Given 'Gold Silver', but getting '{jsDataComponentWithHelpMessage.Text}'. " );

                jsDataComponentWithCSSStyle.Text = "Bronze Silver";
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithCSSStyle.Text == "Bronze Silver",
                    $"Fail: Given Text to jsDataComponentWithCSSStyle is not matching, Given 'Bronze Silver', but getting '{jsDataComponentWithCSSStyle.Text}'. " );

                // HelpMessage is compared with a shared constant, so changing that constant
                // changes what this check expects.
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithHelpMessage.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message on jsDataComponentWithHelpMessage does not matched. Expected '"
                + WebTestConstants.HelpMessage + "' and actual is '" + jsDataComponentWithHelpMessage.HelpMessage + "'" );

                // A value without 'admin' is set and the submit button clicked, so the validation
                // rule fires. The same message is expected both on the control and on the button.
                jsDataComponentWithValidationRule.Text = " JS Component";
                buttonToSubmitForm.Click();
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithValidationRule.HasValidationWithMessage( "Validation Rule Broken : This JsDataControl Should contain 'admin' ." ),
                    "Fail: Correct Validation is not shown on jsDataComponentWithValidationRule when passing it a wrong value according to the validation rule. " );
                FrameworkUnitTestAssertion.Assert( buttonToSubmitForm.HasValidationWithMessage( "Validation Rule Broken : This JsDataControl Should contain 'admin' ." ),
                    "Fail: Correct Validation is not shown on silverButton when passing it a wrong value according to the validation rule. " );

                // After 'admin' is entered, the data-flow button is clicked, not the submit
                // button. The waiting variant WaitUntilAllValidationsGone gives the page time to
                // remove the messages from both the control and the button.
                jsDataComponentWithValidationRule.Text = "admin";
                buttonToTriggerDataFlow.Click();
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithValidationRule.WaitUntilAllValidationsGone(),
                    "Fail: Validation is still shown on jsDataComponentWithValidationRule, even after adding a right value in its text." );
                FrameworkUnitTestAssertion.Assert( buttonToSubmitForm.WaitUntilAllValidationsGone(),
                    "Fail: Validation is still shown on silverButton, even after adding a right value in jsDataComponentWithValidationRule's text." );

                // Font family is checked through HasFontFamily. The other properties go through
                // AssertStyle, which takes the CSS property name, the expected value and the
                // failure message. Colours are written in rgba form; for example, red is
                // 'rgba(255, 0, 0, 1)'.
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithCSSStyle.HasFontFamily( "Arial" ),
                    "Fail: Expected font-family is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                jsDataComponentWithCSSStyle.AssertStyle( "font-size", "15px",
                    "Fail: Expected font-size is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                jsDataComponentWithCSSStyle.AssertStyle( "color", "rgba(255, 0, 0, 1)",
                    "Fail: Expected color is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                jsDataComponentWithCSSStyle.AssertStyle( "background-color", "rgba(173, 216, 230, 1)",
                    "Fail: Expected background-color is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                jsDataComponentWithCSSStyle.AssertStyle( "border-color", "rgba(0, 0, 255, 255)",
                    "Fail: Expected border-color is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                jsDataComponentWithCSSStyle.AssertStyle( "border-style", "solid",
                    "Fail: Expected border-style is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                jsDataComponentWithCSSStyle.AssertStyle( "border-width", "3px",
                    "Fail: Expected border-width is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                jsDataComponentWithCSSStyle.AssertStyle( "font-style", "italic",
                    "Fail: Expected font-style is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                // Font weight is compared as the numeric string '700', not as a keyword.
                jsDataComponentWithCSSStyle.AssertStyle( "font-weight", "700",
                    "Fail: Expected font-weight is not applied on jsDataComponentWithCSSStyle, when styled using Css" );
                jsDataComponentWithCSSStyle.AssertStyle( "text-decoration", "underline",
                    "Fail: Expected text-decoration-line is not applied on jsDataComponentWithCSSStyle, when styled using Css" );

                // The producer's text is read back first, so a consumer mismatch afterwards points
                // at the data flow rather than at entering the text.
                jsDataComponentProducer.Text = "Welcome From DataProducer";
                FrameworkUnitTestAssertion.Assert( jsDataComponentProducer.Text == "Welcome From DataProducer",
                    "Fail: Given Text to jsDataComponentProducer is not matching. " );

                // AssertUntilTextMatch waits for the consumer to match instead of reading once,
                // since the flow runs after the click. The interpolated failure message captures
                // Text when the call is made, before the wait.
                buttonToTriggerDataFlow.Click();
                jsDataComponentConsumer.AssertUntilTextMatch( "Welcome From DataProducer", $"Fail: Expected text as 'Welcome From DataProducer', after running data producer and consumer dataflow, but getting '{jsDataComponentConsumer.Text}'. " );

                // The same producer and button are reused with a date string, so the flow now
                // copies '1/12/1990' into a bound text box and a date picker.
                jsDataComponentProducer.Text = "1/12/1990";
                buttonToTriggerDataFlow.Click();
                textBoxBoundToDataFlow.AssertUntilTextMatch( "1/12/1990", "Fail: DataFlow is not working between JsDataControl and textbox, Text inside textbox after dataflow run is not matching . " );

                // '1/12/1990' is expected as month 1, day 12, year 1990, so the date picker must
                // hold 12 January 1990. A day-first reading would give 1 December and fail this
                // check.
                var expectedDate = new System.DateTime( 1990, 1, 12 );
                FrameworkUnitTestAssertion.Assert( datePickerComponent.DateControl.HasDateTimeValue( expectedDate ),
                    $"Fail: DataFlow is not working between JsDataControl and DatePicker,  expected:'{expectedDate}' Getting:'{datePickerComponent.DateControl.Value}'" );

                // Focus is set and confirmed before Tab is sent, so the following checks measure
                // only the effect of the Tab key.
                jsDataComponentWithHelpMessage.SetFocus();
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithHelpMessage.IsActive(), "Fail: jsDataComponentWithHelpMessage does not have focus after setting focus on it." );

                jsDataComponentWithHelpMessage.SendKey( Keys.Tab );
                FrameworkUnitTestAssertion.Assert( !jsDataComponentWithHelpMessage.IsActive(), "Fail: After pressing tab, jsDataComponentWithHelpMessage still have focus on it." );
                // The two checks together show that focus both left the help-message control and
                // landed on the producer, which must therefore come next in tab order.
                FrameworkUnitTestAssertion.Assert( jsDataComponentProducer.IsActive(), "Fail: jsDataComponentProducer does not have focus on it, after tabbing out from jsDataComponentWithHelpMessage" );
            } );
        }

        /// <summary>
        /// Fills several controls with alphabetic, numeric, special-character, alphanumeric and
        /// markup-like text, submits, and checks that each value arrives unchanged on the next
        /// form. One control is never written; its preset text is checked before and after the
        /// submit.
        /// </summary>
        [Test]
        public void DataMappingTest()
        {
            WebTestRunner.RunTest( ( RemoteWebDriver driver ) => {
                // A separate flow ID opens the flow used for mapping, whose first form takes input
                // and whose next form is read after submit.
                RunFlowPage page = new RunFlowPage( driver, "251050d4-acf5-11e8-b113-e0d55e9239a6" );
                JSBasedFormDataComponent jsDataComponentWithAlphabet = page.GetComponentByID<JSBasedFormDataComponent>("c1d6ea70-0361-4852-add9-93e90589f8a7");
                JSBasedFormDataComponent jsDataComponentWithNumbers = page.GetComponentByID<JSBasedFormDataComponent>( "d4fef73b-452f-4a01-babe-0cdc2996d05f" );
                JSBasedFormDataComponent jsDataComponentWithSpecialCharacter = page.GetComponentByID<JSBasedFormDataComponent>( "a3d5dc46-23ba-4426-9483-d8dc97dd6718" );
                JSBasedFormDataComponent jsDataComponentWithAlphaNumeric = page.GetComponentByID<JSBasedFormDataComponent>( "f5c24ae9-5257-4e70-be54-ac6108109e64" );
                JSBasedFormDataComponent jsDataComponentWithBadInputs = page.GetComponentByID<JSBasedFormDataComponent>( "ed11946c-6b11-407f-8495-3f1158b932b7" );
                JSBasedFormDataComponent jsDataComponentTextFromInput = page.GetComponentByID<JSBasedFormDataComponent>( "ecca3edc-f16c-4532-8eb6-bee267af41c0" );
                JSBasedFormDataComponent jsDataComponentWithCSSStyle = page.GetComponentByID<JSBasedFormDataComponent>( "e2889041-49d6-4bdc-95ea-b3ae3ce6ff11" );
                SilverButton buttonToSubmitForm = page.GetComponentByID<SilverButton>( "9c22ee21-63a6-4294-a426-54dc771a11db" );

                // These values are not read back before the submit, so any change to them only
                // shows in the checks after the next form loads.
                jsDataComponentWithAlphabet.Text = "ABCDEF";
                jsDataComponentWithNumbers.Text = "12345.639";
                jsDataComponentWithSpecialCharacter.Text = "@#$%^&*";
                jsDataComponentWithAlphaNumeric.Text = "ASDSX1255.06203";
                // Markup-like text is compared by exact string equality afterwards, so tags must
                // come through as literal characters.
                jsDataComponentWithBadInputs.Text = "<title> Hello </title> <br> <p>";
                jsDataComponentWithCSSStyle.Text = "@examplecorp";

                // This control is only read; its preset text is the baseline that the check after
                // submit compares against.
                FrameworkUnitTestAssertion.Assert( jsDataComponentTextFromInput.Text == "Text From Input",
                    $"Fail: Given Text to jsDataComponentTextFromInput is not matching, Given 'Text From Input', but getting '{jsDataComponentTextFromInput.Text}'. " );

                // The click is followed by WaitForFormSubmit before any lookup, and every control
                // is then fetched anew rather than reusing the first form's references.
                buttonToSubmitForm.Click();
                page.WaitForFormSubmit();

                // Only the alphabet control is fetched by a different ID after submit. The others
                // use the same IDs they had before, so those checks read whatever control carries
                // that ID on the new form.
                jsDataComponentWithAlphabet = page.GetComponentByID<JSBasedFormDataComponent>( "8979fc39-619c-44d1-b4e0-3eaab4718949" );
                jsDataComponentWithNumbers = page.GetComponentByID<JSBasedFormDataComponent>( "d4fef73b-452f-4a01-babe-0cdc2996d05f" );
                jsDataComponentWithSpecialCharacter = page.GetComponentByID<JSBasedFormDataComponent>( "a3d5dc46-23ba-4426-9483-d8dc97dd6718" );
                jsDataComponentWithAlphaNumeric = page.GetComponentByID<JSBasedFormDataComponent>( "f5c24ae9-5257-4e70-be54-ac6108109e64" );
                jsDataComponentWithBadInputs = page.GetComponentByID<JSBasedFormDataComponent>( "ed11946c-6b11-407f-8495-3f1158b932b7" );
                jsDataComponentTextFromInput = page.GetComponentByID<JSBasedFormDataComponent>( "ecca3edc-f16c-4532-8eb6-bee267af41c0" );
                jsDataComponentWithCSSStyle = page.GetComponentByID<JSBasedFormDataComponent>( "e2889041-49d6-4bdc-95ea-b3ae3ce6ff11" );

                FrameworkUnitTestAssertion.Assert( jsDataComponentWithAlphabet.Text == "ABCDEF",
                    $"Fail: Text of MappedjsDataComponentWithAlphabet is not matching, Given 'ABCDEF', but after DataMapping getting '{jsDataComponentWithAlphabet.Text}'. " );
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithNumbers.Text == "12345.639",
                    $"Fail: Text of MappedjsDataComponentWithNumbers is not matching, Given '12345.639', but after DataMapping getting '{jsDataComponentWithNumbers.Text}'. " );
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithSpecialCharacter.Text == "@#$%^&*",
                    $"Fail: Text of MappedjsDataComponentWithSpecialCharacter is not matching, Given '@#$%^&*', but after DataMapping getting '{jsDataComponentWithSpecialCharacter.Text}'. " );
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithAlphaNumeric.Text == "ASDSX1255.06203",
                    $"Fail: Text of MappedjsDataComponentWithAlphaNumeric is not matching, Given 'ASDSX1255.06203', but after DataMapping getting '{jsDataComponentWithAlphaNumeric.Text}'. " );
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithBadInputs.Text == "<title> Hello </title> <br> <p>",
                    $"Fail: Text of MappedjsDataComponentWithBadInputs is not matching, Given '<title> Hello </title> <br> <p>', but after DataMapping getting '{jsDataComponentWithBadInputs.Text}'. " );
                FrameworkUnitTestAssertion.Assert( jsDataComponentTextFromInput.Text == "Text From Input",
                    $"Fail: Text of MappedjsDataComponentTextFromInput is not matching, Given 'Text From Input', but after DataMapping getting '{jsDataComponentTextFromInput.Text}'. " );
                FrameworkUnitTestAssertion.Assert( jsDataComponentWithCSSStyle.Text == "@examplecorp",
                   $"Fail: Text of MappedjsDataComponentWithCSSStyle is not matching, Given '@examplecorp', but after DataMapping getting '{jsDataComponentWithCSSStyle.Text}'. " );
            } );
        }

        /// <summary>
        /// Checks the initial hidden and disabled states, rules that show or enable a control once
        /// a text box holds a given word, and the initial states on a second form. It then goes
        /// back, ticks two checkboxes on the first form and submits again, so the second form's
        /// hidden and disabled controls are expected to become visible and enabled.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest( ( RemoteWebDriver driver ) => {
                RunFlowPage page = new RunFlowPage( driver, "67359f55-ad0d-11e8-b113-e0d55e9239a6" );
                SilverTextBox textBoxToMakeJsDataControlVisible = page.GetComponentByID<SilverTextBox>("cc959a60-ca0b-410b-a7d4-d61f54e7b892");
                SilverTextBox textBoxToMakeJsDataControlEnable = page.GetComponentByID<SilverTextBox>( "1c45fd47-6c74-498e-ac84-c536f071a06c" );
                JSBasedFormDataComponent hiddenJsDataComponent = page.GetComponentByID<JSBasedFormDataComponent>( "abb4b5f1-d9bc-4604-a9a4-4f999d5b4c66" );
                JSBasedFormDataComponent disableJsDataComponent = page.GetComponentByID<JSBasedFormDataComponent>( "8bb5faee-fe51-4f31-969d-6c21e8c5ae68" );
                SilverButton buttonToSubmitForm = page.GetComponentByID<SilverButton>( "a50ae401-d35a-4258-b818-d1360fa9660f" );

                // An immediate IsVisible check is used for the initial state. The state after
                // typing 'show' uses IsVisibleWithWait, because the rule takes effect only after
                // the text is entered.
                FrameworkUnitTestAssertion.Assert( !hiddenJsDataComponent.IsVisible(), "Fail: hiddenJsDataComponent control is still visible when InitiallyVisible is set to false." );
                textBoxToMakeJsDataControlVisible.Text = "show";
                FrameworkUnitTestAssertion.Assert( hiddenJsDataComponent.IsVisibleWithWait(),
                    "Fail: hiddenJsDataComponent control is not visible, even after enterting 'show' text into textBoxToMakeJsDataControlVisible. " );

                // The enable rule is checked the same way: IsDisabled reads the initial state at
                // once, and IsEnabledWithWait waits after 'enable' is typed.
                FrameworkUnitTestAssertion.Assert( disableJsDataComponent.IsDisabled(), "Fail: disableJsDataComponent control is still enable when InitiallyEnable is set to false." );
                textBoxToMakeJsDataControlEnable.Text = "enable";
                FrameworkUnitTestAssertion.Assert( disableJsDataComponent.IsEnabledWithWait(),
                    "Fail: disableJsDataComponent control is not enable, even after enterting 'enable' text into textBoxToMakeJsDataControlEnable. " );

                // On this first submit the checkboxes on the first form are still unset. So on the
                // second form, two controls are expected hidden and disabled, and the third
                // visible and enabled.
                buttonToSubmitForm.Click();
                page.WaitForFormSubmit();
                JSBasedFormDataComponent hiddenJsDataComponentOnNextForm = page.GetComponentByID<JSBasedFormDataComponent>( "11d9f347-7ac8-4f05-8c5f-778e29f5f4cf" );
                JSBasedFormDataComponent disableJsDataComponentNextForm = page.GetComponentByID<JSBasedFormDataComponent>( "6cefcae6-cf14-43a8-8bf8-121c4978cc11" );
                JSBasedFormDataComponent visibleAndEnableJsDataComponentNextForm = page.GetComponentByID<JSBasedFormDataComponent>( "33f4bed8-de09-42e9-bd20-d8a70141c1c4" );
                SilverPreviousButton buttonToGoToFirstForm = page.GetComponentByID<SilverPreviousButton>( "c5ee2534-26c1-491d-b860-d1d197919689" );

                FrameworkUnitTestAssertion.Assert( visibleAndEnableJsDataComponentNextForm.IsVisible(), "Fail: visibleAndEnableJsDataComponentNextForm control is not visible when InitiallyVisible is set to true." );
                FrameworkUnitTestAssertion.Assert( !visibleAndEnableJsDataComponentNextForm.IsDisabled(), "Fail: visibleAndEnableJsDataComponentNextForm control is not enable  when InitiallyEnable is set to false." );
                FrameworkUnitTestAssertion.Assert( !hiddenJsDataComponentOnNextForm.IsVisible(), "Fail: hiddenJsDataComponentOnNextForm control is still visible when InitiallyVisible is set to false." );
                FrameworkUnitTestAssertion.Assert( disableJsDataComponentNextForm.IsDisabled(), "Fail: disableJsDataComponentNextForm control is still enabled when InitiallyEnable is set to false." );
                // The previous button returns to the first form, which is waited on just like a
                // submit. The submit button is then looked up again by its same ID, because the
                // earlier reference belongs to the form that was left.
                buttonToGoToFirstForm.Click();
                page.WaitForFormSubmit();

                SilverCheckBox checkBoxToMakeControlVisibleOnNextForm = page.GetComponentByID<SilverCheckBox>( "b03bf8ae-3b9a-45ad-82bf-5a971bdfa078" );
                SilverCheckBox checkBoxToMakeControlEnableOnNextForm = page.GetComponentByID<SilverCheckBox>( "1250d439-a8a7-4f21-b192-723ec957347c" );
                buttonToSubmitForm = page.GetComponentByID<SilverButton>( "a50ae401-d35a-4258-b818-d1360fa9660f" );
                // The second form's rules read these two checkbox values, so both are set true
                // before the submit that leads there.
                checkBoxToMakeControlVisibleOnNextForm.Value = true;
                checkBoxToMakeControlEnableOnNextForm.Value = true;
                buttonToSubmitForm.Click();
                page.WaitForFormSubmit();

                // The second form has loaded again, so its two controls are fetched anew before
                // the waiting checks.
                hiddenJsDataComponentOnNextForm = page.GetComponentByID<JSBasedFormDataComponent>( "11d9f347-7ac8-4f05-8c5f-778e29f5f4cf" );
                disableJsDataComponentNextForm = page.GetComponentByID<JSBasedFormDataComponent>( "6cefcae6-cf14-43a8-8bf8-121c4978cc11" );

                FrameworkUnitTestAssertion.Assert(hiddenJsDataComponentOnNextForm.IsVisibleWithWait(), "Fail: hiddenJsDataComponentOnNextForm control is not visible, even when we pass value to checkBoxToMakeControlVisibleOnNextForm on first form as true.");
                FrameworkUnitTestAssertion.Assert( disableJsDataComponentNextForm.IsEnabledWithWait(), "Fail: disableJsDataComponentNextForm control is not enabled, even when we pass value to checkBoxToMakeControlEnableOnNextForm on first form as true." );
            } );
        }

        /// <summary>
        /// Checks four key triggers on one control, each arrow tied to a different action. Down
        /// runs validation, Up runs a data flow that sets the text to 'admin', Left moves focus to
        /// the submit button, and Right triggers an action that completes the flow. Focus is set
        /// before the first key and set again after Left has moved it away, because the keys are
        /// sent to this control.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest( ( RemoteWebDriver driver ) => {
                RunFlowPage page = new RunFlowPage( driver, "050ee498-ad22-11e8-b113-e0d55e9239a6" );
                JSBasedFormDataComponent jsDataComponent = page.GetComponentByID<JSBasedFormDataComponent>( "bd7159ce-6463-44b8-93cd-f002af57d223" );
                SilverButton buttonToSubmitForm = page.GetComponentByID<SilverButton>( "8e1d80ad-6155-489d-aa37-5b249019daaa" );

                jsDataComponent.SetFocus();
                FrameworkUnitTestAssertion.Assert( jsDataComponent.IsActive(), "Fail: JsDataComponent does not have focus." );

                // Down must raise the validation message for text lacking 'admin'.
                jsDataComponent.SendKey( Keys.ArrowDown );

                FrameworkUnitTestAssertion.Assert( jsDataComponent.HasValidationWithMessage( "Validation Rule Broken : Js DataControl should contain 'admin'." ),
                    " Fail: KeyTrigger - Run Validation, JsDataComponent control does not have validation after pressing key 'Down - Arrow'." );

                jsDataComponent.SendKey( Keys.ArrowUp );
                // The data flow started by Up may finish after the key press, so the text is
                // awaited rather than read once.
                jsDataComponent.AssertUntilTextMatch( "admin", " Fail: KeyTrigger - Run DataFlow , Text of JsDataComponent is not matching with text expected, after runing dataflow by pressing key 'Up-Arrow'.");

                jsDataComponent.SendKey( Keys.ArrowLeft );
                // Left moves focus away, so the next step must call SetFocus again before Right
                // can be sent to this control.
                FrameworkUnitTestAssertion.Assert( buttonToSubmitForm.IsActive(), "Fail: KeyTrigger - Goto Control, silverButton control does not get focused, even after setting focus on it by preesing key 'Left-Arrow'." );

                jsDataComponent.SetFocus();
                FrameworkUnitTestAssertion.Assert( jsDataComponent.IsActive(), "Fail: JsDataComponent control does not get focused, even after setting focus on it, after going to silverButton control" );

                // Right ends the flow, so the page is waited on. A FlowCompleteDialog built over
                // the page must then show the message 'Flow Completed'.
                jsDataComponent.SendKey( Keys.ArrowRight );
                page.WaitForFormSubmit();

                FlowCompleteDialog flowCompleteDialog = new FlowCompleteDialog(page);
                FrameworkUnitTestAssertion.Assert( flowCompleteDialog.Message == "Flow Completed",
                    $" On Flow completed dialog which displayed, after triggering action by pressing key 'Right - Arrow', Flow complete message does not matched. Expected 'Flow Completed' and actual is '{flowCompleteDialog.Message}'" );

            } );
        }

        /// <summary>
        /// Types one value into a string-array control and submits. It then checks that a checkbox
        /// list on the next form holds that value plus two fixed entries, selects all three and
        /// confirms they read back as selected.
        /// </summary>
        [Test]
        public void StringArrayDataControlWithoutDifferentOutputDataTest()
        {
            WebTestRunner.RunTest( ( RemoteWebDriver driver ) => {
                RunFlowPage page = new RunFlowPage( driver, "e7b570d4-101c-11e9-b14c-e0d55e9239a6" );
                JSBasedFormDataComponent jsDataControl = page.GetComponentByID<JSBasedFormDataComponent>( "1c98bd15-e216-4470-bb89-2c1bba03b8f3" );
                SilverButton buttonToSubmitForm = page.GetComponentByID<SilverButton>( "abe93c28-491e-4bdc-afd4-1f5f279c4938");

                // AssertUntilTextMatch waits even for text that was just typed, so the value has
                // settled before the submit click.
                jsDataControl.Text = "Wave";
                jsDataControl.AssertUntilTextMatch( "Wave", $"Fail: Entrered Text in JsDataControl is not matching, Entered 'Wave', but getting '{jsDataControl.Text}'. " );

                buttonToSubmitForm.Click();
                page.WaitForFormSubmit();

                SilverCheckBoxList checkBoxList = page.GetComponentByID<SilverCheckBoxList>( "24ad6a7d-c7ae-4f45-a728-310a7b4176e6" );

                // The first entry is the typed 'Wave'; the other two are fixed values the list
                // must also contain.
                string[] checkBoxValues = { "Wave", "Second Value From Control", "Testing" };
                FrameworkUnitTestAssertion.Assert( checkBoxList.HasCheckBoxes( checkBoxValues ),
                    $"Fail : CheckBoxList does not have expected values when mapping data of StringArrayJSDataControl from first form. Expected : { string.Join( ", ", checkBoxValues ) }" );
                // Selected is set to all three values, and HasSelectedCheckBoxes then confirms
                // each one reads back as checked.
                checkBoxList.Selected = checkBoxValues;

                FrameworkUnitTestAssertion.Assert( checkBoxList.HasSelectedCheckBoxes( checkBoxValues ),
                    $"Fail : CheckBoxList does not have expected values as selected, Expected : { string.Join( ", ", checkBoxValues ) }, to be selected." );
            } );
        }

        /// <summary>
        /// Follows the same steps as the previous test, on a different flow and control, with
        /// 'Automation' as the typed value. The submit button and checkbox list are looked up by
        /// the same IDs as in that test.
        /// </summary>
        [Test]
        public void StringArrayDataControlWithDifferentOutputDataTest()
        {
            WebTestRunner.RunTest( ( RemoteWebDriver driver ) => {
                RunFlowPage page = new RunFlowPage( driver, "2b8cb8ec-124e-11e9-b14e-e0d55e9239a6" );
                JSBasedFormDataComponent jsDataControl = page.GetComponentByID<JSBasedFormDataComponent>( "0bd981e5-183a-4c9a-aae3-3753c426798a" );
                SilverButton buttonToSubmitForm = page.GetComponentByID<SilverButton>( "abe93c28-491e-4bdc-afd4-1f5f279c4938" );

                jsDataControl.Text = "Automation";
                jsDataControl.AssertUntilTextMatch( "Automation", $"Fail: Entrered Text in JsDataControl is not matching, Entered 'Automation', but getting '{jsDataControl.Text}'. " );

                buttonToSubmitForm.Click();
                page.WaitForFormSubmit();

                SilverCheckBoxList checkBoxList = page.GetComponentByID<SilverCheckBoxList>( "24ad6a7d-c7ae-4f45-a728-310a7b4176e6" );

                string[] checkBoxValues = { "Automation", "Second Value From Control", "Testing" };
                FrameworkUnitTestAssertion.Assert( checkBoxList.HasCheckBoxes( checkBoxValues ),
                    $"Fail : CheckBoxList does not have expected values when mapping data of StringArrayJSDataControl from first form. Expected : { string.Join( ", ", checkBoxValues ) }" );
                checkBoxList.Selected = checkBoxValues;

                FrameworkUnitTestAssertion.Assert( checkBoxList.HasSelectedCheckBoxes( checkBoxValues ),
                    $"Fail : CheckBoxList does not have expected values as selected, Expected : { string.Join( ", ", checkBoxValues ) }, to be selected." );
            } );
        }
    }
}
