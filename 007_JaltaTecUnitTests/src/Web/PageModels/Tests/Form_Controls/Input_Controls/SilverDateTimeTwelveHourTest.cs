/*
 * Runs the date-time picker's time-slider test with the twelve-hour format. Fixture setup switches
 * the shared portal time-format setting to twelve-hour and saves it. The test drives one picker on
 * a flow page, and teardown restores and saves the format captured in setup. The checks expect the
 * slider's Hour and Meridiem to show twelve-hour parts, while Time and the bound DateTime keep
 * 24-hour values. The test then switches the picker model to 24-hour format and back. Setup, the
 * test and teardown all work on the same portalSettings instance, so setup must run first and
 * teardown last.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    class SilverDateTimeTwelveHourTest : SilverDateTimePickerTest
    {
        #region Constants

        /// <summary>
        /// Fetched once when the fixture object is created; setup and teardown both change this
        /// same instance and then call SaveSettings, so each save writes whatever this object holds
        /// at that moment.
        /// </summary>
        private PortalSettings portalSettings = ModuleSettingsAccessor<PortalSettings>.GetSettings();

        #endregion

        /// <summary>
        /// Reported as twelve-hour so the picker model in TimeSliderTest reads and writes the
        /// slider as an hour from 1 to 12 plus a meridiem.
        /// </summary>
        public override TimeFormats TimeFormat => TimeFormats.TwelveHour;

        #region Setup/Teardown
        /// <summary>
        /// Holds the portal's format from before setup so teardown can put it back; its value only
        /// means something after SetUp has run.
        /// </summary>
        TimeFormats defaultTimeFormat;

        [TestFixtureSetUp]
        public void SetUp()
        {
            // Captured before the overwrite on the next line; with the two lines swapped,
            // TwelveHour would be stored here and teardown would restore it instead of the prior
            // format.
            defaultTimeFormat = this.portalSettings.TimeFormat;
            this.portalSettings.TimeFormat = TimeFormats.TwelveHour;
            // Persists the changed settings object through the accessor, so the format change is
            // saved before the form is opened.
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }

        [TestFixtureTearDown]
        public void TearDown()
        {
            // Restores the captured format on the shared instance; the save below makes the
            // restore persist.
            this.portalSettings.TimeFormat = defaultTimeFormat;
            ModuleSettingsAccessor<PortalSettings>.SaveSettings();
        }


        #endregion

        [Test]
        public override void TimeSliderTest()
        {
            WebTestRunner.RunTest(
                (driver) =>
                    {
                        // Opens the flow by its id and signs in with the base fixture's UserId and
                        // Password; the component ids looked up below must exist on the first form
                        // of that flow.
                        RunFlowPage page = new RunFlowPage(driver, "7cf3029f-a2cb-11e7-9c02-902b34cd2d01", UserId, Password);
                        SilverDateTimePicker dateTimePickerStatic = page.GetComponentByID<SilverDateTimePicker>("2785f7ea-1e60-4167-943d-d634af9bf218");
                        SilverButton submitStaticButton = page.GetComponentByID<SilverButton>("82bb0d87-8891-4f24-83c8-754dab8f8b2c");

                        // Culture and format are set on the page model before any slider access,
                        // so every later read and write of the picker uses them.
                        dateTimePickerStatic.DateControl.Culture = Culture;
                        dateTimePickerStatic.TimeFormat = TimeFormat;

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.IsLoaded,
                            "DateTimePicker with static input is not loaded on 'Basic Test Form' inside 'SilverDateTimePicker' folder");

                        // The form starts at 20:35, so Time is compared as a 24-hour TimeSpan,
                        // while the next asserts expect the twelve-hour split: hour 8, minute 35
                        // and meridiem PM.
                        FrameworkUnitTestAssertion.Assert(
                           dateTimePickerStatic.CalendarTimeSlider.Time == new TimeSpan(20, 35, 0),
                           $"Time slider value is incorrect initially. Expected: '{new TimeSpan(20, 35, 0)}' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Time}' ");

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.CalendarTimeSlider.Hour == 8,
                            $"Time slider selected hour value is incorrect initially. Expected: '20' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Hour}' ");

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.CalendarTimeSlider.Minute == 35,
                            $"Time slider selected minute value is incorrect initially. Expected: '35' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Minute}' ");

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.CalendarTimeSlider.Meridiem.Equals("PM", StringComparison.OrdinalIgnoreCase),
                            $"Time slider selected Meridiem value is incorrect initially. Expected: 'PM' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Meridiem.ToUpper()}' ");

                        // Set hour and Minute input - 16:15
                        dateTimePickerStatic.CalendarTimeSlider.Hour = 4;
                        // Meridiem is still PM from the initial 20:35, so hour 4 and minute 15 are
                        // expected to give 16:15 on the form's date, 26 September 2017.
                        dateTimePickerStatic.CalendarTimeSlider.Minute = 15;

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.DateControl.HasDateTimeValue(new DateTime(2017, 9, 26, 16, 15, 0)),
                            $"Time does not get updated while setting time using time slider. Expected:'{new DateTime(2017, 9, 26, 16, 15, 0)}' Getting:'{dateTimePickerStatic.DateControl.Value}'");

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.CalendarTimeSlider.Time == new TimeSpan(16, 15, 0),
                            $"Time slider value is does not get updated correctly while selecting value using time and minute slider. Expected: '{new TimeSpan(16, 15, 0)}' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Time}' ");

                        // Set value using time slider textbox
                        dateTimePickerStatic.CalendarTimeSlider.Time = new TimeSpan(24, 15, 0);
                        // TimeSpan(24, 15, 0) is one day and 15 minutes. The asserts below expect
                        // the date to stay on 26 September, with the time at 00:15, Hour 0 and
                        // meridiem AM. The calendar is closed before the value is read.
                        dateTimePickerStatic.DateControl.CloseCalendar();

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.DateControl.HasDateTimeValue(new DateTime(2017, 9, 26, 0, 15, 0)),
                            $"Time does not get updated while setting time using time slider textbox. Expected:'{new DateTime(2017, 9, 26, 0, 15, 0)}' Getting:'{dateTimePickerStatic.DateControl.Value}'");

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.CalendarTimeSlider.Hour == 0,
                            $"Time slider selected hour value does not get updated while setting time using time slider textbox. Expected: '12' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Hour}' ");

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.CalendarTimeSlider.Minute == 15,
                            $"Time slider selected minute value does not get updated while setting time using time slider textbox. Expected: '15' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Minute}' ");

                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.CalendarTimeSlider.Meridiem.Equals("am", StringComparison.OrdinalIgnoreCase),
                            $"Time slider selected Meridiem value does not get updated while setting time using time slider textbox. Expected: 'AM' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Meridiem.ToUpper()}' ");

                        // Select using sliders
                        dateTimePickerStatic.CalendarTimeSlider.Hour = 5;
                        dateTimePickerStatic.CalendarTimeSlider.Minute = 25;
                        // The meridiem is AM after the previous step, so setting pm last turns
                        // 5:25 into 17:25; the value check comes only after all three parts are
                        // set.
                        dateTimePickerStatic.CalendarTimeSlider.Meridiem = "pm";
                        FrameworkUnitTestAssertion.Assert(
                            dateTimePickerStatic.DateControl.HasDateTimeValue(new DateTime(2017, 9, 26, 17, 25, 0)),
                            $"Time does not get updated while selecting using sliders. Expected:'{new DateTime(2017, 9, 26, 17, 25, 0)}' Getting:'{dateTimePickerStatic.DateControl.Value}'");
                        FrameworkUnitTestAssertion.Assert(
                              dateTimePickerStatic.CalendarTimeSlider.Time == new TimeSpan(17, 25, 0),
                              $"Time slider textbox does not get updated while selecting using sliders. Expected: '{new TimeSpan(17, 25, 0)}' Getting:'{dateTimePickerStatic.CalendarTimeSlider.Time}'");

                        // 'Now' button functionality
                        dateTimePickerStatic.IsNowButtonWorking();
                        // Closes the calendar after the Now-button check, before the format switch
                        // below.
                        dateTimePickerStatic.DateControl.CloseCalendar();

                        // See if format 24 hour setting is working
                        dateTimePickerStatic.TimeFormat = TimeFormats.TwentyFourHour;
                        // With the picker model switched to 24-hour format, a Time of 5:15 is
                        // expected to land as 05:15 on the same date.
                        dateTimePickerStatic.CalendarTimeSlider.Time = new TimeSpan(5, 15, 0);
                        dateTimePickerStatic.DateControl.CloseCalendar();
                        // The model is set back to twelve-hour after this check, because the
                        // fixture's TimeFormat reports twelve-hour.
                        FrameworkUnitTestAssertion.Assert(
                                           dateTimePickerStatic.DateControl.HasDateTimeValue(new DateTime(2017, 9, 26, 5, 15, 0)),
                                           $"TimePicket slider does not handle formats correctly. Expected:'{new DateTime(2017, 9, 26, 5, 15, 0)}' Getting:'{dateTimePickerStatic.DateControl.Value}'");
                        // Reset to 12 hour format
                        dateTimePickerStatic.TimeFormat = TimeFormats.TwelveHour;
                    });
        }
    }
}
