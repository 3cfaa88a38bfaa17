/*
 * Runs browser-level NUnit tests against the time picker control on pre-built flow pages, driving
 * a Selenium WebDriver through page-model wrappers. Each test hands a lambda to
 * WebTestRunner.RunTest, which supplies the driver; inside, a RunFlowPage is opened by flow page
 * id, components are fetched by id with GetComponentByID, and then values are typed, selected or
 * tabbed out of and the results are checked through FrameworkUnitTestAssertion. When a form is
 * submitted by a button or by an outcome rule, the test calls WaitForFormSubmit before looking up
 * components of the next form, so that the lookups target the form that follows. Times are built
 * as TimeSpan values for selection and comparison, while text assertions use the picker's 12-hour
 * display format or a textbox's 24-hour format. The one-time setup checks the Selenium
 * configuration before any test body runs.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Groups the fixture under the form-controls category used by the framework's test reporting,
    /// alongside NUnit's own fixture marker.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverTimePickerTest
    {
        /// <summary>
        /// NUnit runs a OneTimeSetUp method once, before the first test in the fixture, so the
        /// Selenium check happens a single time rather than per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Every test below needs a working WebDriver, so this check comes before any flow page
            // is opened.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Covers value population (static, from flow and list selection), typed and dropdown
        /// input, and the hand-off of both values to the next form after submit.
        /// </summary>
        [Test]
        public void BasicTest()
        { 
            // The lambda receives the driver that RunTest provides; all page and component objects
            // in this test are built from it.
            WebTestRunner.RunTest(driver =>
            {
                // The same flow page id is opened by TooltipTest and by the mobile method further
                // down, so changing the flow behind it affects all three.
                const string flowPageId = "b20074f8-afeb-11e7-9bef-902b34ce825b";
                // Opening the flow page by id loads its first form; the component lookups that
                // follow are made against that form.
                RunFlowPage flowPage = new RunFlowPage(driver, flowPageId);

                // These component id strings also appear on other flow pages in this fixture, so a
                // lookup only identifies a component together with the page that is loaded at that
                // moment.
                SilverTimePicker SilverTimePicker1 = flowPage.GetComponentByID<SilverTimePicker>("e831bd73-c0b9-453a-9681-a6559be8b96b");
                SilverTimePicker SilverTimePicker2 = flowPage.GetComponentByID<SilverTimePicker>("58c17a56-82cb-412c-8700-9bf236969b13");
                SilverTimePicker SilverTimePicker3 = flowPage.GetComponentByID<SilverTimePicker>("b427c34b-ed2a-49a1-881a-b9b0646e2c37");
                // This button submits the first form; the pickers read after submission are looked
                // up only after it has been clicked and the wait has finished.
                SilverButton check = flowPage.GetComponentByID<SilverButton>("769dc8ec-2529-4e00-a71c-26aaf3f3c41d");

                // Displayed text is in 12-hour form with seconds and an AM/PM suffix, so the
                // static value of 9 h 20 min 20 s must read exactly "09:20:20 AM".
                SilverTimePicker1.AssertUntilTextMatch("09:20:20 AM", $"Static value not populated correctly, expected - 09:20:20 AM, actual - {SilverTimePicker1.Text}");
                // Picker 2 takes its starting value from the flow rather than a constant; the
                // expected text is again the 12-hour form.
                SilverTimePicker2.AssertUntilTextMatch("09:09:09 AM", $"Input value from flow not populated correctly, expected - 09:09:09 AM, actual - {SilverTimePicker2.Text}");
                // Picker 3 has a static value with zero seconds, so its text is "09:20:00 AM"
                // rather than "09:20:00".
                SilverTimePicker3.AssertUntilTextMatch("09:20:00 AM", $"Static value not populated correctly, expected - 09:20:00 AM, actual - {SilverTimePicker3.Text}");

                // Besides the text box, the picker's dropdown list must show the same entry as
                // selected; the expected string uses the same 12-hour format as the text.
                FrameworkUnitTestAssertion.Assert(SilverTimePicker3.GetSelectedTimeFromList() == "09:20:00 AM",
                    $"Invalid selected time in list, expected - 09:20:00 AM, actual - {SilverTimePicker3.GetSelectedTimeFromList()}");

                //Test if HelpMessage on toolTip is correct
                FrameworkUnitTestAssertion.Assert(
                        SilverTimePicker1.HelpMessage == WebTestConstants.HelpMessage,
                        $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{SilverTimePicker1.HelpMessage}'");

                // 23 hours, 11 minutes and 0 seconds is the TimeSpan equivalent of the 12-hour
                // text typed on the next line: 11 PM is hour 23.
                var hourMinuteSecondOnTimePicker2 = new System.TimeSpan(23, 11, 0);
                // Typing into the text box, rather than using the list, checks that free text is
                // parsed into the picker's selected time.
                SilverTimePicker2.Text = "11:11:00 PM";
                // The comparison is against the TimeSpan, so "11:11:00 PM" must be understood as
                // 23:11:00 and not 11:11:00.
                SilverTimePicker2.AssertSelectedTime(hourMinuteSecondOnTimePicker2, "Invalid time when entered in textbox.");

                // 9:35 AM is chosen from the dropdown on picker 1; the same TimeSpan is reused
                // after submit to check the value on the next form.
                var hourMinuteSecondOnTimePicker1 = new System.TimeSpan(9, 35, 0);
                // SelectTime takes a TimeSpan and drives the picker's list, as opposed to
                // assigning Text on picker 2 above.
                SilverTimePicker1.SelectTime(hourMinuteSecondOnTimePicker1);
                SilverTimePicker1.AssertSelectedTime(hourMinuteSecondOnTimePicker1, "Invalid selected time for static input timepicker when selected from dropdown.");

                // Submit the form
                check.Click();
                // After the click the test waits for the submitted form to be replaced before
                // querying it; the two lookups below are meant for the next form.
                flowPage.WaitForFormSubmit();

                // Pickers 4 and 5 sit on the form shown after submission and receive the values
                // that pickers 1 and 2 produced.
                SilverTimePicker SilverTimePicker4 = flowPage.GetComponentByID<SilverTimePicker>("7bfd0372-c889-4c94-b975-855bfd04e4b5");
                SilverTimePicker SilverTimePicker5 = flowPage.GetComponentByID<SilverTimePicker>("3b927677-2311-4b0b-8639-54c137a89c75");

                // Picker 4 must carry the dropdown choice from picker 1, 09:35:00.
                SilverTimePicker4.AssertSelectedTime(hourMinuteSecondOnTimePicker1, "Static input timepicker not producing correct value");
                // Picker 5 must carry the typed value from picker 2, 23:11:00, showing that a
                // value entered as text is also passed on.
                SilverTimePicker5.AssertSelectedTime(hourMinuteSecondOnTimePicker2, "Input from flow timepicker not producing correct value");
            });
        }

        /// <summary>
        /// Covers initial hidden and disabled states, rule-driven show/hide and enable/disable from
        /// a textbox and from time pickers, and an event-button value pushed into a disabled
        /// picker.
        /// </summary>
        [Test]
        public void VisibilityTest()
        { 
            // All steps run in one driver session, so each assertion depends on the state that the
            // preceding steps left on the form.
            WebTestRunner.RunTest(driver =>
            {
                // Opens a separate flow page whose rules react to the textbox text and to picker
                // values.
                const string flowPageId = "17665cf3-affe-11e7-9bef-902b34ce825b";
                RunFlowPage flowPage = new RunFlowPage(driver, flowPageId);
                // Get timepicker
                SilverTimePicker initiallyHide = flowPage.GetComponentByID<SilverTimePicker>("e831bd73-c0b9-453a-9681-a6559be8b96b");
                // Pickers 1 and 2 start hidden, one by a constant and one by a value from the
                // flow; pickers 3 and 4 start disabled the same two ways.
                SilverTimePicker initiallyHideFromFlow = flowPage.GetComponentByID<SilverTimePicker>("e53fe3e7-3b42-4138-8bd8-af0e06824aa7");
                SilverTimePicker initiallyDisable = flowPage.GetComponentByID<SilverTimePicker>("58c17a56-82cb-412c-8700-9bf236969b13");
                SilverTimePicker initiallyDisableFromFlow = flowPage.GetComponentByID<SilverTimePicker>("19a7bb25-0ab4-4996-bd77-b8ee023d7d31");
                // This textbox receives the value the event button passes through picker 4 and is
                // only read in this test, never written.
                SilverTextBox visiblityFromFlow = flowPage.GetComponentByID<SilverTextBox>("64c7a13f-e19b-442d-9fcd-0d04cce3bc0a");
                // The event button pushes a fixed time into picker 4 later in the test, after that
                // picker has been left disabled.
                SilverEventButton EventButton = flowPage.GetComponentByID<SilverEventButton>("8712dff2-21ff-4672-8ddd-db26ca0203ec");
                // The keywords "show", "hide", "disable" and "enable" typed into this textbox
                // drive the visibility and enable rules on the four pickers.
                SilverTextBox TextBox = flowPage.GetComponentByID<SilverTextBox>("08c51c40-a1ce-42be-9aac-748caf9c7d39");

                //Asserting visibility intially - on form load
                FrameworkUnitTestAssertion.Assert(initiallyHide.IsHiddenWithWait(), "Initially Hidden (constant value) not working, expected - Time picker 1 should be hidden.");
                // The four checks use the waiting variants, so a state that is applied shortly
                // after load still passes.
                FrameworkUnitTestAssertion.Assert(initiallyHideFromFlow.IsHiddenWithWait(), "Initially Hidden (value from flow) not working, expected - Time picker 2 should be hidden.");
                // Pickers 3 and 4 must be disabled, not hidden; the two states are checked by
                // different methods.
                FrameworkUnitTestAssertion.Assert(initiallyDisable.IsDisabledWithWait(), "Initially Disable (constant value) not working, expected - Time picker 3 should be disabled.");
                FrameworkUnitTestAssertion.Assert(initiallyDisableFromFlow.IsDisabledWithWait(), "Initially Disable (value from flow) not working, expected - Time picker 4 should be disabled.");

                //Asserting visibility on textbox value changed
                TextBox.Text = "show";
                FrameworkUnitTestAssertion.Assert(initiallyHide.IsVisibleWithWait(), "Show/Hide Visiblity rule not working, expected - Time picker 1 should be visible.");
                FrameworkUnitTestAssertion.Assert(initiallyHideFromFlow.IsVisibleWithWait(), "Show/Hide Visiblity rule not working, expected - Time picker 2 should be visible.");
                // The same "show" text is expected to turn on the enable rule as well as the
                // visibility rule.
                FrameworkUnitTestAssertion.Assert(initiallyDisable.IsEnabledWithWait(), "Enable/Disable Visibility rule not working, expected - Time picker 3 should be enabled.");
                FrameworkUnitTestAssertion.Assert(initiallyDisableFromFlow.IsEnabledWithWait(), "Enable/Disable Visibility rule not working, expected - Time picker 4 should be enabled.");

                // "hide" is checked only against pickers 1 and 2; the enabled state of pickers 3
                // and 4 is not asserted at this step.
                TextBox.Text = "hide";
                FrameworkUnitTestAssertion.Assert(initiallyHide.IsHiddenWithWait(), "Show/Hide Visiblity rule not working, expected - Time picker 1 should be hidden.");
                FrameworkUnitTestAssertion.Assert(initiallyHideFromFlow.IsHiddenWithWait(), "Show/Hide Visiblity rule not working, expected - Time picker 2 should be hidden.");

                // Showing pickers 1 and 2 again leaves them visible for the picker-driven
                // visibility checks later in this test.
                TextBox.Text = "show";
                FrameworkUnitTestAssertion.Assert(initiallyHide.IsVisibleWithWait(), "Show/Hide Visiblity rule not working, expected - Time picker 1 should be visible.");
                FrameworkUnitTestAssertion.Assert(initiallyHideFromFlow.IsVisibleWithWait(), "Show/Hide Visiblity rule not working, expected - Time picker 2 should be visible.");

                // "disable" is checked only against pickers 3 and 4, which must go back to their
                // disabled state.
                TextBox.Text = "disable";
                FrameworkUnitTestAssertion.Assert(initiallyDisable.IsDisabledWithWait(), "Enable/Disable Visibility rule not working, expected - Time picker 3 should be disabled.");
                FrameworkUnitTestAssertion.Assert(initiallyDisableFromFlow.IsDisabledWithWait(), "Enable/Disable Visibility rule not working, expected - Time picker 4 should be disabled.");

                // Re-enabling pickers 3 and 4 allows picker 3 to be operated by SelectTime in the
                // steps below.
                TextBox.Text = "enable";
                FrameworkUnitTestAssertion.Assert(initiallyDisable.IsEnabledWithWait(), "Enable/Disable Visibility rule not working, expected - Time picker 3 should be enabled.");
                FrameworkUnitTestAssertion.Assert(initiallyDisableFromFlow.IsEnabledWithWait(), "Enable/Disable Visibility rule not working, expected - Time picker 4 should be enabled.");

                //Asserting visibility on Setting Silver TimePicker Time and out of focus status
                initiallyHideFromFlow.SelectTime(new System.TimeSpan(9, 25, 0));
                // Tabout follows the selection so that the value is committed before the
                // visibility of picker 1 is asserted.
                initiallyHideFromFlow.Tabout();
                // With picker 2 at 09:25 the rule must hide picker 1.
                FrameworkUnitTestAssertion.Assert(initiallyHide.IsHiddenWithWait(), "Show/Hide Visiblity rule not working when triggered by time picker, expected - Time picker 2 should be hidden.");
                // 21:25 is the same clock time as before but in the afternoon, so the test tells
                // the two apart by the hour alone: 9 must hide and 21 must show.
                initiallyHideFromFlow.SelectTime(new System.TimeSpan(21, 25, 0));
                initiallyHideFromFlow.Tabout();
                // The message names time picker 2, but the assertion reads the visibility of
                // initiallyHide, which the rule on picker 2 controls.
                FrameworkUnitTestAssertion.Assert(initiallyHide.IsVisibleWithWait(), "Show/Hide Visiblity rule not working when triggered by time picker, expected - Time picker 2 should be visible.");

                // Here picker 3 drives picker 4's enabled state; no Tabout is used, so the rule
                // has to react to the value change alone.
                initiallyDisable.SelectTime(new System.TimeSpan(9, 25, 0));
                FrameworkUnitTestAssertion.Assert(initiallyDisableFromFlow.IsDisabledWithWait(), "Enable/Disable Visiblity rule not working when triggered by time picker, expected - Time picker 4 should be disabled.");
                // Switching picker 3 to 21:25 must enable picker 4.
                initiallyDisable.SelectTime(new System.TimeSpan(21, 25, 0));
                FrameworkUnitTestAssertion.Assert(initiallyDisableFromFlow.IsEnabledWithWait(), "Enable/Disable Visiblity rule not working when triggered by time picker, expected - Time picker 4 should be enabled.");
                // Going back to 09:25 leaves picker 4 disabled, the state the style check and the
                // event-button step below depend on.
                initiallyDisable.SelectTime(new System.TimeSpan(9, 25, 0));
                FrameworkUnitTestAssertion.Assert(initiallyDisableFromFlow.IsDisabledWithWait(), "FAil: Enable/Disable Visiblity rule not working when triggered by time picker, expected - Time picker 4 should be disabled.");

                // The disabled picker 4 is expected to show its text in a fully transparent
                // colour: the alpha part of rgba is 0.
                initiallyDisableFromFlow.AssertTextInputStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected color of initiallyDisableFromFlow as transparent(rgba(255, 255, 255, 0))");
                //Asserting visibility on eventButton 
                var timeFromEvent = new System.TimeSpan(10, 10, 10);
                // The event button passes 10:10:10 into picker 4 while it is disabled; the two
                // assertions below check that the value still lands there and flows on.
                EventButton.Click();
                // The disabled state set earlier must not block values written by the event's data
                // flow.
                initiallyDisableFromFlow.AssertSelectedTime(
                    timeFromEvent,
                    "initiallyDisableFromFlow timePicker does not have expected value when it is disabled," +
                    " after passing from value from dataFlow by clicking on eventButton..");
                // The textbox shows the passed value in 24-hour form without an AM/PM suffix, so
                // "10:10:10" is expected rather than "10:10:10 AM".
                visiblityFromFlow.AssertUntilTextMatch("10:10:10",
                    "textBox does not have expected value, after passing from initiallyDisableFromFlow which is disabled. " +
                    $"Expected value as: '10:10:10' Getting:'{visiblityFromFlow.Text}'");

                //Asserting visibility on textbox value changed for disabled time picker.
                TextBox.Text = "disable";
                // This check must pass before the colour is read, so the style is taken from the
                // disabled picker.
                FrameworkUnitTestAssertion.Assert(initiallyDisable.IsDisabledWithWait(), "Enable/Disable Visibility rule not working, expected - Time picker 3 should be disabled.");
                // Assert css 
                initiallyDisable.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of disableViaRuleDateTime as rgba(0, 128, 0, 1))");
            });
        }

        /// <summary>
        /// Covers fatal and warning validations raised on load, on value change, on exit and on
        /// form submit, and their removal once a valid time is chosen.
        /// </summary>
        [Test]
        public void ValidationTest()
        { 
            // Validation states carry over between steps, so the order of selections below matters
            // for what each assertion sees.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the validation flow page, whose rules compare times with 12 o'clock and
                // the textbox text with "admin".
                const string flowPageId = "8fada172-affe-11e7-9bef-902b34ce825b";
                RunFlowPage flowPage = new RunFlowPage(driver, flowPageId);

                // Get Components
                SilverTimePicker silverTimePicker1 = flowPage.GetComponentByID<SilverTimePicker>("e831bd73-c0b9-453a-9681-a6559be8b96b");
                SilverTimePicker SilverTimePicker2 = flowPage.GetComponentByID<SilverTimePicker>("58c17a56-82cb-412c-8700-9bf236969b13");
                // This picker starts with a value that breaks its rule, so a fatal validation is
                // already present when the form loads.
                SilverTimePicker timepickerValidationOnInitialLoad = flowPage.GetComponentByID<SilverTimePicker>("19a7bb25-0ab4-4996-bd77-b8ee023d7d31");
                // This picker is hidden from the start and is used to check that a hidden control
                // shows no fatal validation.
                SilverTimePicker hiddenElementForValidation = flowPage.GetComponentByID<SilverTimePicker>("e455568b-8ef9-47ec-84ac-7175d8bfa9fd");
                // This picker's rule runs when the value changes; the next one's rule is checked
                // with a Tabout after each selection.
                SilverTimePicker timepickerValidationWhenValueChanged = flowPage.GetComponentByID<SilverTimePicker>("33d353f0-fc9d-4aff-ad40-ddf888bf5cc6");
                SilverTimePicker timepickerTriggerValidationOnExit = flowPage.GetComponentByID<SilverTimePicker>("8850e363-9abd-4ed3-99bb-8f28d609e356");
                SilverTextBox TextBox = flowPage.GetComponentByID<SilverTextBox>("08c51c40-a1ce-42be-9aac-748caf9c7d39");
                // The check button on the first form, clicked once the warning state is in place
                // near the end of this test.
                SilverButton check = flowPage.GetComponentByID<SilverButton>("769dc8ec-2529-4e00-a71c-26aaf3f3c41d");

                //Asserting validation on timepickerValidationOnInitialLoad
                string[] expectedValidation = { "Time should be greater than 12." };
                // SequenceEqual compares count and order, so exactly one fatal message with this
                // text must be present; a duplicate or an extra message fails the check.
                FrameworkUnitTestAssertion.Assert(timepickerValidationOnInitialLoad.GetAllFatalValidations().SequenceEqual(expectedValidation)
                    , $"Validation expected on time picker 3 when form loads, expected - {string.Join(",", expectedValidation)}, actual - {string.Join(",", timepickerValidationOnInitialLoad.GetAllFatalValidations())}");

                // 21:00 is past 12, which satisfies the rule behind the on-load message.
                var timeSelected = new System.TimeSpan(21, 0, 0);
                timepickerValidationOnInitialLoad.SelectTime(timeSelected);
                // A valid selection must remove the message entirely, not just change it.
                FrameworkUnitTestAssertion.Assert(timepickerValidationOnInitialLoad.WaitUntilAllValidationsGone(), "Validation still present when rule returns true," +
                    " Expected - Time picker 3 should not contain any validations.");

                //Asserting validation on silverTimePicker2
                TextBox.Text = "not admin";
                string[] expectedAdminValidation = { "Textbox should contain admin" };
                FrameworkUnitTestAssertion.Assert(SilverTimePicker2.GetAllFatalValidations().SequenceEqual(expectedAdminValidation),
                       $"Validation expected when textbox contains admin, expected - {string.Join(",", expectedAdminValidation)}, actual - {string.Join(",", SilverTimePicker2.GetAllFatalValidations())}");

                //Asserting validation on timepickerValidationWhenValueChanged 
                var timeSelectedCorrect = new System.TimeSpan(21, 25, 0);
                var timeSelectedInCorrect = new System.TimeSpan(9, 25, 0);
                // No Tabout follows, so the validation must appear from the value-change trigger
                // alone.
                timepickerValidationWhenValueChanged.SelectTime(timeSelectedInCorrect);
                // HasValidationWithMessage looks for this text; it is a different message from the
                // one expected on the on-load picker.
                FrameworkUnitTestAssertion.Assert(timepickerValidationWhenValueChanged.HasValidationWithMessage("Time should be greater than 12AM"), "Validation rule on 'Value changed Trigger' is not working on the TimePicker.");

                // Correcting the value must clear the validation, again without leaving the
                // picker.
                timepickerValidationWhenValueChanged.SelectTime(timeSelectedCorrect);
                FrameworkUnitTestAssertion.Assert(timepickerValidationWhenValueChanged.WaitUntilAllValidationsGone(), $"Validation rule with 'value changed Triger'" +
                    $"for valid value does not work on the TimePicker.");

                //Select time for which timepicker has validation
                timepickerTriggerValidationOnExit.SelectTime(timeSelectedInCorrect);
                timepickerTriggerValidationOnExit.Tabout();

                // 09:25 must raise the "greater than 12AM" message once the picker is left.
                FrameworkUnitTestAssertion.Assert(timepickerTriggerValidationOnExit.HasValidationWithMessage("Time should be greater than 12AM"), "Validation rule on 'Value changed Trigger' is not working on the TimePicker.");

                //Select time for which timepicker has no validation
                timepickerTriggerValidationOnExit.SelectTime(timeSelectedCorrect);
                timepickerTriggerValidationOnExit.Tabout();

                FrameworkUnitTestAssertion.Assert(timepickerTriggerValidationOnExit.WaitUntilAllValidationsGone(), $"Validation rule with 'value changed Triger'for valid value does not work on the TimePicker.");


                //Asserting validation on hiddenElementForValidation element which is by default hidden
                FrameworkUnitTestAssertion.Assert(hiddenElementForValidation.IsHiddenWithWait(), "Silver timepicker does not obey the initially visible false on form.");
                // A hidden control must report no fatal validation, even if its rule would
                // otherwise fail.
                FrameworkUnitTestAssertion.Assert(!hiddenElementForValidation.HasFatalValidations(), "Fail: Fatal Validation does not allowed on the hidden calendar element by any mean.");

                //Asserting validation on silverTimePicker2 when textbox value is admin
                TextBox.Text = "admin";
                FrameworkUnitTestAssertion.Assert(SilverTimePicker2.WaitUntilAllValidationsGone(), "Validation should go away when textbox value is admin, Expected - Time picker 2 should not contain any validation.");

                // 09:25 breaks picker 1's rule, which shares the on-load message text held in
                // expectedValidation at this point.
                silverTimePicker1.SelectTime(timeSelectedInCorrect);
                FrameworkUnitTestAssertion.Assert(silverTimePicker1.GetAllFatalValidations().SequenceEqual(expectedValidation),
                    $"Validation expected on time picker 2 when value less than 12AM, expected - " +
                    $"{string.Join(",", expectedValidation)}, actual - " +
                    $"{string.Join(",", silverTimePicker1.GetAllFatalValidations())}");

                // 21:25 must clear picker 1's fatal validation.
                silverTimePicker1.SelectTime(timeSelectedCorrect);
                FrameworkUnitTestAssertion.Assert(silverTimePicker1.WaitUntilAllValidationsGone(), "Validation should go away when time picker 2 value is greater than 12AM, Expected - Time picker 1 should not contain any validations.");

                // Picker 2 now has the textbox at "admin", so a time before 12 raises a warning
                // instead of the admin error.
                SilverTimePicker2.SelectTime(timeSelectedInCorrect);
                // From here expectedValidation holds the warning text, which is compared with the
                // warning list rather than the fatal list.
                expectedValidation = new[] { "Time is less than 12" };
                // GetAllWarningValidations is checked instead of the fatal list; SequenceEqual
                // requires exactly this one warning.
                FrameworkUnitTestAssertion.Assert(SilverTimePicker2.GetAllWarningValidations().SequenceEqual(expectedValidation),
                    $"Warning validation expected on time picker 2 when its value less than 12AM, expected - " +
                    $"{string.Join(",", expectedValidation)}, actual - " +
                    $"{string.Join(",", SilverTimePicker2.GetAllWarningValidations())}");

                // The valid time must clear the warning as well.
                SilverTimePicker2.SelectTime(timeSelectedCorrect);
                FrameworkUnitTestAssertion.Assert(SilverTimePicker2.WaitUntilAllValidationsGone(), "Warning validation should go away when time is greater than 12AM, Expected - Time picker 2 should not contain any warning validations.");

                // Assert for warning and fatal on form submit
                SilverTimePicker2.SelectTime(timeSelectedInCorrect);
                FrameworkUnitTestAssertion.Assert(SilverTimePicker2.GetAllWarningValidations().SequenceEqual(expectedValidation),
                    $"Warning validation expected on time picker 2 when its value less than 12AM, expected - " +
                    $"{string.Join(",", expectedValidation)}, actual - " +
                    $"{string.Join(",", SilverTimePicker2.GetAllWarningValidations())}");

                // After the click the test waits for the next form, so the warning on picker 2 is
                // expected not to stop submission.
                check.Click();
                flowPage.WaitForFormSubmit();
                // This picker and button belong to the form shown after submission.
                SilverTimePicker timepickerValidationOnSubmit = flowPage.GetComponentByID<SilverTimePicker>("2ea8143e-7db0-42f9-b235-6345de75f4f7");
                SilverButton finalCheck = flowPage.GetComponentByID<SilverButton>("c25311fd-0909-48c6-ba6c-ab6a0b444656");
                // The same message must appear on the picker and on the button, as the two
                // assertions below require.
                const string submitValidation = "Validation Rule Broken:- Time Picker with rule run on form show must have time greater than 12 Am.";
                // The rule on this picker runs when the form is shown, so the message is present
                // before the user acts.
                FrameworkUnitTestAssertion.Assert(timepickerValidationOnSubmit.HasValidationWithMessage(submitValidation), "Fail :Validation is not shown on timePicker on form load by run rule assuming outcome property .");
                // The button must also carry the picker's message, showing that the validation
                // reaches the form's action button.
                FrameworkUnitTestAssertion.Assert(finalCheck.HasValidationWithMessage(submitValidation), "Fail :Validation is not shown on button for timePicker on form load by run rule assuming outcome property.");

                // A valid time must clear the message from both the picker and the button.
                timepickerValidationOnSubmit.SelectTime(timeSelectedCorrect);
                FrameworkUnitTestAssertion.Assert(timepickerValidationOnSubmit.WaitUntilAllValidationsGone(), "Fail : Validation still shown on timePicker even after selecting correct time for it.");
                FrameworkUnitTestAssertion.Assert(finalCheck.WaitUntilAllValidationsGone(), "Fail : Validation still shown on Button even after selecting correct time for timePicker.");
            });
        }

        /// <summary>
        /// Covers pickers as data consumers (static, from flow, data flow) and producers feeding a
        /// textbox, then checks that values carry across two more forms.
        /// </summary>
        [Test]
        public void DataConsumerAndProducerTest()
        { 
            // The three forms are visited in order in one session; values chosen on the first form
            // are asserted on the second.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the data consumer and producer flow page.
                const string flowPageId = "ac2487a9-afff-11e7-9bef-902b34ce825b";
                RunFlowPage flowPage = new RunFlowPage(driver, flowPageId);

                // Get Components
                SilverTimePicker timepickerStaticValue = flowPage.GetComponentByID<SilverTimePicker>("e831bd73-c0b9-453a-9681-a6559be8b96b");
                // Gets its starting value from the flow; later it is given a new time and left to
                // feed the textbox on exit.
                SilverTimePicker timepickerInputDataFromFlow = flowPage.GetComponentByID<SilverTimePicker>("58c17a56-82cb-412c-8700-9bf236969b13");
                // The data-flow picker starts at midnight and is set to 10:10:10 by the event
                // button below.
                SilverTimePicker timepickerDataFlow = flowPage.GetComponentByID<SilverTimePicker>("7a87c723-d202-48cd-a9ac-922616e0a476");
                SilverTextBox textBox = flowPage.GetComponentByID<SilverTextBox>("08c51c40-a1ce-42be-9aac-748caf9c7d39");
                // The event button runs a data flow that writes into the data-flow picker.
                SilverEventButton runDataFlow = flowPage.GetComponentByID<SilverEventButton>("c40d4ea9-b387-425f-a3fd-82b17a3a5d25");
                SilverButton check = flowPage.GetComponentByID<SilverButton>("769dc8ec-2529-4e00-a71c-26aaf3f3c41d");

                //Asserting data consumer and producer intially - on form load
                timepickerStaticValue.AssertSelectedTime(new System.TimeSpan(9, 20, 20), $"Static input value not populated correctly, expected - {timepickerStaticValue.Text}");
                // The flow supplies 11:11:11 for this picker.
                timepickerInputDataFromFlow.AssertSelectedTime(new System.TimeSpan(11, 11, 11), $"Time not populated when value is supplied from flow, expected - {timepickerDataFlow.Text}");
                // TimeSpan(0, 0, 0) is midnight; the data-flow picker holds it before the flow
                // runs.
                timepickerDataFlow.AssertSelectedTime(new System.TimeSpan(0, 0, 0), "Fail: inputFromDataFlowTimePicker does not have initial value.");
                // The textbox must be empty on load; it is only filled by the picker events that
                // follow.
                FrameworkUnitTestAssertion.Assert(textBox.Text == "", $"Fail: expected textBox should be empty, but it has value '{textBox.Text}'");
 
                //Asserting data flow on eventButton 
                runDataFlow.Click();
                var timeFromDataFlow = new System.TimeSpan(10, 10, 10);
                timepickerDataFlow.AssertSelectedTime(timeFromDataFlow, "Time not populating correctly when updated using data flow");
                // The textbox shows the 24-hour form, so 10:10:10 reads "10:10:10".
                textBox.AssertUntilTextMatch("10:10:10", "Textbox will populated when timepicker value is changed via data flow");

                //Test if textBox is populated on Value Changed
                var SelectedTime = new System.TimeSpan(23, 0, 00);
                timepickerDataFlow.SelectTime(SelectedTime);
                // The textbox changes on the value-changed event, without the picker being left.
                textBox.AssertUntilTextMatch("23:00:00", "Textbox will populated when timepicker value is changed");

                //Test if textBox is populated on Exit
                var SelectedTime2 = new System.TimeSpan(2, 10, 0);
                timepickerInputDataFromFlow.SelectTime(SelectedTime2);
                // Moving focus to the textbox takes it away from picker 2 and triggers the exit
                // event.
                textBox.SetFocus();
                // Hours below ten are zero-padded, so 2 h 10 min is "02:10:00".
                textBox.AssertUntilTextMatch("02:10:00", $"Textbox should be populated on time picker 2 focus out, expected - 02:10:00, actual - {textBox.Text}");

                // Submitting moves to the second form, which receives the values from the first.
                check.Click();
                flowPage.WaitForFormSubmit();

                ////******CHECK ON 2ND PAGE
                SilverTimePicker t2Input1 = flowPage.GetComponentByID<SilverTimePicker>("7bfd0372-c889-4c94-b975-855bfd04e4b5");
                SilverTimePicker t2Input2 = flowPage.GetComponentByID<SilverTimePicker>("3b927677-2311-4b0b-8639-54c137a89c75");
                SilverTimePicker t2output = flowPage.GetComponentByID<SilverTimePicker>("ce87938c-9515-4021-b877-8c64859261f2");
                SilverButton check2 = flowPage.GetComponentByID<SilverButton>("91594a5b-6b55-4069-a204-b0b2eb849b24");

                // The static value passes through unchanged, 09:20:20.
                t2Input1.AssertSelectedTime(new System.TimeSpan(9, 20, 20), "Invalid static input time picker output");
                // The value chosen on picker 2 of the first form, 02:10:00, must replace the
                // 11:11:11 it started with.
                t2Input2.AssertSelectedTime(SelectedTime2, "Invalid time picker output when data is conusmed using flow data");
                // The data-flow picker's last value was 23:00 chosen by hand, not the 10:10:10 the
                // data flow wrote earlier.
                t2output.AssertSelectedTime(SelectedTime, "Invalida output when time picker value is updated using data flow");

                // The second form's button moves on to the third form, whose startup and trigger
                // flows are checked below.
                check2.Click();
                flowPage.WaitForFormSubmit();

                ///******CHECK ON 3RD PAGE
                SilverTimePicker t3Input1 = flowPage.GetComponentByID<SilverTimePicker>("64edfc6a-5627-47b8-a6b2-fbd09437bfb7");
                SilverTimePicker t3Input2 = flowPage.GetComponentByID<SilverTimePicker>("d8b7cc2d-2b32-4521-8223-af3cc5b72c02");
                SilverTimePicker t3Producer = flowPage.GetComponentByID<SilverTimePicker>("95b22eba-1c5d-4b20-bcc2-ed3887ca0c65");
                SilverTimePicker t3RunOnValueChangeDataFlow = flowPage.GetComponentByID<SilverTimePicker>("e0fbe24d-2dc0-46bb-bef2-b0281252768f");
                SilverTimePicker t3OnValChangedDataFlow = flowPage.GetComponentByID<SilverTimePicker>("af3980c1-9a6c-4a56-a995-f6b8aa47b619");
                SilverTimePicker t3OnExitDataFlow = flowPage.GetComponentByID<SilverTimePicker>("f66646e3-0415-415a-a6bc-c596a1eb6c41");

                // The startup flow must fill picker 1 with 10:10:10 without any user action.
                t3Input1.AssertSelectedTime(timeFromDataFlow, "Data flow does not get executed at startup. TimePicker 1 value does not match.");
                // AutoRun must produce the same 10:10:10 in picker 2.
                t3Input2.AssertSelectedTime(timeFromDataFlow, "Data flow does not get executed by AutoRun. TimePicker 2 value does not match.");

                // 23:00 set on the producer must reach both the RunOnValueChange and the
                // ValueChange consumers.
                var valueChangedTime = new System.TimeSpan(23, 0, 0);
                // The producer is not left here, so only the value-change flows should have run.
                t3Producer.SelectTime(valueChangedTime);
                t3RunOnValueChangeDataFlow.AssertSelectedTime(valueChangedTime, "Data flow does not get executed by RunOnValueChange event. TimePicker 4 value does not match.");
                t3OnValChangedDataFlow.AssertSelectedTime(valueChangedTime, "Data flow does not get executed by ValueChange event. TimePicker 5 value does not match.");

                // Change time and tabout from silver TimePicker.
                var exitTime = new System.TimeSpan(22, 0, 0);
                t3Producer.SelectTime(exitTime);
                // Tabout is what fires the exit event on the producer.
                t3Producer.Tabout();
                // Losing focus is confirmed first, waiting up to 2 seconds, so that the exit flow
                // has been given its trigger.
                FrameworkUnitTestAssertion.Assert(!t3Producer.IsActiveWithWait(System.TimeSpan.FromSeconds(2)), "Unable to loose focus from the Time Picker 3 after clicking on the Tab");
                // The exit consumer must hold 22:00 once the producer has been left.
                t3OnExitDataFlow.AssertSelectedTime(exitTime, "Data flow does not get executed by Exit event. TimePicker 6 value does not match.");
            });
        }       

        /// <summary>
        /// Covers key triggers on a picker (focus, validation, action, data flow) and outcome rules
        /// that submit the form on value change, on a set value and on exit.
        /// </summary>
        [Test]
        public void OutcomeRuleAndKeyTriggers()
        { 
            // Key presses and page changes run in sequence, so component objects are looked up
            // again after each form change.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the outcome rule and key trigger flow page.
                const string flowPageId = "4ddc4744-b002-11e7-9bef-902b34ce825b";
                RunFlowPage flowPage = new RunFlowPage(driver, flowPageId);

                // Get Components
                SilverTimePicker timepickerActionKey = flowPage.GetComponentByID<SilverTimePicker>("fdf3ea60-de7d-4ee2-88b5-38e2201e9802");
                SilverTextBox textBox = flowPage.GetComponentByID<SilverTextBox>("75b6d9ad-aace-4084-86ce-036ae7f928bd");

                //Asserting keytrigger for setting focus
                timepickerActionKey.SendKey("1");
                FrameworkUnitTestAssertion.Assert(textBox.IsActive(), $"Control to focus key trigger not working, expected - Textbox should get focus.");

                //Asserting keytrigger for validation
                timepickerActionKey.SendKey("3");
                var expectedValidation = new[] { "Textbox should contain admin" };
                FrameworkUnitTestAssertion.Assert(textBox.GetAllFatalValidations().SequenceEqual(expectedValidation), $"Validation key trigger not working, expected validation - {string.Join(",", expectedValidation)}, actual - {string.Join(",", textBox.GetAllFatalValidations())}");

                //Asserting keytrigger for trigger action
                timepickerActionKey.SendKey("2");
                textBox.AssertUntilTextMatch("00:00:00", "Trigger Action control trigger not working.");

                //Asserting keytrigger for dataflow
                timepickerActionKey.SendKey("4");
                textBox.AssertUntilTextMatch("admin", "Data flow trigger not working.");

                // This picker is on the same form; selecting 13:00 must submit the form through an
                // outcome rule, with no button click.
                SilverTimePicker timepickerFromDataFlow = flowPage.GetComponentByID<SilverTimePicker>("58c17a56-82cb-412c-8700-9bf236969b13");
                var selectedTime = new System.TimeSpan(13, 0, 0);
                timepickerFromDataFlow.SelectTime(selectedTime);

                // The wait is needed because the submission comes from the outcome rule, not from
                // a click made by the test.
                flowPage.WaitForFormSubmit();
                // The picker on the next form must show the 13:00 chosen before the rule
                // submitted.
                SilverTimePicker timePicker2 = flowPage.GetComponentByID<SilverTimePicker>("29e46484-5fc6-4bf4-aed5-e58339ec45eb");
                timePicker2.AssertSelectedTime(selectedTime, "Incorrect timepicker output when form is submitted via outcome rule");

                // The button is used to step back to a form with the same textbox id, reached
                // through this lookup and click.
                SilverPreviousButton nextPage = flowPage.GetComponentByID<SilverPreviousButton>("e1f9bc66-0934-4818-bd77-2f92eccf837c");
                nextPage.Click();

                // The textbox is looked up again because the earlier object belongs to the form
                // that has been replaced.
                textBox = flowPage.GetComponentByID<SilverTextBox>("75b6d9ad-aace-4084-86ce-036ae7f928bd");
                // The textbox is set to "admin" before the picker's value changes on this form.
                textBox.Text = "admin";
                SilverTimePicker timePicker3 = flowPage.GetComponentByID<SilverTimePicker>("a12f2726-37b5-42b1-8fb8-6743d0ce6e77");
                var selctedTimeForTimePicker3 = new System.TimeSpan(13, 10, 0);
                // 13:10 differs from the earlier 13:00, so the next form's value shows which
                // outcome rule produced it.
                timePicker3.SelectTime(selctedTimeForTimePicker3);

                // The value-change outcome rule on this form submits it without a click.
                flowPage.WaitForFormSubmit();
                // Both objects are fetched anew from the form shown after this submission.
                timePicker2 = flowPage.GetComponentByID<SilverTimePicker>("346e8f96-ec21-4e4f-b257-97fa4cf79f3c");
                nextPage = flowPage.GetComponentByID<SilverPreviousButton>("e1f9bc66-0934-4818-bd77-2f92eccf837c");
                timePicker2.AssertSelectedTime(selctedTimeForTimePicker3, $"Fail:'OutCome Rule Trigger on Value Changed', selected time should be updated to the time picker present on next form, but time on both form is not matching");

                // Steps back again to reach the form with the exit-triggered outcome rule.
                nextPage.Click();
                flowPage.WaitForFormSubmit();

                // The textbox is looked up again after the form change and set to "admin" as
                // before.
                textBox = flowPage.GetComponentByID<SilverTextBox>("75b6d9ad-aace-4084-86ce-036ae7f928bd");
                textBox.Text = "admin";
                SilverTimePicker timePicker4 = flowPage.GetComponentByID<SilverTimePicker>("653860b3-120a-4e9f-b3bb-bb8a183b025d");
                var selectedTimeFortimePicker4 = new System.TimeSpan(15, 50, 0);
                // 15:50 is unique in this test, so it can only reach the next form through the
                // exit rule.
                timePicker4.SelectTime(selectedTimeFortimePicker4);
                // Tabout fires the exit trigger whose outcome rule submits the form.
                timePicker4.Tabout();

                // Waits for the submission caused by the exit rule.
                flowPage.WaitForFormSubmit();
                timePicker2 = flowPage.GetComponentByID<SilverTimePicker>("d2f78c29-4cf6-4bfc-82d3-b3188ce5295f");
                nextPage = flowPage.GetComponentByID<SilverPreviousButton>("e1f9bc66-0934-4818-bd77-2f92eccf837c");
                // The next form's picker must show 15:50 from the exit-triggered submission.
                timePicker2.AssertSelectedTime(selectedTimeFortimePicker4, $"Fail:'OutCome Rule Trigger on Exit', selected time should be updated to the time picker present on next form, but time on both form is not matching");
                // The final click and wait leave the flow on a settled page when the test ends.
                nextPage.Click();
                flowPage.WaitForFormSubmit();
            });
        }

        /// <summary>
        /// Compares computed CSS values of the picker's parts (text input, clock, list and outer
        /// layout) with the display settings on the flow page.
        /// </summary>
        [Test]
        public void DisplayAttributes()
        {
            // Style checks only read the page; nothing is entered or submitted.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the display attributes flow page.
                const string flowPageId = "506b489a-b005-11e7-9bef-902b34ce825b";
                RunFlowPage flowPage = new RunFlowPage(driver, flowPageId);
                SilverTimePicker control = flowPage.GetComponentByID<SilverTimePicker>("e831bd73-c0b9-453a-9681-a6559be8b96b");

                // Browsers report computed styles, so sizes are in px and colours in rgba form.
                control.AssertTextInputStyle("font-size", "14px", $"Font size is not applied correctly on textbox");
                control.AssertTextInputStyle("font-style", "italic", $"Font style is not applied correctly on textbox");
                // "700" is the numeric CSS weight equal to bold, which is how a computed
                // font-weight is reported.
                control.AssertTextInputStyle("font-weight", "700", $"Font weight is not applied correctly on textbox");
                control.AssertTextInputStyle("text-decoration", "underline", $"Text decoration is not applied correctly on textbox");
                // The family name is compared as given, without quotes or fallback fonts.
                control.AssertTextInputStyle("font-family", "Trebuchet MS", $"Font family is not applied correctly on textbox");
                // Font colour set on the control, as computed rgba with full opacity.
                control.AssertTextInputStyle("color", $"rgba(255, 102, 102, 1)", $"Font color is not applied correctly on textbox");

                // This picker has custom CSS classes applied to the input box, the clock and the
                // list, each checked with its own assert method.
                var timePickerWithclassAppliedOnInput = flowPage.GetComponentByID<SilverTimePicker>("7a87c723-d202-48cd-a9ac-922616e0a476");
                // Assert input text box and silver time picker list
                timePickerWithclassAppliedOnInput.AssertClockStyle("border-bottom-color", "rgba(0, 0, 0, 1)", "Fail: Custom css class style: border, is not working on TimePicker clock.");
                timePickerWithclassAppliedOnInput.AssertTextInputStyle("color", "rgba(255, 0, 0, 1)", "Fail: Custom css class style: color, is not applied correctly on TimePicker input box.");
                timePickerWithclassAppliedOnInput.AssertTextInputStyle("font-size", "15px", "Fail: Custom css class style: font-size, is not applied correctly on TimePicker input box.");
                timePickerWithclassAppliedOnInput.AssertTextInputStyle("font-family", "verdana", "Fail: Custom css class style: font family, is not applied correctly on TimePicker input box.");
                // The border of the input box is checked by colour and by width, both on the
                // bottom edge.
                timePickerWithclassAppliedOnInput.AssertTextInputStyle("border-bottom-color", "rgba(0, 0, 255, 1)", "Fail: Custom css class style: border-bottom-color, is not applied correctly on TimePicker input box.");
                timePickerWithclassAppliedOnInput.AssertTextInputStyle("border-bottom-width", "5px", "Fail: Custom css class style: border-bottom-width, is not applied correctly on TimePicker input box.");

                // AssertListStyle targets the dropdown list of times.
                timePickerWithclassAppliedOnInput.AssertListStyle("background-color", $"rgba(42, 164, 235, 1)", "Fail: Custom css class style: background-color, is not applied correctly on Timepicker list.");
                timePickerWithclassAppliedOnInput.AssertListStyle("font-size", "18px", "Fail: Custom css class style: font-size, is not applied correctly on Timepicker list.");
                timePickerWithclassAppliedOnInput.AssertListStyle("color", $"rgba(255, 255, 255, 1)", "Fail: Custom css class style: color, is not applied correctly on Timepicker list.");
                // The alpha value expected here is 255, unlike the 1 used in the other rgba
                // strings.
                timePickerWithclassAppliedOnInput.AssertListStyle("border-color", $"rgba(42, 164, 235, 255)", "Fail: Custom css class style: border-color, is not applied correctly on Timepicker list.");
                timePickerWithclassAppliedOnInput.AssertListStyle("border-width", "1px", "Fail: Custom css class style: border-width, is not applied correctly on TimePicker list");

                //Check Validation Styles
                SilverTimePicker errorStyleCheck = flowPage.GetComponentByID<SilverTimePicker>("2f0923e5-90e8-4e0a-87ee-b3cb41c83532");
                // AssertLayoutStyle reads the control's outer layout, where the validation styling
                // is applied.
                errorStyleCheck.AssertLayoutStyle("background-color", "rgba(191, 0, 0, 1)", "Custom validation style - background-color not applied correctly");
                errorStyleCheck.AssertLayoutStyle("border-bottom-width", "1px", "Custom validation style - bottom-border-width not applied correctly");
                errorStyleCheck.AssertLayoutStyle("border-bottom-style", "solid", "Custom validation style - border-bottom-style not applied correctly");
                errorStyleCheck.AssertLayoutStyle("border-bottom-color", "rgba(255, 64, 64, 1)", "Custom validation style - border-bottom-color not applied correctly");

                //warning validation on silver timepicker
                SilverTimePicker timepickerWarningValidation = flowPage.GetComponentByID<SilverTimePicker>("d5a26767-9a45-4d64-a93f-68a5fd3847aa");
                timepickerWarningValidation.AssertLayoutStyle("background-color", "rgba(0, 132, 60, 1)", "Custom warning validation style - background-color not applied correctly");
                timepickerWarningValidation.AssertLayoutStyle("border-bottom-width", "1px", "Custom warning validation style - bottom-border-width not applied correctly");
                timepickerWarningValidation.AssertLayoutStyle("border-bottom-style", "solid", "Custom warning validation style - border-bottom-style not applied correctly");
                timepickerWarningValidation.AssertLayoutStyle("border-bottom-color", "rgba(110, 170, 46, 1)", "Custom warning validation style - border-bottom-color not applied correctly");

            });
        }

        /// <summary>
        /// Types partial or free-form texts into a picker and checks that the suggestion tooltip
        /// opens with the expected time and that Tab accepts it.
        /// </summary>
        [Test]
        public void TooltipTest()
        {
            // Reuses BasicTest's flow page; only picker 1 is used in the loop.
            WebTestRunner.RunTest(driver =>
            {
                // The same flow page id as in BasicTest.
                const string flowPageId = "b20074f8-afeb-11e7-9bef-902b34ce825b";
                RunFlowPage flowPage = new RunFlowPage(driver, flowPageId);

                // Picker 1 is the only control the loop below types into.
                SilverTimePicker SilverTimePicker1 = flowPage.GetComponentByID<SilverTimePicker>("e831bd73-c0b9-453a-9681-a6559be8b96b");
                SilverTimePicker timepickerStaticValue = flowPage.GetComponentByID<SilverTimePicker>("58c17a56-82cb-412c-8700-9bf236969b13");
                SilverButton check = flowPage.GetComponentByID<SilverButton>("769dc8ec-2529-4e00-a71c-26aaf3f3c41d");

                // Keys are the texts typed; values are the expected suggested times. For "now",
                // DateTime.Now.ToString("hh:mm") gives a 12-hour hour with minutes, so at 15:07 it
                // yields "03:07", parsed as 03:07:00.
                var suggestion = new System.Collections.Generic.Dictionary<string, System.TimeSpan>
                { { "now", System.TimeSpan.Parse(System.DateTime.Now.ToString("hh:mm"))},
                  { "invalidTime", System.TimeSpan.Parse(System.DateTime.Now.ToString("hh:mm")) },
                  { "91530am", System.TimeSpan.Parse("09:15:30") },
                  { "14:32:20", System.TimeSpan.Parse("02:32:20") }
                };

                int i = 0;
                // The loop visits the four entries in turn, and each typed text must both open a
                // tooltip and be accepted by Tab.
                foreach (var time in suggestion)
                {
                    // The same picker object is used on every pass, so each key's text is typed
                    // into the same control one after another.
                    var silverTimePicker = SilverTimePicker1;
                    // Typing the key's text is what opens the suggestion tooltip.
                    silverTimePicker.OpenToolTipForText(time.Key);
                    System.TimeSpan expectedTime = time.Value;
                    // The tooltip must be open before its suggested time is compared.
                    FrameworkUnitTestAssertion.Assert(silverTimePicker.SuggestionTooltip.IsToolTipOpened(), $"Time Picker suggestion toolTip is not opened for text '{time.Key}'");
                    // The message reads the suggested time back so a mismatch shows both values.
                    FrameworkUnitTestAssertion.Assert(silverTimePicker.ToolTipHasSuggestion(expectedTime), $"Suggested time on suggestion toolTip is not correct for text '{time.Key }'. Expected: '{expectedTime}' Getting:'{silverTimePicker.GetSuggestedTime()}'");

                    //Test if timeFields get populated when Tab key is pressed
                    silverTimePicker.AppendText(Keys.Tab);
                    // HasTimeSpanValue compares the field with the expected TimeSpan, so the
                    // accepted text must parse to the same time.
                    FrameworkUnitTestAssertion.Assert(silverTimePicker.HasTimeSpanValue(expectedTime), $"Unable to select time from tool tip using Tab key. Expected:'{expectedTime}' Getting:'{silverTimePicker.Text}'");
                    i++;
                }
            });
        }

        /// <summary>
        /// Runs the basic value round-trip on the mobile time picker, which exposes its value as a
        /// TimeSpan property instead of text.
        /// </summary>
        private void BasicTestOnMobile()
        {
            // RunMobileTest receives the test lambda plus a false flag, and supplies a mobile
            // driver.
            WebTestRunner.RunMobileTest(driver =>
            {
                const string flowPageId = "b20074f8-afeb-11e7-9bef-902b34ce825b";
                // Opens BasicTest's flow page id through the mobile page model, with different
                // component ids.
                MobileRunFlowPage flowPage = new MobileRunFlowPage(driver, flowPageId);

                // The mobile picker and button ids differ from those used on the same flow page in
                // the web tests.
                SilverMobileTimePicker SilverTimePicker1 = flowPage.GetComponentByID<SilverMobileTimePicker>("908aaff9-978a-4c33-b0b0-b9cb2a02a023");
                SilverButton check = flowPage.GetComponentByID<SilverButton>("506575bf-55e9-4ec0-964c-d44aaa4305dd");

                //get value from timepicker1
                var timePickerValue = SilverTimePicker1.Value;
                // The initial value must be 10:20:00, compared as TimeSpan values.
                FrameworkUnitTestAssertion.Assert(timePickerValue == new System.TimeSpan(10, 20, 0), $"Fail: Value does not matched.");

                // Passed silver timePicker1 value
                SilverTimePicker1.Value = new System.TimeSpan(5, 15, 0);
                // Reading Value back must return the 05:15:00 just written.
                FrameworkUnitTestAssertion.Assert(SilverTimePicker1.Value == new System.TimeSpan(5, 15, 0), $"Fail: Value does not matched.");

                // Submit the form
                check.Click();
                SilverMobileTimePicker silverTimePicker2 = flowPage.GetComponentByID<SilverMobileTimePicker>("d1b544e7-38d5-46e8-aeda-81fc72340068");
                // The picker on the next form must receive 05:15:00 from the first form.
                FrameworkUnitTestAssertion.Assert(silverTimePicker2.Value == new System.TimeSpan(5, 15, 0), $"Fail: Value does not matched.");
            }, false);
        }
    }
}
