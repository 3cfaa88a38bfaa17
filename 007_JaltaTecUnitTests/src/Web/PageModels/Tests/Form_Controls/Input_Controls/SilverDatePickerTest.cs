/*
 * Browser tests for a date picker control, written as an NUnit fixture over Selenium page models.
 * Each test passes a lambda to WebTestRunner.RunTest, which supplies a driver. Inside, a
 * RunFlowPage is opened for a fixed flow identifier, controls are looked up by component
 * identifier, and in most tests each date control is given the fixture's Culture before it is read
 * or set. The test then acts on the controls by selecting calendar dates, typing keys, tabbing out
 * and clicking buttons, and asserts on loaded state, values, validations, visibility, styles and
 * suggestion tooltips. A button click followed by a wait moves the flow to its next form, and
 * controls on that form are looked up afterwards. The virtual Culture, UserId and Password
 * properties are the only state the tests share, so a derived fixture can override them to rerun
 * the tests under other settings.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Globalization;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Test cases for Silver Date Picker
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    class SilverDatePickerTest
    {
        #region Test Data
        //Change values on parent class to run SilverDateTimePicker in different culture
        public virtual string Culture { get { return "en-US"; } }

        /// <summary>
        /// Overridable sign-in name given to the RunFlowPage of every test except TranslationTest,
        /// which passes its own account text directly.
        /// </summary>
        public virtual string UserId { get { return "admin@test.example"; } }

        /// <summary>
        /// Overridable password paired with UserId in the same RunFlowPage constructors.
        /// TranslationTest does not read it and passes its own value.
        /// </summary>
        public virtual string Password { get { return "PASSWORD_PLACEHOLDER"; } }

        #endregion

        /// <summary>
        /// Checking that Selenium is configured before the tests run
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // The OneTimeSetUp attribute makes NUnit run this once for the fixture, before the
            // first test. The configuration check therefore happens once, not before each test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Testing basic functionalities
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // Covers two forms of one flow. The first form checks three sources of an initial
            // value and a calendar selection. The second form checks that the selected date is
            // mapped across the submit, and that the calendar opens on demand and closes when the
            // text box takes focus.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating to form

                // The page object is built from the flow identifier and the fixture credentials.
                // Every lookup below reads from the form this page currently shows, so the lookups
                // come after construction.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "c3ca5522-ae62-11e7-9c03-902b34cd2d01", UserId, Password);
                SilverDatePicker datePickerWithStaticInput = runFlowPage.GetComponentByID<SilverDatePicker>("04a98b1a-16a9-4146-bae0-f5634c59131f");
                SilverDatePicker datePickerWithConstantDateAndTime = runFlowPage.GetComponentByID<SilverDatePicker>("c460296b-0856-42c4-b62e-e1af13c175d7");
                SilverDatePicker datePickerWithInputFromFlow = runFlowPage.GetComponentByID<SilverDatePicker>("299eface-f3e0-4813-920e-3260fe8c61e7");
                // Each of the three pickers gets the fixture's Culture before its first value
                // check. A derived fixture that overrides Culture therefore changes all of them
                // together.
                datePickerWithStaticInput.DateControl.Culture = Culture;
                datePickerWithConstantDateAndTime.DateControl.Culture = Culture;
                datePickerWithInputFromFlow.DateControl.Culture = Culture;
                // This button submits the first form. It is looked up now, while that form is
                // showing, and clicked later.
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("82bb0d87-8891-4f24-83c8-754dab8f8b2c");

                #endregion

                #region First Test Form

                // Load checks come before any value read, so a control that failed to render is
                // reported with its own message instead of surfacing later as a wrong-value
                // failure.
                FrameworkUnitTestAssertion.Assert(datePickerWithStaticInput.IsLoaded, "Date Picker with static input is not loaded on 'Basic Test Form' inside 'SilverDatePicker' folder");
                FrameworkUnitTestAssertion.Assert(datePickerWithConstantDateAndTime.IsLoaded, "Date Picker with Constant DateTime is not loaded on 'Basic Test Form' inside 'SilverDatePicker' folder");
                FrameworkUnitTestAssertion.Assert(datePickerWithInputFromFlow.IsLoaded, "Date Picker with Input From Flow is not loaded on 'Basic Test Form' inside 'SilverDatePicker' folder");

                // The help text must match the shared constant exactly, and the message prints
                // both strings on failure. Only the static-input picker is checked for help text.
                FrameworkUnitTestAssertion.Assert(datePickerWithStaticInput.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + datePickerWithStaticInput.HelpMessage + "'");

                // Each of the three pickers takes its value from a different source. The static
                // input must hold 2017-09-26, the constant date and time 2017-09-27, and the flow
                // input 2017-09-20.
                DateTime expectedDate = new DateTime(2017, 9, 26);
                FrameworkUnitTestAssertion.Assert(datePickerWithStaticInput.DateControl.HasDateTimeValue(expectedDate), string.Format("Static input is not working on DatePicker. Expected DateTime:'{0}' Getting:'{1}'", expectedDate, datePickerWithStaticInput.DateControl.Value));

                expectedDate = new DateTime(2017, 9, 27);
                FrameworkUnitTestAssertion.Assert(datePickerWithConstantDateAndTime.DateControl.HasDateTimeValue(expectedDate), string.Format("Constant DateAndTime input is not working on DatePicker. Expected DateTime:'{0}' Getting:'{1}'", expectedDate, datePickerWithConstantDateAndTime.DateControl.Value));

                expectedDate = new DateTime(2017, 9, 20);
                FrameworkUnitTestAssertion.Assert(datePickerWithInputFromFlow.DateControl.HasDateTimeValue(expectedDate), string.Format("Input from flow is not working on DatePicker. Expected DateTime:'{0}' Getting:'{1}'", expectedDate, datePickerWithInputFromFlow.DateControl.Value));

                // The date 2016-08-05 is chosen through the calendar on the static-input picker,
                // replacing 2017-09-26. The variable expectedDate is not reassigned after this
                // point, so the same 2016-08-05 is what the second form is expected to show after
                // submit.
                expectedDate = new DateTime(2016, 8, 5);
                datePickerWithStaticInput.DateControl.OpenCalendarAndSelectDate(expectedDate);
                FrameworkUnitTestAssertion.Assert(datePickerWithStaticInput.DateControl.HasDateTimeValue(expectedDate), string.Format("unable to select date form calendar on DatePicker. Expected DateTime:'{0}' Getting:'{1}'", expectedDate, datePickerWithStaticInput.DateControl.Value));
                #endregion

                #region SecondTest Form

                // WaitForFormSubmit follows the click so that the lookup of the second form's
                // picker runs only once that form has replaced the first.
                btn.Click();
                runFlowPage.WaitForFormSubmit();
                // Second-form controls can only be looked up after navigation. Culture is set on
                // this picker before its value is read, as on the first form.
                SilverDatePicker datePickerOnSecondForm = runFlowPage.GetComponentByID<SilverDatePicker>("e8309167-9f66-4814-8d8e-8c5329e31bc9");
                datePickerOnSecondForm.DateControl.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(datePickerOnSecondForm.IsLoaded, "DatePicker on 'Data Picker mapping Form' is not loaded");

                // expectedDate still holds 2016-08-05 from the calendar selection on the first
                // form, so this checks that the value was carried across the submit.
                FrameworkUnitTestAssertion.Assert(datePickerOnSecondForm.DateControl.HasDateTimeValue(expectedDate), string.Format("DatePicker mapping is not working on forms. Expected DateTime:'{0}' Getting:'{1}'", expectedDate, datePickerOnSecondForm.DateControl.Value));
                // The calendar must first be confirmed open. Only then does the later closed check
                // prove that SetFocus on the text box closed it, rather than it never having
                // opened.
                datePickerOnSecondForm.DateControl.OpenCalendar();
                FrameworkUnitTestAssertion.Assert(datePickerOnSecondForm.DateControl.IsCalenderDisplayed(), "Fail: Opening calender of datePickerOnSecondForm, but calender is not opening");
                datePickerOnSecondForm.SetFocus();
                FrameworkUnitTestAssertion.Assert(!datePickerOnSecondForm.DateControl.IsCalenderDisplayed(), "Fail: Calender of datePickerOnSecondForm is not closing, after clicking on textbox ");
                #endregion
            });
        }

        /// <summary>
        /// Testing using values up stream of data flow
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            // Checks data flows that fill pickers at startup, on Enter, on exit, on value change
            // and by auto-run, then checks on a second form that two pickers sharing a data name
            // stay in step and feed a third picker.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating To Form

                RunFlowPage runFlowPage = new RunFlowPage(driver, "c3ca5549-ae62-11e7-9c03-902b34cd2d01", UserId, Password);
                SilverDatePicker datePickerWithStaticInput = runFlowPage.GetComponentByID<SilverDatePicker>("5e889d6f-7bcb-4b65-8a29-50217eb8e1b4");
                SilverDatePicker datePickerWithRunUntilEnter = runFlowPage.GetComponentByID<SilverDatePicker>("b8a9badb-2ef9-49e9-9e02-2dec35e50620");
                SilverDatePicker datePickerWithValueChangeDataFlow = runFlowPage.GetComponentByID<SilverDatePicker>("e571d797-e5cf-4e01-8c89-edd2c232e891");
                SilverDatePicker datePickerWithOnExitDataFlow = runFlowPage.GetComponentByID<SilverDatePicker>("d9821c18-cd0d-451b-a897-eefbafe664b0");
                SilverDatePicker datePickerWithOnEnterDataFlow = runFlowPage.GetComponentByID<SilverDatePicker>("065406d8-a0ba-483f-a56d-4a569e65a729");
                SilverDatePicker datePickerWithAutoRunRule = runFlowPage.GetComponentByID<SilverDatePicker>("26fa3b5f-16e5-45f9-a23f-faeee901a845");
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("d9b96b01-91b1-4364-a95f-5deb64190def");
                // Culture is assigned to all six first-form pickers before any of them is read.
                datePickerWithStaticInput.DateControl.Culture = Culture;
                datePickerWithRunUntilEnter.DateControl.Culture = Culture;
                datePickerWithValueChangeDataFlow.DateControl.Culture = Culture;
                datePickerWithOnExitDataFlow.DateControl.Culture = Culture;
                datePickerWithOnEnterDataFlow.DateControl.Culture = Culture;
                datePickerWithAutoRunRule.DateControl.Culture = Culture;

                #endregion

                #region First Test Form

                // Only the static-input picker is checked for loading. The other pickers are
                // reached through their value checks below.
                FrameworkUnitTestAssertion.Assert(datePickerWithStaticInput.IsLoaded, "DateTimePicker with static input is not loaded on 'DataFlow Test Form' inside 'SilverDateTimePicker' folder");
                // 2010-07-15 is the value the startup flow must place in the run-until-enter
                // picker. The same date is expected again from the Enter, Exit and AutoRun flows,
                // and it is reused until reassigned.
                DateTime expectedDate = new DateTime(2010, 07, 15);
                FrameworkUnitTestAssertion.Assert(datePickerWithRunUntilEnter.DateControl.HasDateTimeValue(expectedDate), string.Format("DataFlow 'Run at StartUp' is not working on DataTimePicker. expected:'{0}' Getting:'{1}'", expectedDate, datePickerWithRunUntilEnter.DateControl.Value));
                
                // The Enter-triggered picker's current value is captured before Enter is sent. The
                // IsDateTimeSameAs call below receives it, but its return value is not used, so
                // only the following assertion decides pass or fail.
                DateTime previousValue = datePickerWithOnEnterDataFlow.DateControl.Value;
                // Enter goes to the run-until-enter picker, not to the picker being checked. The
                // flow that key starts is what must fill the Enter-triggered picker with
                // 2010-07-15.
                datePickerWithRunUntilEnter.AppendText(Keys.Enter);
                datePickerWithOnEnterDataFlow.DateControl.IsDateTimeSameAs(previousValue);
                FrameworkUnitTestAssertion.Assert(datePickerWithOnEnterDataFlow.DateControl.HasDateTimeValue(expectedDate), string.Format("DataFlow 'Run at Enter' is not working on DataTimePicker. expected:'{0}' Getting:'{1}'", expectedDate, datePickerWithOnEnterDataFlow.DateControl.Value));
                
                previousValue = datePickerWithOnExitDataFlow.DateControl.Value;
                // Enter followed by Tabout moves focus out of the picker, which is what an
                // exit-triggered flow reacts to. AppendText returns an object that Tabout can be
                // chained on.
                datePickerWithRunUntilEnter.AppendText(Keys.Enter).Tabout();
                datePickerWithOnExitDataFlow.DateControl.IsDateTimeSameAs(previousValue);
                FrameworkUnitTestAssertion.Assert(datePickerWithOnExitDataFlow.DateControl.HasDateTimeValue(expectedDate), string.Format("DataFlow 'Run at Exit' is not working on DataTimePicker. expected:'{0}' Getting:'{1}'", expectedDate, datePickerWithOnExitDataFlow.DateControl.Value));

                // The static picker must hold its initial 2017-09-27, and the value-change
                // picker's text must be empty. An empty start shows that the value checked later
                // came from the change and was not there at load.
                FrameworkUnitTestAssertion.Assert(datePickerWithStaticInput.DateControl.HasDateTimeValue(new DateTime(2017, 9, 27)), string.Format("Fail: datePickerWithStaticInputdoes not have initial value, expected:'9/27/2017' Getting:'{0}'", datePickerWithStaticInput.DateControl.Value));
                FrameworkUnitTestAssertion.Assert(datePickerWithValueChangeDataFlow.Text == "", string.Format("Fail:Expected datePickerWithValueChangeDataFlow should be empty, but it has some value Getting:'{0}'", datePickerWithValueChangeDataFlow.DateControl.Value));

                // 2016-08-05 is selected on the static picker, and that value change is expected
                // to copy the same date into the value-change picker.
                expectedDate = new DateTime(2016, 8, 5);
                datePickerWithStaticInput.DateControl.OpenCalendarAndSelectDate(expectedDate);
                datePickerWithValueChangeDataFlow.DateControl.IsDateTimeSameAs(datePickerWithValueChangeDataFlow.DateControl.Value);
                FrameworkUnitTestAssertion.Assert(datePickerWithValueChangeDataFlow.DateControl.HasDateTimeValue(expectedDate), string.Format("DataFlow 'at DateTimePicker value change' is not working on DataTimePicker. expected:'{0}' Getting:'{1}'", expectedDate, datePickerWithValueChangeDataFlow.DateControl.Value));

                // expectedDate is set back to 2010-07-15 for the auto-run picker, which needs no
                // user action.
                expectedDate = new DateTime(2010, 07, 15);
                FrameworkUnitTestAssertion.Assert(datePickerWithAutoRunRule.DateControl.HasDateTimeValue(expectedDate), string.Format("AutoRun DataFlow is not working on DataTimePicker. expected:'{0}' Getting:'{1}'", expectedDate, datePickerWithAutoRunRule.DateControl.Value));

                #endregion

                #region SecondTest

                // After this submit the test waits for the spinner to disappear, not for
                // WaitForFormSubmit, before looking up the second form's controls.
                btn.Click();
                runFlowPage.WaitUntilSpinnerGone();
                SilverDatePicker datePickerWithDisplayedDataName = runFlowPage.GetComponentByID<SilverDatePicker>("869924d8-15cd-40d5-8e5a-5adac4853ba2");
                SilverDatePicker datePickerWithMappedDataName = runFlowPage.GetComponentByID<SilverDatePicker>("f721211d-fa51-4c47-8435-3fafec7fabb8");
                SilverDatePicker thirdDatePicker = runFlowPage.GetComponentByID<SilverDatePicker>("95a1f4b4-6ca8-4c72-825e-fe62619c4ba2");

                // On this form the three pickers are checked for loading first, and only then
                // given the Culture before their values are read.
                FrameworkUnitTestAssertion.Assert(datePickerWithDisplayedDataName.IsLoaded, "Fail: On Form 2: First DatePicker is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(datePickerWithMappedDataName.IsLoaded, "Fail: On Form 2: Second DatePicker is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(thirdDatePicker.IsLoaded, "Fail: On Form 2: Third DatePicker is not loaded on form load");
                datePickerWithDisplayedDataName.DateControl.Culture = Culture;
                datePickerWithMappedDataName.DateControl.Culture = Culture;
                thirdDatePicker.DateControl.Culture = Culture;
            
                // The first two pickers share one data name and receive the constant 2019-12-25.
                // The combined condition fails if either picker differs, and the message prints
                // both values.
                expectedDate = new DateTime(2019, 12, 25);
                FrameworkUnitTestAssertion.Assert(datePickerWithDisplayedDataName.DateControl.HasDateTimeValue(expectedDate) && datePickerWithMappedDataName.DateControl.HasDateTimeValue(expectedDate), string.Format("Fail: On Form 2: Value on both DatePicker 1 and 2 does not match, when both control has same data name and provided with constant data. Expected date on first and second DatePicker:{0} but Date On First Calendar:'{1}' and Date On Second DatePicker:{2}", expectedDate, datePickerWithDisplayedDataName.DateControl.Value, datePickerWithMappedDataName.DateControl.Value));

                // Choosing 2019-12-20 on the first picker must reach the second through the shared
                // data name, and then the third through a flow started by the value change. The
                // two checks run in that order, each after its own IsDateTimeSameAs call whose
                // result is not used.
                expectedDate = new DateTime(2019, 12, 20);
                datePickerWithDisplayedDataName.DateControl.OpenCalendarAndSelectDate(expectedDate);
                datePickerWithMappedDataName.DateControl.IsDateTimeSameAs(expectedDate);
                FrameworkUnitTestAssertion.Assert(datePickerWithMappedDataName.DateControl.HasDateTimeValue(expectedDate), string.Format("Fail: On Form 2: DatePicker 2 does not get updated when changing value on the DatePicker 1 when both have same input data name. Expected:'{0}' and Actual:{1}", expectedDate, datePickerWithMappedDataName.DateControl.Value));
                thirdDatePicker.DateControl.IsDateTimeSameAs(expectedDate);
                FrameworkUnitTestAssertion.Assert(thirdDatePicker.DateControl.HasDateTimeValue(expectedDate), string.Format("Fail: On Form 2: DatePicker 3 does not get updated value via data flow, which gets trigger via DatePicker 1 and 2 value change event where DatePicker 1 and 2 have same input data name. Expected:'{0}' and Actual:{1}", expectedDate, thirdDatePicker.DateControl.Value));
                #endregion
            });
        }

        /// <summary>
        /// Testing Form build in validations : Required and Validation Rules
        /// </summary>
        [Test]
        public void ValidationTest()
        {
            // Runs three forms. The first checks rules triggered on form show, on Enter and on
            // exit. The second checks required, fatal and warning validations and their custom
            // styles. The third checks required validations raised at form load on a picker and
            // its button.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating To Form

                RunFlowPage runFlowPage = new RunFlowPage(driver, "c3ca5582-ae62-11e7-9c03-902b34cd2d01", UserId, Password);
                // All first-form and second-form pickers are looked up here while the first form
                // is showing, and the same objects are used again after the submit below.
                SilverDatePicker datePickerWithRequiredValidation = runFlowPage.GetComponentByID<SilverDatePicker>("e99cc385-b0ff-4b19-bdc9-e52dac71e907");
                SilverDatePicker datePickerWithFatalValidationRule = runFlowPage.GetComponentByID<SilverDatePicker>("ed4e6862-1366-45ce-b3a0-5b5772f75263");
                SilverDatePicker datePickerWithFatalValidationRulebyFlow = runFlowPage.GetComponentByID<SilverDatePicker>("a159f21a-042c-4c2b-a062-9c34f7e6c438");
                SilverDatePicker datePickerWithWarningValidationRule = runFlowPage.GetComponentByID<SilverDatePicker>("b68e1e95-0b0a-4d80-9100-4593b83e49a1");
                SilverDatePicker datePickerWithWarningValidationRuleByFlow = runFlowPage.GetComponentByID<SilverDatePicker>("6eedc521-db24-4921-b0a8-67892d8ae619");
                SilverDatePicker datePickerWithRequiredMessage = runFlowPage.GetComponentByID<SilverDatePicker>("532963bb-c9fd-4075-b678-a800c3784df5");
                SilverDatePicker datePickerWithRuleOnEnter = runFlowPage.GetComponentByID<SilverDatePicker>("725340cc-eef1-4f88-99d6-e234f7e99d1e");
                SilverDatePicker datePickerWithRuleOnExit = runFlowPage.GetComponentByID<SilverDatePicker>("8d1d52dc-7d14-4476-8aac-cf41f935b475");
                SilverDatePicker datePickerWithRuleOnFormShow = runFlowPage.GetComponentByID<SilverDatePicker>("f9554a59-75c9-4e41-b5ad-ab3d19ddf54e");
                SilverDatePicker silverDatePickerVisibleInitiallyFalse = runFlowPage.GetComponentByID<SilverDatePicker>("693834c1-33d7-45e6-9c49-c61b14983e6e");
                SilverCheckBox silverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("1c6568fa-72cc-4da2-b1c2-4b8075f1426b");
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("206c7763-ac73-4cc1-bf38-6508df885e40");
                // Culture is assigned here to seven of the pickers looked up above.
                datePickerWithRequiredValidation.DateControl.Culture = Culture;
                datePickerWithFatalValidationRule.DateControl.Culture = Culture;
                datePickerWithFatalValidationRulebyFlow.DateControl.Culture = Culture;
                datePickerWithWarningValidationRule.DateControl.Culture = Culture;
                datePickerWithWarningValidationRuleByFlow.DateControl.Culture = Culture;
                datePickerWithRequiredMessage.DateControl.Culture = Culture;
                datePickerWithRuleOnFormShow.DateControl.Culture = Culture;
                #endregion

                #region First Test Form

                FrameworkUnitTestAssertion.Assert(datePickerWithRequiredValidation.IsLoaded, "Date Picker with required validation is not loaded on the 'Validation Test Form'");
                // The rule that runs on form show must already be broken at load, before any
                // input, and its message names 09/09/2009 as the bound.
                FrameworkUnitTestAssertion.Assert(datePickerWithRuleOnFormShow.HasValidationWithMessage("Validation Rule Broken :- Date Picker with rule run on form show must have value less than 09/09/2009"), "Fail : Rule run on form show, validation on datePickerWithRuleRunOnFormShow is not displayed.");
                
                // 2008-08-08 falls before 9 Sep 2009, so selecting it satisfies the rule, and
                // WaitUntilAllValidationsGone must report that the message cleared.
                datePickerWithRuleOnFormShow.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                FrameworkUnitTestAssertion.Assert(datePickerWithRuleOnFormShow.WaitUntilAllValidationsGone(), "Fail : Validation is still displayed on datePickerWithRuleRunOnFormShow, even after giving correct value according to rule.");
                
                // Focusing the picker is the Enter trigger, so the rule's message must appear with
                // no value entered.
                datePickerWithRuleOnEnter.SetFocus();
                FrameworkUnitTestAssertion.Assert(datePickerWithRuleOnEnter.HasValidationWithMessage("Date Must be Less Than 9/9/2009"), "Validation rule on 'Enter Trigger' is not working on the DatePicker.");
                
                datePickerWithRuleOnEnter.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                FrameworkUnitTestAssertion.Assert(datePickerWithRuleOnEnter.WaitUntilAllValidationsGone(), "Validation rule with 'Enter Triger'for valid value does not work on the DatePicker.");
                
                // Today's date is after 9 Sep 2009 and breaks the exit rule. The assertion right
                // after still expects no fatal validation, because focus has not yet left the
                // picker.
                datePickerWithRuleOnExit.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(!datePickerWithRuleOnExit.HasFatalValidations(), "Fatal validation rule on Exit Trigger is not working on Date Picker.");
                
                // Tabbing out fires the exit rule, so the broken-rule message must now be shown.
                datePickerWithRuleOnExit.Tabout();
                FrameworkUnitTestAssertion.Assert(datePickerWithRuleOnExit.HasValidationWithMessage("Date Must be Less Than 9/9/2009"), "Fatal validation rule on Exit Trigger is not working on Date Picker.");
                
                // A valid 2008-08-08 is selected, and the test tabs out again, because this rule
                // is only re-evaluated on exit.
                datePickerWithRuleOnExit.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                datePickerWithRuleOnExit.Tabout();
                FrameworkUnitTestAssertion.Assert(datePickerWithRuleOnExit.WaitUntilAllValidationsGone(), "Validation rule with 'Exit Triger'for valid value does not work on the DatePicker.");
                #endregion

                #region Second Test Form

                // The first form is submitted with required pickers still empty. The same picker
                // objects are checked afterwards for required validation, so the form is expected
                // to stay in place with those validations shown.
                btn.Click();
                runFlowPage.WaitForFormSubmit();
                // Each picker's DataName is assigned immediately before its HasRequiredValidation
                // check, and each name is distinct.
                datePickerWithRequiredValidation.DataName = "Required Date Picker";
                FrameworkUnitTestAssertion.Assert(datePickerWithRequiredValidation.HasRequiredValidation(), "Required validation is not working on Date Picker.");
                datePickerWithFatalValidationRule.DataName = "Date Picker with Fatal validation";
                FrameworkUnitTestAssertion.Assert(datePickerWithFatalValidationRule.HasRequiredValidation(), "Required validation is not working on Date Picker with fatal rule validation on it.");
                datePickerWithFatalValidationRulebyFlow.DataName = "Date Picker with Fatal validation via flow";
                FrameworkUnitTestAssertion.Assert(datePickerWithFatalValidationRulebyFlow.HasRequiredValidation(), "Required validation is not working on Date Picker with fatal validation rule via flow on it.");
                datePickerWithWarningValidationRule.DataName = "Date Picker with warning rule";
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRule.HasRequiredValidation(), "Required validation is not working on Date Picker with Warning validation rule on it.");
                datePickerWithWarningValidationRuleByFlow.DataName = "Date Picker warning rule via flow";
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRuleByFlow.HasRequiredValidation(), "Required validation is not working on Date Picker with Warning validation rule via flow on it.");

                // The required message on this picker is overridden, so its own text must appear
                // instead of the default. A date is then selected, and that validation must clear.
                FrameworkUnitTestAssertion.Assert(datePickerWithRequiredMessage.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");
                datePickerWithRequiredMessage.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithRequiredMessage.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on datePickerWithOverridrRequiredMessage ");
                
                // The fatal-rule picker goes invalid with today's date, then valid with
                // 2008-08-08, then invalid again. It is left invalid so that the fatal style
                // checks further down have a validation to inspect.
                datePickerWithFatalValidationRule.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithFatalValidationRule.HasValidationWithMessage("Date must be less than 09/09/2009"), "Fatal validation rule is not working on Date Picker.");
                
                datePickerWithFatalValidationRule.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                FrameworkUnitTestAssertion.Assert(datePickerWithFatalValidationRule.WaitUntilAllValidationsGone(), "Fatal validation rule is not working on Date Picker, the validation is stays on date Picker even after rule returns true.");
                
                datePickerWithFatalValidationRule.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithFatalValidationRule.HasValidationWithMessage("Date must be less than 09/09/2009"), "Fatal validation rule is not working on Date Picker.");
                
                // The flow-driven fatal rule is taken through the same invalid-then-valid steps
                // and must report the same message text.
                datePickerWithFatalValidationRulebyFlow.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithFatalValidationRulebyFlow.HasValidationWithMessage("Date must be less than 09/09/2009"), "Fatal validation rule via Flow is not working on Date Picker.");
                datePickerWithFatalValidationRulebyFlow.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                FrameworkUnitTestAssertion.Assert(datePickerWithFatalValidationRulebyFlow.WaitUntilAllValidationsGone(), "Fatal validation rule via FLow is not working on Date Picker, the validation is stays on Date Picker even after rule returns true.");

                // A warning must be reported both as a warning-level validation and with the
                // message 'DateTime is inaccurate'. The valid date then has to clear it.
                datePickerWithWarningValidationRule.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRule.HasWarningValidations(), "Warning validation rule is not working on Date Picker.");
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRule.HasValidationWithMessage("DateTime is inaccurate"), "Warning validation rule is not working on Date Picker.");
                datePickerWithWarningValidationRule.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRule.WaitUntilAllValidationsGone(), "Warning validation rule is not working on Date Picker, the Warning is stays on Date Picker even after rule returns true.");

                // The warning picker is made invalid again and left that way for the warning style
                // checks. The flow-driven warning picker follows the same invalid, valid, invalid
                // pattern, with its own message.
                datePickerWithWarningValidationRule.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRule.HasWarningValidations(), "Warning validation rule is not working on Date Picker.");
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRule.HasValidationWithMessage("DateTime is inaccurate"), "Warning validation rule is not working on Date Picker.");
                datePickerWithWarningValidationRuleByFlow.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRuleByFlow.HasWarningValidations(), "Warning validation rule via Flow is not working on Date Picker.");
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRuleByFlow.HasValidationWithMessage("DateTime must be less than 09/09/2009"), "Warning validation rule via flow is not working on Date Picker.");
                datePickerWithWarningValidationRuleByFlow.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRuleByFlow.WaitUntilAllValidationsGone(), "Warning validation rule via flow is not working on Date Picker, the Warning is stays on Date Picker even after rule returns true.");

                datePickerWithWarningValidationRuleByFlow.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRuleByFlow.HasWarningValidations(), "Warning validation rule via Flow is not working on Date Picker.");
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRuleByFlow.HasValidationWithMessage("DateTime must be less than 09/09/2009"), "Warning validation rule via flow is not working on Date Picker.");

                // The required picker has not had a value yet, so its required validation is still
                // showing while these styles are read. Colors use the rgba(r, g, b, a) form that
                // browsers report for computed colors. Borders are checked per side with longhand
                // properties because computed style gives each side separately.
                datePickerWithRequiredValidation.AssertCustomValidationSyle("background-color", "rgba(235, 235, 235, 1)", "Custom background-color style for validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-top-color", "rgba(171, 116, 213, 1)", "Custom border-color style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-right-color", "rgba(171, 116, 213, 1)", "Custom border-color style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-bottom-color", "rgba(171, 116, 213, 1)", "Custom border-color style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-left-color", "rgba(171, 116, 213, 1)", "Custom border-color style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-top-style", "solid", "Custom border-style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-right-style", "solid", "Custom border-style  for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-bottom-style", "solid", "Custom border-style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-left-style", "solid", "Custom border-style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-top-width", "1px", "Custom border-width style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-right-width", "1px", "Custom border-width style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-bottom-width", "1px", "Custom border-width style for Fatal validation is not working on DateTime.");
                datePickerWithRequiredValidation.AssertCustomValidationSyle("border-left-width", "1px", "Custom border-width style for Fatal validation is not working on DateTime.");

                // Choosing today's date gives the required picker a value, so its validation must
                // disappear.
                datePickerWithRequiredValidation.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithRequiredValidation.WaitUntilAllValidationsGone(), "Validation is still visible on the required control after providing valid value");

                // The fatal-rule picker is still invalid from the earlier steps. Its top, right
                // and left border colors must be rgba(255, 255, 255, 0), where alpha 0 means
                // transparent. Only the bottom border is checked for a visible color, style and
                // width.
                datePickerWithFatalValidationRule.AssertCustomValidationSyle("background-color", "rgba(214, 214, 214, 1)", "Custom background-color style for validation is not working on DateTime with Fatal validation rule.");
                datePickerWithFatalValidationRule.AssertCustomValidationSyle("border-top-color", "rgba(255, 255, 255, 0)", "Custom border-color style for Fatal validation is not working on DateTime with Fatal validation rule.");
                datePickerWithFatalValidationRule.AssertCustomValidationSyle("border-right-color", "rgba(255, 255, 255, 0)", "Custom border-color style for Fatal validation is not working on DateTime with Fatal validation rule.");
                datePickerWithFatalValidationRule.AssertCustomValidationSyle("border-bottom-color", "rgba(0, 176, 240, 1)", "Custom border-color style for Fatal validation is not working on DateTime with Fatal validation rule.");
                datePickerWithFatalValidationRule.AssertCustomValidationSyle("border-left-color", "rgba(255, 255, 255, 0)", "Custom border-color style for Fatal validation is not working on DateTime with Fatal validation rule.");
                datePickerWithFatalValidationRule.AssertCustomValidationSyle("border-bottom-style", "solid", "Custom border-style for Fatal validation is not working on DateTime with Fatal validation rule.");
                datePickerWithFatalValidationRule.AssertCustomValidationSyle("border-bottom-width", "1px", "Custom border-width style for Fatal validation is not working on DateTime with Fatal validation rule.");

                // 2008-08-08 satisfies the fatal rule, so its validation must now clear.
                datePickerWithFatalValidationRule.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                FrameworkUnitTestAssertion.Assert(datePickerWithFatalValidationRule.WaitUntilAllValidationsGone(), "Fatal validation is still visible on the control after providing valid input");

                // The warning picker is still invalid from the earlier steps. All four borders
                // share one color, style and width, and the yellowish background differs from the
                // fatal background.
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("background-color", "rgba(255, 255, 204, 1)", "Custom background-color style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-top-color", "rgba(171, 116, 213, 1)", "Custom border-color style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-right-color", "rgba(171, 116, 213, 1)", "Custom border-color style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-bottom-color", "rgba(171, 116, 213, 1)", "Custom border-color style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-left-color", "rgba(171, 116, 213, 1)", "Custom border-color style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-top-style", "solid", "Custom border-style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-right-style", "solid", "Custom border-style  for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-bottom-style", "solid", "Custom border-style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-left-style", "solid", "Custom border-style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-top-width", "1px", "Custom border-width style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-right-width", "1px", "Custom border-width style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-bottom-width", "1px", "Custom border-width style for Warning validation is not working on DateTime.");
                datePickerWithWarningValidationRule.AssertCustomValidationSyle("border-left-width", "1px", "Custom border-width style for Warning validation is not working on DateTime.");

                // 2008-08-08 satisfies the warning rule, after which no validation may remain.
                datePickerWithWarningValidationRule.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                FrameworkUnitTestAssertion.Assert(datePickerWithWarningValidationRule.WaitUntilAllValidationsGone(), "Warning validation is still visible on the control after providing valid input");

                // The picker set to be hidden initially must be hidden on this form, allowing for
                // a wait.
                FrameworkUnitTestAssertion.Assert(silverDatePickerVisibleInitiallyFalse.IsHiddenWithWait(), "Silver datepicker does not obey the initially visible false on form.");


                // This second click submits the form again, now that the required, fatal and
                // warning pickers hold valid dates. The next lookup targets the third form.
                btn.Click();
                runFlowPage.WaitForFormSubmit();
                SilverDatePicker datePickerWithNoValidation = runFlowPage.GetComponentByID<SilverDatePicker>("d16fb9e6-6a75-4564-8e05-e304434193e7");
                datePickerWithNoValidation.DateControl.Culture = Culture;
                SilverButton runRuleBtn = runFlowPage.GetComponentByID<SilverButton>("77753572-3dd9-456f-864e-74478a047a50");
                // The name assigned as DataName is the same text passed to the button's
                // HasRequiredValidation below. Both checks concern the same required field.
                datePickerWithNoValidation.DataName = "Date Picker";
                // The required validation is expected at form load, from a rule assuming outcome,
                // both on the picker and on the button. Selecting a date must then clear it in
                // both places.
                FrameworkUnitTestAssertion.Assert(datePickerWithNoValidation.HasRequiredValidation(), "Fail :Required validation is not shown on datePicker on form load by run rule assuming outcome property .");
                FrameworkUnitTestAssertion.Assert(runRuleBtn.HasRequiredValidation("Date Picker"), "Fail :Required validation is not shown on button for datePicker on form load by run rule assuming outcome property.");
                datePickerWithNoValidation.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datePickerWithNoValidation.WaitUntilAllValidationsGone(), "Fail : Required validation still shown on datePicker even after selecting date for it.");
                FrameworkUnitTestAssertion.Assert(runRuleBtn.WaitUntilAllValidationsGone(), "Fail : Required validation still shown on Button even after selecting date for datePicker.");

                #endregion
            });
        }

        /// <summary>
        /// Testing Visibility and Enable-Disable functionalities
        /// </summary>
        [Test]
        public void VisibilityAndEnableDisableTest()
        {
            // Checks visibility and enabled state driven by rules on value change, on exit and at
            // startup, a value passed on by a disabled picker, and pickers whose visibility or
            // enabled state comes from flow data.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating To Form

                RunFlowPage runFlowPage = new RunFlowPage(driver, "c3ca5570-ae62-11e7-9c03-902b34cd2d01", UserId, Password);
                SilverDatePicker datePickerWithStaticInput = runFlowPage.GetComponentByID<SilverDatePicker>("73b61827-7a43-41b9-925f-9b901691ed11");
                SilverDatePicker silverDatePickerVisibleInitiallyFalse = runFlowPage.GetComponentByID<SilverDatePicker>("7db9e7dd-212e-456a-9427-8e7195245d43");
                SilverDatePicker silverDatePickerVisibleViaRuleOnExit = runFlowPage.GetComponentByID<SilverDatePicker>("5e14bc97-d72c-4fc2-9b2f-059079732717");
                SilverDatePicker silverDatePickerEnabledInitiallyFalse = runFlowPage.GetComponentByID<SilverDatePicker>("ab695fc6-7321-4292-afa3-1836bcbb6903");
                SilverDatePicker silverDatePickerEnabledViaRuleOnValueChange = runFlowPage.GetComponentByID<SilverDatePicker>("ce45ea4d-5152-43b7-9502-4adf192a0682");
                SilverDatePicker silverDatePickerVisibleViaRuleOnValueChange = runFlowPage.GetComponentByID<SilverDatePicker>("b0457298-a5fe-4ae7-9034-ef301846dd02");
                SilverDatePicker consumerOfSilverDatePickerOnUnloaded = runFlowPage.GetComponentByID<SilverDatePicker>("a5c88ef2-8eb6-40f1-8184-ffc292dd660e");
                SilverDatePicker silverDatePickerTriggeringEnableRules = runFlowPage.GetComponentByID<SilverDatePicker>("9abe8c8b-30ae-4c5a-a776-2acaf798bbae");
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("351ba5f6-e5b9-4f5b-8b18-e3e787720bbb");
                // Culture is assigned to seven of the eight pickers before any value change.
                datePickerWithStaticInput.DateControl.Culture = Culture;
                silverDatePickerVisibleInitiallyFalse.DateControl.Culture = Culture;
                silverDatePickerVisibleViaRuleOnExit.DateControl.Culture = Culture;
                silverDatePickerEnabledInitiallyFalse.DateControl.Culture = Culture;
                silverDatePickerEnabledViaRuleOnValueChange.DateControl.Culture = Culture;
                silverDatePickerVisibleViaRuleOnValueChange.DateControl.Culture = Culture;
                consumerOfSilverDatePickerOnUnloaded.DateControl.Culture = Culture;

                #endregion

                #region First Test Form

                FrameworkUnitTestAssertion.Assert(datePickerWithStaticInput.IsLoaded, "Date Picker with static input is not loaded on the 'Validation Test Form'");
                // This check is immediate, with no wait, so the picker must already be hidden when
                // the form loads.
                FrameworkUnitTestAssertion.Assert(!silverDatePickerVisibleInitiallyFalse.IsVisible(), "Initially Visible property is not working on Date Picker.");
                
                // Selecting 2005-05-05 05:05:05 must make the hidden picker visible within 5
                // seconds. Selecting today afterwards must hide it again within the same 5-second
                // window.
                datePickerWithStaticInput.DateControl.OpenCalendarAndSelectDate(new DateTime(2005, 05, 05, 05, 05, 05));
                FrameworkUnitTestAssertion.Assert(silverDatePickerVisibleInitiallyFalse.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Visibility rule is not working on Date Picker, Date is not visible even if rule returns True");
                
                datePickerWithStaticInput.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(silverDatePickerVisibleInitiallyFalse.IsHiddenWithWait(TimeSpan.FromSeconds(5)), "Visibility rule is not working on Date Picker, Date is not Hide even if rule returns True.");
     
                // Tabbing out of the static-input picker fires an exit rule that must hide a
                // different picker within 5 seconds.
                datePickerWithStaticInput.Tabout();
                FrameworkUnitTestAssertion.Assert(silverDatePickerVisibleViaRuleOnExit.IsHiddenWithWait(TimeSpan.FromSeconds(5)), "Visibility rule is not working on Date Picker, Date is not Hide even if rule returns True.");
                
                FrameworkUnitTestAssertion.Assert(silverDatePickerEnabledInitiallyFalse.IsDisabled(), "Initially Enable property is not working on Date Picker.");

                // The triggering picker gets a date, loses focus and is focused again. The
                // initially disabled picker is then given up to 5 seconds to become enabled.
                silverDatePickerTriggeringEnableRules.DateControl.OpenCalendarAndSelectDate(new DateTime(2005, 05, 05, 05, 05, 05));
                silverDatePickerTriggeringEnableRules.Tabout();
                silverDatePickerTriggeringEnableRules.SetFocus();
                FrameworkUnitTestAssertion.Assert(silverDatePickerEnabledInitiallyFalse.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "Enable/Disable rule is not working on DateTime Picker, DateTime is not enable even if rule returns True");
                
                // The tooltip is opened with a date on the value-change picker before a 2010-05-05
                // selection on the triggering picker. That selection must disable it within 3
                // seconds and leave its text color fully transparent, with alpha 0.
                silverDatePickerEnabledViaRuleOnValueChange.DateControl.OpenToolTip(new DateTime(2005, 05, 05, 05, 05, 05));
                silverDatePickerTriggeringEnableRules.DateControl.OpenCalendarAndSelectDate(new DateTime(2010, 05, 05));
                FrameworkUnitTestAssertion.Assert(silverDatePickerEnabledViaRuleOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(3)), "Enable/Disable rule is not working on Date Picker, Date is not disable even if rule returns True.");
                silverDatePickerEnabledViaRuleOnValueChange.AssertTextBoxStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected color of initiallyDisableDateTime should transparent(rgba(255, 255, 255, 0))");

                // A date of 2005-07-09 chosen here must reach the consumer picker. The
                // IsDateTimeSameAs call receives 0001-01-01, which equals DateTime.MinValue, and
                // its result is not used.
                silverDatePickerVisibleViaRuleOnValueChange.DateControl.OpenCalendarAndSelectDate(new DateTime(2005, 07, 09));
                consumerOfSilverDatePickerOnUnloaded.DateControl.IsDateTimeSameAs(new DateTime(0001, 01, 01));
                FrameworkUnitTestAssertion.Assert(consumerOfSilverDatePickerOnUnloaded.DateControl.HasDateTimeValue(new DateTime(2005, 07, 09)), string.Format("datePickerConsumer does not have expected value, after passing from initiallyDisableDate which is disabled. Expected Date:'{0}' Getting:'{1}'", new DateTime(2005, 07, 09), consumerOfSilverDatePickerOnUnloaded.DateControl.Value));
                // The picker disabled by the startup rule must show its text in opaque black,
                // rgba(0, 0, 0, 1).
                silverDatePickerEnabledInitiallyFalse.AssertTextBoxStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of disableViaStartUpRuleDate as rgba(0, 0, 0, 1))");
                #endregion

                #region Controls Driven By Flow Data

                // The flow-data pickers are on the same form, so they are looked up without any
                // navigation.
                SilverDatePicker silverDatePickerVisibleViaFlowData = runFlowPage.GetComponentByID<SilverDatePicker>("919243e7-8256-4439-99cc-af392b1b8165");
                SilverDatePicker silverDatePickerEnableViaFlowData = runFlowPage.GetComponentByID<SilverDatePicker>("9282d216-3fff-413c-a05b-c68ce872b9ba");
                SilverDatePicker silverDatePickerHiddenViaFlowData = runFlowPage.GetComponentByID<SilverDatePicker>("d232683c-03e7-4c7c-a417-359ef16d9127");
                SilverDatePicker silverDatePickerDisableViaFlowData = runFlowPage.GetComponentByID<SilverDatePicker>("40b09bf9-b63c-4460-b07e-3b0b9b6c4bd3");
                silverDatePickerVisibleViaFlowData.DateControl.Culture = Culture;
                silverDatePickerEnableViaFlowData.DateControl.Culture = Culture;
                silverDatePickerHiddenViaFlowData.DateControl.Culture = Culture;
                silverDatePickerDisableViaFlowData.DateControl.Culture = Culture;
                // Enabled by flow data must not be disabled, hidden must not be visible, disabled
                // must be disabled, and visible must be visible. Each check is immediate, with no
                // wait.
                FrameworkUnitTestAssertion.Assert(!silverDatePickerEnableViaFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also datePickerEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!silverDatePickerHiddenViaFlowData.IsVisible(), "Fail : Given false to its FlowInput then also datePickerHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(silverDatePickerDisableViaFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also datePickerDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(silverDatePickerVisibleViaFlowData.IsVisible(), "Fail : Given true to its FlowInput then also datePickerVisibleFromFlowData is not visible on form ");
                #endregion
            });
        }

        /// <summary>
        /// Testing Events Goto Control and Run validate Rule on Key Press
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            // Each picker is focused and then sent a single letter. Each letter is paired with a
            // different expected effect: moving focus to a button, running a validation rule,
            // triggering an action that shows a required validation, or running a data flow.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating To Form
                RunFlowPage runFlowPage = new RunFlowPage(driver, "c3ca5525-ae62-11e7-9c03-902b34cd2d01", UserId, Password);
                SilverDatePicker datePickerGoToControlTrigger = runFlowPage.GetComponentByID<SilverDatePicker>("8a136520-ed7f-4660-9dd7-f1b39eeb08cf");
                SilverDatePicker datePickerTriggerAction = runFlowPage.GetComponentByID<SilverDatePicker>("81fb5157-451e-4ac4-abb8-fdb7282e72d9");
                SilverDatePicker datePickerValidateRuleTrigger = runFlowPage.GetComponentByID<SilverDatePicker>("311d0e47-e791-4090-bb7a-832ba22a8dc4");
                SilverDatePicker datePickerDataFlowrigger = runFlowPage.GetComponentByID<SilverDatePicker>("8f03393f-b822-44ec-a6f2-63ada15cce68");
                SilverButton goToControlBtn = runFlowPage.GetComponentByID<SilverButton>("88c8595d-1586-409c-a4b2-09ff34c47227");
                datePickerGoToControlTrigger.DateControl.Culture = Culture;
                datePickerTriggerAction.DateControl.Culture = Culture;
                datePickerValidateRuleTrigger.DateControl.Culture = Culture;
                datePickerDataFlowrigger.DateControl.Culture = Culture;
                #endregion

                #region Form 1
                FrameworkUnitTestAssertion.Assert(datePickerGoToControlTrigger.IsLoaded, "Date Picker with 'GoTo Control trigger' is not loaded on the 'Key Triggers Test Form'");

                // Typing A in this picker must move focus to the button, which IsActive reports.
                datePickerGoToControlTrigger.SetFocus();
                datePickerGoToControlTrigger.AppendText("A");
                FrameworkUnitTestAssertion.Assert(goToControlBtn.IsActive(), "'GoTo Control trigger' is not working on Date Picker.");
                
                // Typing C must raise the 'less than 09/09/2009' message. A date before that bound
                // is selected right after, which satisfies the rule that was just checked.
                datePickerValidateRuleTrigger.SetFocus();
                datePickerValidateRuleTrigger.AppendText("C");
                FrameworkUnitTestAssertion.Assert(datePickerValidateRuleTrigger.HasValidationWithMessage("Date must be less than 09/09/2009"), "'Run Validation key trigger' is not working on Date Picker.");
                datePickerValidateRuleTrigger.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08, 08, 08, 08));
                
                // Typing B must trigger an action that shows a required validation. DataName is
                // set after typing, before the check, and a date is then chosen for the picker.
                datePickerTriggerAction.SetFocus();
                datePickerTriggerAction.AppendText("B");
                datePickerTriggerAction.DataName = "Trigger Action Date Picker";
                FrameworkUnitTestAssertion.Assert(datePickerTriggerAction.HasRequiredValidation(), "'Trigger Action key trigger' is not working on Date Picker.");
                datePickerTriggerAction.DateControl.OpenCalendarAndSelectDate(DateTime.Now);

                // Typing D must run a data flow that fills the picker with 2010-07-15. The
                // preceding IsDateTimeSameAs call against DateTime.MinValue is not asserted.
                datePickerDataFlowrigger.SetFocus();
                datePickerDataFlowrigger.AppendText("D");
                datePickerDataFlowrigger.DateControl.IsDateTimeSameAs(DateTime.MinValue);
                FrameworkUnitTestAssertion.Assert(datePickerDataFlowrigger.DateControl.HasDateTimeValue(new DateTime(2010, 07, 15)), "'Run DataFlow key trigger' is not working on Date Picker.");
                #endregion
            });
        }

        /// <summary>
        /// Testing applying the styling from control level and form level
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            // Checks that text box font settings come from the form and from the control, and that
            // CSS classes style the text box, the calendar icon and the calendar.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating To Form

                RunFlowPage runFlowPage = new RunFlowPage(driver, "1156372d-af1c-11e7-9c03-902b34cd2d01", UserId, Password);
                SilverDatePicker silverDatePicker = runFlowPage.GetComponentByID<SilverDatePicker>("051e4fa6-d331-444d-bae7-74dc518025f8");
                SilverDatePicker silverDatePickerWithControlStyling = runFlowPage.GetComponentByID<SilverDatePicker>("efa7b51b-c328-4595-9f3d-bd38d0ba9ac7");
                SilverDatePicker silverDatePickerWithStyleClasses = runFlowPage.GetComponentByID<SilverDatePicker>("ca868b55-0192-48c0-aee5-7d2759f98d59");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("dda1053e-6fde-4614-99e6-09f269ac5504");
                silverDatePicker.DateControl.Culture = Culture;
                silverDatePickerWithControlStyling.DateControl.Culture = Culture;
                silverDatePickerWithStyleClasses.DateControl.Culture = Culture;
                #endregion

                #region Form1

                // The first picker has no control-level styling, so its font family and font size
                // are expected to come from the form-level font.
                FrameworkUnitTestAssertion.Assert(silverDatePicker.IsLoaded, "Date Picker is not loaded on the 'Display Attribute Test Form'");
                FrameworkUnitTestAssertion.Assert(silverDatePicker.HasFontFamily("Verdana"), "Form Font is not working on Date Picker. Expected font-family:'Verdana', Getting:" + silverDatePicker.GetTextBoxStyle("font-family"));
                silverDatePicker.AssertTextBoxStyle("font-size", "15px", "Form Font is not working on Date Picker.");

                // Control-level styling must override the form font. Failure messages include the
                // actual computed font-family. Bold text is reported by computed style as the
                // numeric weight 700.
                FrameworkUnitTestAssertion.Assert(silverDatePickerWithControlStyling.HasFontFamily("Comic Sans MS"), "Custom style at control level is not working on Date Picker. Expected font-family:'Comic Sans MS', Getting:" + silverDatePickerWithControlStyling.GetTextBoxStyle("font-family"));
                silverDatePickerWithControlStyling.AssertTextBoxStyle("font-size", "20px", "Custom style at control level is not working on Date Picker.");
                silverDatePickerWithControlStyling.AssertTextBoxStyle("color", "rgba(93, 212, 255, 1)", "Custom style at control level is not working on Date Picker.");
                silverDatePickerWithControlStyling.AssertTextBoxStyle("font-style", "italic", "Custom style at control level is not working on Date Picker.");
                silverDatePickerWithControlStyling.AssertTextBoxStyle("font-weight", "700", "Custom style at control level is not working on Date Picker.");
                silverDatePickerWithControlStyling.AssertTextBoxStyle("text-decoration", "underline", "Custom style at control level is not working on Date Picker.");

                #region CSS Styling

                // The style-class picker's input box must carry the class's border on all four
                // sides, its background, font size and text color. Each value is read from
                // computed style and compared as text.
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-top-color", "rgba(71, 66, 221, 1)", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-right-color", "rgba(71, 66, 221, 1)", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-bottom-color", "rgba(71, 66, 221, 1)", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-left-color", "rgba(71, 66, 221, 1)", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-top-style", "solid", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-right-style", "solid", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-bottom-style", "solid", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-left-style", "solid", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-top-width", "1px", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-right-width", "1px", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-bottom-width", "1px", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("border-left-width", "1px", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("background-color", "rgba(175, 174, 178, 1)", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("font-size", "15px", "Custom css class style is not working on Date Picker input box.");
                silverDatePickerWithStyleClasses.AssertTextBoxStyle("color", "rgba(219, 163, 43, 1)", "Custom css class style is not working on Date Picker input box.");

                // The calendar icon and the calendar itself are checked for the same border and
                // yellow background values.
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-top-color", "rgba(0, 100, 0, 1)", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-right-color", "rgba(0, 100, 0, 1)", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-bottom-color", "rgba(0, 100, 0, 1)", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-left-color", "rgba(0, 100, 0, 1)", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-top-style", "solid", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-right-style", "solid", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-bottom-style", "solid", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-left-style", "solid", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-top-width", "1px", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-right-width", "1px", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-bottom-width", "1px", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("border-left-width", "1px", "Custom css class style is not working on Date Picker Calendar Icon.");
                silverDatePickerWithStyleClasses.AssertCalendarIconStyle("background-color", "rgba(255, 255, 0, 1)", "Custom css class style is not working on Date Picker Calendar Icon.");

                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-top-color", "rgba(0, 100, 0, 1)", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-right-color", "rgba(0, 100, 0, 1)", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-bottom-color", "rgba(0, 100, 0, 1)", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-left-color", "rgba(0, 100, 0, 1)", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-top-style", "solid", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-right-style", "solid", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-bottom-style", "solid", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-left-style", "solid", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-top-width", "1px", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-right-width", "1px", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-bottom-width", "1px", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("border-left-width", "1px", "Custom css class style is not working on Date Picker Calendar.");
                silverDatePickerWithStyleClasses.AssertCalendarStyle("background-color", "rgba(255, 255, 0, 1)", "Custom css class style is not working on Date Picker Calendar.");

                #endregion

                #endregion
            });
        }

        /// <summary>
        /// Testing Tool-Tip with suggestioned values
        /// </summary>
        [Test]
        public void ToolTipTest()
        {
            // Types each text from a table into the pickers, expects the suggestion tooltip to
            // offer the matching date, accepts it with Enter and Tab, checks the value, and then
            // resets the picker through the calendar.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating To Form

                RunFlowPage runFlowPage = new RunFlowPage(driver, "c3ca558e-ae62-11e7-9c03-902b34cd2d01", UserId, Password);
                SilverDatePicker datePicker = runFlowPage.GetComponentByID<SilverDatePicker>("464d6768-f54a-49de-8005-2ae647d781a0");
                SilverDatePicker datePickerWithResponsiveSuggestions = runFlowPage.GetComponentByID<SilverDatePicker>("ab0f0cd7-f1cf-4969-90e2-930dc2886b0f");
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("2b2fd492-e927-417b-8d38-b80c2b7471df");
                datePicker.DateControl.Culture = Culture;
                datePickerWithResponsiveSuggestions.DateControl.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(datePicker.IsLoaded, "Date Picker is not loaded on the 'ToolTip Test Form'");

                #endregion

                #region Dictionary For Testing Tool-Tip


                // Only year, month and day are copied, so originalDateTime is today at 00:00:00.
                // The relative entries below are computed from it.
                DateTime originalDateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
                DateTime yesterdayMidnight = originalDateTime.AddDays(-1);
                DateTime tomorrowMidnight = originalDateTime.AddDays(1);
                DateTime nextMonthFirst = originalDateTime.AddMonths(1);
                // A specific culture built from Culture supplies the date separator. With en-US it
                // is '/', so cDate is '5/7/13', which TryParse reads month-first as 7 May 2013. If
                // parsing fails, customDate keeps default(DateTime), 0001-01-01.
                CultureInfo ci = CultureInfo.CreateSpecificCulture(Culture);
                string cDate = ("5" + ci.DateTimeFormat.DateSeparator + "7" + ci.DateTimeFormat.DateSeparator + "13");
                DateTime customDate;
                DateTime.TryParse(cDate, ci, DateTimeStyles.None, out customDate);
                // Keys are the texts typed into the picker, and values are the dates the
                // suggestion must show. Keys must be distinct, or the collection initializer
                // throws ArgumentException on the repeat. Because originalDateTime has no time
                // part, the copied hour, minute and second are all zero.
                Dictionary<string, DateTime> toolTipActions = new Dictionary<string, DateTime>()
                {
                    {"yesterday", new DateTime(yesterdayMidnight.Year, yesterdayMidnight.Month, yesterdayMidnight.Day, originalDateTime.Hour, originalDateTime.Minute, originalDateTime.Second)},
                    {"today", originalDateTime},
                    {"tomorrow", new DateTime(tomorrowMidnight.Year, tomorrowMidnight.Month, tomorrowMidnight.Day, originalDateTime.Hour, originalDateTime.Minute, originalDateTime.Second)},
                    {"now",new DateTime(originalDateTime.Year, originalDateTime.Month, originalDateTime.Day, originalDateTime.Hour, originalDateTime.Minute, originalDateTime.Second)},
                    {"lastweek",originalDateTime.Subtract(new TimeSpan(7,0,0,0))},
                    {"nextweek",originalDateTime.Add(new TimeSpan(7,0,0,0))},
                    {"firstofnextmonth", new DateTime(nextMonthFirst.Year, nextMonthFirst.Month, 1)},
                    {"nextmonth", new DateTime(nextMonthFirst.Year, nextMonthFirst.Month, nextMonthFirst.Day)},
                    {"2daysago",DateTime.Now.AddDays(-2)},
                    {"2dayslater", DateTime.Now.AddDays(2)},
                    {string.Format("{0}+2days",originalDateTime), originalDateTime.AddDays(2)},
                    {string.Format("{0}-2days",originalDateTime), originalDateTime.AddDays(-2)},
                    {string.Format("{0}+2weeks",originalDateTime), originalDateTime.AddDays(2*7)},
                    {string.Format("{0}-2weeks",originalDateTime), originalDateTime.AddDays(-2*7)},
                    {string.Format("{0}+2months",originalDateTime), originalDateTime.AddMonths(2)},
                    {string.Format("{0}-2months",originalDateTime), originalDateTime.AddMonths(-2)},
                    {string.Format("{0}+2hrs",originalDateTime), originalDateTime.Add(new TimeSpan(0,2,0,0))},
                    {string.Format("{0}-2hrs",originalDateTime), originalDateTime.Subtract(new TimeSpan(0,2,0,0))},
                    {"1 jan 2015", new DateTime(2015,1,1)},
                    {cDate, customDate},
                    {"january 12 1972", new DateTime(1972,1,12)},
                    {"jan 2 12", new DateTime(2012,1,2)},
                    {"01012015", new DateTime(2015,1,1,0,0,0)},
                    {"0101", new DateTime(originalDateTime.Year,1,1,0,0,0)},
                    {"010115", new DateTime(2015,1,1,0,0,0)}
                };
                #endregion

                #region Testing ToolTip Feature

                // Counts the entries processed so far. When the count is even (0, 2, 4 and so on)
                // the responsive-suggestion picker is used, otherwise the plain one, so the two
                // pickers alternate in the order the dictionary enumerates.
                int toolTipIteration = 0;
                foreach (KeyValuePair<string, DateTime> toolTipConfig in toolTipActions)
                {
                    SilverDatePicker datePickerUsed = datePicker;

                    if (toolTipIteration % 2 == 0)
                        datePickerUsed = datePickerWithResponsiveSuggestions;

                    // The key is typed so that the suggestion tooltip opens for that text.
                    datePickerUsed.DateControl.OpenToolTipForText(toolTipConfig.Key);
                    // The time part is dropped before comparing. For example, '2daysago', built
                    // from DateTime.Now at 14:30, is expected as midnight of that day.
                    DateTime date = new DateTime(toolTipConfig.Value.Year, toolTipConfig.Value.Month, toolTipConfig.Value.Day);

                    // The tooltip must be open, and its suggestion must equal the date-only value.
                    // On failure the message prints the suggestion that was actually offered.
                    FrameworkUnitTestAssertion.Assert(datePickerUsed.DateControl.SuggestionTooltip.IsToolTipOpened(), "Date Picker suggestion toolTip is not opened for text '" + toolTipConfig.Key + "'");
                    FrameworkUnitTestAssertion.Assert(datePickerUsed.DateControl.ToolTipHasSuggestion(date), string.Format("Suggested DateTime on suggestion toolTip is not correct for text '{0}'. Expected: '{1}' Getting:'{2}'", toolTipConfig.Key, date, datePickerUsed.DateControl.GetSuggestedDateTime()));
                    
                    // Enter takes the suggestion and Tab leaves the picker, after which the value
                    // is read. The IsDateTimeSameAs call compares the value with itself, and its
                    // result is not used.
                    datePickerUsed.AppendText(Keys.Enter).Tabout();
                    datePickerUsed.DateControl.IsDateTimeSameAs(datePickerUsed.DateControl.Value);
                    FrameworkUnitTestAssertion.Assert(datePickerUsed.DateControl.HasDateTimeValue(date), string.Format("Unable to select date from tool tip using Tab key for text '{0}'. Expected:'{1}' Getting:'{2}'", toolTipConfig.Key, date, datePickerUsed.DateControl.Value));

                    // Selecting DateTime.Now and expecting today's date without time checks that
                    // the calendar still works after a suggestion. It also leaves the picker at a
                    // known value for its next entry.
                    datePickerUsed.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                    FrameworkUnitTestAssertion.Assert(datePickerUsed.DateControl.HasDateTimeValue(new DateTime(originalDateTime.Year, originalDateTime.Month, originalDateTime.Day)), string.Format("Unable to select date from calendar after selecting date from suggestion tool tip using Tab key. Expected:'{0}' Getting:'{1}'", new DateTime(originalDateTime.Year, originalDateTime.Month, originalDateTime.Day), datePickerUsed.DateControl.Value));
                    toolTipIteration += 1;
                }
             #endregion

            });
        }

        /// <summary>
        /// Negative counterpart of ToolTipTest on the same flow and pickers. Each of 24 texts must
        /// open the tooltip with an invalid-format suggestion, Enter must leave the previous value
        /// unchanged, and a calendar selection must still work afterwards.
        /// </summary>
        [Test]
        public void ToolTipNegativeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating To Form

                RunFlowPage runFlowPage = new RunFlowPage(driver, "c3ca558e-ae62-11e7-9c03-902b34cd2d01", UserId, Password);
                SilverDatePicker datePicker = runFlowPage.GetComponentByID<SilverDatePicker>("464d6768-f54a-49de-8005-2ae647d781a0");
                SilverDatePicker datePickerWithResponsiveSuggestions = runFlowPage.GetComponentByID<SilverDatePicker>("ab0f0cd7-f1cf-4969-90e2-930dc2886b0f");
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("2b2fd492-e927-417b-8d38-b80c2b7471df");
                datePicker.DateControl.Culture = Culture;
                datePickerWithResponsiveSuggestions.DateControl.Culture = Culture;
                FrameworkUnitTestAssertion.Assert(datePicker.IsLoaded, "Date Picker is not loaded on the 'ToolTip Test Form'");

                #endregion
                // Only the year and month of this date are used, to build the calendar dates
                // selected in the loop.
                DateTime originalDateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
                // There are 24 texts. Most are a suggestion keyword or digit pattern followed by
                // extra letters, digits or symbols, and one is plain letters, so none should parse
                // as a date.
                string[] actions =
                {
                    "01012015sdf","0101sdf","010115sd","nowff",
                    "midnightdfsgf","noondfg","12amyesterdayddd","12pmyesterdaydfg",
                    "12pmtomorrowsdfsd","12amtomorrowsaff","12amdfg","12pmsdff",
                    "yesterdaydffds","todaysadf","tomorrowsafdf","lastweeksdf",
                    "nextweek654546","firstofnextmonthsdf","nextmonth465564","2hoursagoaa",
                    "2hourslater45","2daysago@#","zandor","2dayslatersdf"
                };

                #region Testing nagative scenario for ToolTip Feature
                
                // The counter runs from 1 to 24. Odd counts use the plain picker and even counts
                // the responsive one, and actions is read at counter minus one.
                for (int toolTipIteration = 1; toolTipIteration <= actions.Length; toolTipIteration++)
                {
                    SilverDatePicker datePickerUsed = datePicker;

                    if (toolTipIteration % 2 == 0)
                        datePickerUsed = datePickerWithResponsiveSuggestions;

                    // The value is captured before typing, because after an invalid suggestion and
                    // Enter the picker must still hold exactly this value.
                    DateTime previousValue = datePickerUsed.DateControl.Value;
                    datePickerUsed.DateControl.OpenToolTipForText(actions[toolTipIteration - 1]);
                    
                    FrameworkUnitTestAssertion.Assert(datePickerUsed.DateControl.SuggestionTooltip.IsToolTipOpened(), "Date Picker suggestion toolTip is not opened for text '" + actions[toolTipIteration - 1] + "'");
                    FrameworkUnitTestAssertion.Assert(datePickerUsed.ToolTipHasInvalidDateFormatSuggestion(), "Suggestion on toolTip is not correct for text '" + actions[toolTipIteration - 1] + "'. Expected: 'Invalid Date Format' Getting:'" + datePickerUsed.DateControl.SuggestionTooltip.GetFirstOrDefaultSuggestion() + "'");
                    
                    // The IsDateTimeSameAs call against DateTime.MinValue is not asserted. The
                    // assertion after it compares with the captured previous value.
                    datePickerUsed.AppendText(Keys.Enter);
                    datePickerUsed.DateControl.IsDateTimeSameAs(DateTime.MinValue);
                    FrameworkUnitTestAssertion.Assert(datePickerUsed.DateControl.HasDateTimeValue(previousValue), string.Format("Date Picker must retain the previous valid DateTime value in case of Invalid suggestion toolTip. Expected:'{0}' Getting:'{1}'", previousValue, datePickerUsed.DateControl.Value));
                    
                    // The day equals the counter, from 1 to 24, so the date exists in every month.
                    // For example, the 24th pass selects the 24th of the current month, and each
                    // pass sets a different value for the next check.
                    DateTime newDateTime = new DateTime(originalDateTime.Year, originalDateTime.Month, toolTipIteration);
                    datePickerUsed.DateControl.OpenCalendarAndSelectDate(newDateTime);
                    FrameworkUnitTestAssertion.Assert(datePickerUsed.DateControl.HasDateTimeValue(newDateTime), string.Format("Unable to select date from calendar after Invalid suggestion tool tip appear. Expected:'{0}' Getting:'{1}'", newDateTime, datePickerUsed.DateControl.Value));
                }
                #endregion

            });
        }

        /// <summary>
        /// Testing controls having custom date/time format
        /// </summary>
        [Test]
        public void CustomDateFormatTest()
        {
            // Checks that pickers display dates in their configured custom formats, both on first
            // load and after the values are mapped onto a second form with other formats.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating to First Form

                RunFlowPage runFlowPage = new RunFlowPage(driver, "2ed8e3fc-1614-11e8-9c1d-902b34cd2d01", UserId, Password);
                SilverDatePicker datePickerCustomFormatyyyyMMdd = runFlowPage.GetComponentByID<SilverDatePicker>("9fcc46a2-38b1-479e-9de8-93d9287e42a5");
                SilverDatePicker datePickerCustomFormatddmMyy = runFlowPage.GetComponentByID<SilverDatePicker>("51f39b11-a19a-4a3c-adb4-aae296770933");
                SilverDatePicker datePickerCustomFormatddmMyyyy = runFlowPage.GetComponentByID<SilverDatePicker>("66b55444-e13c-48a2-9387-501e9b5bfc32");
                SilverDatePicker datePickerCustomFormatyyyyMd = runFlowPage.GetComponentByID<SilverDatePicker>("966253ab-004d-496a-912b-41494fc3d1bc");
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("4c9bc3e8-c4cd-4128-a3a7-b9d31417a822");
                // Culture is set on all four first-form pickers. In each assertion below, the
                // format string passed to HasDateWithFormat is what gets compared, not the
                // variable name.
                datePickerCustomFormatyyyyMMdd.DateControl.Culture = Culture;
                datePickerCustomFormatddmMyyyy.DateControl.Culture = Culture;
                datePickerCustomFormatddmMyy.DateControl.Culture = Culture;
                datePickerCustomFormatyyyyMd.DateControl.Culture = Culture;
                #endregion

                #region Form1

                // 2002-02-02 in 'yyyy/MM/dd' gives '2002/02/02'. The variable expected is reused
                // on the second form.
                FrameworkUnitTestAssertion.Assert(datePickerCustomFormatyyyyMMdd.IsLoaded, "DatePicker with format 'yyyy/MM/dd' is not loaded on the 'CustomDateFormatForm'");
                DateTime expected = new DateTime(2002, 02, 02);
                FrameworkUnitTestAssertion.Assert(datePickerCustomFormatyyyyMMdd.DateControl.HasDateWithFormat(expected, "yyyy/MM/dd"), "custom date format 'yyyy/MM/dd' is not working on DatePicker.Expected date: '2002/02/02' Getting:'" + datePickerCustomFormatyyyyMMdd.Text + "'");
                // An empty picker is expected to show its format inside angle brackets as a
                // watermark.
                FrameworkUnitTestAssertion.Assert(datePickerCustomFormatddmMyy.Watermark == "<dd-MM-yyyy>", "Fail: Watermark for empty datepicker does not matched. Expected '<dd-MM-yyyy>' and actual is '" + datePickerCustomFormatddmMyy.Watermark + "'");
                

                // today keeps its time of day, so the checks below use a date built only from its
                // year, month and day.
                DateTime today = DateTime.Now;
                datePickerCustomFormatddmMyy.DateControl.OpenCalendarAndSelectDate(today);
                // After today is selected in the 'dd-MM-yyyy' picker, a data flow on value change
                // must give the other picker the same day, shown as 'dd.MM.yy'.
                FrameworkUnitTestAssertion.Assert(datePickerCustomFormatddmMyy.DateControl.HasDateWithFormat(new DateTime(today.Year, today.Month, today.Day), "dd-MM-yyyy"), "custom date format 'dd-MM-yyyy' is not working on DatePicker.Expected date: '" + DateTime.Now.ToString("dd-MM-yyyy") + "' Getting:'" + datePickerCustomFormatddmMyy.Text + "'");
                FrameworkUnitTestAssertion.Assert(datePickerCustomFormatyyyyMd.DateControl.HasDateWithFormat(new DateTime(today.Year, today.Month, today.Day), "dd.MM.yy"), "custom date format 'dd.MM.yy' is not working on DatePicker(getting value from dataFlow on value change.).Expected date: '" + DateTime.Now.ToString("dd.MM.yy") + "' Getting:'" + datePickerCustomFormatyyyyMd.Text + "'");
                // 2010-07-15 comes from a startup flow. In 'dd-MM-yy' it reads '15-07-10'.
                DateTime date = new DateTime(2010, 07, 15);
                FrameworkUnitTestAssertion.Assert(datePickerCustomFormatddmMyyyy.DateControl.HasDateWithFormat(date, "dd-MM-yy"), "custom date format 'dd-MM-yy' is not working on DatePicker(getting value from dataFlow at startup.).Expected date: '15-07-10' Getting:'" + datePickerCustomFormatddmMyyyy.Text + "'");
                #endregion

                #region Navigating To Form2
                // The form is submitted, and the four second-form pickers are looked up only after
                // the wait.
                btn.Click();
                runFlowPage.WaitForFormSubmit();
                SilverDatePicker datePickerCustomFormatd_M_yyyy = runFlowPage.GetComponentByID<SilverDatePicker>("7297724f-c0fb-4830-bb98-231cd6f28625");
                SilverDatePicker datePickerDate = runFlowPage.GetComponentByID<SilverDatePicker>("c7537686-bc96-403b-8b57-2bb3de363ebe");
                SilverDatePicker customFormatyyyyMd = runFlowPage.GetComponentByID<SilverDatePicker>("7ca558ee-78f3-407f-96bd-36b1bfb62502");
                SilverDatePicker customFormatddmMyyyy = runFlowPage.GetComponentByID<SilverDatePicker>("7bbcdda8-2a9a-4d5c-bad1-ea9f794def1e");
                datePickerCustomFormatd_M_yyyy.DateControl.Culture = Culture;
                datePickerDate.DateControl.Culture = Culture;
                customFormatyyyyMd.DateControl.Culture = Culture;
                customFormatddmMyyyy.DateControl.Culture = Culture;
                #endregion

                #region Form2

                FrameworkUnitTestAssertion.Assert(datePickerCustomFormatd_M_yyyy.IsLoaded, "Either unable to submit first form having DatePickers with custom format or DatePicker with custom format is not get loaded on second form.");
                // The 2002-02-02 from the first form must arrive here shown as '2.2.2002' under
                // the 'd.M.yyyy' format.
                FrameworkUnitTestAssertion.Assert(datePickerCustomFormatd_M_yyyy.DateControl.HasDateWithFormat(expected, "d.M.yyyy"), "custom date format 'd.M.yyyy' is not working on DatePicker when the value is mapped with other datePicker.Expected date: '2.2.2002' Getting:'" + datePickerCustomFormatd_M_yyyy.Text + "'");
                // These two pickers are checked by value only, and their messages print the
                // expected date as M/d/yyyy.
                FrameworkUnitTestAssertion.Assert(datePickerDate.DateControl.HasDateTimeValue(new DateTime(today.Year, today.Month, today.Day)), "Incorrect Date value.Expected date: '" + today.ToString("M/d/yyyy") + "' Getting:'" + datePickerDate.Text + "'");
                FrameworkUnitTestAssertion.Assert(customFormatyyyyMd.DateControl.HasDateWithFormat(new DateTime(today.Year, today.Month, today.Day), "yyyy/M/d"), "custom date format 'yyyy/M/d' is not working on DatePicker when the value is mapped with other datePicker.Expected date: '" + today.ToString("yyyy/M/d") + "' Getting:'" + customFormatyyyyMd.Text + "'");
                FrameworkUnitTestAssertion.Assert(customFormatddmMyyyy.DateControl.HasDateTimeValue(date), "Incorrect Date value.Expected date: '" + date.ToString("M/d/yyyy") + "' Getting:'" + customFormatddmMyyyy.Text + "'");
                #endregion
            });

        }

        /// <summary>
        /// Testing outcome rules triggered by the date picker
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            // Four outcome triggers are checked in turn: value change run, value change trigger,
            // exit and focus. Each outcome is expected to advance the form, after which the
            // previous button returns to the test form. Culture is not set in this test.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating to First Test Form
                RunFlowPage runFlowPage = new RunFlowPage(driver, "3681c92b-186a-11e8-9c1c-902b34b3f4ae", UserId, Password);
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("097c22ff-cf17-4906-bc56-2e3f06e3d767");
                SilverDatePicker datePickerRunsOutcomeRuleOnValueChange = runFlowPage.GetComponentByID<SilverDatePicker>("dd491947-dcdf-46c5-972d-24517d9043d2");
                FrameworkUnitTestAssertion.Assert(datePickerRunsOutcomeRuleOnValueChange.IsLoaded, "Date Picker which run outcome rule on value change is not loaded on 'OutcomeRuleTestForm'");
                // The date is selected, and the wait that follows expects the outcome rule to have
                // moved the flow on.
                datePickerRunsOutcomeRuleOnValueChange.DateControl.OpenCalendarAndSelectDate(new DateTime(2009, 09, 08));
                runFlowPage.WaitForFormSubmit();
                // The previous button belongs to the form reached by the outcome. It is looked up
                // after each advance rather than once.
                SilverPreviousButton previousBtn = runFlowPage.GetComponentByID<SilverPreviousButton>("fef0c754-86a1-49c9-b68f-8306bd5644ee");
                previousBtn.Click();
                runFlowPage.WaitForFormSubmit();
                SilverDatePicker datePickerTriggersOutcomeRuleOnValueChange = runFlowPage.GetComponentByID<SilverDatePicker>("79fd3fd8-bcad-4193-8d04-084217cb0542");
                FrameworkUnitTestAssertion.Assert(datePickerTriggersOutcomeRuleOnValueChange.IsLoaded, "Date Picker which triggers outcome rule on value change is not loaded on 'OutcomeRuleTestForm'");

                datePickerTriggersOutcomeRuleOnValueChange.DateControl.OpenCalendarAndSelectDate(new DateTime(2009, 09, 08));
                runFlowPage.WaitForFormSubmit();
                previousBtn = runFlowPage.GetComponentByID<SilverPreviousButton>("fef0c754-86a1-49c9-b68f-8306bd5644ee");
                previousBtn.Click();
                runFlowPage.WaitForFormSubmit();
                SilverDatePicker datePickerRunsOutcomeRuleOnExit = runFlowPage.GetComponentByID<SilverDatePicker>("3b0fa57e-14d5-465d-a6c1-9e52196dad42");
                FrameworkUnitTestAssertion.Assert(datePickerRunsOutcomeRuleOnExit.IsLoaded, "Date Picker which triggers outcome rule on exit is not loaded on 'OutcomeRuleTestForm'");
                
                // For the exit trigger, focus must leave the picker after the selection before the
                // form can advance.
                datePickerRunsOutcomeRuleOnExit.DateControl.OpenCalendarAndSelectDate(new DateTime(2009, 09, 08));
                datePickerRunsOutcomeRuleOnExit.Tabout();
                runFlowPage.WaitForFormSubmit();
                previousBtn = runFlowPage.GetComponentByID<SilverPreviousButton>("fef0c754-86a1-49c9-b68f-8306bd5644ee");
                previousBtn.Click();
                runFlowPage.WaitForFormSubmit();
                SilverDatePicker datePickerTriggersOutcomeRuleOnFocus = runFlowPage.GetComponentByID<SilverDatePicker>("1ad5c3f1-ba43-4c1c-a9f5-1dac254f612a");
                FrameworkUnitTestAssertion.Assert(datePickerTriggersOutcomeRuleOnFocus.IsLoaded, "Date Picker which triggers outcome rule on focus is not loaded on 'OutcomeRuleTestForm'");

                // The focus trigger needs no value. The only explicit assertion on an outcome is
                // the check that the previous button becomes visible within 2 seconds.
                datePickerTriggersOutcomeRuleOnFocus.SetFocus();
                runFlowPage.WaitForFormSubmit();
                previousBtn = runFlowPage.GetComponentByID<SilverPreviousButton>("fef0c754-86a1-49c9-b68f-8306bd5644ee");
                FrameworkUnitTestAssertion.Assert(previousBtn.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Outcome rule does not execute when rule trigger is set to focus.");


                #endregion
            });
        }

        /// <summary>
        /// Testing restricting suggestions of SilverDatePicker
        /// </summary>
        [Test]
        public void PropertiesTest()
        {
            // Checks two properties: turning off all suggestions, so typed text gets no tooltip
            // and does not count as a value, and turning off the date picker, which hides the icon
            // while suggestions still work.
            WebTestRunner.RunTest(driver =>
            {
                #region Navigating to form
                RunFlowPage runFlowPage = new RunFlowPage(driver, "8504969e-2080-11e8-9c1e-902b34cd2d01", UserId, Password);
                SilverDatePicker datepickerturnOffAllSuggestions = runFlowPage.GetComponentByID<SilverDatePicker>("5a62f3b8-7b8c-4e12-b690-3c2f417e2cc9");
                SilverDatePicker datepickerTurnOffDatepicker = runFlowPage.GetComponentByID<SilverDatePicker>("5ed3ff96-25b1-4afb-b422-0d02c818a9e1");
                datepickerturnOffAllSuggestions.DateControl.Culture = Culture;
                datepickerTurnOffDatepicker.DateControl.Culture = Culture;
                SilverButton btn = runFlowPage.GetComponentByID<SilverButton>("49d84e09-b497-4539-983b-a749c81adb28");
                #endregion

                #region DatePicker With "Turn Off All Suggestions" Property

                FrameworkUnitTestAssertion.Assert(datepickerturnOffAllSuggestions.IsLoaded, "DatePicker with 'turnOffAllSuggestions' true is not loaded on the 'Properties Test Form'");
                // Typing 'test' must not open a tooltip while suggestions are turned off.
                datepickerturnOffAllSuggestions.DataName = "Date Picker Without Suggestions";
                datepickerturnOffAllSuggestions.DateControl.OpenToolTipForText("test");
                FrameworkUnitTestAssertion.Assert(!datepickerturnOffAllSuggestions.DateControl.SuggestionTooltip.IsToolTipOpened(), "'turnOffAllSuggestions' property is not working on DatePicker. The suggestions are working even if 'turnOffAllSuggestions' is true.");
                // Submitting with only the typed text must raise the required validation on the
                // same picker object, so typed text alone is not accepted as its value.
                btn.Click();
                runFlowPage.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert(datepickerturnOffAllSuggestions.HasRequiredValidation(), "Required validation is not appear on DatePicker with 'turnOffAllSuggestions' property true, even if the provided value was incorrect.");
                // A calendar selection must clear the required validation.
                datepickerturnOffAllSuggestions.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(datepickerturnOffAllSuggestions.WaitUntilAllValidationsGone(), "Required validation present on DatePicker even if the date is selected using calendar.");
                // One Backspace changes the selected date's text. Submitting again must bring back
                // the required validation.
                datepickerturnOffAllSuggestions.SetFocus();
                datepickerturnOffAllSuggestions.AppendText(Keys.Backspace);
                btn.Click();
                runFlowPage.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert(datepickerturnOffAllSuggestions.HasRequiredValidation(), "Required validation is not appear on DatePicker with 'turnOffAllSuggestions' property true, even if the provided value was incorrect.");

                #endregion

                #region DatePicker With "Turn Off DatePicker" Property

                // With the date picker turned off, the icon must not be visible. Typing 'today'
                // must still open the tooltip, and selecting its suggestion must set today's date
                // with no time part.
                FrameworkUnitTestAssertion.Assert(!datepickerTurnOffDatepicker.DateControl.IsDatePickerIconVisible(), "'Turn Off DatePicker' property is not working on DatePicker. The date picker icon is visible even if 'Turn Off DatePicker' is true.");
                datepickerTurnOffDatepicker.DateControl.OpenToolTipForText("today");
                FrameworkUnitTestAssertion.Assert(datepickerTurnOffDatepicker.DateControl.SuggestionTooltip.IsToolTipOpened(), "ToolTip is not working on DatePicker with 'Turn Off DatePicker' property true.");
                datepickerTurnOffDatepicker.DateControl.SuggestionTooltip.SelectToolTipSuggestion();
                DateTime today = DateTime.Now;
                FrameworkUnitTestAssertion.Assert(datepickerTurnOffDatepicker.DateControl.HasDateTimeValue(new DateTime(today.Year, today.Month, today.Day)), "Unable to select date from tool-tip if 'Turn Off DatePicker' property true on DatePicker.");

                #endregion
            });
        }

        /// <summary>
        /// Uses its own account text, not UserId or Password, and sets no Culture. Calendar texts
        /// of a translated picker are compared with fixed translated strings, and those of an
        /// untranslated picker with English names.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "1156372d-af1c-11e7-9c03-902b34cd2d01", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");
                SilverDatePicker datePickerWithTranslation = runFlowPage.GetComponentByID<SilverDatePicker>("a551fb34-00d3-4846-91be-23e463c91b7b");
                SilverDatePicker datePickerWithoutTranslation = runFlowPage.GetComponentByID<SilverDatePicker>("34f60a81-6a85-415f-b9aa-7cc0345d8e41");

                // CurrentMonth is compared with fixed text, so this check passes only while the
                // calendar shows December.
                FrameworkUnitTestAssertion.Assert(datePickerWithTranslation.DateControl.CurrentMonth == "Dekabr'", "Fail: SilverDatePicker expected to have translated month name, Expected: 'Dekabr'', Actual: '" + datePickerWithTranslation.DateControl.CurrentMonth + "'");
                FrameworkUnitTestAssertion.Assert(datePickerWithTranslation.DateControl.TodayText == "segodnya", "Fail: SilverDatePicker expected to have translated 'Today' button name, Expected: 'segodnya', Actual: '" + datePickerWithTranslation.DateControl.TodayText + "'");
                // Index 0 is the first weekday column. The untranslated picker expects 'Su' and
                // 'Sunday' there.
                FrameworkUnitTestAssertion.Assert(datePickerWithTranslation.DateControl.GetShortDayName(0) == "Vo", "Fail: SilverDatePicker expected to have translated short day name, Expected: 'Vo', Actual: '" + datePickerWithTranslation.DateControl.GetShortDayName(0) + "'");
                FrameworkUnitTestAssertion.Assert(datePickerWithTranslation.DateControl.GetDayTitle(0) == "Voskresen", "Fail: SilverDatePicker expected to have translated day title, Expected: 'Voskresen', Actual: '" + datePickerWithTranslation.DateControl.GetDayTitle(0) + "'");
                string shortMonthName;
                // Month numbers are 1-based: 12 is expected to give 'Dec' on the untranslated
                // picker.
                shortMonthName = datePickerWithTranslation.DateControl.GetShortMonthName(12);
                FrameworkUnitTestAssertion.Assert(shortMonthName == "Dek", "Fail: SilverDatePicker expected to have translated short month name, Expected: 'Dek', Actual: '" + shortMonthName + "'");
                // The translated picker's calendar is closed before the untranslated picker's
                // texts are read.
                datePickerWithTranslation.DateControl.CloseCalendar();

                // The untranslated picker must show the default English names for the same month,
                // Today button, weekday and short month.
                FrameworkUnitTestAssertion.Assert(datePickerWithoutTranslation.DateControl.CurrentMonth == "December", "Fail: SilverDatePicker not expected to have translated month name, Expected: 'December', Actual: '" + datePickerWithoutTranslation.DateControl.CurrentMonth + "'");
                FrameworkUnitTestAssertion.Assert(datePickerWithoutTranslation.DateControl.TodayText == "Today", "Fail: SilverDatePicker not expected to have translated 'Today' button name, Expected: 'Today', Actual: '" + datePickerWithoutTranslation.DateControl.TodayText + "'");
                FrameworkUnitTestAssertion.Assert(datePickerWithoutTranslation.DateControl.GetShortDayName(0) == "Su", "Fail: SilverDatePicker not expected to have translated short day name, Expected: 'Su', Actual: '" + datePickerWithoutTranslation.DateControl.GetShortDayName(0) + "'");
                FrameworkUnitTestAssertion.Assert(datePickerWithoutTranslation.DateControl.GetDayTitle(0) == "Sunday", "Fail: SilverDatePicker not expected to have translated day title, Expected: 'Sunday', Actual: '" + datePickerWithoutTranslation.DateControl.GetDayTitle(0) + "'");
                shortMonthName = datePickerWithoutTranslation.DateControl.GetShortMonthName(12);
                FrameworkUnitTestAssertion.Assert(shortMonthName == "Dec", "Fail: SilverDatePicker not expected to have translated short month name, Expected: 'Dec', Actual: '" + shortMonthName + "'");
            });
        }
    }
}
