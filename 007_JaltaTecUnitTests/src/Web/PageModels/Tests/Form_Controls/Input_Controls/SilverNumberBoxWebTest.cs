/*
 * Runs browser tests of the number box control through Selenium under NUnit. Each test opens a
 * flow page for a fixed flow ID with the fixture's credentials and looks up controls by component
 * ID. It sets the fixture's Culture on most number box wrappers before reading or writing them,
 * then types values, moves focus or clicks buttons and asserts the results. Nothing is shared
 * between tests except the virtual Culture and credential properties. After a click or event that
 * submits a form, a test calls WaitForFormSubmit and looks the controls up again by ID before
 * using them. Several tests open the same flow and reuse its component IDs, so one change to that
 * flow's design can affect several tests.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// The custom category attribute takes two strings that group this fixture. Together with
    /// [TestFixture], it lets NUnit find the [Test] methods below.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverNumberBoxWebTest
    {
        /// <summary>
        /// Culture is assigned to the number, currency and spinner wrappers right after lookup and
        /// before their typed value properties are used. Because the property is virtual, a derived
        /// fixture can override it and run the same tests under another culture. The literal
        /// expected texts in this file, such as "465.12" or "1231656615.32", are written in the
        /// en-US form, with a dot as the decimal point.
        /// </summary>
        public virtual string Culture { get => "en-US"; }
        /// <summary>
        /// The user ID and the password below are passed to every RunFlowPage constructor in this
        /// fixture. Because both are virtual, a derived fixture can log in with other values
        /// without changing any test.
        /// </summary>
        public virtual string UserId { get => "admin@company.example"; }
        public virtual string Password { get => "<password>"; }

        /// <summary>
        /// NUnit calls this once, before the first test in the fixture runs. Every test after it
        /// depends on the Selenium setup that this helper checks.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Round trip of three number boxes bound to int, decimal and double. Each box must start
        /// at zero and then takes a new value. After Next and the form submit, the boxes found
        /// again by the same IDs must hold 80, 9.99 and 87.33. TabbingTest and BadInputTest open
        /// the same flow with the same IDs.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest supplies the driver to this lambda. Every page object and control wrapper
            // below is built from it, so none of them outlives the call.
            WebTestRunner.RunTest(driver =>
            {
                // The second argument is the flow ID that selects which flow runs. The credentials
                // come from the virtual properties.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0b93acc3-9c49-11e7-b72d-9cb6d0e06c46", UserId, Password);

                // These three IDs are reused in TabbingTest and BadInputTest. Only the variable
                // names tell which box holds an int, a decimal or a double value.
                SilverNumberBox numberBoxAsInt = runFlowPage.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                SilverNumberBox numberBoxAsDecimal = runFlowPage.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                SilverNumberBox numberBoxAsDouble = runFlowPage.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");

                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("19532f16-f58e-4f00-bd7f-9981a36df9f7");

                // Culture is set here, before the first ValueAs* read below. The whole file
                // follows this order: look up the control, set its Culture, then read or write its
                // value.
                numberBoxAsInt.Culture = Culture;
                numberBoxAsDecimal.Culture = Culture;
                numberBoxAsDouble.Culture = Culture;

                //Initial Asserts
                FrameworkUnitTestAssertion.Assert(numberBoxAsInt.ValueAsInt == 0, "IntNumberBox Expected 0 recieved " + numberBoxAsInt.Text);
                // 0.00m == 0m is true for decimal, because trailing zeros do not change a
                // decimal's value. The ".00" only matches the two-decimal text shown in the
                // failure message.
                FrameworkUnitTestAssertion.Assert(numberBoxAsDecimal.ValueAsDecimal == 0.00m, "DecimalNumberBox Expected 0.00 recieved " + numberBoxAsDecimal.Text);
                // The double comparison uses ==, so the value read back must convert to exactly
                // 0.0.
                FrameworkUnitTestAssertion.Assert(numberBoxAsDouble.ValueAsDouble == 0.00, "DoubleNumberBox Expected 0.00 recieved " + numberBoxAsDouble.Text);
                // Only the int box's help text is checked. It is compared with a shared constant,
                // so changing WebTestConstants.HelpMessage changes what this test expects.
                FrameworkUnitTestAssertion.Assert(numberBoxAsInt.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + numberBoxAsInt.HelpMessage + "'");

                // The typed setters write 80, 9.99m and 87.33. The same three numbers are expected
                // after the submit, which shows that each value type survives the round trip.
                numberBoxAsInt.ValueAsInt = 80;
                numberBoxAsDecimal.ValueAsDecimal = 9.99m;
                numberBoxAsDouble.ValueAsDouble = 87.33;

                // The click starts the submit, and WaitForFormSubmit returns before any of the
                // lookups below run. The lookups depend on that order, because the controls they
                // find belong to the form shown after the submit.
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverLabel errorLabel = runFlowPage.GetComponentByID<SilverLabel>("503310b7-931c-4a9c-ad75-ca2a857ebbb9");

                // The three IDs are looked up again instead of reusing the wrappers from before
                // the submit. Each new wrapper needs its Culture set again before it is read.
                SilverNumberBox numberBoxAsInt2 = runFlowPage.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                SilverNumberBox numberBoxAsDecimal2 = runFlowPage.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                SilverNumberBox numberBoxAsDouble2 = runFlowPage.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");

                numberBoxAsInt2.Culture = Culture;
                numberBoxAsDecimal2.Culture = Culture;
                numberBoxAsDouble2.Culture = Culture;

                // The double check again uses exact ==. The value read back must convert to the
                // same double as the literal 87.33, and the decimal check needs exactly 9.99m.
                FrameworkUnitTestAssertion.Assert(numberBoxAsInt2.ValueAsInt == 80, "IntNumberBoxAfterSubmit Expected 80 recieved " + numberBoxAsInt2.Text);
                FrameworkUnitTestAssertion.Assert(numberBoxAsDecimal2.ValueAsDecimal == 9.99m, "DecimalNumberBoxAfterSubmit Expected 9.99 recieved " + numberBoxAsDecimal2.Text);
                FrameworkUnitTestAssertion.Assert(numberBoxAsDouble2.ValueAsDouble == 87.33, "DoubleNumberBoxAfterSubmit Expected 87.33 recieved " + numberBoxAsDouble2.Text);
            });
        }

        /// <summary>
        /// Tests form rules that involve number boxes on one form. These cover a greater-than-10
        /// validation that appears and clears, a rule whose result text goes into a text box on
        /// value change, and preset values in int, decimal and double boxes. It also covers
        /// enable/disable and hide/show rules driven by text typed into another text box.
        /// OutcomeRuleTest and KeyTriggerTest open the same flow and share several of these IDs.
        /// </summary>
        [Test]
        public void FormRulesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "8c4808aa-9f63-11e7-9c0e-902b34b80ee3", UserId, Password);

                // This text box is the input to the rules checked at the end of the test. Typing
                // into it is followed by checks of values, enabled state and visibility on other
                // number boxes. KeyTriggerTest looks up the same ID as ruleTriggerTextbox.
                SilverTextBox formRuleTextboxAssertOnValueArg = runFlowPage.GetComponentByID<SilverTextBox>("0fee57ac-fbbd-4b36-8df9-35eb6390fffb");

                //assert on rule succeed
                SilverNumberBox rangeGreaterThanTenNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("d1e9790c-6f90-49f9-ae5e-788d46e0ad9e");
                // This box has the same ID as dataProduceNumberBox in OutcomeRuleTest and
                // numberBoxToTriggerRule in KeyTriggerTest. Its rule shows the message "Value
                // should be greater than 10".
                rangeGreaterThanTenNumberBox.Culture = Culture;

                // 9.99m is just below the limit of 10, so the message must appear. Next, 11.00m
                // must clear it, and 7.00m must bring it back. Together these check the rule in
                // both directions on one box.
                rangeGreaterThanTenNumberBox.ValueAsDecimal = 9.99m;
                FrameworkUnitTestAssertion.Assert(rangeGreaterThanTenNumberBox.HasValidationWithMessage("Value should be greater than 10"), "no custom validation on number box.");

                // The result of WaitUntilAllValidationsGone goes into the assertion as a boolean.
                // The assertion, not the wait, decides whether the test fails.
                rangeGreaterThanTenNumberBox.ValueAsDecimal = 11.00m;
                FrameworkUnitTestAssertion.Assert(rangeGreaterThanTenNumberBox.WaitUntilAllValidationsGone(),
                    "Fail: Validation does not gone even after correct value sent to validation rule.");

                //assert on rule failed
                rangeGreaterThanTenNumberBox.ValueAsDecimal = 7.00m;
                // 7.00m is a second failing value after a passing one. It shows that the message
                // comes back once the rule has passed, not only on the first failure.
                FrameworkUnitTestAssertion.Assert(rangeGreaterThanTenNumberBox.HasValidationWithMessage("Value should be greater than 10"), "no custom validation on number box.");

                //rule run on value change
                SilverNumberBox formRuleDisplayNumberBoxOnValueChange = runFlowPage.GetComponentByID<SilverNumberBox>("107a40db-e825-4b9c-b518-976bfef9d059");
                // This second text box receives the text written by the value-change rule. The two
                // AssertUntilTextMatch calls below each name the text they expect.
                SilverTextBox formRuleTextboxAssertOnValueChageArg = runFlowPage.GetComponentByID<SilverTextBox>("e6ca3a46-f460-46d1-a5cd-32d119a08a32");

                formRuleDisplayNumberBoxOnValueChange.Culture = Culture;
                // 11.00m, which is above 10, must produce the first expected text. 9.00m, which is
                // below 10, must produce "Invalid Data". Each write is followed at once by its own
                // text check, so the two results are checked in order.
                formRuleDisplayNumberBoxOnValueChange.ValueAsDecimal = 11.00m;
                formRuleTextboxAssertOnValueChageArg.AssertUntilTextMatch("Decisions",
                    "Fail: Data flow does not work for correct input triggered on number box value change");

                formRuleDisplayNumberBoxOnValueChange.ValueAsDecimal = 9.00m;
                formRuleTextboxAssertOnValueChageArg.AssertUntilTextMatch("Invalid Data",
                    "Fail: Data flow does not work for the incorrect input triggered on number box value change.");

                //number box enum tests
                SilverNumberBox intNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("069d7e4b-dddc-41a9-a647-46e9df7f0ed3");
                // These three boxes are never written. The test only checks the values they show
                // after the rule input text box is filled.
                SilverNumberBox decimalNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("7a1bed48-32e8-4499-bfee-bdc2f4a5e5e0");
                SilverNumberBox doubleNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("3df3d83a-8ef8-4cf9-86e6-9dcad5e4acb0");

                intNumberBox.Culture = Culture;
                decimalNumberBox.Culture = Culture;
                doubleNumberBox.Culture = Culture;

                // Typing this text into the rule input text box comes before the three value
                // checks. The Is*ValueMatched calls take the expected number and return a boolean,
                // so the failure messages read ValueAs* again only to report the actual value.
                formRuleTextboxAssertOnValueArg.Text = "Decisions";
                // 123456 is shown as 123,456 in the message, which is en-US digit grouping. The
                // int comparison itself involves no separator.
                FrameworkUnitTestAssertion.Assert(intNumberBox.IsIntValueMatched(123456), $"Number box value labelled as 'Consumer Number Box As Int Type' does not matched. Expected 123,456 recieved {intNumberBox.ValueAsInt}");
                // The decimal box must match 123.46m, a value with two decimal places.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox.IsDecimalValueMatched(123.46m), $"Number box value labelled as 'Consumer Number Box As Decimal Type' does not matched. Expected 123.46 recieved {decimalNumberBox.ValueAsDecimal}");
                // The double box must match 123456789.12, which has nine integer digits and two
                // decimal places.
                FrameworkUnitTestAssertion.Assert(doubleNumberBox.IsDoubleValueMatched(123456789.12), $"Number box value labelled as 'Consumer Number Box As Double Type' does not matched. Expected 123456789.12 recieved {doubleNumberBox.ValueAsDouble}");

                // These two boxes respond to the same rule input text box. One is enabled or
                // disabled by a rule, and the other is shown or hidden by a rule.
                SilverNumberBox enableDisableByFormRuleNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("e4b1ef29-d96f-4733-a97e-f50339226b9c");
                SilverNumberBox visibilityByFormRuleNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("c97efdac-805f-4839-b183-d4b7dd2ac41b");
                enableDisableByFormRuleNumberBox.Culture = Culture;
                visibilityByFormRuleNumberBox.Culture = Culture;

                //validate enable and visibility on dynamic form rule
                formRuleTextboxAssertOnValueArg.Text = "hello";
                // After the text 'hello' is typed just above, both boxes must become disabled and
                // hidden. The WithWait forms are used for these checks, while VisibilityRuleTest
                // uses plain IsDisabled and IsVisible for boxes driven by flow data.
                FrameworkUnitTestAssertion.Assert(enableDisableByFormRuleNumberBox.IsDisabledWithWait(), "Fail : Number box should get disable as invalid value passed to enable disable rule.");
                FrameworkUnitTestAssertion.Assert(visibilityByFormRuleNumberBox.IsHiddenWithWait(), "Fail : Number box should get hide as invalid value passed to visibility rule.");

                // Typing 'admin' must reverse both states. The test checks only these two inputs:
                // one that makes the rules disable and hide, and one that makes them enable and
                // show.
                formRuleTextboxAssertOnValueArg.Text = "admin";
                FrameworkUnitTestAssertion.Assert(enableDisableByFormRuleNumberBox.IsEnabledWithWait(), "Fail : Number box should get enable as valid value passed to enable disable rule.");
                FrameworkUnitTestAssertion.Assert(visibilityByFormRuleNumberBox.IsVisibleWithWait(), "Fail : Number box should get visible as valid value passed to visibility rule.");
            });
        }

        /// <summary>
        /// Tests enable/disable and hide/show rules for each trigger kind: run at startup, Enter,
        /// value change, stopped typing, Exit and run on value change. One box,
        /// numberBoxGenerateTriggerCounter, is the source of every trigger. The test focuses it,
        /// writes 5.00m and tabs out, then writes 11.00m, tabs out and focuses it again. After that
        /// sequence, each target box must go from disabled or hidden to enabled or visible. A few
        /// style and data checks sit in the middle, and four boxes driven by flow data are checked
        /// at the end.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "108d67f8-a1d0-11e7-9c0e-902b34b80ee3", UserId, Password);
                // The rule checks below are passed as lambdas to exceptionHolder.Execute instead
                // of being asserted directly. One exceptionHolder.Assert() call follows them near
                // the end of the lambda.
                ExceptionHolder exceptionHolder = new ExceptionHolder();

                // Every trigger in this test comes from this box: SetFocus for Enter, the value
                // setter for value change and stopped typing, and Tabout for Exit.
                SilverNumberBox numberBoxGenerateTriggerCounter = runFlowPage.GetComponentByID<SilverNumberBox>("b5ffff05-6c59-479c-b3b3-c45be284875a");
                //rule run at startup
                SilverNumberBox enableDisableNumberBoxOnStartUpRule = runFlowPage.GetComponentByID<SilverNumberBox>("61766917-7e61-4a71-92ae-cb9671a2f881");
                // No control has been touched yet when these two boxes are checked. Their state
                // can therefore come only from rules set to run at startup.
                SilverNumberBox hideShowNumberBoxOnStartUpRule = runFlowPage.GetComponentByID<SilverNumberBox>("4fea4934-e747-4f21-9bd1-78df32183f59");

                //rule run on trigger when enter
                SilverNumberBox enableDisableNumberBoxByTriggerWhenEnter = runFlowPage.GetComponentByID<SilverNumberBox>("2b2555ee-8cdc-4daa-8f6a-1c6e4445a2cf");
                //rule run on trigger when IsValueChange
                SilverNumberBox enableDisableNumberBoxWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverNumberBox>("b7765945-7f38-4d32-801e-922517e62096");
                //rule run on trigger when StoppedTyping
                SilverNumberBox enableDisableNumberBoxTriggerWhenStoppedTyping = runFlowPage.GetComponentByID<SilverNumberBox>("a9cfe2e2-b302-4362-90f5-9e05f2244960");
                //rule run on trigger when Exit
                SilverNumberBox enableDisableNumberBoxByTriggerWhenExit = runFlowPage.GetComponentByID<SilverNumberBox>("7bd65813-2bc9-421d-adbe-ec75ff86f562");
                //rule run on RunOnValueChange
                SilverNumberBox enableDisableNumberBoxRunOnValueChange = runFlowPage.GetComponentByID<SilverNumberBox>("5e0292db-35e2-41ca-816a-42a1ded3e1ad");

                //rule run on trigger when enter
                SilverNumberBox hideShowNumberBoxByTriggerWhenEnter = runFlowPage.GetComponentByID<SilverNumberBox>("d715e7f5-41a5-4b17-8002-6415a43f46fb");
                //rule run on trigger when IsValueChange
                SilverNumberBox hideShowNumberBoxWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverNumberBox>("c1015751-e71f-4d97-b166-6a3cc3bbf26f");
                //rule run on trigger when StoppedTyping
                SilverNumberBox hideShowNumberBoxTriggerWhenStoppedTyping = runFlowPage.GetComponentByID<SilverNumberBox>("404ee4ac-cbc2-4b5a-b21c-22b5e60a69a4");
                //rule run on trigger when Exit
                SilverNumberBox hideShowNumberBoxTriggerWhenExit = runFlowPage.GetComponentByID<SilverNumberBox>("dd96292f-c46e-42a7-b1a8-4555dd1256c0");
                //rule run on RunOnValueChange
                SilverNumberBox hideShowNumberBoxRunOnValueChange = runFlowPage.GetComponentByID<SilverNumberBox>("1089d47e-9b14-470a-8afa-2daaf7d4d21a");

                // button generate trigger value change
                SilverButton buttonGenerateValueChange = runFlowPage.GetComponentByID<SilverButton>("b1a2f122-5f83-4bc8-a6b4-698c7075f6c0");

                // The producer's value is expected to reach enableDisableNumberBoxRunOnValueChange
                // while that box is disabled. The consumer is expected to end up with the same
                // value.
                SilverNumberBox numberBoxDataProduce = runFlowPage.GetComponentByID<SilverNumberBox>("00a776b7-347f-475a-979c-26ff77d8f705");
                SilverNumberBox numberBoxDataConsumer = runFlowPage.GetComponentByID<SilverNumberBox>("04eca52b-68de-4c3a-a19c-9417004c584d");

                // Culture is set on all fifteen number boxes before any of them is read. The four
                // flow-data boxes looked up near the end are used only for enabled and visible
                // checks.
                numberBoxGenerateTriggerCounter.Culture = Culture;
                enableDisableNumberBoxOnStartUpRule.Culture = Culture;
                hideShowNumberBoxOnStartUpRule.Culture = Culture;

                enableDisableNumberBoxByTriggerWhenEnter.Culture = Culture;
                enableDisableNumberBoxWhenTriggerIsValueChange.Culture = Culture;
                enableDisableNumberBoxTriggerWhenStoppedTyping.Culture = Culture;
                enableDisableNumberBoxByTriggerWhenExit.Culture = Culture;
                enableDisableNumberBoxRunOnValueChange.Culture = Culture;

                hideShowNumberBoxByTriggerWhenEnter.Culture = Culture;
                hideShowNumberBoxWhenTriggerIsValueChange.Culture = Culture;
                hideShowNumberBoxTriggerWhenStoppedTyping.Culture = Culture;
                hideShowNumberBoxTriggerWhenExit.Culture = Culture;
                hideShowNumberBoxRunOnValueChange.Culture = Culture;

                numberBoxDataProduce.Culture = Culture;
                numberBoxDataConsumer.Culture = Culture;

                //rule run at startup
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxOnStartUpRule.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Enable/Disable Number Box' control was expected to get disable when rule get trigger on 'RunAtStartUp', but it is enabled."));
                // The two startup checks, this one and the one just above, each wait up to 2
                // seconds. They come before any SetFocus, so they reflect the form as it loaded.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxOnStartUpRule.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Hide/Show Number Box' control was expected to get hide when rule get trigger on'RunAtStartUp', but it is visible."));

                //setting focus
                numberBoxGenerateTriggerCounter.SetFocus();
                //rule run on trigger when enter
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxByTriggerWhenEnter.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Enable/Disable Number Box' control was expected to get disable when rule get trigger on event 'Enter', but it is enabled."));
                // The counter box has just received focus, which fires its Enter trigger. Only the
                // Enter boxes are checked here, because the value-change and Exit boxes are
                // checked after later steps.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxByTriggerWhenEnter.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Hide/Show Number Box' control was expected to get hide when rule get trigger on event 'Enter', but it is visible."));

                // Writing 5.00m counts as both the value-change event and the stopped-typing event
                // of the counter box. The six checks that follow expect those boxes disabled or
                // hidden. The Exit boxes are checked only after the Tabout below.
                numberBoxGenerateTriggerCounter.ValueAsDecimal = 5.00m;
                // rule run on trigger when value chage
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Enable/Disable Number Box' control was expected to get disable when rule get trigger on event 'IsValueChange', but it is enabled."));

                //rule run on value chage
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                                        "Fail : 'Enable/Disable Number Box' control was expected to get disable when rule get executed on 'RunOnValueChange', but it is enabled."));
                // rule run on trigger when stopped Typing
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxTriggerWhenStoppedTyping.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                                        "Fail: 'Enable/Disable Number Box' control was expected to get disable when rule get trigger on event 'StoppedTyping', but it is enabled."));

                // rule run on trigger when value chage
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Hide/Show Number Box' control was expected to get hide when rule get trigger on event 'IsValueChange', but it is visible."));
                //rule run on value chage
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                                        "Fail : 'Hide/Show Number Box' control was expected to get hide when rule get executed on 'RunOnValueChange', but it is visible."));
                // rule run on trigger when stopped Typing
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxTriggerWhenStoppedTyping.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                                        "Fail: 'Hide/Show Number Box' control was expected to get hide when rule get trigger on event 'StoppedTyping', but it is visible."));

                //taboutto trigger tab event
                numberBoxGenerateTriggerCounter.Tabout();
                // rule run on trigger when Exit
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxByTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Enable/Disable Number Box' control was expected to get disable when rule get trigger on event 'Exit', but it is enabled.")); //rule run on trigger when Exit
                // Tabout moves focus off the counter box and fires its Exit trigger. This is the
                // first point where the Exit boxes are expected to change.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Hide/Show Number Box' control was expected to get hide when rule get trigger on event 'Exit', but it is visible."));

                // setting css on value change
                enableDisableNumberBoxRunOnValueChange.AssertTextInputStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected color of enableDisableNumberBoxRunOnValueChange as transparent(rgba(255, 255, 255, 0))");
                // enableDisableNumberBoxRunOnValueChange is still disabled here, and the line
                // above expects its text color to be fully transparent. 11.00m written into the
                // producer must still reach that box, and then the consumer, showing that data
                // flows through a box that is disabled.
                numberBoxDataProduce.ValueAsDecimal = 11.00m;

                // Both value checks use IsDecimalValueMatched(11.00m) and read the boxes directly.
                // The producer's value must appear in both.
                FrameworkUnitTestAssertion.Assert(enableDisableNumberBoxRunOnValueChange.IsDecimalValueMatched(11.00m),
                                                    $"enableDisableNumberBoxRunOnValueChange does not have expected value when it is disabled, after passing from numberBoxDataProduce .Expected value as: '11.00M' Getting:'{enableDisableNumberBoxRunOnValueChange.ValueAsDecimal}'");
                FrameworkUnitTestAssertion.Assert(
                        numberBoxDataConsumer.IsDecimalValueMatched(11.00m),
                        $"numberBoxDataConsumer does not have expected value, after passing from enableDisableNumberBoxRunOnValueChange which is disabled. " +
                        $"Expected value as: 'Decisions' " +
                        $"Getting:'{numberBoxDataConsumer.Text}'");
                // rule run on trigger when enter
                enableDisableNumberBoxByTriggerWhenEnter.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of enableDisableNumberBoxByTriggerWhenEnter as rgba(0, 0, 0, 1))");

                // The counter box now gets 11.00m. The boxes that 5.00m disabled or hid must
                // become enabled or visible. The Exit and Enter boxes again wait until the Tabout
                // and SetFocus calls below.
                numberBoxGenerateTriggerCounter.ValueAsDecimal = 11.00m;
                //rule run on trigger when value chage
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Enable/Disable Number Box' control was expected to get enable when rule get trigger on event 'IsValueChange', but it is disabled."));
                //rule run on value chage
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
                    "Fail : 'Enable/Disable Number Box' control was expected to get enable when rule get executed on 'RunOnValueChange', but it is disabled."));
                //rule run on trigger when stopped Typing
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxTriggerWhenStoppedTyping.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
                                        "Fail: 'Enable/Disable Number Box' control was expected to get enable when rule get trigger on event 'StoppedTyping', but it is disabled."));

                //rule run on trigger when value chage
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Hide/Show Number Box' control was expected to get visible when rule get trigger on event 'IsValueChange', but it is hidden."));
                //rule run on value chage
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                                        "Fail : 'Hide/Show Number Box' control was expected to get visible when rule get executed on 'RunOnValueChange', but it is hidden."));
                //rule run on trigger when stopped Typing
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxTriggerWhenStoppedTyping.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                                        "Fail: 'Hide/Show Number Box' control was expected to get visible when rule get trigger on event 'StoppedTyping', but it is hidden."));

                //taboutto trigger tab event
                numberBoxGenerateTriggerCounter.Tabout();
                // rule run on trigger when Exit
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxByTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Enable/Disable Number Box' control was expected to get enable when rule get trigger on event 'Exit', but it is disabled."));
                //rule run on trigger when Exit
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(hideShowNumberBoxTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Hide/Show Number Box' control was expected to get visible when rule get trigger on event 'Exit', but it is hidden."));

                //setting focus
                numberBoxGenerateTriggerCounter.SetFocus();
                //rule run on trigger when enter
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        enableDisableNumberBoxByTriggerWhenEnter.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Enable/Disable Number Box' control was expected to get enable when rule get trigger on event 'Enter', but it is disabled."));
                //rule run on trigger when enter
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(
                                        hideShowNumberBoxByTriggerWhenEnter.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                                        " Fail : 'Hide/Show Number Box' control was expected to get visible when rule get trigger on event 'Enter', but it is hidden."));

                // This call comes after every check wrapped by Execute above. The four flow-data
                // checks below are asserted directly, one by one.
                exceptionHolder.Assert();

                // These four boxes take their enabled and visible state from flow input values, as
                // the failure messages state: true for enable, false for hidden, false for
                // disabled, and true for visible. They are checked with IsDisabled and IsVisible
                // without a wait, and their Culture is never needed.
                SilverNumberBox numberBoxVisible = runFlowPage.GetComponentByID<SilverNumberBox>("481ac09d-f723-4a17-943b-a3c065eb62c3");
                SilverNumberBox numberBoxEnable = runFlowPage.GetComponentByID<SilverNumberBox>("e1c06122-375f-48c1-ba54-de68a5f45287");
                SilverNumberBox numberBoxHidden = runFlowPage.GetComponentByID<SilverNumberBox>("52ea1e03-8bfa-4589-884d-8e9cdff4382f");
                SilverNumberBox numberBoxDisabled = runFlowPage.GetComponentByID<SilverNumberBox>("aa5fb823-fddc-45c3-95a9-5184f00a1a2a");

                // Each of the four checks uses a plain boolean. A negated call, as here, means the
                // state must be the opposite of the method's name.
                FrameworkUnitTestAssertion.Assert(!numberBoxEnable.IsDisabled(), "Fail : Given true to its FlowInput then also numberBoxEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!numberBoxHidden.IsVisible(), "Fail : Given false to its FlowInput then also numberBoxHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(numberBoxDisabled.IsDisabled(), "Fail : Given false to its FlowInput then also numberBoxDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(numberBoxVisible.IsVisible(), "Fail : Given true to its FlowInput then also numberBoxVisibleFromFlowData is not visible on form ");
            });
        }

        /// <summary>
        /// Tests validation rules on number boxes for each trigger kind, all with the message
        /// "Value should be greater than 10". The triggers are run at form show, value change,
        /// stopped typing, run on value change, Enter and Exit. For most boxes the test writes
        /// 8.73m and expects the message, then writes 11.00m and expects all validations gone. It
        /// also checks clearing a box, an overridden required message, a rule not run on all
        /// outcomes, a validation flow, and a box that is made visible and required before a
        /// submit.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "1e22d964-a29d-11e7-9c0e-902b34b80ee3", UserId, Password);
                // As in VisibilityRuleTest, most checks go through exceptionHolder.Execute and end
                // at one exceptionHolder.Assert() at the bottom. The required-message checks and
                // the checks after the submit are asserted directly.
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                // This box shows the required message that testingOverrideRequiredButton brings
                // up. The button is clicked twice: once to show the message, and once with the
                // check box set, to submit the form.
                SilverNumberBox nullValidationNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("e48becbb-66ef-4b6c-ada2-0b0adba6d1b2");

                //rule run on trigger when value chage
                SilverNumberBox validationOnNumberBoxWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverNumberBox>("a87aa121-3ebc-42da-baf0-2d4d747e02ea");
                //rule run on trigger when StoppedTyping
                SilverNumberBox validationOnNumberBoxTriggerWhenStoppedTyping = runFlowPage.GetComponentByID<SilverNumberBox>("15303009-a76d-4555-a575-7fcfa82ffe0f");
                //rule run on trigger when Exit
                SilverNumberBox validationOnNumberBoxByExitTrigger = runFlowPage.GetComponentByID<SilverNumberBox>("8674fa69-77a1-41d6-bf41-d557c4af2c04");
                //rule run on trigger when enter
                SilverNumberBox validationOnNumberBoxByEnterTrigger = runFlowPage.GetComponentByID<SilverNumberBox>("1d904900-31f6-4748-9d9f-4b045f1b4bed");
                //rule run on RunOnValueChange
                SilverNumberBox validationOnNumberBoxRunOnValueChange = runFlowPage.GetComponentByID<SilverNumberBox>("60af2ab5-034e-436a-b42d-f9566df10095");
                // Its rule is set not to run on all outcomes, so a button click must not give it a
                // fatal validation, but its own value change still must.
                SilverNumberBox numberBoxWithValidationRuleNotRunOnAllOutcome = runFlowPage.GetComponentByID<SilverNumberBox>("20eaf990-e675-4ec9-b53e-2304b77d1a68");
                // This box's rule runs when the form is shown, so the message must already be
                // there before any input.
                SilverNumberBox numberBoxWithValidationRuleRunOnFormShow = runFlowPage.GetComponentByID<SilverNumberBox>("e5a96c97-ec05-4f8c-a394-8ad2c0aed711");
                // Here a validation flow, not a validation rule, decides the message. The test
                // checks the same two values on it as on the rule boxes.
                SilverNumberBox numberBoxWithValidationSourceAsFlow = runFlowPage.GetComponentByID<SilverNumberBox>("ea8261ec-f5ba-4f47-9eee-4a8ff8574b58");
                SilverButton testingOverrideRequiredButton = runFlowPage.GetComponentByID<SilverButton>("7284cfaa-c6ae-42d2-bfc8-3010c84eefe1");

                nullValidationNumberBox.Culture = Culture;
                validationOnNumberBoxWhenTriggerIsValueChange.Culture = Culture;
                validationOnNumberBoxTriggerWhenStoppedTyping.Culture = Culture;
                validationOnNumberBoxByExitTrigger.Culture = Culture;
                validationOnNumberBoxRunOnValueChange.Culture = Culture;
                numberBoxWithValidationRuleNotRunOnAllOutcome.Culture = Culture;
                numberBoxWithValidationRuleRunOnFormShow.Culture = Culture;
                numberBoxWithValidationSourceAsFlow.Culture = Culture;

                // This is checked before any value is written. The message can only come from the
                // rule running when the form is shown.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(numberBoxWithValidationRuleRunOnFormShow.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear even rule run on startup set to true."));
                // 11.00m is above the limit of 10, so the startup message must clear once the
                // value changes.
                numberBoxWithValidationRuleRunOnFormShow.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(numberBoxWithValidationRuleRunOnFormShow.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if rule run with correct input value."));

                //rule run on value changed
                validationOnNumberBoxWhenTriggerIsValueChange.ValueAsDecimal = 8.73m;
                // 8.73m is below 10, so the value-change rule must show the message. 11.00m then
                // clears it.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxWhenTriggerIsValueChange.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear even rule triggered on value change."));
                validationOnNumberBoxWhenTriggerIsValueChange.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxWhenTriggerIsValueChange.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's rule is correct."));

                //rule run on value changed - clear number box value
                validationOnNumberBoxWhenTriggerIsValueChange.Text = Keys.Clear;
                // An empty box must also fail the greater-than-10 rule, so the same message is
                // expected after Keys.Clear is written as text. 11.00m is then written to restore
                // a passing value before the next step.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxWhenTriggerIsValueChange.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear when clearing numberBox value even rule triggered on value change."));
                validationOnNumberBoxWhenTriggerIsValueChange.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxWhenTriggerIsValueChange.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's rule is correct."));

                //rule run on stopped typing
                validationOnNumberBoxTriggerWhenStoppedTyping.ValueAsDecimal = 8.73m;
                // This is the same 8.73m then 11.00m pair, here on the box whose rule runs when
                // typing stops.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxTriggerWhenStoppedTyping.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear even rule triggered on stopped typing."));
                validationOnNumberBoxTriggerWhenStoppedTyping.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxTriggerWhenStoppedTyping.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's rule is correct."));

                //rule run on RunOnValueChange
                validationOnNumberBoxRunOnValueChange.ValueAsDecimal = 8.73m;
                // This box's rule runs on value change, with no trigger event. It gets the same
                // pair of values, and after that it is cleared as well.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxRunOnValueChange.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear even rule run on value changed."));
                validationOnNumberBoxRunOnValueChange.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxRunOnValueChange.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's rule is correct."));

                //rule run on RunOnValueChange - clear number box value
                validationOnNumberBoxRunOnValueChange.Text = Keys.Clear;
                // As with the value-change trigger box, a cleared box must fail the rule, and
                // 11.00m must clear the message again.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxRunOnValueChange.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear when clearing numberBox value even rule run on value changed."));
                validationOnNumberBoxRunOnValueChange.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxRunOnValueChange.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's rule is correct."));

                //rule run on enter
                validationOnNumberBoxByEnterTrigger.SetFocus();
                // Only focus is given here, with no value typed first. The value the box already
                // holds must therefore fail the rule for the message to appear when Enter fires.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxByEnterTrigger.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear when rule triggered on Enter(focus in) of number box."));
                // 11.00m then passes the rule. No second Enter is made, so the message must clear
                // on the value change alone.
                validationOnNumberBoxByEnterTrigger.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxByEnterTrigger.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's rule is correct."));

                //rule run on exit
                validationOnNumberBoxByExitTrigger.ValueAsDecimal = 8.73m;
                // This box's message is checked only after Tabout, which fires Exit. The same two
                // steps are repeated with 11.00m, so the clearing is also checked after focus
                // leaves the box.
                validationOnNumberBoxByExitTrigger.Tabout();
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxByExitTrigger.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear even rule triggered on exit(focus out) of number box."));
                validationOnNumberBoxByExitTrigger.ValueAsDecimal = 11.00m;
                validationOnNumberBoxByExitTrigger.Tabout();
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(validationOnNumberBoxByExitTrigger.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's rule is correct."));

                // The click must show the overriding required text on the box instead of the
                // default one. Writing 12.00m must then clear it. Both checks are asserted
                // directly.
                testingOverrideRequiredButton.Click();
                FrameworkUnitTestAssertion.Assert(nullValidationNumberBox.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");
                nullValidationNumberBox.ValueAsDecimal = 12.00m;
                FrameworkUnitTestAssertion.Assert(nullValidationNumberBox.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on nullValidationNumberBox ");

                //run outcome verification
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(!numberBoxWithValidationRuleNotRunOnAllOutcome.HasFatalValidations(), "Fail : Validation on number box appear on button click even 'Run on all outcome' proerty for validation rule set to false."));

                //rule run on value changed
                numberBoxWithValidationRuleNotRunOnAllOutcome.ValueAsDecimal = 8.73m;
                // Just above, the check confirms that the earlier button click left no fatal
                // validation on this box. Writing 8.73m into it must still run its rule and show
                // the message.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(numberBoxWithValidationRuleNotRunOnAllOutcome.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear even rule run on value change of number box."));
                numberBoxWithValidationRuleNotRunOnAllOutcome.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(numberBoxWithValidationRuleNotRunOnAllOutcome.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's rule is correct."));

                //run validation rule for flow as input
                numberBoxWithValidationSourceAsFlow.ValueAsDecimal = 8.73m;
                // The validation flow behind this box must show the same message for 8.73m and
                // clear it for 11.00m.
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(numberBoxWithValidationSourceAsFlow.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box does not appear even validation flow on number box value change event."));
                numberBoxWithValidationSourceAsFlow.ValueAsDecimal = 11.00m;
                exceptionHolder.Execute(() =>
                FrameworkUnitTestAssertion.Assert(numberBoxWithValidationSourceAsFlow.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if value passed to it's validation flow is correct."));

                // This box starts hidden. The check box controls whether it is visible, as the
                // steps below show.
                SilverNumberBox numberBoxInitiallyInvisible = runFlowPage.GetComponentByID<SilverNumberBox>("317c9250-cdd6-4245-91a2-6cc7ccde2ea9");
                SilverCheckBox makeNumberBoxVisible = runFlowPage.GetComponentByID<SilverCheckBox>("770f95f9-3b9c-4f10-9d0e-a5bcb8570c87");

                FrameworkUnitTestAssertion.Assert(numberBoxInitiallyInvisible.IsHiddenWithWait(), "Number box does not obey the initially visible false on form.");
                // Setting the check box to true comes before the button click that submits the
                // form. The next form's controls are looked up only after WaitForFormSubmit.
                makeNumberBoxVisible.Value = true;
                testingOverrideRequiredButton.Click();
                runFlowPage.WaitForFormSubmit();

                // These are new IDs on the form shown after the submit. The box gets its Culture
                // before it is written.
                SilverNumberBox numberBoxAfterEnablingVisibility = runFlowPage.GetComponentByID<SilverNumberBox>("81bbfe08-bd06-491a-87ef-0028b0e97403");
                numberBoxAfterEnablingVisibility.Culture = Culture;
                SilverButton buttonAfterEnablingVisibility = runFlowPage.GetComponentByID<SilverButton>("e9b43205-81d9-44fc-b233-bb131a0f612b");

                // The required check passes the label "Number Box" to both the box and the button.
                // The button must show the same required validation as the box it concerns.
                FrameworkUnitTestAssertion.Assert(numberBoxAfterEnablingVisibility.HasRequiredValidation("Number Box"), "Fail :Required validation is not shown on numberBox on form load by run rule assuming outcome property .");
                FrameworkUnitTestAssertion.Assert(buttonAfterEnablingVisibility.HasRequiredValidation("Number Box"), "Fail :Required validation is not shown on button for numberBox on form load by run rule assuming outcome property.");

                // 12.00m must clear the validation on both the box and the button. This shows that
                // the button's validation depends on the box's value.
                numberBoxAfterEnablingVisibility.ValueAsDecimal = 12.00m;

                FrameworkUnitTestAssertion.Assert(numberBoxAfterEnablingVisibility.WaitUntilAllValidationsGone(), "Fail : Required validation still shown on numberBox even after giving value to it.");
                FrameworkUnitTestAssertion.Assert(buttonAfterEnablingVisibility.WaitUntilAllValidationsGone(), "Fail : Required validation still shown on Button even after giving value to numberBox.");

                // The single Assert for every Execute-wrapped check in this test. It runs last,
                // after the submit and the checks on the next form.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Tests that number boxes clamp out-of-range input to their limits. Each case writes a
        /// value, calls Tabout, then reads the value back. The expected results give these limits:
        /// decimal box 10.00 to 2147483647.00, int box 100 to 5000, double box 500.00 to 2000.00,
        /// and minMaxNumberBox -20.00 to 300.00. One more box gets its limits of 10 and 50 from the
        /// flow, and it is checked both by typing into it and by feeding it values from another
        /// box.
        /// </summary>
        [Test]
        public void MinMaxValueTest()
        {
            WebTestRunner.RunTest(driver =>
             {
                 RunFlowPage runFlowPage = new RunFlowPage(driver, "61a55aa6-a756-11e7-9c0e-902b34b80ee3", UserId, Password);
                 SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("da144385-e5c3-4660-8a3c-434499dc8f2a");
                 SilverNumberBox minMaxDecimalNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("f5519eb1-f15a-4596-9a2d-79d25a2fa5fe");
                 SilverNumberBox minMaxIntNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("05213bcb-b004-4d3d-8efe-f94657992a15");
                 SilverNumberBox minMaxDoubleNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("52ac6ad6-710b-4290-aeb3-83549d8dbf8c");
                 SilverNumberBox minMaxNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("af5523f8-f4b2-4cb2-95da-0e9582b8e988");
                 SilverNumberBox minMaxValueLimitFromFlow = runFlowPage.GetComponentByID<SilverNumberBox>("f5c0f15a-f850-4e7e-8ee4-f98035bd1f8d");
                 // Values written into this box must reach minMaxValueLimitFromFlow, as the last
                 // three checks show. Its Culture is not set before its int setter is used.
                 SilverNumberBox minMaxValueLimitFlowInputNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("b2a420ad-d8cf-41a3-b9e2-b74e541e0023");

                 minMaxDecimalNumberBox.Culture = Culture;
                 minMaxIntNumberBox.Culture = Culture;
                 minMaxDoubleNumberBox.Culture = Culture;
                 minMaxNumberBox.Culture = Culture;
                 minMaxValueLimitFromFlow.Culture = Culture;

                 //check initial value of number boxes
                 FrameworkUnitTestAssertion.Assert(minMaxDecimalNumberBox.ValueAsDecimal == 10.00m, "Initial Value Of Decimal Type NumberBox. Expected '10.00' received " + minMaxDecimalNumberBox.Text);
                 // The decimal, int and double boxes each start at the minimum shown by their
                 // clamping cases below: 10.00, 100 and 500.00.
                 FrameworkUnitTestAssertion.Assert(minMaxIntNumberBox.ValueAsInt == 100, "Initial Value Of Integer Type NumberBox. Expected '100' received " + minMaxIntNumberBox.Text);
                 FrameworkUnitTestAssertion.Assert(minMaxDoubleNumberBox.ValueAsDouble == 500.00, "Initial Value Of Double Type NumberBox. Expected '500.00' received " + minMaxDoubleNumberBox.Text);
                 // minMaxNumberBox starts at 0.00, which lies inside its -20.00 to 300.00 range.
                 FrameworkUnitTestAssertion.Assert(minMaxNumberBox.ValueAsDecimal == 0.00m, "Initial Value Of NumberBox. Expected '-20.00' received " + minMaxNumberBox.Text);

                 // Tabout comes between the write and the read in every case, so each expected
                 // value is read after focus has left the box. For example, 9.00m is one below the
                 // minimum and must read back as 10.00m.
                 minMaxDecimalNumberBox.ValueAsDecimal = 9.00m;
                 minMaxDecimalNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxDecimalNumberBox.ValueAsDecimal == 10.00m, "Value Of Decimal Type NumberBox. Expected '10.00' received " + minMaxDecimalNumberBox.Text);

                 // 2147483650.00m is 3 more than Int32.MaxValue, which is 2,147,483,647. It must
                 // read back as exactly that maximum, so the decimal box's upper limit equals the
                 // int range even though the box holds decimals.
                 minMaxDecimalNumberBox.ValueAsDecimal = 2147483650.00m;
                 minMaxDecimalNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxDecimalNumberBox.ValueAsDecimal == 2147483647.00m, "Value Of Decimal Type NumberBox. Expected '2,147,483,647.00' received " + minMaxDecimalNumberBox.Text);

                 // -99.00m is below the minimum and must also become 10.00m. Any value below the
                 // limit is raised to the limit, not to zero.
                 minMaxDecimalNumberBox.ValueAsDecimal = -99.00m;
                 minMaxDecimalNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxDecimalNumberBox.ValueAsDecimal == 10.00m, "Value Of Decimal Type NumberBox. Expected '10.00m' received " + minMaxDecimalNumberBox.Text);

                 // The int box cases: 99 must become 100, 5001 must become 5000, and -99 must
                 // become 100. Each case is one step outside a limit, or a negative value.
                 minMaxIntNumberBox.ValueAsInt = 99;
                 minMaxIntNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxIntNumberBox.ValueAsInt == 100, "Value Of Integer Type NumberBox. Expected '100' recieved " + minMaxIntNumberBox.Text);

                 // 5001 is one above the maximum and must be lowered to exactly 5000.
                 minMaxIntNumberBox.ValueAsInt = 5001;
                 minMaxIntNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxIntNumberBox.ValueAsInt == 5000, "Value Of Integer Type NumberBox. Expected '5,000' recieved " + minMaxIntNumberBox.Text);

                 // -99 is a negative value well below the minimum of 100, and it must be raised to
                 // 100 like 99 was.
                 minMaxIntNumberBox.ValueAsInt = -99;
                 minMaxIntNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxIntNumberBox.ValueAsInt == 100, "Value Of Integer Type NumberBox. Expected '100' recieved " + minMaxIntNumberBox.Text);

                 // 499.99 is 0.01 under the double box's minimum and must read back as 500.00. It
                 // is raised to the limit, not rounded to the nearest whole number.
                 minMaxDoubleNumberBox.ValueAsDouble = 499.99;
                 minMaxDoubleNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxDoubleNumberBox.ValueAsDouble == 500.00, "Value Of Double Type NumberBox. Expected '500.00' recieved " + minMaxDoubleNumberBox.Text);

                 // 2000.123 exceeds the maximum of 2000.00 by only 0.123. It must read back as
                 // exactly 2000.00, not as 2000.12.
                 minMaxDoubleNumberBox.ValueAsDouble = 2000.123;
                 minMaxDoubleNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxDoubleNumberBox.ValueAsDouble == 2000.00, "Value Of Double Type NumberBox. Expected '2,000.00' recieved " + minMaxDoubleNumberBox.Text);

                 // -111.123 is negative and fractional, and it must read back as the minimum,
                 // 500.00.
                 minMaxDoubleNumberBox.ValueAsDouble = -111.123;
                 minMaxDoubleNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxDoubleNumberBox.ValueAsDouble == 500.00, "Value Of Double Type NumberBox. Expected '500.00' recieved " + minMaxDoubleNumberBox.Text);

                 // minMaxNumberBox allows negative values. -30.00m is 10 below its -20.00 minimum,
                 // so -20.00m is expected.
                 minMaxNumberBox.ValueAsDecimal = -30.00m;
                 minMaxNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxNumberBox.ValueAsDecimal == -20.00m, "Value Of Double Type NumberBox. Expected '500.00' received " + minMaxNumberBox.Text);

                 // 400.00m is 100 above the 300.00 maximum, so 300.00m is expected.
                 minMaxNumberBox.ValueAsDecimal = 400.00m;
                 minMaxNumberBox.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxNumberBox.ValueAsDecimal == 300.00m, "Value Of Double Type NumberBox. Expected '500.00' received " + minMaxNumberBox.Text);

                 //Min limit number box test
                 minMaxValueLimitFromFlow.ValueAsInt = 5;
                 // This box's limits of 10 and 50 come from the flow. Typed 5 must become 10, and
                 // typed 60 must become 50, in the same way as the fixed-limit boxes.
                 minMaxValueLimitFromFlow.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxValueLimitFromFlow.ValueAsInt == 10, "Fail: When minimum value limit '10' is set from flow. Expected: 10, Received: " + minMaxValueLimitFromFlow.Text);
                 //Max limit number box test
                 minMaxValueLimitFromFlow.ValueAsInt = 60;
                 minMaxValueLimitFromFlow.Tabout();
                 FrameworkUnitTestAssertion.Assert(minMaxValueLimitFromFlow.ValueAsInt == 50, "Fail: When max value limit '50' is set from flow. Expected: 50, Received: " + minMaxValueLimitFromFlow.Text);

                 // Below assertion are associated with above assertion
                 minMaxValueLimitFlowInputNumberBox.ValueAsInt = 35;
                 // Writing 35 into the flow input box must show up as the text "35" here, because
                 // 35 is inside 10 to 50. The expected texts are plain integers with no decimal
                 // part.
                 minMaxValueLimitFromFlow.AssertUntilTextMatch("35", "Fail: When minimum value limit '10' is set from flow. Expected: 35, Received: " + minMaxValueLimitFromFlow.Text);

                 minMaxValueLimitFlowInputNumberBox.ValueAsInt = 4;
                 // 4 comes in below the minimum of 10, so the text must become "10". Values
                 // arriving through the flow are clamped the same way as typed ones.
                 minMaxValueLimitFromFlow.AssertUntilTextMatch("10", "Fail: When minimum value limit '10' is set from flow. Expected: 10, Received: " + minMaxValueLimitFromFlow.Text);

                 minMaxValueLimitFlowInputNumberBox.ValueAsInt = 75;
                 // 75 comes in above the maximum of 50, so the text must become "50".
                 minMaxValueLimitFromFlow.AssertUntilTextMatch("50", "Fail: When minimum value limit '10' is set from flow. Expected: 50, Received: " + minMaxValueLimitFromFlow.Text);

             });
        }

        /// <summary>
        /// Tests outcome rules that submit the form from a number box event and carry its value to
        /// a text box on the next form. It covers four rounds: run on value change, trigger on
        /// value change, trigger on stopped typing, and trigger on Exit. In each round the producer
        /// box is set to 56, the value is written into the event's box, the test waits for the
        /// submit, checks the text box, and clicks Previous. The test leaves and re-enters the form
        /// in every round, so the producer box and the Previous button are looked up again each
        /// time.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "8c4808aa-9f63-11e7-9c0e-902b34b80ee3", UserId, Password);
                // Only this test waits for the spinner before its first lookup.
                runFlowPage.WaitUntilSpinnerGone();
                SilverNumberBox dataProduceNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("d1e9790c-6f90-49f9-ae5e-788d46e0ad9e");
                dataProduceNumberBox.Culture = Culture;
                // 56 is an int literal passed to a double setter. The same value is written again
                // at the start of every round, before the box whose event is under test.
                dataProduceNumberBox.ValueAsDouble = 56;

                //run on value changed
                SilverNumberBox validateOutcomeTextBoxOnNumberBoxValueChanged = runFlowPage.GetComponentByID<SilverNumberBox>("edf3288e-83a6-4bf2-b098-db28ac86bb93");
                validateOutcomeTextBoxOnNumberBoxValueChanged.Culture = Culture;
                // No button is clicked in this round. The value change itself must submit the
                // form, so the wait follows the write directly.
                validateOutcomeTextBoxOnNumberBoxValueChanged.ValueAsDouble = 465.12;
                runFlowPage.WaitForFormSubmit();

                SilverTextBox valueOnNumberBoxValueChangedEvent = runFlowPage.GetComponentByID<SilverTextBox>("3f108900-f9a3-4558-944e-f9165d92740c");
                SilverPreviousButton previousButtonOnNB = runFlowPage.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");

                // The text box holds "465.12" as plain text, with no group separator, and it is
                // compared with == against the exact string.
                FrameworkUnitTestAssertion.Assert(valueOnNumberBoxValueChangedEvent.Text == "465.12", $"Fail:'OutCome Rule Run on Value Changed', " +
                    $"Text should be updated to the textbox present on next form, Expected:'465.12', but getting:'{valueOnNumberBoxValueChangedEvent.Text}'");

                // Previous returns to the first form. The wait must finish before the producer box
                // is looked up again for the next round.
                previousButtonOnNB.Click();
                runFlowPage.WaitForFormSubmit();

                //trigger on value changed
                dataProduceNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("d1e9790c-6f90-49f9-ae5e-788d46e0ad9e");
                dataProduceNumberBox.Culture = Culture;
                dataProduceNumberBox.ValueAsDouble = 56;
                SilverNumberBox submitNumberBoxForOutcome = runFlowPage.GetComponentByID<SilverNumberBox>("3f63b686-e54b-4000-af83-7655b63b4da9");
                submitNumberBoxForOutcome.Culture = Culture;
                // 465.1 must appear on the next form as "465.1". The expected text keeps the
                // digits as written and adds no trailing zero.
                submitNumberBoxForOutcome.ValueAsDouble = 465.1;
                runFlowPage.WaitForFormSubmit();

                // Each round reads a different text box ID on the next form, but the Previous
                // button has the same ID every time.
                valueOnNumberBoxValueChangedEvent = runFlowPage.GetComponentByID<SilverTextBox>("a76b94bc-435e-4bc0-b2ba-0e11ffe75818");
                previousButtonOnNB = runFlowPage.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");

                FrameworkUnitTestAssertion.Assert(valueOnNumberBoxValueChangedEvent.Text == "465.1", $"Fail:'OutCome Rule Trigger on Value Changed', " +
                    $"Text should be updated to the textbox present on next form, Expected:'465.1', but getting:'{valueOnNumberBoxValueChangedEvent.Text}'");

                previousButtonOnNB.Click();
                runFlowPage.WaitForFormSubmit();

                //trigger on stopped typing
                dataProduceNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("d1e9790c-6f90-49f9-ae5e-788d46e0ad9e");
                dataProduceNumberBox.Culture = Culture;
                dataProduceNumberBox.ValueAsDouble = 56;
                SilverNumberBox numberBoxTriggerOnStoppedTyping = runFlowPage.GetComponentByID<SilverNumberBox>("3e69fd5b-c216-4062-bddf-1ef0454fbb74");
                numberBoxTriggerOnStoppedTyping.Culture = Culture;
                // The stopped-typing round writes the whole number 465 and expects the text "465",
                // with no decimal part.
                numberBoxTriggerOnStoppedTyping.ValueAsDouble = 465;
                runFlowPage.WaitForFormSubmit();

                valueOnNumberBoxValueChangedEvent = runFlowPage.GetComponentByID<SilverTextBox>("4e27d840-5498-4dc2-bd08-c89279e16a2d");
                previousButtonOnNB = runFlowPage.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");

                FrameworkUnitTestAssertion.Assert(valueOnNumberBoxValueChangedEvent.Text == "465", $"Fail:'OutCome Rule Trigger on Stopped Typing', " +
                    $"Text should be updated to the textbox present on next form, Expected:'465', but getting:'{valueOnNumberBoxValueChangedEvent.Text}'");

                previousButtonOnNB.Click();
                runFlowPage.WaitForFormSubmit();

                //trigger on exit
                dataProduceNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("d1e9790c-6f90-49f9-ae5e-788d46e0ad9e");
                dataProduceNumberBox.Culture = Culture;
                dataProduceNumberBox.ValueAsDouble = 56;
                SilverNumberBox numberBoxTriggerOnExit = runFlowPage.GetComponentByID<SilverNumberBox>("58e74689-bda8-4ec2-a418-ed87064e3656");
                numberBoxTriggerOnExit.Culture = Culture;
                numberBoxTriggerOnExit.ValueAsDouble = 46;
                // The Exit round is the only one that calls Tabout before waiting for the submit.
                // Its outcome is tied to focus leaving the box.
                numberBoxTriggerOnExit.Tabout();
                runFlowPage.WaitForFormSubmit();

                valueOnNumberBoxValueChangedEvent = runFlowPage.GetComponentByID<SilverTextBox>("8fc3655c-1fec-4433-af0f-86656bdf8858");
                previousButtonOnNB = runFlowPage.GetComponentByID<SilverPreviousButton>("742910dc-fd3c-4d06-9b83-02e446b1f3e6");

                // 46 is written as a double and must appear on the next form as the text "46".
                FrameworkUnitTestAssertion.Assert(valueOnNumberBoxValueChangedEvent.Text == "46", $"Fail:'OutCome Rule Trigger on Exit', " +
                    $"Text should be updated to the textbox present on next form, Expected:'46', but getting:'{valueOnNumberBoxValueChangedEvent.Text}'");

                previousButtonOnNB.Click();
            });
        }

        /// <summary>
        /// Tests key triggers on one number box. Single letters are appended to its text, and each
        /// one must fire a data flow or rule bound to that key. 'G' must move focus to a text box,
        /// and 'R' and 'T' must bring up validations on other controls. 'D' must run a data flow
        /// that sets another box to 100.00. The steps run in this order in one session, so each
        /// step starts from the state the previous one left.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "8c4808aa-9f63-11e7-9c0e-902b34b80ee3", UserId, Password);

                // This flow is the same one FormRulesTest and OutcomeRuleTest open.
                // numberBoxToTriggerRule and ruleTriggerTextbox have the same IDs as
                // rangeGreaterThanTenNumberBox and formRuleTextboxAssertOnValueArg there.
                SilverNumberBox numberBoxToTriggerDataFlowByKeyTrigger = runFlowPage.GetComponentByID<SilverNumberBox>("3b3f4dd9-474d-4b1a-b3df-5cee6a2e9a09");
                SilverNumberBox numberBoxToTriggerRule = runFlowPage.GetComponentByID<SilverNumberBox>("d1e9790c-6f90-49f9-ae5e-788d46e0ad9e");
                SilverNumberBox updatedNb = runFlowPage.GetComponentByID<SilverNumberBox>("fb01e5ec-71a7-4baa-86a6-c49f49ae2669");
                SilverTextBox ruleTriggerTextbox = runFlowPage.GetComponentByID<SilverTextBox>("0fee57ac-fbbd-4b36-8df9-35eb6390fffb");
                SilverButton defaultButton = runFlowPage.GetComponentByID<SilverButton>("0d28212d-2b52-4dc0-babf-a1e7a725aa77");

                numberBoxToTriggerDataFlowByKeyTrigger.Culture = Culture;
                numberBoxToTriggerRule.Culture = Culture;
                updatedNb.Culture = Culture;

                // Key trigger due to flowkey in dataflow
                numberBoxToTriggerDataFlowByKeyTrigger.SetFocus();
                // 'G' is appended to the box's text, not set as its value. The check that follows
                // looks only at where focus ends up, not at the box's content.
                numberBoxToTriggerDataFlowByKeyTrigger.AppendText("G");
                FrameworkUnitTestAssertion.Assert(ruleTriggerTextbox.IsActive(), "Fail: Textbox control labelled as 'Textbox To Execute Rule' does not get focused after key triggered 'G' from numberbox.");

                // Key trigger due to key in rule parameter
                numberBoxToTriggerDataFlowByKeyTrigger.SetFocus();
                // Focus is put back on the number box first, because the 'G' step leaves the text
                // box active. 'R' must then show the greater-than-10 message on
                // numberBoxToTriggerRule.
                numberBoxToTriggerDataFlowByKeyTrigger.AppendText("R");
                FrameworkUnitTestAssertion.Assert(numberBoxToTriggerRule.HasValidationWithMessage("Value should be greater than 10"), "Fail: Validation on numberbox control labelled as 'Custom Validation Number Box' does not appear.");
                // 'T' follows 'R' without a new SetFocus, so the 'R' step must leave focus in the
                // number box. The same required message must appear on both the text box and the
                // default button.
                numberBoxToTriggerDataFlowByKeyTrigger.AppendText("T");
                FrameworkUnitTestAssertion.Assert(ruleTriggerTextbox.HasValidationWithMessage("'ruleTriggerTextbox' must be specified"), "Fail: Validation on textbox control labelled as 'Textbox To Execute Rule' does not appear.");
                FrameworkUnitTestAssertion.Assert(defaultButton.HasValidationWithMessage("'ruleTriggerTextbox' must be specified"), "Fail: Validation on button control does not appear.");

                // Key trigger due to key in data flow after key trigger from rule
                numberBoxToTriggerDataFlowByKeyTrigger.AppendText("D");
                string msg = "Value of number box labelled as 'Updated NumberBox With DataFlow By KeyTrigger' does not matched.";
                // 'D' is the last key, again appended without refocusing. updatedNb must then
                // match 100.00m.
                FrameworkUnitTestAssertion.Assert(updatedNb.IsDecimalValueMatched(100.00m),
                    $"'updatedNumberBoxByDataFlowWithKeyTrigger' number box value does not matched. Expected 100.00 recieved {updatedNb.ValueAsDecimal}");
            });
        }

        /// <summary>
        /// Tests styling on three number boxes. One has font family, size, style, weight,
        /// decoration and color set on the control. One has the same set on the form, with a
        /// different color. One has borders and a background from a CSS document. The expected
        /// values are written as browsers report computed styles, for example rgba() colors and 700
        /// for a bold weight.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "9ba5b03b-afdf-11e7-9c0f-902b34b80ee3", UserId, Password);

                SilverNumberBox styleAppliedOnControlNB = runFlowPage.GetComponentByID<SilverNumberBox>("99c3e352-4b5c-47d8-bf99-3fc1eeeb626d");
                SilverNumberBox styleAppliedOnFormNB = runFlowPage.GetComponentByID<SilverNumberBox>("89df0aa2-e315-45d0-bed4-129e8f11af66");
                SilverNumberBox styleAppliedByCssDocumentNB = runFlowPage.GetComponentByID<SilverNumberBox>("6f1630b9-dd12-48c0-9da2-4db34b85b0a3");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("507536f2-33ae-481e-8e26-857bd83a18f4");

                styleAppliedOnControlNB.Culture = Culture;
                styleAppliedOnFormNB.Culture = Culture;
                styleAppliedByCssDocumentNB.Culture = Culture;

                // HasFontFamily is given the family name in lower case, while the other properties
                // go through AssertTextInputStyle with a CSS property name.
                FrameworkUnitTestAssertion.Assert(styleAppliedOnControlNB.HasFontFamily("times new roman"), "Fail : 'TimesNewRoman'Font family does not matched on number box labellled as 'Number Box With Style Applied On Control Level'.");
                styleAppliedOnControlNB.AssertTextInputStyle("font-size", "14px", "Font size does not matched.");
                styleAppliedOnControlNB.AssertTextInputStyle("font-style", "italic", "Font style does not matched.");
                styleAppliedOnControlNB.AssertTextInputStyle("font-weight", "700", "Font weight does not matched.");
                styleAppliedOnControlNB.AssertTextInputStyle("text-decoration", "underline", "Text decoration does not matched.");
                // The only value that differs between the control-level box and the form-level box
                // is this color. Every other expected font value is the same.
                styleAppliedOnControlNB.AssertTextInputStyle("color", "rgba(255, 0, 0, 1)", "Color value does not matched.");

                FrameworkUnitTestAssertion.Assert(styleAppliedOnFormNB.HasFontFamily("times new roman"), "Fail : 'TimesNewRoman'Font family does not matched on number box labellled as 'Number Box With Style Applied On Form Level'.");
                styleAppliedOnFormNB.AssertTextInputStyle("font-size", "14px", "Font size does not matched.");
                styleAppliedOnFormNB.AssertTextInputStyle("font-style", "italic", "Font style does not matched.");
                styleAppliedOnFormNB.AssertTextInputStyle("font-weight", "700", "Font weight does not matched.");
                styleAppliedOnFormNB.AssertTextInputStyle("text-decoration", "underline", "Text decoration does not matched.");
                // The form-level box's color is the one expectation that sets it apart from the
                // control-level box above.
                styleAppliedOnFormNB.AssertTextInputStyle("color", "rgba(0, 176, 80, 1)", "Color value does not matched.");

                // Each border side is checked through its own width, style and color properties,
                // not through a shorthand. Top, right and bottom expect 5px solid in one color.
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-top-width", "5px", "Border top width on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-top-style", "solid", "Border top style on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-top-color", "rgba(204, 204, 204, 1)", "Border top color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-right-width", "5px", "Border right width on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-right-style", "solid", "Border right style on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-right-color", "rgba(204, 204, 204, 1)", "Border right color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-bottom-width", "5px", "Border bottom width on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-bottom-style", "solid", "Border bottom style on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-bottom-color", "rgba(204, 204, 204, 1)", "Border bottom color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                // The left border is the odd side: it must be 2px instead of 5px, with its own
                // color.
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-left-width", "2px", "Border left width on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-left-style", "solid", "Border left style on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                styleAppliedByCssDocumentNB.AssertTextInputStyle("border-left-color", "rgba(0, 128, 0, 1)", "Border left color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
                // The last check is the background color from the CSS document, the only
                // non-border property checked on this box.
                styleAppliedByCssDocumentNB.AssertTextInputStyle("background-color", "rgba(122, 237, 199, 1)", "Background color on numberbox labelled as 'Number Box With Style Applied By Css Document' does not matched.");
            });
        }

        /// <summary>
        /// Tests number box properties across several forms. The properties covered are read-only,
        /// unformatted whole numbers, decimal digits and group separators, increment step,
        /// watermark, auto populate, auto select, negative flow inputs, none format and required
        /// outcome. It also checks values kept across submits. The first part checks controls on
        /// the first form in place, and the rest follows a series of Next clicks with a
        /// WaitForFormSubmit after each. After each submit, only the controls used next are looked
        /// up again.
        /// </summary>
        [Test]
        public void PropertyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "6e692353-9f72-11e7-9c0e-902b34b80ee3", UserId, Password);

                SilverNumberBox doNotFormatWholeValueNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("040dbb5b-5c84-4a2a-9715-0cdcb57ae9e2");
                SilverNumberBox nonEditableNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("f25e8587-f806-4a21-a8a5-8433cced5dfa");
                SilverNumberBox numberBoxWithNormalPosition = runFlowPage.GetComponentByID<SilverNumberBox>("7c362592-7901-4d53-a32e-168e9a942149");
                SilverNumberBox numberBoxWithZeroDecimalDigitAndNoSeparator = runFlowPage.GetComponentByID<SilverNumberBox>("d282ad40-4b02-441d-b4b9-2a9ba1ff6dfd");
                SilverNumberBox numberBoxWithThreeDecimalDigitAndSeparator = runFlowPage.GetComponentByID<SilverNumberBox>("5eb39994-4861-4d46-9501-270abdfb18a1");
                SilverNumberBox numberBoxWithIncrementOfTwo = runFlowPage.GetComponentByID<SilverNumberBox>("036156ac-5422-47ec-9b99-4f5b1d8105b6");
                SilverNumberBox numberBoxWithWatermark = runFlowPage.GetComponentByID<SilverNumberBox>("105323c1-2c82-4bc5-a45a-e033aa24b2fa");
                SilverNumberBox autoPopulateFalseNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("71fb6233-ba0b-44ec-87a4-60269fab7b0e");
                SilverNumberBox requiredNumberBoxWithOptionalOutcome = runFlowPage.GetComponentByID<SilverNumberBox>("33880d7e-09fb-4d16-91aa-783f9b7c3cc3");
                SilverNumberBox negativeInputFromFlowWithAutoPopulateOFF = runFlowPage.GetComponentByID<SilverNumberBox>("cb562994-5c8f-4e31-a54a-daadf8c5de6f");
                SilverNumberBox higherNegativeInputFromFlowWithLowerMinimumValueLimit = runFlowPage.GetComponentByID<SilverNumberBox>("81129cf0-1133-460a-98bb-0399b7806812");
                SilverTextBox textbox = runFlowPage.GetComponentByID<SilverTextBox>("5910740d-35ca-48ff-8da3-1250e693ed0a");
                SilverNumberBox numberBoxWithNoneFormat = runFlowPage.GetComponentByID<SilverNumberBox>("e49bdf1a-b2e2-472b-84ac-a6ab21140dd5");
                // DataName is assigned on the wrapper for the two required-outcome boxes only. The
                // other boxes are used without it.
                requiredNumberBoxWithOptionalOutcome.DataName = "requiredNumberBoxWithOptionalOutcome";
                SilverNumberBox nonRequiredNumberBoxWithOptionalOutcome = runFlowPage.GetComponentByID<SilverNumberBox>("6524df0c-411e-4110-b454-bc37b5cf0dd2");
                nonRequiredNumberBoxWithOptionalOutcome.DataName = "nonRequiredNumberBoxWithOptionalOutcome";
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("fe3f875e-ab05-4ef7-adae-95e095fc924d");

                doNotFormatWholeValueNumberBox.Culture = Culture;
                nonEditableNumberBox.Culture = Culture;
                numberBoxWithNormalPosition.Culture = Culture;
                numberBoxWithZeroDecimalDigitAndNoSeparator.Culture = Culture;
                numberBoxWithThreeDecimalDigitAndSeparator.Culture = Culture;
                numberBoxWithIncrementOfTwo.Culture = Culture;
                numberBoxWithWatermark.Culture = Culture;
                autoPopulateFalseNumberBox.Culture = Culture;
                requiredNumberBoxWithOptionalOutcome.Culture = Culture;
                nonRequiredNumberBoxWithOptionalOutcome.Culture = Culture;
                negativeInputFromFlowWithAutoPopulateOFF.Culture = Culture;
                higherNegativeInputFromFlowWithLowerMinimumValueLimit.Culture = Culture;
                numberBoxWithNoneFormat.Culture = Culture;

                // IsLoaded is a property, not a method call. These four boxes must be present
                // before their other properties are checked.
                FrameworkUnitTestAssertion.Assert(doNotFormatWholeValueNumberBox.IsLoaded, "Numberbox labelled as 'Do Not Format Whole Value NumberBox' does not loaded.");
                FrameworkUnitTestAssertion.Assert(nonEditableNumberBox.IsLoaded, "Numberbox labelled as 'Non Editable NumberBox' does not loaded.");
                FrameworkUnitTestAssertion.Assert(numberBoxWithZeroDecimalDigitAndNoSeparator.IsLoaded, "Numberbox labelled as 'NumberBox With Zero Decimal Digit And No Separator' does not loaded.");
                FrameworkUnitTestAssertion.Assert(numberBoxWithIncrementOfTwo.IsLoaded, "Numberbox labelled as 'NumberBox With Increment Of Two' does not loaded.");
                // Read-only state is checked in both directions: the non-editable box must be
                // read-only, and the whole-value box must not be.
                FrameworkUnitTestAssertion.Assert(nonEditableNumberBox.IsReadOnly, "Fail: The non-editable number box should be readonly.");
                FrameworkUnitTestAssertion.Assert(!doNotFormatWholeValueNumberBox.IsReadOnly, "Fail: The 'Do Not Format Whole Value NumberBox' should be editable as it's IsEditable property set to false.");

                // With auto populate off, the box's text must start as the empty string, not
                // "0.00".
                FrameworkUnitTestAssertion.Assert(autoPopulateFalseNumberBox.Text == "", "Fail: AutoPopulateFalseNumberbox value should be empty initially as auto populate set to false.");
                // "Invalid" contains no digits. After Tabout the box must show 0.00, which the
                // failure message calls its initial value, even though its text started empty.
                autoPopulateFalseNumberBox.Text = "Invalid";
                autoPopulateFalseNumberBox.Tabout();
                FrameworkUnitTestAssertion.Assert(autoPopulateFalseNumberBox.ValueAsDecimal == 0.00m, "Fail: AutoPopulateFalseNumberbox value should be '0.00' (initial value) after entering invalid value and focus out from it.");
                // A valid 50.00m must stay as written after Tabout, so only the invalid input is
                // replaced.
                autoPopulateFalseNumberBox.ValueAsDecimal = 50.00m;
                autoPopulateFalseNumberBox.Tabout();
                FrameworkUnitTestAssertion.Assert(autoPopulateFalseNumberBox.ValueAsDecimal == 50.00m, "Fail: AutoPopulateFalseNumberbox value should be '50.00' after entering valid value and focus out from it.");

                // This box has auto populate off, but its value comes from the flow, and it must
                // still show the negative value -9.
                FrameworkUnitTestAssertion.Assert(negativeInputFromFlowWithAutoPopulateOFF.ValueAsInt == -9,
                 "Fail : Negative value taken from flow does not get populated in 'negativeInputFromFlowWithAutoPopulateOFF' number box when auto populate property is set to false");

                // The failure message ties this box to a lower minimum limit. The value coming
                // from the flow must read as exactly -5.
                FrameworkUnitTestAssertion.Assert(higherNegativeInputFromFlowWithLowerMinimumValueLimit.ValueAsInt == -5,
                 "Fail : Negative value taken from flow into 'higherNegativeInputFromFlowWithLowerMinimumValueLimit' number box does not respect minimum limit property");

                // The watermark is read from the input's placeholder attribute and compared as an
                // exact string.
                FrameworkUnitTestAssertion.Assert(numberBoxWithWatermark.GetTextInputAttribute("placeholder") == "Enter decimal value",
                    "Invalid watermark on numberbox, Expected:'Watermark Text Box', Getting:" + numberBoxWithWatermark.GetTextInputAttribute("placeholder") + ".");

                // The box steps by 2 with the up and down keys. Starting from 0.00, the sequence
                // goes 0 → 2 → 4 → 2 → 0, and each step is checked.
                numberBoxWithIncrementOfTwo.KeyUp();
                FrameworkUnitTestAssertion.Assert(numberBoxWithIncrementOfTwo.ValueAsDecimal == 2.00m, "Fail: Value does not matched. It must increment and decrement by 2. Expected '2.00' and actual is '" + numberBoxWithIncrementOfTwo.Text + "'");
                numberBoxWithIncrementOfTwo.KeyUp();
                FrameworkUnitTestAssertion.Assert(numberBoxWithIncrementOfTwo.ValueAsDecimal == 4.00m, "Fail: Value does not matched. It must increment and decrement by 2. Expected '4.00' and actual is '" + numberBoxWithIncrementOfTwo.Text + "'");
                numberBoxWithIncrementOfTwo.KeyDown();
                FrameworkUnitTestAssertion.Assert(numberBoxWithIncrementOfTwo.ValueAsDecimal == 2.00m, "Fail: Value does not matched. It must increment and decrement by 2. Expected '2.00' and actual is '" + numberBoxWithIncrementOfTwo.Text + "'");
                numberBoxWithIncrementOfTwo.KeyDown();
                FrameworkUnitTestAssertion.Assert(numberBoxWithIncrementOfTwo.ValueAsDecimal == 0.00m, "Fail: Value does not matched. It must increment and decrement by 2. Expected '0.00' and actual is '" + numberBoxWithIncrementOfTwo.Text + "'");

                // "123" is typed as text, and after Tabout IsWholeNumber must hold. The failure
                // messages name 124 after KeyUp and 123 after KeyDown, with no decimal part added
                // at any point.
                doNotFormatWholeValueNumberBox.Text = "123";
                doNotFormatWholeValueNumberBox.Tabout();
                FrameworkUnitTestAssertion.Assert(doNotFormatWholeValueNumberBox.IsWholeNumber(), "'Do Not Format Whole Number' property is not working on NumberBox. Expected:'123' Getting:'" + doNotFormatWholeValueNumberBox.Text + "'");
                doNotFormatWholeValueNumberBox.KeyUp();
                FrameworkUnitTestAssertion.Assert(doNotFormatWholeValueNumberBox.IsWholeNumber(), "'Do Not Format Whole Number' property is not working with up arrow key on NumberBox. Expected:'124' Getting:'" + doNotFormatWholeValueNumberBox.Text + "'");
                doNotFormatWholeValueNumberBox.KeyDown();
                FrameworkUnitTestAssertion.Assert(doNotFormatWholeValueNumberBox.IsWholeNumber(), "'Do Not Format Whole Number' property is not working with down arrow key on NumberBox. Expected:'123' Getting:'" + doNotFormatWholeValueNumberBox.Text + "'");

                // This box shows zero decimal digits and no group separator. 123456.654m must
                // round up to 123457, because .654 is at least .5. The displayed text must then be
                // exactly "123457".
                numberBoxWithZeroDecimalDigitAndNoSeparator.ValueAsDecimal = 123456.654m;
                numberBoxWithZeroDecimalDigitAndNoSeparator.Tabout();
                FrameworkUnitTestAssertion.Assert(numberBoxWithZeroDecimalDigitAndNoSeparator.IsDecimalValueMatched(123457), "'numberBoxWithZeroDecimalDigitAndNoSeparator' number box value does not matched. It is visible with decimal digit and group separator. Expected 123457 recieved " + numberBoxWithZeroDecimalDigitAndNoSeparator.Text);
                // IsDecimalValueMatched checks the number, and AssertUntilTextMatch checks the
                // displayed text. Both are needed, because a value of 123457 could also be shown
                // as "123,457".
                numberBoxWithZeroDecimalDigitAndNoSeparator.AssertUntilTextMatch("123457", "Number is appear with decimal digit and group separator");

                // This box shows three decimal digits with a group separator. 123456.23m must be
                // shown with three decimals and one group separator, for example "123'456.230" as
                // the failure message gives it.
                numberBoxWithThreeDecimalDigitAndSeparator.ValueAsDecimal = 123456.23m;
                numberBoxWithThreeDecimalDigitAndSeparator.Tabout();
                // Inside square brackets the '|' is a literal character, not alternation. The
                // class therefore matches a single '.', '|', '\'' or ','.
                var splitText = new System.Text.RegularExpressions.Regex(@"[.|\'|,]");
                var count = splitText.Matches(numberBoxWithThreeDecimalDigitAndSeparator.Text);
                // A count of 2 means one group separator and one decimal point, as in
                // "123'456.230". Text without a separator, such as "123456.230", gives a count of
                // 1.
                FrameworkUnitTestAssertion.Assert(count.Count == 2, "'numberBoxWithThreeDecimalDigitAndSeparator' number box value does not contain the group separator(as '). Expected '123'456.230' recieved " + numberBoxWithThreeDecimalDigitAndSeparator.Text);

                //number box with none format
                numberBoxWithNoneFormat.AssertUntilTextMatch("0", "Fail: Not getting expected initial value on numberBox with number format as None");
                // With number format None, the box must start as "0" and then keep each typed text
                // exactly as entered. That includes "455.23,12", which mixes a dot and a comma.
                numberBoxWithNoneFormat.Text = "55.678";
                numberBoxWithNoneFormat.AssertUntilTextMatch("55.678", "Fail: Not getting expected initial value on numberBox with number format as None");
                numberBoxWithNoneFormat.Text = "55";
                numberBoxWithNoneFormat.AssertUntilTextMatch("55", "Fail: Not getting expected initial value on numberBox with number format as None");
                numberBoxWithNoneFormat.Text = "455.23,12";
                numberBoxWithNoneFormat.AssertUntilTextMatch("455.23,12", "Fail: Not getting expected initial value on numberBox with number format as None");

                // This first Next click is followed by the required-outcome checks. Those checks
                // use the wrappers looked up before the click.
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();

                // The order matters. The required box must show required validation. The
                // non-required box must not, even after the required box gets 51.65m. Once the
                // non-required box has 23.54m, the required box's validation must be gone.
                FrameworkUnitTestAssertion.Assert(requiredNumberBoxWithOptionalOutcome.HasRequiredValidation(), "No required validation on number box for which has Get Required Outcome set to true from form level.");
                requiredNumberBoxWithOptionalOutcome.ValueAsDecimal = 51.65m;
                FrameworkUnitTestAssertion.Assert(!nonRequiredNumberBoxWithOptionalOutcome.HasRequiredValidation(), "Required validation is appear on number box for which has Get Required Outcome set to false from form level.");
                nonRequiredNumberBoxWithOptionalOutcome.ValueAsDecimal = 23.54m;
                FrameworkUnitTestAssertion.Assert(!requiredNumberBoxWithOptionalOutcome.HasRequiredValidation(), "Required validation still appears on 'requiredNumberBoxWithOptionalOutcome' number box even after sending the value to it.");

                // The text written here is read again later, after the flow returns to this text
                // box's ID. This shows that the text survives two submits.
                textbox.Text = "Decisions";
                FrameworkUnitTestAssertion.Assert(textbox.Text == "Decisions", "Fail: Textbox value does not matched. Expected is 'Decisions' and actual is '" + textbox.Text + "'");
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();
                // Lookups for the form reached by the second Next click.
                // testingOverrideRequiredButton has the same ID as nextButton.
                SilverNumberBox numberBoxWithConsumerSource = runFlowPage.GetComponentByID<SilverNumberBox>("ac58c455-71b6-467d-ac79-7d8e545e43dc");
                SilverNumberBox numberBoxFromConst = runFlowPage.GetComponentByID<SilverNumberBox>("52a0a7d7-fd39-40b3-b92b-54c7b99618b7");
                SilverButton nextButtonFlowGuid = runFlowPage.GetComponentByID<SilverButton>("f0bb798f-11ab-4be4-acc6-f51ff9e71400");
                SilverButton testingOverrideRequiredButton = runFlowPage.GetComponentByID<SilverButton>("fe3f875e-ab05-4ef7-adae-95e095fc924d");
                SilverNumberBox numberBoxWithDefaultValue = runFlowPage.GetComponentByID<SilverNumberBox>("86389f07-c0c4-4d04-8fa1-5e70c9488155");
                SilverNumberBox autoPopulateFlase = runFlowPage.GetComponentByID<SilverNumberBox>("31df5556-7a5f-4a39-b939-ea4b88025cc8");

                numberBoxWithConsumerSource.Culture = Culture;
                numberBoxFromConst.Culture = Culture;
                numberBoxWithDefaultValue.Culture = Culture;
                autoPopulateFlase.Culture = Culture;

                // This box holds the default value 500.00, and the auto-select check below relies
                // on that value.
                FrameworkUnitTestAssertion.Assert(numberBoxWithDefaultValue.ValueAsDouble == 500.00,
                    "Fail: Static value of number box does not matched. Expected 500.00 recieved " + numberBoxWithDefaultValue.Text);

                // Focus is given and must become active within 2 seconds. Only after that does
                // GetSelectedNumber read the selection.
                numberBoxWithDefaultValue.SetFocus();
                FrameworkUnitTestAssertion.Assert(numberBoxWithDefaultValue.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Number box does not get active after focusing on it");
                // With auto select on, the selected number must be the whole value, 500.
                FrameworkUnitTestAssertion.Assert(numberBoxWithDefaultValue.GetSelectedNumber() == 500,
                    "Fail: Auto select property as true is not working correctly");

                // The second box has auto select off and a static value of 100.00, which must be
                // present before focus is given.
                FrameworkUnitTestAssertion.Assert(autoPopulateFlase.ValueAsDouble == 100.00,
                    "Fail: Static value of number box does not matched. Expected 100.00 recieved " + autoPopulateFlase.Text);

                autoPopulateFlase.SetFocus();
                FrameworkUnitTestAssertion.Assert(autoPopulateFlase.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Number box does not get active after focusing on it");
                // With auto select off, the selection after focus must not equal 100.00.
                FrameworkUnitTestAssertion.Assert(!autoPopulateFlase.GetSelectedNumber().Equals(100.00),
                    "Fail: Auto select property as false is not working correctly");

                // 150.23m and 250.42m are written here and checked at once. The same values are
                // checked again after two more submits at the end of the test.
                numberBoxWithConsumerSource.ValueAsDecimal = 150.23m;
                numberBoxFromConst.ValueAsDecimal = 250.42m;

                FrameworkUnitTestAssertion.Assert(numberBoxWithConsumerSource.ValueAsDecimal == 150.23m,
                    $"Fail: 'DonNotAutoPopulateNumberBox' value does not matched. Expected is '150.23' and actual is '{numberBoxWithConsumerSource.ValueAsDecimal}'");
                FrameworkUnitTestAssertion.Assert(numberBoxFromConst.ValueAsDecimal == 250.42m,
                    $"Fail: 'AutoPopulateNumberBox' value does not matched. Expected is '250.42m' and actual is '{numberBoxFromConst.ValueAsDecimal}'");

                // This button's click leads back to a form with the first form's text box,
                // required box and Next button, which are looked up again below.
                nextButtonFlowGuid.Click();
                runFlowPage.WaitForFormSubmit();

                textbox = runFlowPage.GetComponentByID<SilverTextBox>("5910740d-35ca-48ff-8da3-1250e693ed0a");
                requiredNumberBoxWithOptionalOutcome = runFlowPage.GetComponentByID<SilverNumberBox>("33880d7e-09fb-4d16-91aa-783f9b7c3cc3");
                nextButton = runFlowPage.GetComponentByID<SilverButton>("fe3f875e-ab05-4ef7-adae-95e095fc924d");
                requiredNumberBoxWithOptionalOutcome.Culture = Culture;
                // The required box gets 150.23m before Next is clicked, so its required validation
                // is satisfied for the submit.
                requiredNumberBoxWithOptionalOutcome.ValueAsDecimal = 150.23m;

                // The text written before the earlier submit must still be in the text box after
                // the flow comes back to it.
                FrameworkUnitTestAssertion.Assert(textbox.Text == "Decisions", "Fail: Textbox value does not matched. Expected is 'Decisions' and actual is '" + textbox.Text + "'");

                nextButton.Click();
                runFlowPage.WaitForFormSubmit();

                // The consumer-source and constant boxes are looked up again. Each must still hold
                // the value written on its earlier visit: 150.23m and 250.42m.
                numberBoxWithConsumerSource = runFlowPage.GetComponentByID<SilverNumberBox>("ac58c455-71b6-467d-ac79-7d8e545e43dc");
                numberBoxFromConst = runFlowPage.GetComponentByID<SilverNumberBox>("52a0a7d7-fd39-40b3-b92b-54c7b99618b7");

                numberBoxWithConsumerSource.Culture = Culture;
                numberBoxFromConst.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(numberBoxWithConsumerSource.ValueAsDecimal == 150.23m,
                    $"Fail: 'DonNotAutoPopulateNumberBox' value does not matched. Expected is '150.23' and actual is '{numberBoxWithConsumerSource.ValueAsDecimal}'");
                FrameworkUnitTestAssertion.Assert(numberBoxFromConst.ValueAsDecimal == 250.42m,
                    $"Fail: 'AutoPopulateNumberBox' value does not matched. Expected is '250.42m' and actual is '{numberBoxFromConst.ValueAsDecimal}'");
            });

        }

        /// <summary>
        /// Tests tab order on the BasicTest form. The int box must have focus first, and each
        /// Tabout must move focus to the next control in order: decimal box, double box, then the
        /// Next button.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0b93acc3-9c49-11e7-b72d-9cb6d0e06c46", UserId, Password);
                SilverNumberBox intNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                SilverNumberBox decimalNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                SilverNumberBox doubleNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("19532f16-f58e-4f00-bd7f-9981a36df9f7");

                intNumberBox.Culture = Culture;
                decimalNumberBox.Culture = Culture;
                doubleNumberBox.Culture = Culture;

                // Initial focus is checked before any Tabout. The int box must be active as soon
                // as the form loads.
                FrameworkUnitTestAssertion.Assert(intNumberBox.IsActive(), "Fail: 'Int Type Number Box' does not have focus on it initially.");
                intNumberBox.Tabout();
                FrameworkUnitTestAssertion.Assert(decimalNumberBox.IsActive(), "Fail: 'Decimal Type Number Box' does not have focus on it after tabbing from the 'Int Type Number Box'.");
                decimalNumberBox.Tabout();
                FrameworkUnitTestAssertion.Assert(doubleNumberBox.IsActive(), "Fail: 'Double Type Number Box' does not have focus on it after tabbing from the 'Decimal Type Number Box'.");
                // The last Tabout leaves the double box, and focus must land on the Next button.
                doubleNumberBox.Tabout();
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "Fail: 'Next Button' does not have focus on it after tabbing from the 'Double Type Number Box'.");
            });
        }

        /// <summary>
        /// Tests that text with no digits is rejected. Each of the three boxes from BasicTest gets
        /// a string of symbols, and after Tabout each must still hold zero. After Next and the
        /// submit, the boxes found again by the same IDs must also read zero.
        /// </summary>
        [Test]
        public void BadInputTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0b93acc3-9c49-11e7-b72d-9cb6d0e06c46", UserId, Password);
                SilverNumberBox numberBoxAsInt = runFlowPage.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                SilverNumberBox numberBoxAsDecimal = runFlowPage.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                SilverNumberBox numberBoxAsDouble = runFlowPage.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("19532f16-f58e-4f00-bd7f-9981a36df9f7");

                numberBoxAsInt.Culture = Culture;
                numberBoxAsDecimal.Culture = Culture;
                numberBoxAsDouble.Culture = Culture;

                // The string holds a letter and symbols but no digits, so there is no number to
                // keep. Tabout comes before the check so that the box has left edit mode.
                numberBoxAsInt.Text = "A~!@#$%^&*()_+|{}:<>?";
                numberBoxAsInt.Tabout();
                FrameworkUnitTestAssertion.Assert(numberBoxAsInt.IsIntValueMatched(0), $"Fail: Initial value of int type number box does not matched for the bad input. Expected '0' recieved {numberBoxAsInt.ValueAsInt}");
                numberBoxAsDecimal.Text = "A~!@#$%^&*()_+|{}:<>?";
                numberBoxAsDecimal.Tabout();
                // The decimal box must read 0.00m after the same symbol string. The
                // Is*ValueMatched form takes the expected number directly.
                FrameworkUnitTestAssertion.Assert(numberBoxAsDecimal.IsDecimalValueMatched(0.00m), $"Fail: Initial value of decimal type number box does not matched for the bad input. Expected '0.00' recieved {numberBoxAsDecimal.ValueAsDecimal}");
                numberBoxAsDouble.Text = "A~!@#$%^&*()_+|{}:<>?";
                numberBoxAsDouble.Tabout();
                FrameworkUnitTestAssertion.Assert(numberBoxAsDouble.IsDoubleValueMatched(0), $"Fail: Initial value of double type number box does not matched for the bad input. Expected '0.00' recieved {numberBoxAsDouble.ValueAsDouble}");
                // The submit goes ahead with all three boxes at zero. The wait comes before the
                // lookups of the form shown afterwards.
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverLabel errorLabel = runFlowPage.GetComponentByID<SilverLabel>("503310b7-931c-4a9c-ad75-ca2a857ebbb9");

                // The same three IDs are looked up again after the submit, and their Culture is
                // set again before they are read.
                SilverNumberBox numberBoxAsInt2 = runFlowPage.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                SilverNumberBox numberBoxAsDecimal2 = runFlowPage.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                SilverNumberBox numberBoxAsDouble2 = runFlowPage.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");

                numberBoxAsInt2.Culture = Culture;
                numberBoxAsDecimal2.Culture = Culture;
                numberBoxAsDouble2.Culture = Culture;

                // These after-submit checks match BasicTest's initial checks: zero for all three
                // boxes, with exact == on the double.
                FrameworkUnitTestAssertion.Assert(numberBoxAsInt2.ValueAsInt == 0, "IntNumberBoxAfterSubmit Expected 0 recieved " + numberBoxAsInt2.Text);
                FrameworkUnitTestAssertion.Assert(numberBoxAsDecimal2.ValueAsDecimal == 0.00m, "DecimalNumberBoxAfterSubmit Expected 0.00 recieved " + numberBoxAsDecimal2.Text);
                FrameworkUnitTestAssertion.Assert(numberBoxAsDouble2.ValueAsDouble == 0.00, "DoubleNumberBoxAfterSubmit Expected 0.00 recieved " + numberBoxAsDouble2.Text);
            });
        }

        /// <summary>
        /// Tests custom validation display settings on five number boxes. Next is clicked while the
        /// values fail the greater-than-10 rule. The test checks the messages, then the outline
        /// kind, display kind and two colors for each box. Two boxes then get a passing value of
        /// 15, and their valid-state message and colors are checked.
        /// </summary>
        [Test]
        public void CustomValidationSettings()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "f95cc55c-1620-11e8-9c1c-902b34b80ee3", UserId, Password);

                // The variable names describe the outline and display settings, but the expected
                // settings come from the AssertCustomValidation arguments below.
                SilverNumberBox validationApplyOnButtonControlAndSurroundApplyOnNumberbox = runFlowPage.GetComponentByID<SilverNumberBox>("6fef3cce-6af3-4df6-bc6f-fad3aac2799a");
                // This box gets no message check after the click. Only its outline, display and
                // colors are checked.
                SilverNumberBox validationUnderlineFlagAndGivenDisplayInIconFormat = runFlowPage.GetComponentByID<SilverNumberBox>("79fb160e-03b9-4588-a5f9-bd0c4aa4b9ad");
                SilverNumberBox validationSurroundFlagAndGivenDisplayInIconTextFormat = runFlowPage.GetComponentByID<SilverNumberBox>("a029e73c-891e-4092-9f83-7be53cb3ba21");
                SilverNumberBox entireValidationApplyOnHolderLevel = runFlowPage.GetComponentByID<SilverNumberBox>("5e1d3999-b2e9-434a-a988-ef42684c5d81");
                SilverNumberBox validationSurroundFlagAndGivenDisplayInIconTextFormatApplyByWarningMessage = runFlowPage.GetComponentByID<SilverNumberBox>("b622d625-ca1f-4efc-9f36-f7c769bcef6a");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("e93686d9-6202-4e33-b22b-e0be846f9065");

                validationApplyOnButtonControlAndSurroundApplyOnNumberbox.Culture = Culture;
                entireValidationApplyOnHolderLevel.Culture = Culture;
                validationSurroundFlagAndGivenDisplayInIconTextFormat.Culture = Culture;
                validationUnderlineFlagAndGivenDisplayInIconFormat.Culture = Culture;
                validationSurroundFlagAndGivenDisplayInIconTextFormatApplyByWarningMessage.Culture = Culture;

                // Next is clicked without WaitForFormSubmit. The checks that follow expect the
                // failing validations to show on this same form and on the button itself.
                nextButton.Click();
                FrameworkUnitTestAssertion.Assert(validationApplyOnButtonControlAndSurroundApplyOnNumberbox.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box labelled as 'Break Level Validation On Number Box (Outline - Surround & Display - IconText)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(validationSurroundFlagAndGivenDisplayInIconTextFormat.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box labelled as 'Breal Level Validation On Number Box (Outline - Off & Display - Text)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(entireValidationApplyOnHolderLevel.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box labelled as 'Break Level Validation On Number Box' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(validationSurroundFlagAndGivenDisplayInIconTextFormatApplyByWarningMessage.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on number box labelled as 'Warning Level Validation On Number Box' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(nextButton.HasValidationWithMessage("Value should be greater than 10"), "Fail : Validation on button control does not appear even validation rule failed.");

                // Each call names the outline kind, the display kind and two rgba colors for that
                // box's failing state. The first and third boxes share one pair of colors, and the
                // last two share another.
                validationApplyOnButtonControlAndSurroundApplyOnNumberbox.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                // This box is the only one with outline Off and display Text. Its two colors
                // differ from those of every other box.
                validationSurroundFlagAndGivenDisplayInIconTextFormat.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, "rgba(128, 128, 128, 1)", "rgba(93, 212, 255, 1)");
                entireValidationApplyOnHolderLevel.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                validationUnderlineFlagAndGivenDisplayInIconFormat.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");
                validationSurroundFlagAndGivenDisplayInIconTextFormatApplyByWarningMessage.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");

                // 15 is above 10, so both boxes must pass. The other three boxes keep failing
                // values and are not checked again.
                validationApplyOnButtonControlAndSurroundApplyOnNumberbox.ValueAsInt = 15;
                entireValidationApplyOnHolderLevel.ValueAsInt = 15;
                FrameworkUnitTestAssertion.Assert(entireValidationApplyOnHolderLevel.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if rule run with correct input value.");
                // After the validations are gone, each box must show the valid message "Number box
                // value is valid.", which the rule has for a passing value.
                FrameworkUnitTestAssertion.Assert(entireValidationApplyOnHolderLevel.HasValidMessage("Number box value is valid."), "Fail : Valid validation message on number box labelled as 'Break Level Number Box At Form Level' does not found after sending valid value to it.");
                FrameworkUnitTestAssertion.Assert(validationApplyOnButtonControlAndSurroundApplyOnNumberbox.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from number box if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(validationApplyOnButtonControlAndSurroundApplyOnNumberbox.HasValidMessage("Number box value is valid."), "Fail : Valid validation message on number box labelled as 'Break Level Number Box At Control Level' does not found after sending valid value to it.");

                // In the valid state the two boxes keep outline Surround and display IconAndText.
                // Their colors change, and they now differ from each other.
                validationApplyOnButtonControlAndSurroundApplyOnNumberbox.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 132, 180, 1)", "rgba(190, 227, 150, 1)");
                entireValidationApplyOnHolderLevel.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(128, 0, 0, 1)", "rgba(255, 242, 204, 1)");
            });
        }

        /// <summary>
        /// Tests number boxes that allow null values. It covers starting values with auto populate
        /// on and off, a default from the flow, and clearing a box whose value a data flow copies
        /// to another box. It also covers required messages on empty boxes after Next, and values
        /// kept after a successful submit.
        /// </summary>
        [Test]
        public void AllowNullValueTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "6a803a6c-1706-11e8-9c1c-902b34b80ee3", UserId, Password);

                SilverNumberBox dataBox = runFlowPage.GetComponentByID<SilverNumberBox>("7969837b-0b5f-4f08-98ce-0c65a86b2fc4");
                SilverNumberBox numberBoxForWithRequiredOutcomeAndAutoPopulateFalse = runFlowPage.GetComponentByID<SilverNumberBox>("46bb41aa-b5f5-417a-af07-b7240cb334ce");
                SilverNumberBox numberBoxFromFlow = runFlowPage.GetComponentByID<SilverNumberBox>("9299d8eb-f4c7-47ca-9e6c-52c2a2d8a8b0");
                SilverNumberBox numberBoxWithAutoPopulateFalseAndAllowNullTrue = runFlowPage.GetComponentByID<SilverNumberBox>("c0b3d52a-ca6a-4d77-af95-6f093ef84b7a");
                SilverNumberBox numberBoxForAllowNullTest = runFlowPage.GetComponentByID<SilverNumberBox>("6931906d-f40b-44b0-bef9-e3402244fbe3");
                SilverNumberBox numberBoxForAllowNull = runFlowPage.GetComponentByID<SilverNumberBox>("99093ae2-2f13-418a-8893-3ee8391740c1");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("b4cc9ec1-4025-496e-b12e-dd08336a35a4");

                dataBox.Culture = Culture;
                numberBoxForWithRequiredOutcomeAndAutoPopulateFalse.Culture = Culture;
                numberBoxFromFlow.Culture = Culture;
                numberBoxWithAutoPopulateFalseAndAllowNullTrue.Culture = Culture;
                numberBoxForAllowNull.Culture = Culture;
                numberBoxForAllowNullTest.Culture = Culture;

                // With auto populate on, dataBox starts at 0.00. numberBoxFromFlow starts at the
                // default of 20.00 from the flow.
                FrameworkUnitTestAssertion.Assert(dataBox.ValueAsDecimal == 0.00m, "Number box with data name 'AllowNullTrueAutoPopulateTrueWithRequiredOutcome' initial value does not matched. Expected '0.00' and actual is '" + dataBox.Text + "'");
                FrameworkUnitTestAssertion.Assert(numberBoxFromFlow.ValueAsDecimal == 20.00m, "Number box with data name 'AllowNullTrueAutoPopulateTrueWithRequiredOutcomeWithDefaultValue' initial value does not matched. Expected '20.00' and actual is '" + numberBoxFromFlow.Text + "'");
                // With auto populate off and null allowed, the box's text must be the empty
                // string, not a formatted zero.
                FrameworkUnitTestAssertion.Assert(numberBoxWithAutoPopulateFalseAndAllowNullTrue.Text == "", "Number box with data name 'AllowNullTrueAutoPopulateFalseWithOptionalOutcome' initial value does not matched. Expected null or empty and actual is '" + numberBoxWithAutoPopulateFalseAndAllowNullTrue.Text + "'");
                // Both boxes start at 12. The second box takes its value from the first through a
                // data flow, as the failure message states.
                FrameworkUnitTestAssertion.Assert(numberBoxForAllowNull.ValueAsInt == 12, "Number box with data name 'sendNullValueToNumberbox' initial value does not matched. Expected '12' and actual is '" + numberBoxForAllowNull.Text + "'");
                FrameworkUnitTestAssertion.Assert(numberBoxForAllowNullTest.ValueAsInt == 12, "Number box with data name 'nullableNumberbox' value does not matched that coming from data flow. Expected '12' and actual is '" + numberBoxForAllowNullTest.Text + "'");

                // Writing 18 into the source box must show up as the text "18" in the box that
                // mirrors it.
                numberBoxForAllowNull.ValueAsInt = 18;
                numberBoxForAllowNullTest.AssertUntilTextMatch("18", "Number box with data name 'nullableNumberbox' value does not matched that coming from data flow.");
                // In a browser text input, Control+Backspace deletes back to the previous word
                // boundary, which here removes the whole value. The mirror box must then show an
                // empty text, so a null is passed on instead of a zero.
                numberBoxForAllowNull.SendKey(Keys.Control + Keys.Backspace);
                numberBoxForAllowNullTest.AssertUntilTextMatch("", "Number box with data name 'nullableNumberbox' value does not matched that coming from data flow.");
                // dataBox is emptied before Next is clicked, without a wait. Both required boxes
                // must then show their "must be specified" messages on the same form.
                dataBox.Text = "";
                nextButton.Click();
                FrameworkUnitTestAssertion.Assert(numberBoxForWithRequiredOutcomeAndAutoPopulateFalse.HasValidationWithMessage("'AllowNullTrueAutoPopulateFalseWithRequiredOutcome' must be specified"), "Fail : Validation on number box appear on button click even 'Run on all outcome' proerty for validation rule set to false.");
                FrameworkUnitTestAssertion.Assert(dataBox.HasValidationWithMessage("'AllowNullTrueAutoPopulateTrueWithRequiredOutcome' must be specified"), "Fail : Validation on number box appear on button click even 'Run on all outcome' proerty for validation rule set to false.");

                // Giving both required boxes values, 11.00m and 15.00m, lets the next click
                // submit. The wait is needed before the lookups below.
                dataBox.ValueAsDecimal = 11.00m;
                numberBoxForWithRequiredOutcomeAndAutoPopulateFalse.ValueAsDecimal = 15.00m;
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverLabel responseLabel = runFlowPage.GetComponentByID<SilverLabel>("05957823-382c-4b24-a5d6-603e20a10565");
                // The three IDs are looked up again after the submit. Each new wrapper needs its
                // Culture set before it is read.
                dataBox = runFlowPage.GetComponentByID<SilverNumberBox>("7969837b-0b5f-4f08-98ce-0c65a86b2fc4");
                numberBoxForWithRequiredOutcomeAndAutoPopulateFalse = runFlowPage.GetComponentByID<SilverNumberBox>("46bb41aa-b5f5-417a-af07-b7240cb334ce");
                numberBoxFromFlow = runFlowPage.GetComponentByID<SilverNumberBox>("9299d8eb-f4c7-47ca-9e6c-52c2a2d8a8b0");

                dataBox.Culture = Culture;
                numberBoxForWithRequiredOutcomeAndAutoPopulateFalse.Culture = Culture;
                numberBoxFromFlow.Culture = Culture;

                // The values written before the submit, 11.00 and 15.00, must be there after it,
                // and the flow default must still be 20.00.
                FrameworkUnitTestAssertion.Assert(dataBox.ValueAsDecimal == 11.00m, $"AllowNullTrueAutoPopulateTrueWithRequiredOutcome Expected '11.00' recieved {dataBox.Text}");
                FrameworkUnitTestAssertion.Assert(numberBoxForWithRequiredOutcomeAndAutoPopulateFalse.ValueAsDecimal == 15.00m, $"AllowNullTrueAutoPopulateFalseWithRequiredOutcome Expected '15.00' recieved {numberBoxForWithRequiredOutcomeAndAutoPopulateFalse.Text}");
                FrameworkUnitTestAssertion.Assert(numberBoxFromFlow.ValueAsDecimal == 20.00m, "Number box with data name 'AllowNullTrueAutoPopulateTrueWithRequiredOutcomeWithDefaultValue' value does not matched. Expected '20.00' and actual is '" + numberBoxFromFlow.Text + "'");
            });
        }

        /// <summary>
        /// Tests data flows fed by number boxes over three forms. On the first form, value change,
        /// Enter, stopped typing and Exit events on number boxes update currency boxes, and a text
        /// box's value updates a number box. On the second form, flows run at startup and on a
        /// timer, and a spinner counts value-change events. On the third form, two boxes share a
        /// data name and both feed a third box.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0beea059-75fa-11e8-9e84-902b34b80ee3", UserId, Password);

                // In the checks below, each source box is written or focused, and the currency box
                // or number box it feeds is checked right after. All four currency boxes and three
                // of the number boxes get their Culture set below.
                SilverNumberBox valueByRunOnValueChangeEventNB = runFlowPage.GetComponentByID<SilverNumberBox>("235952ff-a40b-4f59-9017-618fea95dbbc");
                SilverNumberBox updatedNumberBoxOnTextboxTriggerRuleEvent = runFlowPage.GetComponentByID<SilverNumberBox>("2a1f6bcd-90f9-437c-a966-92bd7c7f3a4c");
                SilverNumberBox numberBoxToTriggerDataFlow = runFlowPage.GetComponentByID<SilverNumberBox>("de621508-fef2-4c9b-9752-d0a7510c3187");
                SilverCurrencyBox currencyBoxUpdateOnNumberBoxValueChangeEvent = runFlowPage.GetComponentByID<SilverCurrencyBox>("b96eb69c-8cf5-4afb-8ae6-68f47eded2ef");
                SilverCurrencyBox currencyBoxStoppedTypingEvent = runFlowPage.GetComponentByID<SilverCurrencyBox>("fb600a45-fa54-45cd-bd79-7a682ab91b68");
                SilverCurrencyBox currencyBoxUpdateBasedOnNumberBoxData = runFlowPage.GetComponentByID<SilverCurrencyBox>("a77e148f-b7c0-417d-a299-6858ee5dca3a");
                SilverCurrencyBox currencyBoxAutoRunOnValueChange = runFlowPage.GetComponentByID<SilverCurrencyBox>("6977cfa9-a5bf-43f4-9727-ed98e61c6a84");
                SilverCurrencyBox currencyBoxValueByExitEvent = runFlowPage.GetComponentByID<SilverCurrencyBox>("eb050e23-8ba0-4426-9741-7c0b770a9a02");
                SilverTextBox textBox = runFlowPage.GetComponentByID<SilverTextBox>("381a78fc-bceb-4965-9405-3de79127d25b");
                SilverNumberBox numberBox2 = runFlowPage.GetComponentByID<SilverNumberBox>("91c3382a-932b-448f-a08d-25055de56a80");
                SilverTextBox textBox2 = runFlowPage.GetComponentByID<SilverTextBox>("55b9c11c-1f3f-4fac-8ff4-758be598c34a");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");

                valueByRunOnValueChangeEventNB.Culture = Culture;
                updatedNumberBoxOnTextboxTriggerRuleEvent.Culture = Culture;
                numberBoxToTriggerDataFlow.Culture = Culture;
                currencyBoxUpdateOnNumberBoxValueChangeEvent.Culture = Culture;
                currencyBoxStoppedTypingEvent.Culture = Culture;
                currencyBoxUpdateBasedOnNumberBoxData.Culture = Culture;
                currencyBoxAutoRunOnValueChange.Culture = Culture;
                numberBox2.Culture = Culture;
                currencyBoxValueByExitEvent.Culture = Culture;

                // Writing 115.00m must update the currency box through a data flow that runs on
                // value change. The currency box is compared as a double, 115.
                valueByRunOnValueChangeEventNB.ValueAsDecimal = 115.00m;
                FrameworkUnitTestAssertion.Assert(currencyBoxUpdateOnNumberBoxValueChangeEvent.IsDoubleValueMatched(115),
                    $"Currency box value does not matched by updating in numberbox (RunOnValueChange in dataflow input). Expected is '115.00' but getting '{currencyBoxUpdateOnNumberBoxValueChangeEvent.ValueAsDouble}'.");
                // Writing text into this text box must set the number box to 123456789.12m. Here a
                // text box drives a number box.
                textBox.Text = "Decisions";
                FrameworkUnitTestAssertion.Assert(updatedNumberBoxOnTextboxTriggerRuleEvent.IsDecimalValueMatched(123456789.12m),
                    $"Numberbox value does not matched after triggering data flow on value change of textbox. Expected is '123456789.12', but getting '{updatedNumberBoxOnTextboxTriggerRuleEvent.ValueAsDecimal}'.");
                // SetFocus fires the Enter event of numberBoxToTriggerDataFlow. The currency box
                // checked next must hold 1231656615.32 afterwards.
                numberBoxToTriggerDataFlow.SetFocus();
                FrameworkUnitTestAssertion.Assert(currencyBoxValueByExitEvent.IsDoubleValueMatched(1231656615.32),
                    $"Currencybox value does not matched after triggering dataflow on 'Enter' event of numberbox. Expected is '1231656615.32' but getting '{currencyBoxValueByExitEvent.ValueAsDouble}'.");
                // The source box still holds 123 before anything is typed into it. The next
                // currency box must still be 0 at this point, so the Enter step did not set it.
                FrameworkUnitTestAssertion.Assert(numberBoxToTriggerDataFlow.IsDoubleValueMatched(123),
                    $"Fail: numberBoxToTriggerDataFlow not have initial value, expected:'123.00' Getting:'{numberBoxToTriggerDataFlow.ValueAsDecimal}'");
                FrameworkUnitTestAssertion.Assert(currencyBoxStoppedTypingEvent.IsDoubleValueMatched(0),
                    $"Fail:Expected value for currencyBoxUpdateOnNumberBoxValueChangeEvent as '0.00', but Getting:'{currencyBoxStoppedTypingEvent.ValueAsDecimal}'");
                // 152.456m is written with three decimal places. Two currency boxes must then hold
                // 1231656615.32: one fed on value change and one fed on stopped typing.
                numberBoxToTriggerDataFlow.ValueAsDecimal = 152.456m;
                FrameworkUnitTestAssertion.Assert(currencyBoxStoppedTypingEvent.IsDoubleValueMatched(1231656615.32),
                    $"Currencybox value does not matched after triggering dataflow on value changed of numberbox. Expected is '1231656615.32' but getting '{currencyBoxStoppedTypingEvent.ValueAsDouble}'");
                FrameworkUnitTestAssertion.Assert(currencyBoxUpdateBasedOnNumberBoxData.IsDoubleValueMatched(1231656615.32),
                    $"Currencybox value does not matched after triggering dataflow on stopped typing of numberbox. Expected is '1231656615.32' but getting '{currencyBoxUpdateBasedOnNumberBoxData.ValueAsDouble}'.");
                // Tabout fires Exit, which is the last of the source box's events. One more
                // currency box must then hold the same value.
                numberBoxToTriggerDataFlow.Tabout();
                FrameworkUnitTestAssertion.Assert(currencyBoxAutoRunOnValueChange.IsDoubleValueMatched(1231656615.32),
                    $"Currencybox value does not matched after triggering dataflow on exit of numberbox. Expected is '1231656615.32' but getting '{currencyBoxAutoRunOnValueChange.ValueAsDouble}'.");
                //Output flow test area
                numberBox2.ValueAsDecimal = 123.43m;
                // Tabout follows the write here as well. The text box must then show
                // "1231656615.32" as plain text, with no group separators.
                numberBox2.Tabout();
                textBox2.AssertUntilTextMatch("1231656615.32", "Value does not update on textbox via data flow.");
                // Next submits the first form. All the lookups after the wait belong to the second
                // form.
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();

                // The Next button keeps the same ID on the second form but is looked up again. The
                // spinner gets no Culture, and its value is checked only as text.
                SilverNumberBox numberFieldResetByMultiplier = runFlowPage.GetComponentByID<SilverNumberBox>("3ad9ba11-332d-4a7a-b7be-cbbcfda64c58");
                SilverNumberBox numberBoxToUpdateOnStartUp = runFlowPage.GetComponentByID<SilverNumberBox>("b8a8063b-7252-4602-be0c-6fa0d0290eca");
                SilverNumberBox numberUpdatedByDataFlowOutput = runFlowPage.GetComponentByID<SilverNumberBox>("46aabc63-f2ba-404f-8b69-509b880a08e7");
                SilverNumberBox numberBoxThatUpdateInForm3 = runFlowPage.GetComponentByID<SilverNumberBox>("3489d978-3315-45df-9d3e-1b3daff4616d");
                SilverNumberSpinner numberSpinner = runFlowPage.GetComponentByID<SilverNumberSpinner>("133ea52e-0073-4115-9c12-371517c728b0");
                nextButton = runFlowPage.GetComponentByID<SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");

                numberFieldResetByMultiplier.Culture = Culture;
                numberBoxToUpdateOnStartUp.Culture = Culture;
                numberUpdatedByDataFlowOutput.Culture = Culture;
                numberBoxThatUpdateInForm3.Culture = Culture;

                // This value comes from a data flow that runs at startup, so it is checked before
                // anything is typed.
                FrameworkUnitTestAssertion.Assert(numberUpdatedByDataFlowOutput.ValueAsInt == 123456, $"NumberBox value which update by data flow which has input source as 'Form Input Data'and run at startup does not matched. Expected is '123456' and actual is '{numberUpdatedByDataFlowOutput.ValueAsInt}'");

                // The box set at startup is compared by exact decimal equality with
                // 1231656615.32m.
                FrameworkUnitTestAssertion.Assert(numberFieldResetByMultiplier.ValueAsDecimal == 1231656615.32m, $"NumberBox which value update at startup does not matched. Expected is '1,231,656,615.32' and actual is '{numberFieldResetByMultiplier.ValueAsDecimal}'");
                // The timed data flow is given up to 6 seconds. The failure message speaks of 5
                // seconds, which leaves a 1-second margin.
                FrameworkUnitTestAssertion.Assert(numberBoxToUpdateOnStartUp.IsDecimalValueMatched(1231656615.32m, TimeSpan.FromSeconds(6)),
                    $"NumberBox value which update by auto run data flow at 5sec does not matched. Expected is '1231656615.32' but getting '{numberBoxToUpdateOnStartUp.ValueAsDecimal}'");
                // Writing 0.0m is not expected to last. Within another 6 seconds, the timed flow
                // must put 1231656615.32 back.
                numberBoxToUpdateOnStartUp.ValueAsDecimal = 0.0m;
                FrameworkUnitTestAssertion.Assert(numberBoxToUpdateOnStartUp.IsDecimalValueMatched(1231656615.32m, TimeSpan.FromSeconds(6)),
                    $"NumberBox value which update by auto run data flow does not matched. Expected is '1231656615.32' but getting '{numberBoxToUpdateOnStartUp.ValueAsDecimal}'");
                // 1231656615 is the whole-number part of 1231656615.32, and here it is read
                // through the int property.
                FrameworkUnitTestAssertion.Assert(numberBoxThatUpdateInForm3.ValueAsInt == 1231656615, $"Fail: Number box [NB-01] does not have expected value");
                // The spinner counts value-change events on this box and must show 1 after the
                // form loads.
                numberSpinner.AssertUntilTextMatch("1", $"Fail: Number spinner to count how many times value change event triggered on [NB-01] doses not have expected number of count, Expected: 1, Actual: {numberSpinner.ValueAsInt}", TimeSpan.FromSeconds(2));
                // Writing the value the box already has must not count as a change, so the spinner
                // must stay at 1.
                numberBoxThatUpdateInForm3.ValueAsInt = 1231656615;
                FrameworkUnitTestAssertion.Assert(numberBoxThatUpdateInForm3.ValueAsInt == 1231656615, $"Fail: Number box [NB-01] does not have expected value");
                numberSpinner.AssertUntilTextMatch("1", $"Fail: Number spinner to count how many times value change event triggered on [NB-01] doses not have expected number of count, Expected: 1, Actual: {numberSpinner.ValueAsInt}", TimeSpan.FromSeconds(2));
                // 1231 is a real change. The count must go from 1 to 2 within the 2-second wait.
                numberBoxThatUpdateInForm3.ValueAsInt = 1231;
                FrameworkUnitTestAssertion.Assert(numberBoxThatUpdateInForm3.ValueAsInt == 1231, $"Fail: Number box [NB-01] does not have expected value");
                numberSpinner.AssertUntilTextMatch("2", $"Fail: Number spinner to count how many times value change event triggered on [NB-01] doses not have expected number of count, Expected: 2, Actual: {numberSpinner.ValueAsInt}", TimeSpan.FromSeconds(2));

                // Next submits the second form. The three boxes below belong to the third form.
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverNumberBox notSilverNumberBox1 = runFlowPage.GetComponentByID<SilverNumberBox>("5e95b9e7-dd45-4d23-b9a6-e92774a01b85");
                SilverNumberBox notSilverNumberBox2 = runFlowPage.GetComponentByID<SilverNumberBox>("340ebb41-a3e7-4a82-b5eb-8a638965d524");
                SilverNumberBox notSilverNumberBox3 = runFlowPage.GetComponentByID<SilverNumberBox>("3117b96a-0c6a-4a5a-ac02-d1837a1dbe2e");

                notSilverNumberBox1.Culture = Culture;
                notSilverNumberBox2.Culture = Culture;
                notSilverNumberBox3.Culture = Culture;

                FrameworkUnitTestAssertion.Assert(notSilverNumberBox1.IsLoaded, $"Fail: On Form 3: First NumberBox is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(notSilverNumberBox2.IsLoaded, $"Fail: On Form 3: Second NumberBox is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(notSilverNumberBox3.IsLoaded, $"Fail: On Form 3: Third NumberBox is not loaded on form load");

                // Boxes 1 and 2 share a data name, so both must start at 55. Box 3 must start at
                // 0.
                FrameworkUnitTestAssertion.Assert(notSilverNumberBox1.ValueAsInt == 55 && notSilverNumberBox1.ValueAsInt == notSilverNumberBox2.ValueAsInt,
                    $"Fail: On Form 3: Value on both NumberBox 1 and 2 does not match, when both control has same data name. Expected constant value: 'Hello', value On First NumberBox:'{notSilverNumberBox1.ValueAsInt}' and Value On Second NumberBox:{notSilverNumberBox2.ValueAsInt}.");
                FrameworkUnitTestAssertion.Assert(notSilverNumberBox3.ValueAsInt == 0, $"Fail: On Form 3: NumberBox 3 is expected to be empty on form load, but it has value '{notSilverNumberBox3.ValueAsInt}'.");
                // Writing 44 into box 1 must reach box 2 through the shared data name. It must
                // also reach box 3, whose data flow is triggered by their value change.
                notSilverNumberBox1.ValueAsInt = 44;
                FrameworkUnitTestAssertion.Assert(notSilverNumberBox2.IsIntValueMatched(44),
                    $"Fail: On Form 3: NumberBox 2 does not get updated when changing value on the NumberBox 1 when both have same input data name. Expected value: '44' but recieved: '{notSilverNumberBox2.ValueAsInt}'.");
                FrameworkUnitTestAssertion.Assert(notSilverNumberBox3.IsIntValueMatched(44),
                    $"Fail: On Form 3: NumberBox 3 does not get updated value via data flow, which gets trigger via NumberBox 1 and 2 value change event where NumberBox 1 and 2 have same input data name. Expected value: '44' but recieved: '{notSilverNumberBox3.ValueAsInt}'.");
            });
        }
    }
}
