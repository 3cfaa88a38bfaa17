/*
 * Runs browser tests of a date-time picker form control through Selenium. Each test opens a flow
 * page by identifier with the fixture's sign-in values, finds pickers and buttons by fixed
 * component identifiers, and gives every picker the fixture's culture and time format. It then
 * acts through the calendar, tooltip, keyboard or time slider and asserts on values, validations,
 * visibility or computed styles. Many tests submit the form and look up components on the form
 * that follows, reusing the same page object. Only the four virtual properties are shared between
 * tests, and a one-time setup checks Selenium before any test runs.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Globalization;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using Welnotec.Components;
using TestCategoryAttribute = TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategoryAttribute;
using TestFixtureAttribute = NUnit.Framework.TestFixtureAttribute;
using TestMethodAttribute = NUnit.Framework.TestAttribute;
using TestInitializeAttribute = NUnit.Framework.OneTimeSetUpAttribute;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Tags the fixture with two category names through the framework's own category attribute. The
    /// TestCategoryAttribute alias at the top refers to the same attribute type, so either name
    /// resolves to it.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Form Controls", "Form Input Controls" })]
    [TestFixture]
    class SilverDateTimePickerTest
    {
        // Culture name given to each picker's DateControl before its value is read. ToolTipTest
        // also passes it to CultureInfo.CreateSpecificCulture and splices that culture's
        // DateSeparator into typed dates. With "en-US" the separator is "/", so the case
        // "1"+sep+"1"+sep+"15 5:06 PM" is typed as "1/1/15 5:06 PM" and must yield 2015-01-01
        // 17:06:00.
        public virtual string Culture
        {
            get
            {
                return "en-US";
            }

        }
        // Account passed to each RunFlowPage constructor, except in TranslationTest, which signs
        // in with its own literal values.
        public virtual string UserId
        {
            get
            {
                return "admin@company.example";
            }
        }
        // Paired with UserId in the same RunFlowPage constructors. TranslationTest does not read
        // it.
        public virtual string Password
        {
            get
            {
                return "ADMIN_PASSWORD_PLACEHOLDER";
            }
        }
        // Applied to every picker together with Culture. Expected values are built with 24-hour
        // DateTime components whatever this setting returns, for example hour 20 for the static
        // value 20:35:20 in BasicTest.
        public virtual TimeFormats TimeFormat
        {
            get
            {
                return TimeFormats.TwelveHour;
            }
        }

        // The alias at the top maps TestInitialize to NUnit's OneTimeSetUp. Init therefore runs
        // once for the whole fixture before the first test, not before each test, so its check
        // guards all tests together.
        [TestInitialize]
        public void Init()
        {
            // Runs before any test body. Each test then gets its browser driver from
            // WebTestRunner.RunTest rather than from this setup.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        // Checks the start values of pickers fed by a static value, a constant, a flow input and a
        // default. It then checks a calendar pick, checks that the picked value reaches a picker
        // on the next form after submit, and checks that the calendar opens and closes on that
        // picker.
        [TestMethod]
        public void BasicTest()
        {
            // The test body is a callback handed the RemoteWebDriver. Every page object below is
            // created from that driver and is used only inside this lambda.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // TimeSliderTest and PropertiesTest open the same flow identifier and look up some
                // of the same components. A change to this form's setup therefore also changes
                // what those tests see.
                RunFlowPage page = new RunFlowPage(driver, "7cf3029f-a2cb-11e7-9c02-902b34cd2d01", UserId, Password);
                // The static-input picker found here has the same identifier that TimeSliderTest
                // uses and that PropertiesTest looks up as its picker with seconds.
                SilverDateTimePicker dtpWithStaticInput = page.GetComponentByID<SilverDateTimePicker>("2785f7ea-1e60-4167-943d-d634af9bf218");
                SilverDateTimePicker dtpWithConstantInput = page.GetComponentByID<SilverDateTimePicker>("e5df81c0-35c7-4b86-8302-cab813a0f015");
                SilverDateTimePicker dtpWithInputFromFlow = page.GetComponentByID<SilverDateTimePicker>("3eaa0c38-e541-439d-ba05-df3403a2586b");
                SilverDateTimePicker dtpWithDataMappedFromOtherForm = page.GetComponentByID<SilverDateTimePicker>("bc011b48-c61e-44fb-aab2-7d19a6e88d48");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("82bb0d87-8891-4f24-83c8-754dab8f8b2c");

                // The load checks come before any property is set on the pickers. A form that does
                // not load therefore fails here with a named message rather than inside a later
                // helper call.
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.IsLoaded, "DateTimePicker with static input is not loaded on 'Basic Test Form' inside 'SilverDateTimePicker' folder");
                FrameworkUnitTestAssertion.Assert(dtpWithConstantInput.IsLoaded, "DateTimePicker with Constant DateTime is not loaded on 'Basic Test Form' inside 'SilverDateTimePicker' folder");
                FrameworkUnitTestAssertion.Assert(dtpWithInputFromFlow.IsLoaded, "DateTimePicker with Input From Flow is not loaded on 'Basic Test Form' inside 'SilverDateTimePicker' folder");

                // Culture and TimeFormat are assigned on every picker before the first value
                // comparison, so each HasDateTimeValue call below runs with both already set. A
                // picker fetched later, such as the one on the second form, gets the same two
                // assignments before it is checked.
                dtpWithStaticInput.DateControl.Culture = Culture;
                dtpWithConstantInput.DateControl.Culture = Culture;
                dtpWithInputFromFlow.DateControl.Culture = Culture;
                dtpWithDataMappedFromOtherForm.DateControl.Culture = Culture;

                dtpWithStaticInput.TimeFormat = TimeFormat;
                dtpWithConstantInput.TimeFormat = TimeFormat;
                dtpWithInputFromFlow.TimeFormat = TimeFormat;
                dtpWithDataMappedFromOtherForm.TimeFormat = TimeFormat;

                // Start value of the static-input picker. TimeSliderTest depends on it: it reads
                // 20:35 from the slider and expects the date 2017-09-26 to survive every time
                // change.
                DateTime expectedDate = new DateTime(2017, 09, 26, 20, 35, 20);
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.DateControl.HasDateTimeValue(expectedDate),
                    "Static input is not working on DateTimePicker. Expected DateTime:'" + expectedDate + "' Getting:'" + dtpWithStaticInput.DateControl.Value + "'");

                // The constant input is expected one day after the static value, with different
                // hours, minutes and seconds. A picker showing the static value instead would not
                // match here.
                expectedDate = new DateTime(2017, 9, 27, 13, 5, 1);
                FrameworkUnitTestAssertion.Assert(dtpWithConstantInput.DateControl.HasDateTimeValue(expectedDate),
                    "Constant DateAndTime input is not working on DateTimePicker. Expected DateTime:'" + expectedDate + "' Getting:'" + dtpWithConstantInput.DateControl.Value + "'");

                // Value the flow passes into the third picker when the form starts. It is checked
                // before any user action on the page.
                expectedDate = new DateTime(2017, 09, 20, 13, 4, 42);
                FrameworkUnitTestAssertion.Assert(dtpWithInputFromFlow.DateControl.HasDateTimeValue(expectedDate),
                    "Input from flow is not working on DateTimePicker. Expected DateTime:'" + expectedDate + "' Getting:'" + dtpWithInputFromFlow.DateControl.Value + "'");

                // This date is picked through the calendar on the static picker, and expectedDate
                // is not reassigned again in this test. The same 2016-08-05 20:33:20 is therefore
                // what the second-form picker must show after submit.
                expectedDate = new DateTime(2016, 8, 5, 20, 33, 20);
                dtpWithStaticInput.SelectDateTimeFromCalendar(expectedDate);
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.DateControl.HasDateTimeValue(expectedDate),
                    "unable to select date form calendar on DateTimePicker. Expected DateTime:'" + expectedDate + "' Getting:'" + dtpWithStaticInput.DateControl.Value + "'");

                // DateTime.Now is read separately for the comparison and for the message, so a
                // failure message can show a slightly later time than the one compared. How close
                // the picker's value must be to now is decided inside HasDateTimeValue.
                FrameworkUnitTestAssertion.Assert(dtpWithDataMappedFromOtherForm.DateControl.HasDateTimeValue(DateTime.Now),
                    "Default value is not working on DateTime picker form control. Expected DateTime:'" + DateTime.Now + "' Getting:'" + dtpWithDataMappedFromOtherForm.DateControl.Value + "'");

                // Submit comes after the calendar pick, so the value carried to the next form is
                // the picked 2016 date, not the static start value.
                btnSubmit.Click();
                // The second form's picker is looked up only after this wait, so the lookup runs
                // against the form that follows the submit. The same page object is reused; only
                // the component identifier changes.
                page.WaitForFormSubmit();
                SilverDateTimePicker dtpOnSecondForm = page.GetComponentByID<SilverDateTimePicker>("e43342f3-5bf1-4efd-b4a5-6f03fa7896d0");
                // The new picker object needs its own Culture and TimeFormat, just as each
                // first-form picker received them one by one.
                dtpOnSecondForm.DateControl.Culture = Culture;
                dtpOnSecondForm.TimeFormat = TimeFormat;
                FrameworkUnitTestAssertion.Assert(dtpOnSecondForm.IsLoaded, "DateTimePicker on 'DataTimePicker mapping Form' is not loaded");
                FrameworkUnitTestAssertion.Assert(dtpOnSecondForm.DateControl.HasDateTimeValue(expectedDate),
                    "DateTimePicker mapping is not working on forms. Expected DateTime:'" + expectedDate + "' Getting:'" + dtpOnSecondForm.DateControl.Value + "'");
                // Opens the calendar and asserts that it shows, then focuses the picker's text box
                // and asserts that the calendar is gone. The two asserts differ only in negation,
                // so they depend on staying in this order.
                dtpOnSecondForm.DateControl.OpenCalendar();
                FrameworkUnitTestAssertion.Assert(dtpOnSecondForm.DateControl.IsCalenderDisplayed(), "Fail: Opening calender of datePickerOnSecondForm, but calender is not opening");
                dtpOnSecondForm.SetFocus();
                FrameworkUnitTestAssertion.Assert(!dtpOnSecondForm.DateControl.IsCalenderDisplayed(), "Fail: Calender of datePickerOnSecondForm is not closing, after clicking on textbox ");
            });
        }

        // Checks data flows attached to pickers: run at startup, run on value change, run by Enter
        // and by Enter plus tab-out, and autorun. A number spinner counts value-change events on
        // the action picker. After submit, the test checks that pickers sharing a data name on the
        // next form stay in step, directly and through a flow.
        [TestMethod]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "ae98b6ef-a38c-11e7-9c02-902b34cd2d01", UserId, Password);
                SilverDateTimePicker dtpWithStaticData = page.GetComponentByID<SilverDateTimePicker>("cd6ff604-c528-4007-bfc7-e4770700059f");
                SilverDateTimePicker dtpWithCDFromFlowAtStartup = page.GetComponentByID<SilverDateTimePicker>("52504287-3224-4609-9176-418aae0bd462");
                SilverDateTimePicker dtpWithValueChangeDataFlow = page.GetComponentByID<SilverDateTimePicker>("45f9426e-da0f-4a30-b205-ad255d0ffcdd");
                SilverDateTimePicker dtpWithEnterDataFlow = page.GetComponentByID<SilverDateTimePicker>("9b0fe506-3ac1-4d26-a31b-0f0e22b57a26");
                SilverDateTimePicker dtpWithExitDataFlow = page.GetComponentByID<SilverDateTimePicker>("23fd5b98-da30-4ced-8cc3-430c3652db68");
                SilverDateTimePicker dtpWithAutorunFlow = page.GetComponentByID<SilverDateTimePicker>("b70eb941-74e2-4961-a9cc-48bd699887dd");
                SilverDateTimePicker dtpWithActionFromFlow = page.GetComponentByID<SilverDateTimePicker>("c3a9a723-599c-4786-b442-1b8670a860a0");
                // The spinner counts value-change events on the action picker. Its expected values
                // through the steps below are 1, 1, 1 and then 2.
                SilverNumberSpinner spNumberSpinner = page.GetComponentByID<SilverNumberSpinner>("8b9fda17-ac21-41fc-b164-5222b26e64f3");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("d9b96b01-91b1-4364-a95f-5deb64190def");

                // Only the static-data picker's load is asserted. The other six pickers are
                // configured and read without their own load checks.
                FrameworkUnitTestAssertion.Assert(dtpWithStaticData.IsLoaded, "DateTimePicker with static input is not loaded on 'DataFlow Test Form' inside 'SilverDateTimePicker' folder");

                dtpWithStaticData.DateControl.Culture = Culture;
                dtpWithCDFromFlowAtStartup.DateControl.Culture = Culture;
                dtpWithValueChangeDataFlow.DateControl.Culture = Culture;
                dtpWithEnterDataFlow.DateControl.Culture = Culture;
                dtpWithExitDataFlow.DateControl.Culture = Culture;
                dtpWithAutorunFlow.DateControl.Culture = Culture;
                dtpWithActionFromFlow.DateControl.Culture = Culture;
                dtpWithStaticData.TimeFormat = TimeFormat;
                dtpWithCDFromFlowAtStartup.TimeFormat = TimeFormat;
                dtpWithValueChangeDataFlow.TimeFormat = TimeFormat;
                dtpWithEnterDataFlow.TimeFormat = TimeFormat;
                dtpWithExitDataFlow.TimeFormat = TimeFormat;
                dtpWithAutorunFlow.TimeFormat = TimeFormat;
                dtpWithActionFromFlow.TimeFormat = TimeFormat;

                // 2010-07-15 19:48:24 is the value the startup flow writes. The same value is
                // expected later from the action, Enter, exit and autorun flows. KeyTriggersTest
                // expects it from a data-flow key trigger too.
                DateTime expectedDate = new DateTime(2010, 7, 15, 19, 48, 24);
                FrameworkUnitTestAssertion.Assert(dtpWithCDFromFlowAtStartup.DateControl.HasDateTimeValue(expectedDate),
                    "DataFlow 'Run at StartUp' is not working on DataTimePicker. expected:'" + expectedDate + "' Getting:'" + dtpWithCDFromFlowAtStartup.DateControl.Value + "'");

                // The action picker receives its value from a flow fired by another picker's
                // change. This is asserted before any user input, so it covers the chain that runs
                // at startup.
                FrameworkUnitTestAssertion.Assert(dtpWithActionFromFlow.DateControl.HasDateTimeValue(expectedDate),
                    "Fail: DTP04 does not received expected value from data-flow triggered by value change event on DTP02");
                // A count of 1 means one value-change event has reached the spinner by now.
                // IsIntValueMatched is given two seconds for this check.
                FrameworkUnitTestAssertion.Assert(spNumberSpinner.IsIntValueMatched(1, TimeSpan.FromSeconds(2)),
                    "Fail:Expected to have value '1',but it didn't as Value change event on DTP04 is not triggered even when value changed");

                //setting date time picker control with same dateTime directly using Text
                string currentDttimePickerText = dtpWithActionFromFlow.Text;
                // Writes back the exact text the picker already shows. The next assert still
                // expects a count of 1, so rewriting an unchanged value must not register as a
                // change.
                dtpWithActionFromFlow.Text = currentDttimePickerText;
                FrameworkUnitTestAssertion.Assert(dtpWithActionFromFlow.DateControl.HasDateTimeValue(expectedDate),
                    "Fail: DTP04 does not received expected value");
                FrameworkUnitTestAssertion.Assert(spNumberSpinner.IsIntValueMatched(1, TimeSpan.FromSeconds(2)),
                    "Fail:Expected to have value '1',but it didn't as Value change event on DTP04 is triggered even when value changed with same value");

                //setting date time picker control with same dateTime via calendar
                dtpWithActionFromFlow.SelectDateTimeFromCalendar(expectedDate);
                // The same date chosen again through the calendar must also leave the counter at
                // 1.
                FrameworkUnitTestAssertion.Assert(dtpWithActionFromFlow.DateControl.HasDateTimeValue(expectedDate),
                    "Fail: DTP04 does not received expected value");
                FrameworkUnitTestAssertion.Assert(spNumberSpinner.IsIntValueMatched(1, TimeSpan.FromSeconds(2)),
                    "Fail:Expected to have value '1',but it didn't as Value change event on DTP04 is triggered even when value changed with same value");

                //setting date time picker control with different dateTime via calendar
                expectedDate = new DateTime(2019, 7, 15, 19, 48, 24);
                // A date nine years later is a real change, so the counter must move from 1 to 2.
                // This check is given five seconds instead of two.
                dtpWithActionFromFlow.SelectDateTimeFromCalendar(expectedDate);
                FrameworkUnitTestAssertion.Assert(dtpWithActionFromFlow.DateControl.HasDateTimeValue(expectedDate),
                    "Fail: DTP04 does not received expected value");
                FrameworkUnitTestAssertion.Assert(spNumberSpinner.IsIntValueMatched(2, TimeSpan.FromSeconds(5)),
                    "Fail:Expected to have value '2',but it didn't as Value change event on DTP04 is not triggered even when value changed");

                //Flow triggers of data flow attached to selenide control
                expectedDate = new DateTime(2010, 7, 15, 19, 48, 24);
                // The exit-flow picker's value is read before the key press, so the call after it
                // is made with the value the picker held before the flow ran.
                DateTime triggerTestDateTime = dtpWithExitDataFlow.DateControl.Value;
                // Enter is sent to the startup picker and the result is read from
                // dtpWithExitDataFlow. expectedDate was reset to the 2010 value just above, so
                // this check does not use the 2019 date left over from the counter steps.
                dtpWithCDFromFlowAtStartup.AppendText(Keys.Enter);
                dtpWithExitDataFlow.DateControl.IsDateTimeSameAs(triggerTestDateTime);
                FrameworkUnitTestAssertion.Assert(dtpWithExitDataFlow.DateControl.HasDateTimeValue(expectedDate),
                    "DataFlow 'Run at Enter' is not working on DataTimePicker. expected:'" + expectedDate + "' Getting:'" + dtpWithExitDataFlow.DateControl.Value + "'");

                // Captures dtpWithEnterDataFlow's value before the next key sequence, mirroring
                // the capture made for the exit-flow picker above.
                triggerTestDateTime = dtpWithEnterDataFlow.DateControl.Value;
                // AppendText returns an object that exposes Tabout, so Enter and then tab-out both
                // act on the startup picker in one chain. The check below reads
                // dtpWithEnterDataFlow.
                dtpWithCDFromFlowAtStartup.AppendText(Keys.Enter).Tabout();
                dtpWithEnterDataFlow.DateControl.IsDateTimeSameAs(triggerTestDateTime);
                FrameworkUnitTestAssertion.Assert(dtpWithEnterDataFlow.DateControl.HasDateTimeValue(expectedDate),
                    "DataFlow 'Run at Exit' is not working on DataTimePicker. expected:'" + expectedDate + "' Getting:'" + dtpWithEnterDataFlow.DateControl.Value + "'");

                //Not doing action when no action is perform

                FrameworkUnitTestAssertion.Assert(dtpWithStaticData.DateControl.HasDateTimeValue(new DateTime(2017, 9, 27, 7, 36, 53)),
                    "Fail: datePickerWithStaticInput does not have initial value, expected:'9/27/2017 7:36:53' Getting:'" + dtpWithStaticData.DateControl.Value + "'");

                //Default value  startup data  flow
                FrameworkUnitTestAssertion.Assert(dtpWithValueChangeDataFlow.DateControl.HasDateTimeValue(DateTime.Now),
                    "Fail:Expected datetime for datePickerWithValueChangeDataFlow as '" + DateTime.Now + "', but Getting:'" + dtpWithValueChangeDataFlow.DateControl.Value + "'");

                //Try crating value change event
                expectedDate = new DateTime(2016, 8, 5, 20, 33, 20);
                // Picking a date on the static-data picker fires the value-change flow. The
                // receiving picker must then hold the same 2016-08-05 20:33:20, which shows the
                // flow copied the new value rather than an old one.
                dtpWithStaticData.SelectDateTimeFromCalendar(expectedDate);
                dtpWithValueChangeDataFlow.DateControl.IsDateTimeSameAs(dtpWithValueChangeDataFlow.DateControl.Value);
                FrameworkUnitTestAssertion.Assert(dtpWithValueChangeDataFlow.DateControl.HasDateTimeValue(expectedDate),
                    "DataFlow 'at DateTimePicker value change' is not working on DataTimePicker. expected:'" + expectedDate + "' Getting:'" + dtpWithValueChangeDataFlow.DateControl.Value + "'");

                //Check Autorun
                expectedDate = new DateTime(2010, 7, 15, 19, 48, 24);
                // Autorun is checked only after the other flows have run, against the 2010 value
                // restored just above.
                FrameworkUnitTestAssertion.Assert(dtpWithAutorunFlow.DateControl.HasDateTimeValue(expectedDate),
                    "AutoRun DataFlow is not working on DataTimePicker. expected:'" + expectedDate + "' Getting:'" + dtpWithAutorunFlow.DateControl.Value + "'");

                //Check 'now' button
                dtpWithStaticData.CalendarTimeSlider.ClickNow();
                // Now is expected to keep the date picked earlier, 2016-08-05, and replace only
                // the time. If the clock reads 14:05:09, the expected value is 2016-08-05
                // 14:05:09. DateTime.Now is read three times here, so a second boundary between
                // the reads can shift this expectation.
                expectedDate = new DateTime(2016, 8, 5, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                FrameworkUnitTestAssertion.Assert(dtpWithStaticData.DateControl.HasDateTimeValue(expectedDate),
                    "DataFlow is not get triggered on the click of 'now' button. expected:'" + expectedDate + "' Getting:'" + dtpWithStaticData.DateControl.Value + "'");

                //Data mapping on another form

                btnSubmit.Click();
                // This submit waits for the loading spinner to disappear rather than calling
                // WaitForFormSubmit. The three second-form pickers are looked up only after it.
                page.WaitUntilSpinnerGone();
                SilverDateTimePicker form2DtpDataMapping = page.GetComponentByID<SilverDateTimePicker>("b82b3aa1-b930-490f-992f-8156ca7afee9");
                SilverDateTimePicker form2DtpDataMappingSynch = page.GetComponentByID<SilverDateTimePicker>("0e656312-a12b-432b-b24e-30409132c366");
                SilverDateTimePicker form2DtpDataMappingSynchViaFlow = page.GetComponentByID<SilverDateTimePicker>("170c4b0b-17d8-478a-8a5c-f095057e5d90");
                // The three pickers are checked for loading before their Culture and TimeFormat
                // are set.
                FrameworkUnitTestAssertion.Assert(form2DtpDataMapping.IsLoaded, "Fail: On Form 2: First DateTimePicker is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(form2DtpDataMappingSynch.IsLoaded, "Fail: On Form 2: Second DateTimePicker is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(form2DtpDataMappingSynchViaFlow.IsLoaded, "Fail: On Form 2: Third DateTimePicker is not loaded on form load");

                form2DtpDataMapping.DateControl.Culture = Culture;
                form2DtpDataMappingSynch.DateControl.Culture = Culture;
                form2DtpDataMappingSynchViaFlow.DateControl.Culture = Culture;

                form2DtpDataMapping.TimeFormat = TimeFormat;
                form2DtpDataMappingSynch.TimeFormat = TimeFormat;
                form2DtpDataMappingSynchViaFlow.TimeFormat = TimeFormat;

                expectedDate = new DateTime(2019, 12, 25, 10, 10, 10);
                // Pickers 1 and 2 share one data name and start from the same constant, 2019-12-25
                // 10:10:10, so both must hold it.
                FrameworkUnitTestAssertion.Assert(form2DtpDataMapping.DateControl.HasDateTimeValue(expectedDate) && form2DtpDataMappingSynch.DateControl.HasDateTimeValue(expectedDate),
                    "Fail: On Form 2: Value on both DateTimePicker 1 and 2 does not match, when both control has same data name and provided with constant data. "
                    + "Expected date on first and second DateTimePicker:" + expectedDate + " but Date On First Calendar:'" + form2DtpDataMapping.DateControl.Value + "' and Date On Second DateTimePicker:" + form2DtpDataMappingSynch.DateControl.Value);

                // A different day, 2019-12-20 at the same 10:10:10, is picked on picker 1. Picker
                // 2 shares its data name and must follow directly.
                expectedDate = new DateTime(2019, 12, 20, 10, 10, 10);
                form2DtpDataMapping.DateControl.OpenCalendarAndSelectDate(expectedDate);
                form2DtpDataMappingSynch.DateControl.IsDateTimeSameAs(expectedDate);

                FrameworkUnitTestAssertion.Assert(form2DtpDataMappingSynch.DateControl.HasDateTimeValue(expectedDate),
                    "Fail: On Form 2: DateTimePicker 2 does not get updated when changing value on the DateTimePicker 1 when both have same input data name. Expected:'"
                    + expectedDate + "' and Actual:" + form2DtpDataMappingSynch.DateControl.Value);

                // Picker 3 gets its value through a data flow fired by the change on pickers 1 and
                // 2. It is therefore read after picker 2 and against the same 2019-12-20 10:10:10.
                form2DtpDataMappingSynchViaFlow.DateControl.IsDateTimeSameAs(expectedDate);

                FrameworkUnitTestAssertion.Assert(form2DtpDataMappingSynchViaFlow.DateControl.HasDateTimeValue(expectedDate),
                    "Fail: On Form 2: DateTimePicker 3 does not get updated value via data flow, which gets trigger via DateTimePicker 1 and 2 value change event where DateTimePicker 1 and 2 have same input data name. Expected:'"
                    + expectedDate + "' and Actual:" + form2DtpDataMappingSynchViaFlow.DateControl.Value);
            });
        }

        // Checks required, fatal and warning validations, each with and without a flow, plus a
        // rule run on form show and rules run on Enter and on exit. It also reads the computed
        // styles of active validations and checks that the submit button clears once the pickers
        // hold valid dates. On the next form, it checks required validation shown at load on both
        // a picker and its button.
        [TestMethod]
        public void ValidationTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "c8cbdb58-a43c-11e7-9c02-902b34cd2d01", UserId, Password);

                SilverDateTimePicker dtDateTimePickerWithRequiredValidation = page.GetComponentByID<SilverDateTimePicker>("6d6c548b-bc54-4c32-a58e-2eb6f4bfe2d5");
                SilverDateTimePicker dtDateTimePickerWithFatalRuleValidation = page.GetComponentByID<SilverDateTimePicker>("deec8f28-de38-44bd-99f0-49440242c750");
                SilverDateTimePicker dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue = page.GetComponentByID<SilverDateTimePicker>("469c6915-9f7c-4979-8473-2261ab0747fd");
                SilverDateTimePicker dtDateTimePickerWithWarningRuleValidation = page.GetComponentByID<SilverDateTimePicker>("e202a511-8f6e-47e2-80f0-5e3c29eb452d");
                SilverDateTimePicker dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue = page.GetComponentByID<SilverDateTimePicker>("5be39456-01ad-438e-8fe8-ee141052ef4d");
                SilverDateTimePicker dtDateTimePickerWithCustomStyle = page.GetComponentByID<SilverDateTimePicker>("99805092-ff85-4e0e-9f07-e643f7113faa");
                SilverDateTimePicker dtDateTimePickerWithKeyTriggerExit = page.GetComponentByID<SilverDateTimePicker>("39790057-f4a1-48b1-baec-1e264265ae30");
                SilverDateTimePicker dtDateTimePickerWithValidKeyTriggerExit = page.GetComponentByID<SilverDateTimePicker>("1fcf67fa-5f6b-4a5b-8b74-bf15d4acd228");
                SilverDateTimePicker dtDateTimePickerWithRuleRunOnOnFormShow = page.GetComponentByID<SilverDateTimePicker>("7d393607-a8e3-4d31-8edd-e140f8dbcacb");
                SilverButton btnSilverButtonSubmit = page.GetComponentByID<SilverButton>("206c7763-ac73-4cc1-bf38-6508df885e40");

                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithRequiredValidation.IsLoaded, "DateTime Picker with required validation is not loaded on the 'Validation Test Form'");

                dtDateTimePickerWithRequiredValidation.DateControl.Culture = Culture;
                dtDateTimePickerWithFatalRuleValidation.DateControl.Culture = Culture;
                dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.DateControl.Culture = Culture;
                dtDateTimePickerWithWarningRuleValidation.DateControl.Culture = Culture;
                dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.DateControl.Culture = Culture;
                dtDateTimePickerWithRuleRunOnOnFormShow.DateControl.Culture = Culture;
                dtDateTimePickerWithCustomStyle.DateControl.Culture = Culture;
                dtDateTimePickerWithKeyTriggerExit.DateControl.Culture = Culture;
                dtDateTimePickerWithValidKeyTriggerExit.DateControl.Culture = Culture;

                dtDateTimePickerWithRequiredValidation.TimeFormat = TimeFormat;
                dtDateTimePickerWithFatalRuleValidation.TimeFormat = TimeFormat;
                dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.TimeFormat = TimeFormat;
                dtDateTimePickerWithWarningRuleValidation.TimeFormat = TimeFormat;
                dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.TimeFormat = TimeFormat;
                dtDateTimePickerWithRuleRunOnOnFormShow.TimeFormat = TimeFormat;
                dtDateTimePickerWithCustomStyle.TimeFormat = TimeFormat;
                dtDateTimePickerWithKeyTriggerExit.TimeFormat = TimeFormat;
                dtDateTimePickerWithValidKeyTriggerExit.TimeFormat = TimeFormat;

                // Seven pickers are emptied through the calendar's clear action before any rule is
                // checked. The rule-on-form-show picker and the Enter-trigger picker keep their
                // start values.
                dtDateTimePickerWithRequiredValidation.ClearUsingCalendar();
                dtDateTimePickerWithFatalRuleValidation.ClearUsingCalendar();
                dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.ClearUsingCalendar();
                dtDateTimePickerWithWarningRuleValidation.ClearUsingCalendar();
                dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.ClearUsingCalendar();
                dtDateTimePickerWithCustomStyle.ClearUsingCalendar();
                dtDateTimePickerWithValidKeyTriggerExit.ClearUsingCalendar();

                // The rules in this test share the limit 09/09/2009. Dates in 2007 and 2008 pass
                // them, while DateTime.Now or a 2015 date breaks them. This picker must already
                // show its broken-rule message at load, before any input.
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithRuleRunOnOnFormShow.HasValidationWithMessage("Validation Rule Broken:- Date Time Picker with rule run on form show must have value less than 09/09/2009"),
                    "Fail : Rule run on form show, validation on dateTimePickerWithRuleRunOnFormShow is not displayed.");
                dtDateTimePickerWithRuleRunOnOnFormShow.DateControl.OpenCalendarAndSelectDate(new DateTime(2008, 08, 08));
                // The calendar is closed after the pick, so the wait for validations to clear runs
                // with the popup gone.
                dtDateTimePickerWithRuleRunOnOnFormShow.DateControl.CloseCalendar();
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithRuleRunOnOnFormShow.WaitUntilAllValidationsGone(),
                    "Fail : Validation is still displayed on dateTimePickerWithRuleRunOnFormShow, even after giving correct value according to rule.");

                // Focusing the Enter-trigger picker while it still holds its start value must make
                // its message appear.
                dtDateTimePickerWithKeyTriggerExit.SetFocus();
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithKeyTriggerExit.HasValidationWithMessage("Date must be less than 09/09/2009"),
                    "Validation rule on 'Enter Trigger' is not working on the DateTimePicker.");
                // 2007-08-08 14:05:48 is before the limit. Focusing the picker again triggers the
                // rule, which must now clear the message.
                dtDateTimePickerWithKeyTriggerExit.SelectDateTimeFromCalendar(new DateTime(2007, 08, 08, 14, 05, 48));
                dtDateTimePickerWithKeyTriggerExit.SetFocus();
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithKeyTriggerExit.WaitUntilAllValidationsGone(),
                   "Validation rule with 'Enter Triger'for valid value does not work on the DateTimePicker.");

                // A 2015 date, after the limit, is entered through the tooltip. No fatal
                // validation may show yet, because this rule runs on exit and focus has not left
                // the picker.
                dtDateTimePickerWithValidKeyTriggerExit.DateControl.OpenToolTip(new DateTime(2015, 5, 5, 0, 0, 0));
                FrameworkUnitTestAssertion.Assert(!dtDateTimePickerWithValidKeyTriggerExit.HasFatalValidations(),
                    "Fatal validation rule on Exit Trigger is not working on DateTime Picker.");
                // Tabbing out is the exit that runs the rule, so the message must appear only now.
                dtDateTimePickerWithValidKeyTriggerExit.Tabout();
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithValidKeyTriggerExit.HasValidationWithMessage("Date must be less than 09/09/2009"),
                   "Fatal validation rule on Exit Trigger is not working on DateTime Picker.");

                // A 2007 date followed by another tab-out must clear the message, since that date
                // is before the limit.
                dtDateTimePickerWithValidKeyTriggerExit.DateControl.OpenToolTip(new DateTime(2007, 05, 05, 0, 0, 0));
                dtDateTimePickerWithValidKeyTriggerExit.Tabout();
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithValidKeyTriggerExit.WaitUntilAllValidationsGone(),
                   "Validation rule with 'Exit Triger'for valid value does not work on the DateTimePicker.");

                // The first submit is expected to be held back by the empty required pickers.
                // Afterwards the custom-style picker must show its overriding required message
                // instead of the default one.
                btnSilverButtonSubmit.Click();
                page.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithCustomStyle.HasValidationWithMessage("Testing Override Required Message"),
                    "Default required Message is not getting override with given required Message ");

                dtDateTimePickerWithCustomStyle.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08));
                // DataName is set on the page object before HasRequiredValidation is called on it.
                // Each of the five required checks below follows the same order with its own
                // label.
                dtDateTimePickerWithRequiredValidation.DataName = "Required DateTime Picker";
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithRequiredValidation.HasRequiredValidation(),
                    "Required validation is not working on DatTimePicker while clearing it using calendar 'Clear' button");
                dtDateTimePickerWithFatalRuleValidation.DataName = "DateTime Picker with Fatal validation";
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidation.HasRequiredValidation(),
                    "Required validation is not working on DatTimePicker with fatal rule validation on it.");
                dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.DataName = "DateTime Picker with Fatal validation via flow";
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.HasRequiredValidation(),
                    "Required validation is not working on DatTimePicker with fatal validation rule via flow on it.");
                dtDateTimePickerWithWarningRuleValidation.DataName = "DateTime Picker with warning rule";
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidation.HasRequiredValidation(),
                    "Required validation is not working on DatTimePicker with Warning validation rule on it.");
                dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.DataName = "DateTime Picker warning rule via flow";
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.HasRequiredValidation(),
                    "Required validation is not working on DatTimePicker with Warning validation rule via flow on it.");

                // Each rule picker is cycled through DateTime.Now, then 2008-08-08 05:05:05, then
                // DateTime.Now again, so its message must appear, clear and appear again. The
                // final Now leaves the validation active for the style checks further down.
                dtDateTimePickerWithFatalRuleValidation.SelectDateTimeFromCalendar(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidation.HasValidationWithMsg("Date must be less than 09/09/2009"),
                   "Fatal validation rule is not working on DateTimePicker.");
                dtDateTimePickerWithFatalRuleValidation.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08, 05, 05, 05));
                // HasAllValidationsGone is read once as a property, with no wait, unlike the
                // WaitUntilAllValidationsGone calls elsewhere in this test.
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidation.HasAllValidationsGone,
                   "Fatal validation rule is not working on DateTimePicker, the validation is stays on dateTime even after rule returns true.");
                dtDateTimePickerWithFatalRuleValidation.SelectDateTimeFromCalendar(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidation.HasValidationWithMsg("Date must be less than 09/09/2009"),
                   "Fatal validation rule is not working on DateTimePicker.");

                dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.SelectDateTimeFromCalendar(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.HasValidationWithMsg("Date must be less than 09/09/2009"),
                   "Fatal validation rule via Flow is not working on DateTimePicker.");
                dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08, 05, 05, 05));
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.HasAllValidationsGone,
                    "Fatal validation rule via FLow is not working on DateTimePicker, the validation is stays on dateTime even after rule returns true.");
                dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.SelectDateTimeFromCalendar(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.HasValidationWithMsg("Date must be less than 09/09/2009"),
                   "Fatal validation rule via Flow is not working on DateTimePicker.");

                // The warning is given up to ten seconds to appear before its message text is
                // compared.
                dtDateTimePickerWithWarningRuleValidation.SelectDateTimeFromCalendar(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidation.HasWarningValidations(TimeSpan.FromSeconds(10)),
                    "Warning validation rule is not working on DateTimePicker.");
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidation.HasValidationWithMsg("DateTime is inaccurate"),
                    "Warning validation rule is not working on DateTimePicker.");
                dtDateTimePickerWithWarningRuleValidation.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08, 05, 05, 05));
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidation.HasAllValidationsGone,
                    "Warning validation rule is not working on DateTimePicker, the Warning is stays on dateTime even after rule returns true.");
                dtDateTimePickerWithWarningRuleValidation.SelectDateTimeFromCalendar(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidation.HasWarningValidations(TimeSpan.FromSeconds(10)),
                    "Warning validation rule is not working on DateTimePicker.");
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidation.HasValidationWithMsg("DateTime is inaccurate"),
                    "Warning validation rule is not working on DateTimePicker.");

                // The flow-based warning picker shows a different message from the plain warning
                // picker, so the two are compared against different strings.
                dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.SelectDateTimeFromCalendar(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.HasWarningValidations(TimeSpan.FromSeconds(10)),
                    "Warning validation rule via Flow is not working on DateTimePicker.");
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.HasValidationWithMsg("DateTime must be less than 09/09/2009"),
                    "Warning validation rule via flow is not working on DateTimePicker.");
                dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08, 05, 05, 05));
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.HasAllValidationsGone,
                    "Warning validation rule via flow is not working on DateTimePicker, the Warning is stays on dateTime even after rule returns true.");
                dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.SelectDateTimeFromCalendar(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.HasWarningValidations(TimeSpan.FromSeconds(10)),
                    "Warning validation rule via Flow is not working on DateTimePicker.");
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithWarningRuleValidationAssumingOutComeTrue.HasValidationWithMsg("DateTime must be less than 09/09/2009"),
                    "Warning validation rule via flow is not working on DateTimePicker.");

                //Check Custom validation styles
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("background-color", "rgba(235, 235, 235, 1)",
                    "Custom background-color style for validation is not working on DateTime.");
                // The required picker has stayed empty since it was cleared, so its validation is
                // active while these computed styles are read. Each border side is checked
                // separately for color, style and width, all expected as solid 1px in rgba(171,
                // 116, 213, 1).
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-top-color", "rgba(171, 116, 213, 1)",
                    "Custom border-color style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-right-color", "rgba(171, 116, 213, 1)",
                    "Custom border-color style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-bottom-color", "rgba(171, 116, 213, 1)",
                    "Custom border-color style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-left-color", "rgba(171, 116, 213, 1)",
                    "Custom border-color style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-top-style", "solid",
                    "Custom border-style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-right-style", "solid",
                    "Custom border-style  for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-bottom-style", "solid",
                    "Custom border-style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-left-style", "solid",
                    "Custom border-style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-top-width", "1px",
                    "Custom border-width style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-right-width", "1px",
                    "Custom border-width style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-bottom-width", "1px",
                    "Custom border-width style for Fatal validation is not working on DateTime.");
                dtDateTimePickerWithRequiredValidation.AssertCustomValidationSyle("border-left-width", "1px",
                    "Custom border-width style for Fatal validation is not working on DateTime.");

                // The required picker gets a valid date only after its styles have been read.
                // Filling it sooner would remove the validation those checks depend on.
                dtDateTimePickerWithRequiredValidation.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08));

                // The fatal-rule picker still holds DateTime.Now from its last cycle, so its fatal
                // styling is active. The expected look is a gray background with a visible border
                // only at the bottom; the top, right and left colors are fully transparent.
                dtDateTimePickerWithFatalRuleValidation.AssertCustomValidationSyle("background-color", "rgba(214, 214, 214, 1)",
                      "Custom background-color style for validation is not working on DateTime with Fatal validation rule.");
                dtDateTimePickerWithFatalRuleValidation.AssertCustomValidationSyle("border-top-color", "rgba(255, 255, 255, 0)",
                    "Custom border-color style for Fatal validation is not working on DateTime with Fatal validation rule.");
                dtDateTimePickerWithFatalRuleValidation.AssertCustomValidationSyle("border-right-color", "rgba(255, 255, 255, 0)",
                    "Custom border-color style for Fatal validation is not working on DateTime with Fatal validation rule.");
                dtDateTimePickerWithFatalRuleValidation.AssertCustomValidationSyle("border-bottom-color", "rgba(0, 176, 240, 1)",
                    "Custom border-color style for Fatal validation is not working on DateTime with Fatal validation rule.");
                dtDateTimePickerWithFatalRuleValidation.AssertCustomValidationSyle("border-left-color", "rgba(255, 255, 255, 0)",
                    "Custom border-color style for Fatal validation is not working on DateTime with Fatal validation rule.");

                // Only the bottom border's style and width are checked, matching the one side
                // expected to have a visible color.
                dtDateTimePickerWithFatalRuleValidation.AssertCustomValidationSyle("border-bottom-style", "solid",
                    "Custom border-style for Fatal validation is not working on DateTime with Fatal validation rule.");
                dtDateTimePickerWithFatalRuleValidation.AssertCustomValidationSyle("border-bottom-width", "1px",
                    "Custom border-width style for Fatal validation is not working on DateTime with Fatal validation rule.");

                // After its styles are read, the picker gets a date before the limit and its
                // calendar is closed.
                dtDateTimePickerWithFatalRuleValidation.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08));
                dtDateTimePickerWithFatalRuleValidation.DateControl.CloseCalendar();


                // The warning picker's last value was also DateTime.Now, so its warning styling is
                // read. The expected look is a pale yellow background with the same purple solid
                // 1px border as the required picker.
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("background-color", "rgba(255, 255, 204, 1)",
                     "Custom background-color style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-top-color", "rgba(171, 116, 213, 1)",
                    "Custom border-color style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-right-color", "rgba(171, 116, 213, 1)",
                    "Custom border-color style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-bottom-color", "rgba(171, 116, 213, 1)",
                    "Custom border-color style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-left-color", "rgba(171, 116, 213, 1)",
                    "Custom border-color style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-top-style", "solid",
                    "Custom border-style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-right-style", "solid",
                    "Custom border-style  for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-bottom-style", "solid",
                    "Custom border-style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-left-style", "solid",
                    "Custom border-style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-top-width", "1px",
                    "Custom border-width style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-right-width", "1px",
                    "Custom border-width style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-bottom-width", "1px",
                    "Custom border-width style for Warning validation is not working on DateTime.");
                dtDateTimePickerWithWarningRuleValidation.AssertCustomValidationSyle("border-left-width", "1px",
                    "Custom border-width style for Warning validation is not working on DateTime.");


                // These two picks give the warning and fatal-via-flow pickers 2008 dates. With the
                // earlier 2008 picks on the required, fatal and custom-style pickers, the submit
                // button's validations are then expected to clear.
                dtDateTimePickerWithWarningRuleValidation.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08));
                dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.SelectDateTimeFromCalendar(new DateTime(2008, 08, 08, 05, 05, 05));
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerWithFatalRuleValidationAssumingOutComeTrue.WaitUntilAllValidationsGone(),
                    "Fatal validation rule via FLow is not working on DateTimePicker, the validation is stays on dateTime even after rule returns true.");

                // The submit button shows its own validation state, which must clear once the
                // pickers hold valid values.
                FrameworkUnitTestAssertion.Assert(btnSilverButtonSubmit.WaitUntilAllValidationsGone(),
                    "Fail : After removing validation from all date time picker control, validation on submit button is still present.");

                // Second submit, expected to move on to the next form, whose components are looked
                // up after the wait.
                btnSilverButtonSubmit.Click();
                page.WaitForFormSubmit();

                SilverDateTimePicker dtDateTimePickerComplexValidationCheckOnFormLoad = page.GetComponentByID<SilverDateTimePicker>("db90ffaa-5622-4138-904a-8b22b759133b");
                dtDateTimePickerComplexValidationCheckOnFormLoad.DateControl.Culture = Culture;
                dtDateTimePickerComplexValidationCheckOnFormLoad.TimeFormat = TimeFormat;
                SilverButton btnDateTimePickerComplexValidationCheckOnFormLoad = page.GetComponentByID<SilverButton>("fd06a352-fe3f-4555-b745-e1b92a5cf2f6");
                // The label set here is the same string passed to the button's
                // HasRequiredValidation below, so the button check looks for this picker's name.
                dtDateTimePickerComplexValidationCheckOnFormLoad.DataName = "DateTime Picker";
                FrameworkUnitTestAssertion.Assert(dtDateTimePickerComplexValidationCheckOnFormLoad.HasRequiredValidation(),
                    "Fail :Required validation is not shown on dateTimePicker on form load by run rule assuming outcome property .");
                FrameworkUnitTestAssertion.Assert(btnDateTimePickerComplexValidationCheckOnFormLoad.HasRequiredValidation("DateTime Picker"),
                    "Fail :Required validation is not shown on button for dateTimePicker on form load by run rule assuming outcome property.");

                // Picking the current date fills the required picker. Its validation must then
                // clear on both the picker and the button.
                dtDateTimePickerComplexValidationCheckOnFormLoad.DateControl.OpenCalendarAndSelectDate(DateTime.Now);

                FrameworkUnitTestAssertion.Assert(dtDateTimePickerComplexValidationCheckOnFormLoad.WaitUntilAllValidationsGone(),
                    "Fail : Required validation still shown on dateTimePicker even after selecting date for it.");
                FrameworkUnitTestAssertion.Assert(btnDateTimePickerComplexValidationCheckOnFormLoad.WaitUntilAllValidationsGone(),
                    "Fail : Required validation still shown on Button even after selecting date for dateTimePicker.");
            });
        }

        // Checks initial visibility and enabled state, show, hide, enable and disable driven by
        // rules and flows, and text colors of disabled pickers. It also checks values passed
        // through disabled pickers and states set from flow inputs on a group of pickers read at
        // the end.
        [TestMethod]
        public void VisibilityAndEnableDisableTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "a38c6b0f-a778-11e7-9c02-902b34cd2d01", UserId, Password);

                SilverDateTimePicker dtpInitialVisible = page.GetComponentByID<SilverDateTimePicker>("520b1998-5e2d-4362-a58b-8f70a29a90a0");
                SilverDateTimePicker dtpInitialHidden = page.GetComponentByID<SilverDateTimePicker>("36222a4b-9fd4-46ae-a324-83b39a8f12d8");
                SilverDateTimePicker dtpHiddenOnStartUpRule = page.GetComponentByID<SilverDateTimePicker>("518d747d-0a87-41d8-8969-dd59f49b5cf0");
                SilverDateTimePicker dtpInitialDisable = page.GetComponentByID<SilverDateTimePicker>("f6747e51-c467-4170-b157-7c9c566c7d46");
                SilverDateTimePicker dtpDisableViaFlow = page.GetComponentByID<SilverDateTimePicker>("7b5de8b8-3234-4fe9-9caf-8769f99fdf43");
                SilverDateTimePicker dtpInitialDisableViaStartUpRule = page.GetComponentByID<SilverDateTimePicker>("322bb0a8-7ddb-41b6-a139-d8cd6821eb1a");
                SilverDateTimePicker dtpDateFromInitialDisableViaStartRule = page.GetComponentByID<SilverDateTimePicker>("0a99ce90-e457-468a-8b61-049408d868b4");
                SilverDateTimePicker dtpScenarioEnableDisableTrigger = page.GetComponentByID<SilverDateTimePicker>("43f3832e-7550-45ae-ab74-5f24cb71d1f0");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("351ba5f6-e5b9-4f5b-8b18-e3e787720bbb");

                dtpInitialVisible.DateControl.Culture = Culture;
                dtpInitialHidden.DateControl.Culture = Culture;
                dtpHiddenOnStartUpRule.DateControl.Culture = Culture;
                dtpInitialDisable.DateControl.Culture = Culture;
                dtpDisableViaFlow.DateControl.Culture = Culture;
                dtpInitialDisableViaStartUpRule.DateControl.Culture = Culture;
                dtpDateFromInitialDisableViaStartRule.DateControl.Culture = Culture;
                dtpScenarioEnableDisableTrigger.DateControl.Culture = Culture;

                dtpInitialVisible.TimeFormat = TimeFormat;
                dtpInitialHidden.TimeFormat = TimeFormat;
                dtpHiddenOnStartUpRule.TimeFormat = TimeFormat;
                dtpInitialDisable.TimeFormat = TimeFormat;
                dtpDisableViaFlow.TimeFormat = TimeFormat;
                dtpInitialDisableViaStartUpRule.TimeFormat = TimeFormat;
                dtpDateFromInitialDisableViaStartRule.TimeFormat = TimeFormat;
                dtpScenarioEnableDisableTrigger.TimeFormat = TimeFormat;

                FrameworkUnitTestAssertion.Assert(dtpInitialVisible.IsLoaded, "DateTime Picker with static input is not loaded on the 'Validation Test Form'");

                // IsVisible is read once with no wait, so the hidden state must hold as soon as
                // the page is loaded.
                FrameworkUnitTestAssertion.Assert(dtpInitialHidden.IsVisible() == false,
                    "Initially Visible property is not working on DateTime Picker.");
                // A 2005 date on the visible picker must make the hidden picker appear within five
                // seconds. DateTime.Now on the same picker must hide it again.
                dtpInitialVisible.DateControl.OpenCalendarAndSelectDate(new DateTime(2005, 5, 5, 5, 5, 5));
                FrameworkUnitTestAssertion.Assert(dtpInitialHidden.IsVisibleWithWait(TimeSpan.FromSeconds(5)),
                    "Visibility rule is not working on DateTime Picker, DateTime is not visible even if rule returns True");
                dtpInitialVisible.DateControl.OpenCalendarAndSelectDate(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtpInitialHidden.IsHiddenWithWait(TimeSpan.FromSeconds(5)),
                   "Visibility rule is not working on DateTime Picker, DateTime is not Hide even if rule returns True.");

                // Tabbing out of the visible picker must hide the picker governed by a startup
                // rule.
                dtpInitialVisible.Tabout();
                FrameworkUnitTestAssertion.Assert(dtpHiddenOnStartUpRule.IsHiddenWithWait(TimeSpan.FromSeconds(5)),
                   "Visibility rule is not working on DateTime Picker, DateTime is not Hide even if rule returns True.");

                // The initially disabled state is also read once with no wait.
                FrameworkUnitTestAssertion.Assert(dtpInitialDisable.IsDisabled() == true,
                   "Initially Enable property is not working on DateTime Picker.");
                // The trigger picker gets a 2005 date, then focus leaves it and returns. The
                // initially disabled picker must become enabled within five seconds after that
                // sequence.
                dtpScenarioEnableDisableTrigger.DateControl.OpenCalendarAndSelectDate(new DateTime(2005, 5, 5, 5, 5, 5));
                dtpScenarioEnableDisableTrigger.Tabout();
                dtpScenarioEnableDisableTrigger.SetFocus();
                FrameworkUnitTestAssertion.Assert(dtpInitialDisable.IsEnabledWithWait(TimeSpan.FromSeconds(5)),
                    "Enable/Disable rule is not working on DateTime Picker, DateTime is not enable even if rule returns True");

                // A 2005 date is entered into the flow-disabled picker through the tooltip, then a
                // 2010 date is picked on the trigger picker. The flow-disabled picker must become
                // disabled within three seconds.
                dtpDisableViaFlow.DateControl.OpenToolTip(new DateTime(2005, 5, 5, 5, 5, 5));
                dtpScenarioEnableDisableTrigger.SelectDateTimeFromCalendar(new DateTime(2010, 5, 5, 8, 6, 7));
                FrameworkUnitTestAssertion.Assert(dtpDisableViaFlow.IsDisabledWithWait(TimeSpan.FromSeconds(3)),
                    "Enable/Disable rule is not working on DateTime Picker, DateTime is not disable even if rule returns True.");
                // This disabled picker's text is expected to be fully transparent, rgba(255, 255,
                // 255, 0).
                dtpDisableViaFlow.AssertTextBoxStyle("color", "rgba(255, 255, 255, 0)",
                    "Fail: Expected color of initiallyDisableDateTime should transparent(rgba(255, 255, 255, 0))");

                // A value picked here must pass through disabled pickers. Both the initially
                // disabled picker and the picker disabled at startup must show 2016-08-05
                // 20:33:20.
                dtpDateFromInitialDisableViaStartRule.SelectDateTimeFromCalendar(new DateTime(2016, 8, 5, 20, 33, 20));

                FrameworkUnitTestAssertion.Assert(dtpInitialDisable.DateControl.HasDateTimeValue(new DateTime(2016, 8, 5, 20, 33, 20)),
                    "disableViaStartUpRuleDateTime does not have expected value when it is disabled, after passing from DateTimeProducer . Expected DateTime:'" + new DateTime(2016, 8, 5, 20, 33, 20) + "' Getting:'" + dtpInitialDisable.DateControl.Value + "'");

                FrameworkUnitTestAssertion.Assert(dtpInitialDisableViaStartUpRule.DateControl.HasDateTimeValue(new DateTime(2016, 8, 5, 20, 33, 20)),
                    "dateTimePickerConsumer does not have expected value, after passing from initiallyDisableDate which is disabled. Expected DateTime :'" + new DateTime(2016, 8, 5, 20, 33, 20) + "' Getting:'" + dtpInitialDisableViaStartUpRule.DateControl.Value + "'");

                // This disabled picker's text must be green, unlike the transparent text checked
                // on the flow-disabled picker.
                dtpInitialDisable.AssertTextBoxStyle("color", "rgba(0, 128, 0, 1)",
                    "Fail: Expected css property - color of disableViaStartUpRuleDate as rgba(0, 128, 0, 1))");

                // These four pickers are looked up only after the steps above. Culture and
                // TimeFormat are set on them before their states are read.
                SilverDateTimePicker dtpEnableFormFlowInput = page.GetComponentByID<SilverDateTimePicker>("bc8aab0f-4976-402c-a919-d08f65f544c6");
                SilverDateTimePicker dtpDisableFormFlowInput = page.GetComponentByID<SilverDateTimePicker>("ef8958fa-4722-4244-a8dd-0b39a6364258");
                SilverDateTimePicker dtpHideFormFlowInput = page.GetComponentByID<SilverDateTimePicker>("58578b0b-3e56-4ee7-9a74-18ba057d9bd3");
                SilverDateTimePicker dtpVisibleFormFlowInput = page.GetComponentByID<SilverDateTimePicker>("b8538148-37e5-40ec-b88a-23f97ac0c0d8");

                dtpEnableFormFlowInput.DateControl.Culture = Culture;
                dtpDisableFormFlowInput.DateControl.Culture = Culture;
                dtpHideFormFlowInput.DateControl.Culture = Culture;
                dtpVisibleFormFlowInput.DateControl.Culture = Culture;
                dtpEnableFormFlowInput.TimeFormat = TimeFormat;
                dtpDisableFormFlowInput.TimeFormat = TimeFormat;
                dtpHideFormFlowInput.TimeFormat = TimeFormat;
                dtpVisibleFormFlowInput.TimeFormat = TimeFormat;

                // Each state here is read once, with no wait.
                FrameworkUnitTestAssertion.Assert(!dtpDisableFormFlowInput.IsDisabled(),
                    "Fail : Given true to its FlowInput then also dateTimePickerEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!dtpHideFormFlowInput.IsVisible(),
                    "Fail : Given false to its FlowInput then also dateTimePickerHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(dtpVisibleFormFlowInput.IsDisabled(),
                    "Fail : Given false to its FlowInput then also dateTimePickerDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(dtpEnableFormFlowInput.IsVisible(),
                    "Fail : Given true to its FlowInput then also dateTimePickerVisibleFromFlowData is not visible on form ");
            });
        }

        // Checks four key triggers, one per picker. A typed key moves focus to a button, runs
        // validation, runs a control action that shows required validation, or runs a data flow.
        [TestMethod]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "ce83e1ab-a80c-11e7-9c02-902b34cd2d01", UserId, Password);

                SilverDateTimePicker dtWithGotoControlTrigger = page.GetComponentByID<SilverDateTimePicker>("770fba9d-9956-4ca8-ac25-89df4c8ee173");
                SilverDateTimePicker dtWithActionControlTrigger = page.GetComponentByID<SilverDateTimePicker>("8c3a1a29-012d-422a-9c98-0dd280b202fe");
                SilverDateTimePicker dtWithValidationTrigger = page.GetComponentByID<SilverDateTimePicker>("f5eec9d5-989c-412b-9db2-867cc726e3a3");
                SilverDateTimePicker dtWithDataFlowTrigger = page.GetComponentByID<SilverDateTimePicker>("7e481e2d-3a35-4352-8312-e1c062da405e");
                SilverButton btnInitiallyVisibleButton = page.GetComponentByID<SilverButton>("88c8595d-1586-409c-a4b2-09ff34c47227");

                dtWithGotoControlTrigger.DateControl.Culture = Culture;
                dtWithActionControlTrigger.DateControl.Culture = Culture;
                dtWithValidationTrigger.DateControl.Culture = Culture;
                dtWithDataFlowTrigger.DateControl.Culture = Culture;

                dtWithGotoControlTrigger.TimeFormat = TimeFormat;
                dtWithActionControlTrigger.TimeFormat = TimeFormat;
                dtWithValidationTrigger.TimeFormat = TimeFormat;
                dtWithDataFlowTrigger.TimeFormat = TimeFormat;

                FrameworkUnitTestAssertion.Assert(dtWithGotoControlTrigger.IsLoaded, "DateTime Picker with 'GoTo Control trigger' is not loaded on the 'Key Triggers Test Form'");

                // Focus is set first so the typed key lands in this picker. The trigger must then
                // leave the button active.
                dtWithGotoControlTrigger.SetFocus();
                dtWithGotoControlTrigger.AppendText("A");
                FrameworkUnitTestAssertion.Assert(btnInitiallyVisibleButton.IsActive(),
                    "'GoTo Control trigger' is not working on DateTime Picker.");

                // Typing C runs validation on the picker's current value, which must break the
                // 09/09/2009 limit.
                dtWithValidationTrigger.SetFocus();
                dtWithValidationTrigger.AppendText("C");
                FrameworkUnitTestAssertion.Assert(dtWithValidationTrigger.HasValidationWithMessage("Date must be less than 09/09/2009"),
                    "'Run Validation key trigger' is not working on DateTime Picker.");

                // A 2008 date clears that validation before the next trigger is tried.
                dtWithValidationTrigger.SelectDateTimeFromCalendar(new DateTime(2008, 8, 8, 8, 8, 8));

                // The action picker is emptied first, so the action fired by typing B finds it
                // empty and must show required validation. DataName is set before the check, as
                // elsewhere in this file.
                dtWithActionControlTrigger.ClearUsingCalendar();
                dtWithActionControlTrigger.SetFocus();
                dtWithActionControlTrigger.AppendText("B");
                dtWithActionControlTrigger.DataName = "Trigger Action DateTime Picker";
                FrameworkUnitTestAssertion.Assert(dtWithActionControlTrigger.HasRequiredValidation(),
                    "'Trigger Action key trigger' is not working on DateTime Picker.");

                // Filled with the current date, so its required validation is gone before the
                // data-flow trigger runs.
                dtWithActionControlTrigger.SelectDateTimeFromCalendar(DateTime.Now);

                // Typing D runs a data flow that must write 2010-07-15 19:48:24, the same value
                // the flows in DataFlowTest produce.
                dtWithDataFlowTrigger.SetFocus();
                dtWithDataFlowTrigger.AppendText("D");
                dtWithDataFlowTrigger.DateControl.IsDateTimeSameAs(DateTime.Now);
                FrameworkUnitTestAssertion.Assert(dtWithDataFlowTrigger.DateControl.HasDateTimeValue(new DateTime(2010, 07, 15, 19, 48, 24)),
                    "'Run DataFlow key trigger' is not working on DateTime Picker.");
            });
        }

        // Reads computed CSS values of the text box, calendar icon, calendar, time slider and
        // outer layer of pickers. It compares them with a form-level font, a control-level style
        // and a CSS class style.
        [TestMethod]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "51e843b5-ba52-11e7-9c04-902b34cd2d01", UserId, Password);

                SilverDateTimePicker dtWithFormLevelStyle = page.GetComponentByID<SilverDateTimePicker>("e7211fe2-5ead-4ec1-a080-4c89bc692ba9");
                SilverDateTimePicker dtWithControlLevelStyle = page.GetComponentByID<SilverDateTimePicker>("23390f07-cfb2-421a-bfbe-1944e766e7a0");
                SilverDateTimePicker dtWithCssClassStyle = page.GetComponentByID<SilverDateTimePicker>("33251995-942b-49b2-9eb2-1bf9a9935934");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("12a9c2bb-331e-4f78-9015-390ddddfeabd");

                FrameworkUnitTestAssertion.Assert(dtWithFormLevelStyle.IsLoaded, "Date Picker is not loaded on the 'Display Attribute Test Form'");

                // Font family goes through HasFontFamily rather than an exact style string. The
                // message includes the font-family actually read from the text box.
                FrameworkUnitTestAssertion.Assert(dtWithFormLevelStyle.HasFontFamily("Verdana"),
                    "Form Font is not working on DateTime Picker. Expected font-family:'Verdana', Getting:" + dtWithFormLevelStyle.GetTextBoxStyle("font-family"));
                dtWithFormLevelStyle.AssertTextBoxStyle("font-size", "15px",
                    "Form Font is not working on DateTime Picker.");

                FrameworkUnitTestAssertion.Assert(dtWithControlLevelStyle.HasFontFamily("Comic Sans MS"),
                   "Custom style at control level is not working on DateTime Picker. Expected font-family:'Comic Sans MS', Getting:" + dtWithControlLevelStyle.GetTextBoxStyle("font-family"));
                dtWithControlLevelStyle.AssertTextBoxStyle("font-size", "20px",
                    "Custom style at control level is not working on DateTime Picker.");
                dtWithControlLevelStyle.AssertTextBoxStyle("color", "rgba(93, 212, 255, 1)",
                    "Custom style at control level is not working on DateTime Picker.");
                // Control-level style is also checked for italic, weight 700 and underline. The
                // weight is compared as the number 700, not as a word.
                dtWithControlLevelStyle.AssertTextBoxStyle("font-style", "italic", "Custom style at control level is not working on DateTime Picker.");
                dtWithControlLevelStyle.AssertTextBoxStyle("font-weight", "700", "Custom style at control level is not working on DateTime Picker.");
                dtWithControlLevelStyle.AssertTextBoxStyle("text-decoration", "underline", "Custom style at control level is not working on DateTime Picker.");

                // For the text box, icon, calendar and slider, each border side is checked for
                // color, style and width separately, twelve border checks per element.
                dtWithCssClassStyle.AssertTextBoxStyle("border-top-color", "rgba(71, 66, 221, 1)",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-right-color", "rgba(71, 66, 221, 1)",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-bottom-color", "rgba(71, 66, 221, 1)",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-left-color", "rgba(71, 66, 221, 1)",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-top-style", "solid",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-right-style", "solid",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-bottom-style", "solid",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-left-style", "solid",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-top-width", "1px",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-right-width", "1px",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-bottom-width", "1px",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("border-left-width", "1px",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("background-color", "rgba(175, 174, 178, 1)",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("font-size", "15px",
                    "Custom css class style is not working on DateTime Picker input box.");
                dtWithCssClassStyle.AssertTextBoxStyle("color", "rgba(219, 163, 43, 1)",
                    "Custom css class style is not working on DateTime Picker input box.");

                // The icon, calendar and slider are expected to share a dark green solid 1px
                // border and a yellow background, rgba(255, 255, 0, 1).
                dtWithCssClassStyle.AssertCalendarIconStyle("border-top-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-right-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-bottom-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-left-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-top-style", "solid",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-right-style", "solid",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-bottom-style", "solid",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-left-style", "solid",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-top-width", "1px",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-right-width", "1px",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-bottom-width", "1px",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("border-left-width", "1px",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");
                dtWithCssClassStyle.AssertCalendarIconStyle("background-color", "rgba(255, 255, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar Icon.");

                dtWithCssClassStyle.AssertCalendarStyle("border-top-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-right-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-bottom-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-left-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-top-style", "solid",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-right-style", "solid",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-bottom-style", "solid",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-left-style", "solid",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-top-width", "1px",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-right-width", "1px",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-bottom-width", "1px",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("border-left-width", "1px",
                    "Custom css class style is not working on DateTime Picker Calendar.");
                dtWithCssClassStyle.AssertCalendarStyle("background-color", "rgba(255, 255, 0, 1)",
                    "Custom css class style is not working on DateTime Picker Calendar.");

                dtWithCssClassStyle.AssertSliderStyle("border-top-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-right-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-bottom-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-left-color", "rgba(0, 100, 0, 1)",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-top-style", "solid",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-right-style", "solid",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-bottom-style", "solid",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-left-style", "solid",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-top-width", "1px",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-right-width", "1px",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-bottom-width", "1px",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("border-left-width", "1px",
                    "Custom css class style is not working on DateTime Picker time slider.");
                dtWithCssClassStyle.AssertSliderStyle("background-color", "rgba(255, 255, 0, 1)",
                    "Custom css class style is not working on DateTime Picker time slider.");

                // The layer is checked only for border width and for the brown color rgba(165, 42,
                // 42, 1) on each side, not for border style or background.
                dtWithCssClassStyle.AssertLayerStyle("border-top-width", "1px",
                    "Custom css class style as Layer 'Border width' is not working on DateTime Picker.");
                dtWithCssClassStyle.AssertLayerStyle("border-right-width", "1px",
                    "Custom css class style as Layer 'Border width' is not working on DateTime Picker.");
                dtWithCssClassStyle.AssertLayerStyle("border-bottom-width", "1px",
                    "Custom css class style as Layer 'Border width' is not working on DateTime Picker.");
                dtWithCssClassStyle.AssertLayerStyle("border-left-width", "1px",
                    "Custom css class style as Layer 'Border width' is not working on DateTime Picker.");
                dtWithCssClassStyle.AssertLayerStyle("border-top-color", "rgba(165, 42, 42, 1)", "Custom css class style as Layer 'Border color' is not working on DateTime Picker.");
                dtWithCssClassStyle.AssertLayerStyle("border-right-color", "rgba(165, 42, 42, 1)", "Custom css class style as Layer 'Border color' is not working on DateTime Picker.");
                dtWithCssClassStyle.AssertLayerStyle("border-bottom-color", "rgba(165, 42, 42, 1)", "Custom css class style as Layer 'Border color' is not working on DateTime Picker.");
                dtWithCssClassStyle.AssertLayerStyle("border-left-color", "rgba(165, 42, 42, 1)", "Custom css class style as Layer 'Border color' is not working on DateTime Picker.");
            });
        }

        // For each phrase, types it into a picker and checks that the suggestion tooltip opens and
        // proposes the expected date. It then accepts the suggestion with Enter, checks the
        // picker's value, and checks that a calendar pick still works afterwards.
        [TestMethod]
        public void ToolTipTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "8dbdd253-a82f-11e7-9c02-902b34cd2d01", UserId, Password);
                // Taken once, before any case runs, so firstofnextmonth and nextmonth both use the
                // month from this moment. AddMonths(1) clamps to the last valid day, so starting
                // from a 31st before a 30-day month the nextmonth case expects the 30th.
                DateTime nextMonthsDate = DateTime.Today.AddMonths(1);
                SilverDateTimePicker dtpWithToolTipSuggesstion = page.GetComponentByID<SilverDateTimePicker>("cd03c566-49cb-4137-ba27-aeab2a7ce2a9");
                SilverDateTimePicker dtpWithConfigSuggesstion = page.GetComponentByID<SilverDateTimePicker>("2520b340-ffc1-41a8-9623-186ea6b17184");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("2b2fd492-e927-417b-8d38-b80c2b7471df");

                FrameworkUnitTestAssertion.Assert(dtpWithToolTipSuggesstion.IsLoaded, "DateTime Picker is not loaded on the 'ToolTip Test Form'");
                dtpWithToolTipSuggesstion.DateControl.Culture = Culture;
                dtpWithConfigSuggesstion.DateControl.Culture = Culture;
                dtpWithToolTipSuggesstion.TimeFormat = TimeFormat;
                dtpWithConfigSuggesstion.TimeFormat = TimeFormat;

                // Built from the same Culture name the pickers receive, so the date separator
                // spliced into the typed text matches the pickers' culture.
                CultureInfo currentCulture = CultureInfo.CreateSpecificCulture(Culture);

                // Maps typed text to a function that yields the expected date. Each key must be
                // unique, since the initializer adds them one at a time and a duplicate would
                // throw. Keys starting with DateTime.Now are formatted by string concatenation
                // with the thread's current culture. Known-result keys have fixed answers, for
                // example "jan 2 12 6:5:4" gives 2012-01-02 06:05:04 and "01012015" gives
                // 2015-01-01 00:00:00.
                var tooltipTestCases = new Dictionary<string, Func<DateTime>>()
                {
                   {"yesterday", ()=> { var dt = DateTime.Now.AddDays(-1); var time = DateTime.Now; return new DateTime(dt.Year, dt.Month, dt.Day, time.Hour, time.Minute, time.Second); }},
                   {"today", ()=> DateTime.Now},
                   {"tomorrow",()=>{var dt = DateTime.Now.AddDays(1); var time = DateTime.Now; return new DateTime(dt.Year, dt.Month, dt.Day, time.Hour, time.Minute, time.Second);}},
                   {"now",()=>DateTime.Now},
                   {"lastweek",()=>DateTime.Today.AddDays(-7).Add(new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second))},
                   {"nextweek",()=>DateTime.Today.Add(new TimeSpan(7, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second))},
                   {"firstofnextmonth",()=>new DateTime(nextMonthsDate.Year, nextMonthsDate.Month, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second)},
                   {"nextmonth",()=>new DateTime(nextMonthsDate.Year, nextMonthsDate.Month, nextMonthsDate.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second)},
                   {"2hoursago",()=>DateTime.Now.Subtract(new TimeSpan(0,2,0,0))},
                   {"2hourslater",()=>DateTime.Now.Add(new TimeSpan(0,2,0,0))},
                   {"2daysago",()=>DateTime.Now.Subtract(new TimeSpan(2,0,0,0))},
                   {"2dayslater",()=>DateTime.Now.Add(new TimeSpan(2,0,0,0))},

                   {DateTime.Now+"+2days",()=>DateTime.Now.AddDays(2)},
                   {DateTime.Now+"-2days",()=>DateTime.Now.AddDays(-2)},
                   {DateTime.Now+"+2weeks",()=>DateTime.Now.AddDays(14)},
                   {DateTime.Now+"-2weeks",()=>DateTime.Now.AddDays(-14)},
                   {DateTime.Now+"+2months",()=>DateTime.Now.AddMonths(2)},
                   {DateTime.Now+"-2months",()=>DateTime.Now.AddMonths(-2)},
                   {DateTime.Now+"+2hrs",()=>DateTime.Now.Add(new TimeSpan(0,2,0,0))},
                   {DateTime.Now+"-2hrs",()=>DateTime.Now.Subtract(new TimeSpan(0,2,0,0))},

                   // Known results

                   {"1 jan 2015 5:6 AM",()=>new DateTime(2015, 1, 1, 5, 06, 00)},
                   {"1"+currentCulture.DateTimeFormat.DateSeparator+"1"+currentCulture.DateTimeFormat.DateSeparator+"15 5:06 PM",()=>new DateTime(2015, 1, 1, 17, 06, 00)},
                   {"january 12 1972 5:05:23 AM",()=>new DateTime(1972, 1, 12, 5,05, 23)},
                   {"5"+currentCulture.DateTimeFormat.DateSeparator+"5"+currentCulture.DateTimeFormat.DateSeparator+"13 5:05:4",()=>new DateTime(2013, 5, 5, 5,05, 4)},
                   {"jan 2 12 6:5:4",()=>new DateTime(2012, 1, 2, 6, 5, 4)},
                   {"12"+currentCulture.DateTimeFormat.DateSeparator+"12"+currentCulture.DateTimeFormat.DateSeparator+"15 7 AM",()=>new DateTime(2015, 12, 12, 7, 0, 0)},
                   {"01012015",()=>new DateTime(2015, 1, 1, 0, 0, 0)},
                   {"0101",()=>{return new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0);} },
                   {"010115",()=>new DateTime(2015, 1, 1, 0, 0, 0)},
                   {"midnight",()=>{var time = DateTime.Now; return new DateTime(time.Year, time.Month, time.Day, 0, 0, 0);}},
                   {"noon",()=>{var time= DateTime.Now; return new DateTime(time.Year, time.Month, time.Day, 12, 0, 0);}},
                   {"12amyesterday",()=>{var dt = DateTime.Now.AddDays(-1); return new DateTime(dt.Year, dt.Month, dt.Day, 0,0,0);}},
                   {"12pmyesterday",()=>{var dt = DateTime.Now.AddDays(-1); return new DateTime(dt.Year, dt.Month, dt.Day, 12,0,0);}},
                   {"12pmtomorrow",()=>{var dt = DateTime.Now.AddDays(1); return new DateTime(dt.Year, dt.Month, dt.Day, 12,0,0);}},
                   {"12amtomorrow",()=>{var dt = DateTime.Now.AddDays(1); return new DateTime(dt.Year, dt.Month, dt.Day, 0,0,0);}},
                   {"12am",()=>{var dt = DateTime.Now; return new DateTime(dt.Year, dt.Month, dt.Day, 0,0,0);}},
                   {"12pm",()=>{var dt = DateTime.Now; return new DateTime(dt.Year, dt.Month, dt.Day, 12,0,0);}}
                };

                // index alternates the picker: even positions 0, 2, 4 and so on use the
                // config-suggestion picker, and odd positions use the tooltip-suggestion picker,
                // in the order the Dictionary enumerates.
                int index = 0;
                foreach (var pair in tooltipTestCases)
                {
                    SilverDateTimePicker dtp = dtpWithToolTipSuggesstion;
                    if (index % 2 == 0)
                        dtp = dtpWithConfigSuggesstion;

                    // The text is entered before pair.Value() is called, so relative expectations
                    // are computed after typing, close to when the picker reads the text. For
                    // lastweek at 14:05:09 on day D, the expected value is D minus 7 days at
                    // 14:05:09.
                    dtp.DateControl.OpenToolTipForText(pair.Key);
                    DateTime expectedDate = pair.Value();
                    FrameworkUnitTestAssertion.Assert(dtp.DateControl.SuggestionTooltip.IsToolTipOpened(),
                        "DateTime Picker suggestion toolTip is not opened for text '" + pair.Key + "'");
                    // Compares the tooltip's proposal with expectedDate. For example, "12/12/15 7
                    // AM" must give 2015-12-12 07:00:00, and "0101" must give January 1 of the
                    // current year at midnight.
                    FrameworkUnitTestAssertion.Assert(dtp.DateControl.ToolTipHasSuggestion(expectedDate),
                        "Suggested DateTime on suggestion toolTip is not correct for text '" + pair.Key + "'. Expected: '" + expectedDate + "' Getting:'" + dtp.DateControl.GetSuggestedDateTime() + "'");
                    // Enter accepts the suggestion. The picker itself, not just the tooltip, must
                    // then hold the expected date.
                    dtp.AppendText(Keys.Enter);
                    dtp.DateControl.IsDateTimeSameAs(dtp.DateControl.Value);
                    FrameworkUnitTestAssertion.Assert(dtp.DateControl.HasDateTimeValue(expectedDate),
                        "Unable to select date from tool tip using Tab key for text '" + pair.Key + "'. Expected:'" + expectedDate + "' Getting:'" + dtp.DateControl.Value + "'");
                    //Change date by selecting from calendar
                    dtp.SelectDateTimeFromCalendar(DateTime.Now);
                    dtp.DateControl.IsDateTimeSameAs(expectedDate);
                    // A calendar pick of the current moment follows each accepted suggestion, so
                    // the next case on that picker starts from a value set through the calendar.
                    // DateTime.Now is read again for this comparison.
                    FrameworkUnitTestAssertion.Assert(dtp.DateControl.HasDateTimeValue(DateTime.Now),
                        "Unable to select date from calendar after selecting date from suggestion tool tip using Tab key for text '" + pair.Key + "'. Expected:'" + DateTime.Now + "' Getting:'" + dtp.DateControl.Value + "'");
                    // Incremented at the end of each pass, so it equals the number of cases
                    // already run.
                    index++;
                }
            });
        }

        // Opens the same flow and pickers as ToolTipTest but types text that must not parse. It
        // checks that the tooltip reports an invalid format, that Enter leaves the previous value
        // in place, and that a calendar pick still works afterwards.
        [TestMethod]
        public void ToolTipNegativeTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "8dbdd253-a82f-11e7-9c02-902b34cd2d01", UserId, Password);
                // Taken once. Every calendar pick in the loop uses its year, month and time of
                // day, with only the day changing.
                DateTime validDate = DateTime.Now;
                SilverDateTimePicker dtpWithToolTipSuggesstion = page.GetComponentByID<SilverDateTimePicker>("cd03c566-49cb-4137-ba27-aeab2a7ce2a9");
                SilverDateTimePicker dtpWithConfigSuggesstion = page.GetComponentByID<SilverDateTimePicker>("2520b340-ffc1-41a8-9623-186ea6b17184");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("2b2fd492-e927-417b-8d38-b80c2b7471df");
                FrameworkUnitTestAssertion.Assert(dtpWithToolTipSuggesstion.IsLoaded, "DateTime Picker is not loaded on the 'ToolTip Test Form'");
                dtpWithToolTipSuggesstion.DateControl.Culture = Culture;
                dtpWithConfigSuggesstion.DateControl.Culture = Culture;
                dtpWithToolTipSuggesstion.TimeFormat = TimeFormat;
                dtpWithConfigSuggesstion.TimeFormat = TimeFormat;
                // Holds 24 entries: 23 phrases from ToolTipTest with characters appended, plus one
                // plain word. Text that starts like a valid phrase must therefore still be
                // reported as invalid.
                string[] testCases = {
                    "01012015"+"sdf" ,
                    "0101"+"sdf",
                    "010115"+"sd",
                    "now"+"ff",
                    "midnight"+"dfsgf",
                    "noon"+"dfg",
                    "12amyesterday"+"ddd",
                    "12pmyesterday" + "dfg",
                    "12pmtomorrow"+"sdfsd",
                    "12amtomorrow"+"saff",
                    "12am"+"dfg",
                    "12pm"+"sdff",
                    "yesterday"+"dffds",
                    "today"+"sadf",
                    "tomorrow"+"safdf",
                    "lastweek"+"sdf",
                    "nextweek"+"654546",
                    "firstofnextmonth"+"sdf",
                    "nextmonth"+"465564",
                    "2hoursago"+"aa",
                    "2hourslater"+"45",
                    "2daysago"+"@#",
                    "jordan",
                    "2dayslater"+"sdf"
                };

                // i runs from 1 to 24 and doubles as the day of the month picked below. Odd i uses
                // the tooltip-suggestion picker and even i the config picker, so one picker gets
                // days 1, 3, 5 and so on and the other days 2, 4, 6 and so on. Every month has at
                // least 28 days, so more than 28 cases could give an invalid day and an
                // ArgumentOutOfRangeException from the DateTime constructor.
                for (int i = 1; i <= testCases.Length; i++)
                {
                    SilverDateTimePicker dtp = dtpWithToolTipSuggesstion;
                    if (i % 2 == 0)
                        dtp = dtpWithConfigSuggesstion;


                    // Read before typing, because a rejected suggestion must leave exactly this
                    // value in place.
                    DateTime beforeToolTipDate = dtp.DateControl.Value;
                    dtp.DateControl.OpenToolTipForText(testCases[i - 1]);
                    FrameworkUnitTestAssertion.Assert(dtp.DateControl.SuggestionTooltip.IsToolTipOpened(),
                        "DateTime Picker suggestion toolTip is not opened for text '" + testCases[i - 1] + "'");
                    FrameworkUnitTestAssertion.Assert(dtp.ToolTipHasInvalidDateFormatSuggestion(),
                        "Suggestion on toolTip is not correct for text '" + testCases[i - 1] + "'. Expected: 'Invalid Date Format' Getting:'" + dtp.DateControl.SuggestionTooltip.GetFirstOrDefaultSuggestion() + "'");
                    dtp.AppendText(Keys.Enter);
                    dtp.DateControl.IsDateTimeSameAs(DateTime.MinValue);
                    FrameworkUnitTestAssertion.Assert(dtp.DateControl.HasDateTimeValue(beforeToolTipDate),
                        "DateTimePicker must retain the previous valid DateTime value in case of Invalid suggestion toolTip. Expected:'" + beforeToolTipDate + "' Getting:'" + dtp.DateControl.Value + "'");
                    //Change date by selecting from calendar
                    DateTime selectionDateTime = new DateTime(validDate.Year, validDate.Month, i, validDate.Hour, validDate.Minute, validDate.Second);
                    // Each pick lands on a day the picker has not held in this loop. For i = 3
                    // with validDate at 14:05:09, the pick is day 3 of validDate's month at
                    // 14:05:09.
                    dtp.SelectDateTimeFromCalendar(selectionDateTime);
                    FrameworkUnitTestAssertion.Assert(dtp.DateControl.HasDateTimeValue(selectionDateTime),
                        "Unable to select date from calendar after Invalid suggestion tool tip appear. Expected:'" + selectionDateTime + "' Getting:'" + dtp.DateControl.Value + "'");
                }
            });
        }

        // Checks that outcome rules run on value change, on exit and on focus move the flow to its
        // next form, returning each time with the Previous button. A last value-change case is
        // followed by a check that the Previous button becomes visible within two seconds.
        [TestMethod]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "20c744b5-187d-11e8-9c1c-902b34b3f4ae", UserId, Password);
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("1e00f647-e913-4b26-9c2d-da0851e1d621");
                SilverDateTimePicker dtWithOutcomeRuleOnValueChange = page.GetComponentByID<SilverDateTimePicker>("ad439aa3-2541-405b-94a3-77ffb08bf9de");
                FrameworkUnitTestAssertion.Assert(dtWithOutcomeRuleOnValueChange.IsLoaded, "Date Time Picker which run outcome rule on value change is not loaded on 'OutcomeRuleTestForm'");
                dtWithOutcomeRuleOnValueChange.DateControl.Culture = Culture;
                dtWithOutcomeRuleOnValueChange.TimeFormat = TimeFormat;
                // Passes false as a second argument, as the later value-change case does; the exit
                // case uses the one-argument form. The pick is followed by a wait for a form
                // submit, since the rule is expected to move the flow on.
                dtWithOutcomeRuleOnValueChange.SelectDateTimeFromCalendar(new DateTime(2009, 09, 09, 14, 20, 20), false);
                page.WaitForFormSubmit();
                // The Previous button is looked up again after each wait, because each submit
                // shows a different form.
                var btnPrevious = page.GetComponentByID<SilverPreviousButton>("77da106c-d9cd-4392-807f-b2fbd49d90d9");
                btnPrevious.Click();
                page.WaitForFormSubmit();

                SilverDateTimePicker dtWithOutcomeRuleOnExit = page.GetComponentByID<SilverDateTimePicker>("3758413c-c8a1-49fe-91a9-a86951efbce8");
                dtWithOutcomeRuleOnExit.DateControl.Culture = Culture;
                dtWithOutcomeRuleOnExit.TimeFormat = TimeFormat;
                FrameworkUnitTestAssertion.Assert(dtWithOutcomeRuleOnExit.IsLoaded, "Date Time Picker which triggers outcome rule on exit is not loaded on 'OutcomeRuleTestForm'");
                // In the exit case the pick is followed by Tabout, which leaves the picker and is
                // what the rule runs on.
                dtWithOutcomeRuleOnExit.SelectDateTimeFromCalendar(new DateTime(2009, 09, 08, 11, 20, 20));
                dtWithOutcomeRuleOnExit.Tabout();
                page.WaitForFormSubmit();
                btnPrevious = page.GetComponentByID<SilverPreviousButton>("77da106c-d9cd-4392-807f-b2fbd49d90d9");
                btnPrevious.Click();
                page.WaitForFormSubmit();

                SilverDateTimePicker dtWithOutcomeRuleOnFocus = page.GetComponentByID<SilverDateTimePicker>("bd44dd08-0529-483a-9258-0484be208c3e");
                dtWithOutcomeRuleOnFocus.DateControl.Culture = Culture;
                dtWithOutcomeRuleOnFocus.TimeFormat = TimeFormat;
                FrameworkUnitTestAssertion.Assert(dtWithOutcomeRuleOnFocus.IsLoaded, "Date Time Picker which triggers outcome rule on focus is not loaded on 'OutcomeRuleTestForm'");
                // Only focusing the picker is expected to fire this rule and the form submit that
                // follows.
                dtWithOutcomeRuleOnFocus.SetFocus();
                page.WaitForFormSubmit();
                btnPrevious = page.GetComponentByID<SilverPreviousButton>("77da106c-d9cd-4392-807f-b2fbd49d90d9");
                btnPrevious.Click();
                page.WaitForFormSubmit();

                SilverDateTimePicker dtWithOutcomeRuleFalse = page.GetComponentByID<SilverDateTimePicker>("3df24907-0010-4aa3-b64d-0e2798f282ee");
                dtWithOutcomeRuleFalse.DateControl.Culture = Culture;
                dtWithOutcomeRuleFalse.TimeFormat = TimeFormat;
                FrameworkUnitTestAssertion.Assert(dtWithOutcomeRuleFalse.IsLoaded, "Date Time Picker which triggers outcome rule on value change is not loaded on 'OutcomeRuleTestForm'");
                dtWithOutcomeRuleFalse.SelectDateTimeFromCalendar(new DateTime(2009, 09, 09, 11, 20, 20), false);
                page.WaitForFormSubmit();
                btnPrevious = page.GetComponentByID<SilverPreviousButton>("77da106c-d9cd-4392-807f-b2fbd49d90d9");
                FrameworkUnitTestAssertion.Assert(btnPrevious.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Outcome rule does when Run Rule on value change is true.");
            });
        }

        // Reads and sets the calendar's time slider on the static picker, whose value starts at
        // 2017-09-26 20:35:20. Setting a time changes only the time of day, keeping the date and
        // setting seconds to 0. The method is virtual, so a derived fixture can replace it.
        [TestMethod]
        public virtual void TimeSliderTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "7cf3029f-a2cb-11e7-9c02-902b34cd2d01", UserId, Password);
                SilverDateTimePicker dtpWithStaticInput = page.GetComponentByID<SilverDateTimePicker>("2785f7ea-1e60-4167-943d-d634af9bf218");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("82bb0d87-8891-4f24-83c8-754dab8f8b2c");
                dtpWithStaticInput.DateControl.Culture = Culture;
                dtpWithStaticInput.TimeFormat = TimeFormat;
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.IsLoaded, "DateTimePicker with static input is not loaded on 'Basic Test Form' inside 'SilverDateTimePicker' folder");

                //Check if time slider is getting populated from current date time picker control value
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.CalendarTimeSlider.Time == new TimeSpan(20, 35, 0),
                    "Time slider value is incorrect initially. Expected: '" + new TimeSpan(20, 35, 0) + "' Getting:'" + dtpWithStaticInput.CalendarTimeSlider.Time + "' ");
                // The picker holds 20:35:20, but the slider's Time is expected as 20:35:00, so the
                // slider carries hours and minutes only. Hour and Minute read those same two parts
                // separately.
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.CalendarTimeSlider.Hour == 20,
                    "Time slider selected hour value is incorrect initially. Expected: '20' Getting:'" + dtpWithStaticInput.CalendarTimeSlider.Hour + "' ");
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.CalendarTimeSlider.Minute == 35,
                    "Time slider selected minute value is incorrect initially. Expected: '35' Getting:'" + dtpWithStaticInput.CalendarTimeSlider.Minute + "' ");

                //Set time from time slider textbox
                dtpWithStaticInput.CalendarTimeSlider.Time = new TimeSpan(12, 15, 0);
                // Setting Time to 12:15 must give 2017-09-26 12:15:00. The date is kept, and the
                // start value's 20 seconds become 0.
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.DateControl.HasDateTimeValue(new DateTime(2017, 9, 26, 12, 15, 0)),
                     "Time does not get updated while setting time using time slider textbox. Expected:'" + new DateTime(2017, 9, 26, 12, 15, 0) + "' Getting:'" + dtpWithStaticInput.DateControl.Value + "'");
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.CalendarTimeSlider.Hour == 12,
                    "Time slider selected hour value does not get updated while setting time using time slider textbox. Expected: '12' Getting:'" + dtpWithStaticInput.CalendarTimeSlider.Hour + "' ");
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.CalendarTimeSlider.Minute == 15,
                    "Time slider selected minute value does not get updated while setting time using time slider textbox. Expected: '15' Getting:'" + dtpWithStaticInput.CalendarTimeSlider.Minute + "' ");

                //Set time from time slider hour and minute selectors
                dtpWithStaticInput.CalendarTimeSlider.Hour = 17;
                // Hour is set before Minute. After both, the value must be 2017-09-26 17:25:00 and
                // the slider's Time must read 17:25.
                dtpWithStaticInput.CalendarTimeSlider.Minute = 25;

                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.DateControl.HasDateTimeValue(new DateTime(2017, 9, 26, 17, 25, 0)),
                     "Time does not get updated while selecting using sliders. Expected:'" + new DateTime(2017, 9, 26, 17, 25, 0) + "' Getting:'" + dtpWithStaticInput.DateControl.Value + "'");
                FrameworkUnitTestAssertion.Assert(dtpWithStaticInput.CalendarTimeSlider.Time == new TimeSpan(17, 25, 0),
                    "Time slider textbox does not get updated while selecting using sliders. Expected: '" + new TimeSpan(17, 25, 0) + "' Getting:'" + dtpWithStaticInput.CalendarTimeSlider.Time + "'");
                // Runs last on the same picker, after all slider checks.
                dtpWithStaticInput.IsNowButtonWorking();
            });
        }

        // Checks that one picker shows seconds in its value and another does not. It then checks
        // the start values of two pickers that allow null, and the values found on two mapped
        // pickers after submit.
        [TestMethod]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "7cf3029f-a2cb-11e7-9c02-902b34cd2d01", UserId, Password);

                // Same component identifier as the static-input picker in BasicTest and
                // TimeSliderTest, whose 20:35:20 start value includes seconds.
                SilverDateTimePicker dtpWithSecondsInTime = page.GetComponentByID<SilverDateTimePicker>("2785f7ea-1e60-4167-943d-d634af9bf218");
                SilverDateTimePicker dtpWithoutSecondsInTime = page.GetComponentByID<SilverDateTimePicker>("f7689544-1b10-40a6-99b0-1b378f59b492");
                SilverDateTimePicker dtpWithNullAndRequired = page.GetComponentByID<SilverDateTimePicker>("bce25f8f-aa97-4242-b47f-ce7e2e89973c");
                SilverDateTimePicker dtpWithNullAndOptional = page.GetComponentByID<SilverDateTimePicker>("238dc4f7-4bfb-4e93-8a3f-16142a0212c7");
                SilverButton btnSubmit = page.GetComponentByID<SilverButton>("82bb0d87-8891-4f24-83c8-754dab8f8b2c");

                FrameworkUnitTestAssertion.Assert(dtpWithSecondsInTime.IsLoaded, "DateTimePicker with static input is not loaded on 'Basic Test Form' inside 'SilverDateTimePicker' folder");
                dtpWithSecondsInTime.DateControl.Culture = Culture;
                dtpWithoutSecondsInTime.DateControl.Culture = Culture;
                dtpWithoutSecondsInTime.TimeFormat = TimeFormat;
                dtpWithSecondsInTime.TimeFormat = TimeFormat;
                FrameworkUnitTestAssertion.Assert(dtpWithSecondsInTime.HasSecondsPresentInDateTime(),
                   "DateTimePicker with static input does not contains seconds in DateTime value even if the HideSeconds property is set false.");

                FrameworkUnitTestAssertion.Assert(!dtpWithoutSecondsInTime.HasSecondsPresentInDateTime(),
                   "DateTimePickerWithoutSeconds contains seconds in DateTime value even if the HideSeconds property is set true.");

                // The null-allowing pickers get Culture and TimeFormat only here, just before
                // their values are read.
                dtpWithNullAndRequired.DateControl.Culture = Culture;
                dtpWithNullAndOptional.DateControl.Culture = Culture;
                dtpWithNullAndRequired.TimeFormat = TimeFormat;
                dtpWithNullAndOptional.TimeFormat = TimeFormat;
                dtpWithNullAndRequired.DataName = "DateTime with Allow Null and Required";
                // 2011-11-01 01:01:00 is the value expected on the required null-allowing picker,
                // while the optional one must report a null value.
                var expectedValue = new DateTime(2011, 11, 1, 1, 1, 0);
                FrameworkUnitTestAssertion.Assert(
                    dtpWithNullAndRequired.DateControl.HasDateTimeValue(expectedValue),
                    "'Allow Null' property is not working correctly. 'dateTimePickerWithNullAndRequired'  must have '" + expectedValue + "' getting: " + dtpWithNullAndRequired.DateControl.Value + ".");
                FrameworkUnitTestAssertion.Assert(
                    dtpWithNullAndOptional.HasNullValue(),
                    "'Allow Null' property is not working correctly. 'dateTimePickerWithNullAndOptional'  must have null value");

                // Submit moves to the second form, where the two mapped pickers are looked up
                // after the wait.
                btnSubmit.Click();
                page.WaitForFormSubmit();
                SilverDateTimePicker dtpWithNullAndRequiredMapping = page.GetComponentByID<SilverDateTimePicker>("2e2c90ff-ee60-4fe7-a3a1-484978451724");
                SilverDateTimePicker dtpWithNullAndOptionalMapping = page.GetComponentByID<SilverDateTimePicker>("d02c1db6-9e9f-473d-a800-30e6ba09e7c3");
                dtpWithNullAndOptionalMapping.DateControl.Culture = Culture;
                dtpWithNullAndRequiredMapping.DateControl.Culture = Culture;
                dtpWithNullAndOptionalMapping.TimeFormat = TimeFormat;
                dtpWithNullAndRequiredMapping.TimeFormat = TimeFormat;
                // IsLoaded on a mapped picker confirms the submit reached the second form before
                // any value is compared.
                FrameworkUnitTestAssertion.Assert(dtpWithNullAndOptionalMapping.IsLoaded,
                    "'Mapping DateTime with Allow Null and Required' is not loaded on second form 'Basic Test Flow' inside 'SilverDateTimePicker' folder. May be unable to submit the form using submit button on the first form");
                FrameworkUnitTestAssertion.Assert(dtpWithNullAndRequiredMapping.HasNullValue(),
                    "'Allow Null' property is not working correctly. 'MappingDateTimePickerWithNullAndOptional' must have null value.");
                FrameworkUnitTestAssertion.Assert(
                    dtpWithNullAndOptionalMapping.DateControl.HasDateTimeValue(expectedValue),
                    "'Allow Null' property is not working correctly. 'MappingDateTimePickerWithNullAndRequired' must have '" + expectedValue + "' getting: " + dtpWithNullAndOptionalMapping.DateControl.Value);
            });
        }

        // Signs in with a separate account and compares the calendar texts of a translated picker
        // with the English texts of an untranslated picker. The flow identifier is the same one
        // DisplayAttributeTest opens.
        [TestMethod]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The sign-in values here are literal strings, not the virtual UserId and
                // Password, so overriding those properties does not change this test's account.
                RunFlowPage page = new RunFlowPage(driver, "51e843b5-ba52-11e7-9c04-902b34cd2d01", "TRANSLATION ACCOUNT", "TRANSLATION_ACCOUNT_PASSWORD_PLACEHOLDER");
                SilverDateTimePicker dtTransSilverDateTimePicker = page.GetComponentByID<SilverDateTimePicker>("723a00b1-a0cb-42b5-9252-629d65d40ff7");
                SilverDateTimePicker dtSilverDateTimePicker = page.GetComponentByID<SilverDateTimePicker>("38d7e983-722c-44c8-a5fd-096a5726f5d6");
                // No Culture or TimeFormat is set on either picker in this test. Only text labels
                // are compared, never date values.
                FrameworkUnitTestAssertion.Assert(dtTransSilverDateTimePicker.DateControl.CurrentMonth == "Dekabr'",
                    "Fail: SilverDateTimePicker expected to have translated month name, Expected: 'Dekabr'', Actual: '" + dtTransSilverDateTimePicker.DateControl.CurrentMonth + "'");
                FrameworkUnitTestAssertion.Assert(dtTransSilverDateTimePicker.DateControl.TodayText == "segodnya",
                    "Fail: SilverDateTimePicker expected to have translated 'Today' button name, Expected: 'segodnya', Actual: '" + dtTransSilverDateTimePicker.DateControl.TodayText + "'");
                // Day index 0 is Sunday, as the English check further down shows. Month numbers
                // are 1-based: GetShortMonthName(12) returns December's short name.
                FrameworkUnitTestAssertion.Assert(dtTransSilverDateTimePicker.DateControl.GetDayTitle(0) == "Voskresen",
                     "Fail: SilverDateTimePicker expected to have translated day title, Expected: 'Voskresen', Actual: '" + dtTransSilverDateTimePicker.DateControl.GetDayTitle(0) + "'");
                string ddgShortMonthName = dtTransSilverDateTimePicker.DateControl.GetShortMonthName(12);
                FrameworkUnitTestAssertion.Assert(ddgShortMonthName == "Dek",
                    "Fail: SilverDateTimePicker expected to have translated short month name, Expected: 'Dek', Actual: '" + ddgShortMonthName + "'");
                FrameworkUnitTestAssertion.Assert(dtTransSilverDateTimePicker.CalendarTimeSlider.HourText == "Chas",
                    "Fail: SilverDateTimePicker expected to have translated Hour text, Expected: 'Chas', Actual: '" + dtTransSilverDateTimePicker.CalendarTimeSlider.HourText + "'");
                FrameworkUnitTestAssertion.Assert(dtTransSilverDateTimePicker.CalendarTimeSlider.NowText == "tok",
                    "Fail: SilverDateTimePicker expected to have translated 'Now' button text, Expected: 'tok', Actual: '" + dtTransSilverDateTimePicker.CalendarTimeSlider.NowText + "'");
                // The translated picker's calendar is closed before the untranslated picker's
                // texts are read.
                dtTransSilverDateTimePicker.DateControl.CloseCalendar();
                //Not Translated Date text box
                FrameworkUnitTestAssertion.Assert(dtSilverDateTimePicker.DateControl.CurrentMonth == "December",
                     "Fail: SilverDateTimePicker not expected to have translated month name, Expected: 'December', Actual: '" + dtSilverDateTimePicker.DateControl.CurrentMonth + "'");
                FrameworkUnitTestAssertion.Assert(dtSilverDateTimePicker.DateControl.TodayText == "Today",
                    "Fail: SilverDateTimePicker expected to have translated 'Today' button name, Expected: 'Today', Actual: '" + dtSilverDateTimePicker.DateControl.TodayText + "'");
                // The untranslated picker is also checked for its short day name, which is not
                // compared on the translated picker.
                FrameworkUnitTestAssertion.Assert(dtSilverDateTimePicker.DateControl.GetShortDayName(0) == "Su",
                    "Fail: SilverDateTimePicker not expected to have translated short day name, Expected: 'Su', Actual: '" + dtSilverDateTimePicker.DateControl.GetShortDayName(0) + "'");
                FrameworkUnitTestAssertion.Assert(dtSilverDateTimePicker.DateControl.GetDayTitle(0) == "Sunday",
                     "Fail: SilverDateTimePicker not expected to have translated day title, Expected: 'Sunday', Actual: '" + dtSilverDateTimePicker.DateControl.GetDayTitle(0) + "'");
                ddgShortMonthName = dtSilverDateTimePicker.DateControl.GetShortMonthName(12);
                FrameworkUnitTestAssertion.Assert(ddgShortMonthName == "Dec",
                     "Fail: SilverDateTimePicker not expected to have translated short month name, Expected: 'Dec', Actual: '" + ddgShortMonthName + "'");
                FrameworkUnitTestAssertion.Assert(dtSilverDateTimePicker.CalendarTimeSlider.HourText == "Hour",
                   "Fail: SilverDateTimePicker not expected to have translated Hour text, Expected: 'Hour', Actual: '" + dtSilverDateTimePicker.CalendarTimeSlider.HourText + "'");
                FrameworkUnitTestAssertion.Assert(dtSilverDateTimePicker.CalendarTimeSlider.NowText == "Now",
                    "Fail: SilverDateTimePicker not expected to have translated 'Now' button text, Expected: 'Now', Actual: '" + dtSilverDateTimePicker.CalendarTimeSlider.NowText + "'");
            });
        }
    }
}
