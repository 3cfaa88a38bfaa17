/*
 * Drives a date-picking calendar control through browser runs of designed flows and checks
 * starting values, data flows, validation, visibility, enablement, key triggers, outcome rules and
 * translation. Every test hands a lambda to WebTestRunner.RunTest, which supplies the driver.
 * Inside it, a RunFlowPage is opened by flow id and controls are fetched by component id. The
 * steady pattern is to set Value and then check the result with a waiting helper such as HasDate,
 * HasValidationWithMessage, IsHiddenWithWait or IsEnabledWithWait. Tests that cover several forms
 * click a submit button and wait for the submit to finish before looking up the next form's
 * controls. Every check goes through FrameworkUnitTestAssertion.Assert, with a message that embeds
 * the expected value and the value read back.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls {
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    internal class SilverCalendarTest {
        /// <summary>
        /// NUnit runs this once, before the first test in the fixture, not before each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init() {
            // If this helper throws, NUnit reports every test in the fixture as failed without
            // running its body, so a setup problem shows up once instead of as a scattered run of
            // browser errors.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks three ways a calendar can get its starting value: static input, a designer
        /// constant and flow input. It then checks that a value entered on one form is mapped onto
        /// a calendar on the next form.
        /// </summary>
        [Test]
        public void BasicTest() {
            // Everything that touches the browser sits inside the delegate, because the driver
            // exists only as the lambda's parameter.
            WebTestRunner.RunTest(driver => {
                var runFlowPage = new RunFlowPage(driver, "93fea15e-b019-11e7-9c03-902b34cd2d01");
                // The three calendars sit on the same form and differ only in where their starting
                // date comes from, so each assertion below isolates one input source.
                var calendarWithStaticInput = runFlowPage.GetComponentByID<SilverCalendar>("e1467329-ac26-4374-8c8f-071cade58597");
                var calendarWithConstantInput = runFlowPage.GetComponentByID<SilverCalendar>("cefc07d3-b590-41bc-8edc-7aeece62de0c");
                var calendarWithInput = runFlowPage.GetComponentByID<SilverCalendar>("8e8d3bfb-74c2-4aba-a740-2d2fd25f1c74");
                // This button submits the first form, and the check for carried-over data depends
                // on that submit.
                var submitCalendarValue = runFlowPage.GetComponentByID<SilverButton>("4677a275-0292-46ea-8992-121234eadcc5");

                // The help message is compared by plain string equality with the shared constant,
                // so any change in whitespace or case fails the test.
                FrameworkUnitTestAssertion.Assert(calendarWithInput.HelpMessage == WebTestConstants.HelpMessage,
                    $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{calendarWithInput.HelpMessage}'");

                // Load is checked first so that a missing control fails with a loading message,
                // not with a confusing date mismatch.
                FrameworkUnitTestAssertion.Assert(calendarWithStaticInput.Isloaded(), "Unable to load Calendar with static input on form.");
                // HasDate compares the control's current date with 2 January 2003, the value the
                // static input is expected to supply.
                FrameworkUnitTestAssertion.Assert(calendarWithStaticInput.HasDate(new DateTime(2003, 1, 2)),
                    $"Static input is not working on calendar.Expected date:{new DateTime(2003, 1, 20)}, Getting:{calendarWithStaticInput.Value}");

                // Expects 15 August 1947, the constant set for this calendar in the flow designer.
                FrameworkUnitTestAssertion.Assert(calendarWithConstantInput.HasDate(new DateTime(1947, 8, 15)),
                    $"Constant DateTime from flow designer is not working on calendar.Expected date:{new DateTime(1947, 8, 15)}, Getting:{calendarWithConstantInput.Value}");

                // Expects 7 May 1994, which must reach the calendar through the flow's input
                // dialog.
                FrameworkUnitTestAssertion.Assert(calendarWithInput.HasDate(new DateTime(1994, 5, 7)),
                    $"Input from flow input dialog is not working on calendar.Expected date:{new DateTime(1994, 5, 7)}, Getting:{calendarWithInput.Value}");

                // Store value as input in flow then use this input on another form.
                calendarWithStaticInput.Value = DateTime.Now;
                // The value set just above must be stored in the flow before this click, or the
                // next form has nothing to map.
                submitCalendarValue.Click();
                // Lookups for the second form come after this wait, so they are not attempted
                // while the first form is still on screen.
                runFlowPage.WaitForFormSubmit();

                //Load Calendar from another form
                var calendarWithInput2 = runFlowPage.GetComponentByID<SilverCalendar>("2b2c8fdd-d81c-4e36-aa09-ab54b0ff8b98");
                // Loading is checked before the date, as on the first form.
                FrameworkUnitTestAssertion.Assert(calendarWithInput2.Isloaded(), "Unable to load Calendar on form.");
                // The expected side reads DateTime.Now again at assertion time, and the actual
                // side is whatever the flow mapped from the value set before submit, so the check
                // relies on how HasDate compares the two.
                FrameworkUnitTestAssertion.Assert(calendarWithInput2.HasDate(DateTime.Now), $"Mapping is not working in calendar. Expected:{DateTime.Now}, Getting:{calendarWithInput2.Value}");

                //Assert CSS property
                calendarWithInput2.AssertCalendarStyle("background-color", "rgba(251, 245, 193, 1)", "Background color value does not matched on calendar");
            });
        }

        /// <summary>
        /// Covers data flows that run at startup, that run on a value change and that run
        /// automatically. On the second form it covers two calendars that share one data name and a
        /// third that follows them through a data flow.
        /// </summary>
        [Test]
        public void DataFlowTest() {
            WebTestRunner.RunTest(driver => {
                // The flow id selects the designed flow whose first form holds the four calendars
                // and the button below.
                var runFlowPage = new RunFlowPage(driver, "cec95bdc-b025-11e7-9c03-902b34cd2d01");
                var dataflowCalendar = runFlowPage.GetComponentByID<SilverCalendar>("668c045e-e58a-4ce1-bc5a-df92e5a54367");
                var calendarValueChange = runFlowPage.GetComponentByID<SilverCalendar>("e0d665cc-15a9-44a8-b888-9d6600c9489d");
                var dataflowValueChanged = runFlowPage.GetComponentByID<SilverCalendar>("719f67de-bcfb-46d0-bfda-98a6a7012a1b");
                var calendarWithAutoRun = runFlowPage.GetComponentByID<SilverCalendar>("d9f6fda8-7706-4c9d-a641-ed63ce030002");
                var submitCalendarValue = runFlowPage.GetComponentByID<SilverButton>("6d064d9d-8c94-4533-b042-0f015a81712d");

                // The startup data flow must have run and filled this calendar before the user
                // does anything.
                FrameworkUnitTestAssertion.Assert(dataflowCalendar.Isloaded(), "Unable to load Calendar with DataFlow that run at startUp on form.");
                // 2 February 2002 is the startup value, and it is expected on both this calendar
                // and the auto-run one checked further down.
                var calenderstartup = new DateTime(2002, 2, 2);
                FrameworkUnitTestAssertion.Assert(dataflowCalendar.HasDate(calenderstartup),
                    $"DataFlow run at startup is not working on SilveCalendar.Expected:{calenderstartup}, Getting:{ dataflowCalendar.Value}");

                // 10 October 2010 differs from the startup date, so a calendar that merely kept
                // its old value cannot pass the two checks below.
                var calendervalue = new DateTime(2010, 10, 10);
                // Setting this value is the only trigger: both dependent calendars must update
                // from this one change.
                dataflowCalendar.Value = calendervalue;
                // Covers the path through the 'ValueChange' event.
                FrameworkUnitTestAssertion.Assert(calendarValueChange.HasDate(calendervalue),
                    $"ataFlow does not get executed by 'ValueChange' event. Calender date not match.Expected:{calendervalue}, Getting:{calendarValueChange.Value}");
                // Covers the path through 'RunOnValueChange'. Both paths are checked against the
                // same date so that one can fail while the other passes.
                FrameworkUnitTestAssertion.Assert(dataflowValueChanged.HasDate(calendervalue),
                    $"DataFlow does not get executed by 'RunOnValueChange' event. Calender date not match.Expected:{calendervalue}, Getting:{dataflowValueChanged.Value}");

                // The auto-run calendar is still expected to hold the startup date after the value
                // change above.
                FrameworkUnitTestAssertion.Assert(calendarWithAutoRun.HasDate(calenderstartup),
                    $"Auto Run DataFlow is not working on SilveCalendar.Expected:{calenderstartup}, Getting:{ calendarWithAutoRun.Value}");

                //Validate data across forms (Auto run dataflow and ValueChange event)
                submitCalendarValue.Click();
                // This step waits for the spinner to disappear rather than calling
                // WaitForFormSubmit, and the second form's controls are looked up only after that.
                runFlowPage.WaitUntilSpinnerGone();

                // The first two calendars share one input data name, and the third is fed by a
                // data flow that their value change triggers.
                var calendarSameDataName1 = runFlowPage.GetComponentByID<SilverCalendar>("24877a2d-7c48-47dc-834f-4bf8bc4ab605");
                var calendarSameDataName2 = runFlowPage.GetComponentByID<SilverCalendar>("b6824e7d-55b5-4795-a0b5-cd84f9e35209");
                var calendarWithAutoRun2 = runFlowPage.GetComponentByID<SilverCalendar>("ab96f5f7-fcd2-47e9-8689-9926eae0dfe1");

                // Here load is read through the IsLoaded property, not the Isloaded() method that
                // the other checks call.
                FrameworkUnitTestAssertion.Assert(calendarSameDataName1.IsLoaded, "Fail: On Form 2: First Calendar is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(calendarSameDataName2.IsLoaded, "Fail: On Form 2: Second Calendar is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(calendarWithAutoRun2.IsLoaded, "Fail: On Form 2: Third Calendar is not loaded on form load");

                // The second form gives both same-named calendars the constant 25 December 2019 on
                // load.
                var expectedLoadedDate = new DateTime(2019, 12, 25);
                // Both dates are checked in a single assertion, so one message reports both values
                // when either one is wrong.
                FrameworkUnitTestAssertion.Assert(calendarSameDataName1.HasDate(expectedLoadedDate) && calendarSameDataName2.HasDate(expectedLoadedDate), 
                                                 $"Fail: On Form 2: Value on both Calendar 1 and 2 does not match, when both control has same data name and provided with constant data. Expected date on first and second calendar:{expectedLoadedDate} but Date On First Calendar:'{calendarSameDataName1.Value}' and Date On Second Calendar:{calendarSameDataName2.Value}");

                //Validating calendar again with ontime value change - validate if value change works from calendar with same data name
                var calendar1Value = new DateTime(2019, 12, 20);
                // Only the first calendar is changed, to 20 December 2019. The second must follow
                // because it shares the data name, and the third must follow through the data flow
                // that the change sets off.
                calendarSameDataName1.Value = calendar1Value;
                // The shared data name is expected to mirror the value without any submit in
                // between.
                FrameworkUnitTestAssertion.Assert(calendarSameDataName2.HasDate(calendar1Value),
                                                 $"Fail: On Form 2: Calendar 2 does not get updated when changing value on the Calendar 1 when both have same input data name. Expected:'{calendar1Value}' and Actual:{calendarSameDataName2.Value}");

                //Validate calendar value change from its control (OnValueChange event of the control)
                FrameworkUnitTestAssertion.Assert(calendarWithAutoRun2.HasDate(calendar1Value),
                                                 $"Fail: On Form 2: Calendar 3 does not get updated value via data flow, which gets trigger via Calendar 1 and 2 value change event where Calendar 1 and 2 have same input data name. Expected:'{calendar1Value}' and Actual:{calendarWithAutoRun2.Value}");
            });
        }

        /// <summary>
        /// Runs in four stages, each on the next form reached by a submit. Client-side fatal and
        /// warning rules come first, then the same kinds of rule on a second form. Next comes a
        /// calendar that starts hidden, and last the server-side rules with custom outline and
        /// display styles.
        /// </summary>
        [Test]
        public void ValidationTest() {
            WebTestRunner.RunTest(driver => {
                // The first form holds one calendar with a fatal rule and one with a warning rule,
                // both run when the value changes.
                var runFlowPage = new RunFlowPage(driver, "a07f79cb-b247-11e7-9c04-902b34cd2d01");
                //Client side validation Run on Blur
                var fatalCalendar = runFlowPage.GetComponentByID<SilverCalendar>("16b8cefc-0a56-4d5f-8a1a-bff821f938dc");
                // The warning calendar is checked alongside the fatal one so that the two
                // severities can be told apart.
                var warningCalendar = runFlowPage.GetComponentByID<SilverCalendar>("f3119ad0-94ca-49fb-90ba-a406a2a0f307");
                var submitCalendarValue = runFlowPage.GetComponentByID<SilverButton>("0a27c684-5ed9-46cf-9607-27c2e04ad5fc");

                // Load is checked once, for the fatal calendar, before the two checks for an empty
                // issue list.
                FrameworkUnitTestAssertion.Assert(fatalCalendar.Isloaded(), "Unable to load Calendar with Fatal validation rule on form.");
                // GetAllIssues waits up to one second and must return an empty array. A rule that
                // fires on load instead of on a change fails here.
                FrameworkUnitTestAssertion.Assert(fatalCalendar.GetAllIssues(TimeSpan.FromSeconds(1)).Length == 0,
                    $"Validation appear instantly after calendar loaded even the rule is set to run on value change.");
                // Uses the same one-second empty check as above, this time for the warning
                // calendar.
                FrameworkUnitTestAssertion.Assert(warningCalendar.GetAllIssues(TimeSpan.FromSeconds(1)).Length == 0,
                    $"Validation appear instantly after calendar loaded even the rule is set to run on value change.");

                // 1 January 2001 is earlier than the limit named in the rule's message, so the
                // rule is expected to fail.
                fatalCalendar.Value = new DateTime(2001, 1, 1);
                // The date is confirmed before the message is checked, so a failed date entry is
                // not reported as a broken rule.
                FrameworkUnitTestAssertion.Assert(fatalCalendar.HasDate(new DateTime(2001, 1, 1)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2001, 1, 1)}, Getting:{fatalCalendar.Value}");
                // Waits up to five seconds for the exact message text to appear after the value
                // change.
                FrameworkUnitTestAssertion.Assert(fatalCalendar.HasValidationWithMessage("Date must be greater than 2/2/2002", TimeSpan.FromSeconds(5)),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");

                // Moving the date to today satisfies the rule, and the message must then go away.
                fatalCalendar.Value = DateTime.Now;
                // Confirms the date was accepted before relying on the rule clearing.
                FrameworkUnitTestAssertion.Assert(fatalCalendar.HasDate(DateTime.Now),
                  $"Unable to select Date in calendar. Expected:{DateTime.Now}, Getting:{fatalCalendar.Value}");
                // WaitUntilAllValidationsGone returns a boolean, so a message that lingers fails
                // this assertion instead of throwing.
                FrameworkUnitTestAssertion.Assert(fatalCalendar.WaitUntilAllValidationsGone(), "Validation is still present on the Calendar even the rule returns true.");

                // This block repeats the fail-then-pass sequence for the warning rule, which runs
                // through a flow.
                warningCalendar.Value = new DateTime(2001, 1, 1);
                FrameworkUnitTestAssertion.Assert(warningCalendar.HasDate(new DateTime(2001, 1, 1)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2001, 1, 1)}, Getting:{warningCalendar.Value}");
                // Expects the same message text as the fatal rule, so only the calendar under test
                // tells the two cases apart.
                FrameworkUnitTestAssertion.Assert(warningCalendar.HasValidationWithMessage("Date must be greater than 2/2/2002", TimeSpan.FromSeconds(5)),
                    "Validation rule via flow, trigger on calendar value change is not working on SilverCalendar.");

                warningCalendar.Value = DateTime.Now;
                FrameworkUnitTestAssertion.Assert(warningCalendar.HasDate(DateTime.Now),
                  $"Unable to select Date in calendar. Expected:{DateTime.Now}, Getting:{warningCalendar.Value}");
                // The warning must clear once today's date is set, just as the fatal one did.
                FrameworkUnitTestAssertion.Assert(warningCalendar.WaitUntilAllValidationsGone(), "Validation is still present on the Calendar even the rule returns true.");

                //Validate with OnValueChange on second form
                submitCalendarValue.Click();
                // Waits for the submit before the second form's controls are looked up.
                runFlowPage.WaitForFormSubmit();

                // The second form's calendars carry rules that run on value change, one fatal and
                // one warning.
                var calendarFatalValidation = runFlowPage.GetComponentByID<SilverCalendar>("19c08592-34d2-4dc0-929f-6fc06c32ee77");
                var calendarWarningValidation = runFlowPage.GetComponentByID<SilverCalendar>("8cec6586-1297-45c1-9672-c586df751a2e");
                // The variable is reassigned to this form's button so that the next click goes to
                // a control on the current form.
                submitCalendarValue = runFlowPage.GetComponentByID<SilverButton>("3a1c3d29-5199-4951-abc4-6371c9fda8c3");

                // Load is checked before the value is set on the fatal calendar.
                FrameworkUnitTestAssertion.Assert(calendarFatalValidation.Isloaded(), "Unable to load Calendar with Warning validation rule on form.");
                calendarFatalValidation.Value = new DateTime(2001, 1, 1);
                // This overload is called without a timeout, unlike the first form's checks, which
                // pass five seconds.
                FrameworkUnitTestAssertion.Assert(calendarFatalValidation.HasValidationWithMessage("Date must be greater than 2/2/2002"),
                    "Warning Validation rule trigger on calendar value change is not working on SilverCalendar.");
                // Today's date satisfies the rule, so the message must go away.
                calendarFatalValidation.Value = DateTime.Now;
                FrameworkUnitTestAssertion.Assert(calendarFatalValidation.WaitUntilAllValidationsGone(), "Warning Validation is still present on the Calendar even the rule returns true.");

                // The same failing date is set on the warning calendar to trigger its rule.
                calendarWarningValidation.Value = new DateTime(2001, 1, 1);
                FrameworkUnitTestAssertion.Assert(calendarWarningValidation.HasValidationWithMessage("Date must be greater than 2/2/2002"),
                    "Warning Validation rule via flow trigger on calendar value change is not working on SilverCalendar.");
                // Today's date clears the warning rule, as it did on the first form.
                calendarWarningValidation.Value = DateTime.Now;
                FrameworkUnitTestAssertion.Assert(calendarWarningValidation.WaitUntilAllValidationsGone(), "Warning Validation is still present on the Calendar even the rule returns true.");

                //Validate same validation with server side validation
                submitCalendarValue.Click();
                // Waits for the third form before any of its controls are looked up.
                runFlowPage.WaitForFormSubmit();

                // This calendar is set to start hidden on this form.
                var calendarServerSideOnload = runFlowPage.GetComponentByID<SilverCalendar>("2cbd73e8-4471-42a0-8ea9-67b5ac173bbe");
                submitCalendarValue = runFlowPage.GetComponentByID<SilverButton>("0a27c684-5ed9-46cf-9607-27c2e04ad5fc");
                // The text box is filled in before this form is submitted.
                var textboxValidate = runFlowPage.GetComponentByID<SilverTextBox>("25db2229-6d24-436e-98de-c65b8122de11");

                // IsHiddenWithWait is called with its default wait here, unlike the explicit
                // two-second waits used elsewhere.
                FrameworkUnitTestAssertion.Assert(calendarServerSideOnload.IsHiddenWithWait(), "Calendar does not obey the initially visible false on form.");
                textboxValidate.Text = "decisions";
                submitCalendarValue.Click();
                // The server-side rules are on the form reached after this submit.
                runFlowPage.WaitForFormSubmit();

                //Validating server side validation
                var serverValidationSingleRule1 = runFlowPage.GetComponentByID<SilverCalendar>("b2d59441-0034-452c-a0bb-9d87ef73dedf");
                var serverValidationSingleRule2 = runFlowPage.GetComponentByID<SilverCalendar>("dbf3929e-831e-4291-9659-2e3708981a5c");
                var serverValidationBothRule1 = runFlowPage.GetComponentByID<SilverCalendar>("1f32e465-b2ff-4347-acd2-15b9d08bccc3");
                var serverValidationBothRule2 = runFlowPage.GetComponentByID<SilverCalendar>("41f038f5-4f3c-43f7-83fe-7d445d138feb");
                submitCalendarValue = runFlowPage.GetComponentByID<SilverButton>("68bfc7e7-324c-44cc-be65-4d211a885ec9");

                // The expected starting dates are 5, 14, 18 and 16 November 2018. Each is the date
                // the matching failure message later demands.
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule1.HasDate(new DateTime(2018, 11, 5)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 5)}, Getting:{serverValidationSingleRule1.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule2.HasDate(new DateTime(2018, 11, 14)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 14)}, Getting:{serverValidationSingleRule2.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule1.HasDate(new DateTime(2018, 11, 18)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 18)}, Getting:{serverValidationBothRule1.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule2.HasDate(new DateTime(2018, 11, 16)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 16)}, Getting:{serverValidationBothRule2.Value}");

                // Each of the four calendars must show no issue within one second of loading,
                // before any value is changed.
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule1.GetAllIssues(TimeSpan.FromSeconds(1)).Length == 0,
                    $"Validation appear instantly after calendar loaded even the rule is set to run on value change.");
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule2.GetAllIssues(TimeSpan.FromSeconds(1)).Length == 0,
                    $"Validation appear instantly after calendar loaded even the rule is set to run on value change.");
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule1.GetAllIssues(TimeSpan.FromSeconds(1)).Length == 0,
                    $"Validation appear instantly after calendar loaded even the rule is set to run on value change.");
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule2.GetAllIssues(TimeSpan.FromSeconds(1)).Length == 0,
                    $"Validation appear instantly after calendar loaded even the rule is set to run on value change.");

                // Moving one day past the required date, from the 5th to the 6th, is enough to
                // break the rule.
                serverValidationSingleRule1.Value = new DateTime(2018, 11, 6);
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule1.HasDate(new DateTime(2018, 11, 6)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 6)}, Getting:{serverValidationSingleRule1.Value}");

                // The message writes the date day first: "5/11/2018" is 5 November 2018, while the
                // DateTime arguments run year, month, day.
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule1.HasValidationWithMessage("Date must be 5/11/2018"),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");
                // AssertCustomValidation checks an outline style, a display mode and two rgba
                // colours. The failing state expects one colour pair here, and the passing state
                // two steps on expects a different pair.
                serverValidationSingleRule1.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(121, 255, 182, 1)", "rgba(255, 192, 0, 1)");

                // Setting the exact required date again should turn the rule from failing to
                // passing.
                serverValidationSingleRule1.Value = new DateTime(2018, 11, 5);
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule1.HasDate(new DateTime(2018, 11, 5)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 5)}, Getting:{serverValidationSingleRule1.Value}");
                // A passing server rule still shows a message, "All Ok", and HasValidMessage
                // checks for it.
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule1.HasValidMessage("All Ok"),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");
                // Keeps the same outline and display mode as the failing state but expects the
                // colour pair for a passing result.
                serverValidationSingleRule1.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(112, 48, 160, 1)", "rgba(190, 227, 150, 1)");

                // 15 November is one day after the required 14th, so this rule fails.
                serverValidationSingleRule2.Value = new DateTime(2018, 11, 15);
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule2.HasDate(new DateTime(2018, 11, 15)), 
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 15)}, Getting:{serverValidationSingleRule2.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule2.HasValidationWithMessage("Date must be 14/11/2018"),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");
                // This calendar expects an underline outline with an icon only, unlike the first
                // calendar's surround with icon and text.
                serverValidationSingleRule2.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");

                // Setting the 14th back again is expected to satisfy the rule.
                serverValidationSingleRule2.Value = new DateTime(2018, 11, 14);
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule2.HasDate(new DateTime(2018, 11, 14)), 
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 14)}, Getting:{serverValidationSingleRule2.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationSingleRule2.HasValidMessage("All Ok"),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");
                // Outline and display stay the same, and only the colours change to the passing
                // pair.
                serverValidationSingleRule2.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(199, 162, 227, 1)", "rgba(64, 175, 255, 1)");

                // 19 November is one day after the required 18th.
                serverValidationBothRule1.Value = new DateTime(2018, 11, 19);
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule1.HasDate(new DateTime(2018, 11, 19)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 19)}, Getting:{serverValidationBothRule1.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule1.HasValidationWithMessage("Date must be 18/11/2018"),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");
                // With the outline off, the first colour is expected to be opaque black in both
                // the failing and the passing state, and only the second colour changes.
                serverValidationBothRule1.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Icon, "rgba(0, 0, 0, 1)", "rgba(0, 132, 180, 1)");

                // Setting the 18th back again makes the rule pass.
                serverValidationBothRule1.Value = new DateTime(2018, 11, 18);
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule1.HasDate(new DateTime(2018, 11, 18)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 18)}, Getting:{serverValidationBothRule1.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule1.HasValidMessage("All Ok"),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");
                serverValidationBothRule1.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Icon, "rgba(0, 0, 0, 1)", "rgba(0, 46, 137, 1)");

                // 17 November is one day after the required 16th.
                serverValidationBothRule2.Value = new DateTime(2018, 11, 17);
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule2.HasDate(new DateTime(2018, 11, 17)), 
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 17)}, Getting:{serverValidationBothRule2.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule2.HasValidationWithMessage("Date must be 16/11/2018"),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");
                // This calendar shows text only, with a surround outline.
                serverValidationBothRule2.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.Text, "rgba(152, 186, 255, 1)", "rgba(255, 255, 102, 1)");

                // Setting the 16th back again should make the last rule pass.
                serverValidationBothRule2.Value = new DateTime(2018, 11, 16);
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule2.HasDate(new DateTime(2018, 11, 16)),
                    $"Unable to select Date in calendar. Expected:{new DateTime(2018, 11, 16)}, Getting:{serverValidationBothRule2.Value}");
                FrameworkUnitTestAssertion.Assert(serverValidationBothRule2.HasValidMessage("All Ok"),
                    "Validation rule trigger on calendar value change is not working on SilverCalendar.");
                // The passing state keeps the surround outline and text display and switches to
                // its own colour pair.
                serverValidationBothRule2.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.Text, "rgba(0, 67, 200, 1)", "rgba(255, 192, 0, 1)");

                // The final submit is not followed by any assertion.
                submitCalendarValue.Click();
            });
        }

        /// <summary>
        /// Checks initial visibility and enablement, rules that react to another calendar's value,
        /// and the same settings driven by flow data on a third form.
        /// </summary>
        [Test]
        public void VisibilityAndEnableDisableTest() {
            WebTestRunner.RunTest(driver => {
                // The first form holds one calendar that starts hidden, one that starts visible,
                // and a calendar whose value drives the visibility rule.
                var runFlowPage = new RunFlowPage(driver, "9482bef4-b258-11e7-9c04-902b34cd2d01");
                var hiddenCalendar = runFlowPage.GetComponentByID<SilverCalendar>("2e312967-bd1f-4df3-a378-7a0685bfd86b");
                var visibleCalendar = runFlowPage.GetComponentByID<SilverCalendar>("8ff167e1-68a7-4191-b444-722fceab6134");
                var visibilityValue = runFlowPage.GetComponentByID<SilverCalendar>("0cc78a6f-7426-4506-9f0a-aee80fc20449");
                // Clicking this button moves the test on to the enable/disable form.
                var submitValues = runFlowPage.GetComponentByID<SilverButton>("d6ebbb17-1950-4ed3-8e8c-9f31de239c9f");

                // Load of the visible calendar is checked first, so the hidden check below does
                // not pass only because the page never loaded.
                FrameworkUnitTestAssertion.Assert(visibleCalendar.Isloaded(), "Unable to load Calendar on form.");
                // The first check confirms the initial-visibility setting before any rule has run.
                FrameworkUnitTestAssertion.Assert(hiddenCalendar.IsHiddenWithWait(), "Calendar does not obey the initially visible false on form.");

                // Setting 1 January 2001 makes the rule return false, which must hide both
                // calendars, including the one that started visible.
                visibilityValue.Value = new DateTime(2001, 1, 1);
                // Each visibility check waits up to two seconds for the rule to take effect.
                FrameworkUnitTestAssertion.Assert(hiddenCalendar.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                    "Visibility rule is not working on the calendar, calendar is visible even if rule returns false.");
                FrameworkUnitTestAssertion.Assert(visibleCalendar.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                    "Visibility rule is not working on the calendar, calendar is visible even if rule returns false.");

                // Today's date makes the rule return true, which must show both calendars,
                // including the one that started hidden.
                visibilityValue.Value = DateTime.Now;
                FrameworkUnitTestAssertion.Assert(hiddenCalendar.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                    "Visibility rule is not working on the calendar, calendar is hidden even if rule returns true.");
                FrameworkUnitTestAssertion.Assert(visibleCalendar.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                    "Visibility rule is not working on the calendar, calendar is hidden even if rule returns true.");

                //Validate with different flow after submitting the value
                submitValues.Click();
                // Waits for the second form before its controls are looked up.
                runFlowPage.WaitForFormSubmit();

                // This form mirrors the first one, but for enablement: one calendar starts
                // disabled, one starts enabled, and a third drives the rule.
                var disableCalendar = runFlowPage.GetComponentByID<SilverCalendar>("9c52bb07-3a02-47ac-a3a7-6a096197033c");
                var enableCalendar = runFlowPage.GetComponentByID<SilverCalendar>("8d0c7243-f506-4207-993f-6566c0cf2377");
                // The button variable is reassigned to this form's submit button.
                submitValues = runFlowPage.GetComponentByID<SilverButton>("3e49b352-bfc0-48eb-941c-e9d78a8b202b");
                var visibilityValue2 = runFlowPage.GetComponentByID<SilverCalendar>("8296ba7d-07e7-427f-aeb7-60f2eeb9b270");

                FrameworkUnitTestAssertion.Assert(enableCalendar.Isloaded(), "Unable to load Calendar on form.");
                // IsDisabled is checked with no wait, because this is the state the calendar has
                // on load.
                FrameworkUnitTestAssertion.Assert(disableCalendar.IsDisabled(),
                    "Initially enable false is not working on calendar.");

                // 1 January 2001 makes the enable rule return false, which must disable both
                // calendars.
                visibilityValue2.Value = new DateTime(2001, 1, 1);
                FrameworkUnitTestAssertion.Assert(disableCalendar.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                    "Enable/disable rule is not working on the calendar, calendar is enable even if rule returns false.");
                FrameworkUnitTestAssertion.Assert(enableCalendar.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                    "Enable/disable rule is not working on the calendar, calendar is enable even if rule returns false.");

                // Today's date makes the rule return true, which must enable both calendars,
                // including the one that started disabled.
                visibilityValue2.Value = DateTime.Now;
                FrameworkUnitTestAssertion.Assert(disableCalendar.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
                    "Enable/disable rule is not working on the calendar, calendar is disable even if rule returns true.");
                FrameworkUnitTestAssertion.Assert(enableCalendar.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
                    "Enable/disable rule is not working on the calendar, calendar is disable even if rule returns true.");

                //Validate with flow input and constant true/false
                submitValues.Click();
                // The third form sets visibility and enablement from flow input and constants.
                runFlowPage.WaitForFormSubmit();

                // Of the four calendars, two are expected in the true state (visible, enabled) and
                // two in the false state (hidden, disabled).
                var calendarVisibleByFlowData = runFlowPage.GetComponentByID<SilverCalendar>("10cd5c73-444a-4e98-b1cf-ff9bbd059032");
                var calendarEnabledByFlowData = runFlowPage.GetComponentByID<SilverCalendar>("4d12f685-c744-4e4f-bcb8-c18e6cfa50c6");
                var calendarHiddenByFlowData = runFlowPage.GetComponentByID<SilverCalendar>("f8d1ae4d-6e3a-4896-ad6a-045935e7a3cd");
                var calendarDisabledByFlowData = runFlowPage.GetComponentByID<SilverCalendar>("3a77afed-18e0-4e9a-9cd1-a282419c146e");

                // These four checks are immediate, with no wait, because the values are fixed when
                // the form loads.
                FrameworkUnitTestAssertion.Assert(!calendarEnabledByFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also calendarEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!calendarHiddenByFlowData.IsVisible(), "Fail : Given false to its FlowInput then also calendarHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(calendarDisabledByFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also calendarDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(calendarVisibleByFlowData.IsVisible(), "Fail : Given true to its FlowInput then also calendarVisibleFromFlowData is not visible on form ");
            });
        }

        /// <summary>
        /// Checks four key triggers on calendars, each sent with SendKey after a date has been set:
        /// one activates a button, one is followed by more lookups, one runs validation and one
        /// runs a data flow.
        /// </summary>
        [Test]
        public void KeyTriggersTest() {
            WebTestRunner.RunTest(driver => {
                // The flow id selects the form whose calendars carry the key triggers.
                var runFlowPage = new RunFlowPage(driver, "dfe602d0-b25e-11e7-9c04-902b34cd2d01");
                var shortCutKeysRunFlow = runFlowPage.GetComponentByID<SilverCalendar>("5a2dccf5-2fd1-49b1-8133-b6aae70f3828");
                var shortCutKeysGoTo = runFlowPage.GetComponentByID<SilverCalendar>("b7fa4513-8432-4546-85d4-e427bb55331d");
                var goToLabelKeyTrigger = runFlowPage.GetComponentByID<SilverButton>("132f7bdc-8f8c-487e-8ae5-9444b5069143");

                FrameworkUnitTestAssertion.Assert(shortCutKeysRunFlow.Isloaded(), "Unable to load Calendar with key triggers on form.");
                // 11 November 2011 is set on each calendar before its key is sent.
                var todaysdate = new DateTime(2011, 11, 11);
                shortCutKeysRunFlow.Value = todaysdate;
                // After "A" is pressed, the button in the next line must be active.
                shortCutKeysRunFlow.SendKey("A");
                FrameworkUnitTestAssertion.Assert(goToLabelKeyTrigger.IsActive(), "'GoTo control key trigger is not working on the Calendar control'.");

                // No assertion follows the "B" key. The two calendars used next are looked up only
                // after it has been sent.
                shortCutKeysGoTo.Value = todaysdate;
                shortCutKeysGoTo.SendKey("B");

                // Both calendars are looked up after the "B" key has been sent.
                var shortCutKeylabelAction = runFlowPage.GetComponentByID<SilverCalendar>("885e639d-b2c0-4055-a546-725b90b24e9f");
                var shortCutKeyDataFlow = runFlowPage.GetComponentByID<SilverCalendar>("95705a78-a14e-43ef-9123-712543d0c4f6");

                // Load is checked only for the first of the two calendars.
                FrameworkUnitTestAssertion.Assert(shortCutKeylabelAction.Isloaded(), "Unable to load Calendar with key triggers on form.");

                shortCutKeylabelAction.Value = todaysdate;
                // After "C" is pressed, the control must show this exact validation message.
                shortCutKeylabelAction.SendKey("C");
                FrameworkUnitTestAssertion.Assert(shortCutKeylabelAction.HasValidationWithMessage("Key Trigger validation is broken."),
                   "Run Validation key trigger is not working on calendar control.");

                shortCutKeyDataFlow.Value = todaysdate;
                // After "D" is pressed, the data flow must replace 11 November 2011 with 2
                // February 2002.
                shortCutKeyDataFlow.SendKey("D");
                FrameworkUnitTestAssertion.Assert(shortCutKeyDataFlow.HasDate(new DateTime(2002, 2, 2)),
                    "Run DataFlow key trigger is not working on calendar control.");
            });
        }

        /// <summary>
        /// Checks that a value change on a calendar can fire an outcome rule. Two cases are
        /// covered: one that moves to a form whose date picker must show the same date, and one
        /// that completes the flow.
        /// </summary>
        [Test]
        public void OutcomeRuleTest() {
            WebTestRunner.RunTest(driver => {
                // The flow id selects the flow whose first form holds the calendar with the
                // outcome rule.
                var runFlowPage = new RunFlowPage(driver, "7a6db341-b27e-11e7-9c04-902b34cd2d01");
                var outcomeRuleByCalendar = runFlowPage.GetComponentByID<SilverCalendar>("10bdb4eb-df45-431b-9b3f-4a3b1f19b935");
                var submitVALUE = runFlowPage.GetComponentByID<SilverButton>("688150e9-7c53-4281-a7a1-657985b40859");

                // Load is checked before the value is set.
                FrameworkUnitTestAssertion.Assert(outcomeRuleByCalendar.Isloaded(), "Unable to load Calendar with outcome rule on form.");

                var date = new DateTime(2011, 11, 11);
                // No button is clicked: setting the value alone must fire the outcome rule and
                // submit the form that the next line waits for.
                outcomeRuleByCalendar.Value = date;
                runFlowPage.WaitForFormSubmit();

                //Validating calendar outcome rule on form
                var dateTimePicker = runFlowPage.GetComponentByID<SilverDatePicker>("2f2156cd-ad92-49d2-a446-f7aefda5e2db");
                // The previous button on this form leads back to the step that holds the data-flow
                // outcome rule.
                var previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("84ba51f9-8019-4f68-9c21-97c0f514bd59");
                FrameworkUnitTestAssertion.Assert(dateTimePicker.IsLoaded, "Unable to load DateTimePicker on form.");
                // HasDateTimeValue is called on the picker's DateControl and compared with 11
                // November 2011, the date set on the calendar.
                FrameworkUnitTestAssertion.Assert(dateTimePicker.DateControl.HasDateTimeValue(date),
                    $"Either Calender is not producing properly or DatePicker is not consuming properly. Expected:{date} Getting:{dateTimePicker.DateControl.Value}");
                // Going back and waiting again brings up the form with the second outcome rule.
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();

                //Validating outcome rule from flow
                var outcomeRuleByDataFlow = runFlowPage.GetComponentByID<SilverCalendar>("a27e3eb4-cd9f-40b5-b2a3-d3fed78c34e1");
                // Setting 6 December 1995 is expected to fire an outcome rule from a flow that
                // ends the whole flow.
                outcomeRuleByDataFlow.Value = new DateTime(1995, 12, 6);

                // The completion dialog is built on the current page after the value change.
                var flowCompleteMessage = new FlowCompleteDialog(runFlowPage);
                // The message must equal "Flow Completed" exactly.
                FrameworkUnitTestAssertion.Assert(flowCompleteMessage.Message == "Flow Completed", "Fail: Flow complete message does not matched After triggering outcome rule on value change. Expected 'Flow Completed' and actual is '" + flowCompleteMessage.Message + "'");
            });
        }

        /// <summary>
        /// Compares one calendar that translates its labels with one that does not, on the same
        /// form.
        /// </summary>
        [Test]
        public void TranslationTest() {
            WebTestRunner.RunTest(driver => {
                // This overload also takes an account name and a password.
                var runFlowPage = new RunFlowPage(driver, "91173938-05da-11ea-9c51-e0d55e923878", "TRANSLATION ACCOUNT", "<password>");
                var calendarWithTranslatonEnabled = runFlowPage.GetComponentByID<SilverCalendar>("2b288930-8f2c-40a3-a05f-1765976945d7");
                // The translated calendar's month, day and short month labels must match these
                // exact strings.
                FrameworkUnitTestAssertion.Assert(calendarWithTranslatonEnabled.CurrentMonth == "Dekabr'", $"Fail: Calendar expected to have translated month name, Expected: 'Dekabr'', Actual: '{calendarWithTranslatonEnabled.CurrentMonth}'");
                // Index 0 is the column that the untranslated calendar below labels "Su" and
                // "Sunday", so both calendars are read at the same position.
                FrameworkUnitTestAssertion.Assert(calendarWithTranslatonEnabled.GetShortDayName(0) == "Vo", $"Fail: Calendar expected to have translated short day name, Expected: 'Vo', Actual: '{calendarWithTranslatonEnabled.GetShortDayName(0)}'");
                FrameworkUnitTestAssertion.Assert(calendarWithTranslatonEnabled.GetDayTitle(0) == "Voskresen", "Fail: Calendar expected to have translated day title, Expected: 'Voskresen', Actual: '" + calendarWithTranslatonEnabled.GetDayTitle(0) + "'");
                // Month numbers start at 1 here: 12 gives the short name of December.
                var shortMonthName = calendarWithTranslatonEnabled.GetShortMonthName(12);
                FrameworkUnitTestAssertion.Assert(shortMonthName == "Dek", $"Fail: Calendar expected to have translated short month name, Expected: 'Dek', Actual: '{shortMonthName}'");

                // The untranslated calendar is read at the same positions, so every difference
                // from the block above comes only from translation.
                var calendarWithTranslatonDisabled = runFlowPage.GetComponentByID<SilverCalendar>("223366ad-4cff-49ee-bd56-0eee74f5dc3c");
                // This check compares the literal string "December", so it passes only while the
                // calendar shows that month.
                FrameworkUnitTestAssertion.Assert(calendarWithTranslatonDisabled.CurrentMonth == "December", $"Fail: Calendar not expected to have translated month name, Expected: 'December', Actual: '{calendarWithTranslatonDisabled.CurrentMonth}'");
                FrameworkUnitTestAssertion.Assert(calendarWithTranslatonDisabled.GetShortDayName(0) == "Su", $"Fail: Calendar not expected to have translated short day name, Expected: 'Su', Actual: '{calendarWithTranslatonDisabled.GetShortDayName(0)}'");
                FrameworkUnitTestAssertion.Assert(calendarWithTranslatonDisabled.GetDayTitle(0) == "Sunday", "Fail: Calendar not expected to have translated day title, Expected: 'Sunday', Actual: '" + calendarWithTranslatonDisabled.GetDayTitle(0) + "'");
                // Reuses the variable for the untranslated short month name, again for month 12.
                shortMonthName = calendarWithTranslatonDisabled.GetShortMonthName(12);
                FrameworkUnitTestAssertion.Assert(shortMonthName == "Dec", $"Fail: Calendar not expected to have translated short month name, Expected: 'Dec', Actual: '{shortMonthName}'");
            });
        }
    }
}
