/*
 * Drives the date-and-time field of a property grid. Initialize finds the picker input and wraps
 * it in a DateControl tied to the datetime-picker-container calendar. A TimeControl, built on
 * demand, sets the time. SelectDateTimeFromCalendar picks the day, moves the time slider, then
 * closes the calendar. Initialize must run before IsLoaded and before any selection.
 */
using TorveNor.ServiceLayer.Services.Portal;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class DateAndTimeEditor : BaseEditor
    {
        public DateControl DateControl { get; set; }
        public SilverDateTimePicker DateTimeControl { get; }
        /// <summary>
        /// This is read only when the time slider is first built, so set it before
        /// CalendarTimeSlider is first used; later changes do not reach the cached control.
        /// </summary>
        public TimeFormats TimeFormat { get; set; } = TimeFormats.None;
        private TimeControl timeControl = null;
        private BasePropertyGrid propertyGrid = null;
        private IWebElement dateTimePickerInput = null;

        public DateAndTimeEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
            this.propertyGrid = propertyGrid;
        }

        public override void Initialize()
        {
            dateTimePickerInput = FieldContainer.FindElement(By.ClassName("datepicker-input"));
            DateControl = new DateControl(propertyGrid, dateTimePickerInput, FieldContainer);
            // Tells the DateControl which calendar class to work with; DateEditor sets
            // datepicker-calendar instead.
            DateControl.calendarClassSelector = "datetime-picker-container";
        }

        /// <summary>
        /// Get timeslider control, used to select hours and minutes.
        /// </summary>
        public TimeControl CalendarTimeSlider
        {
            get
            {
                if (timeControl == null)
                {
                    timeControl = new TimeControl(_driver, DateControl.OpenAndFetchCalendar(), TimeFormat);
                }
                return timeControl;
            }
        }

        /// <summary>
        /// Polls for up to 8 seconds for the input found by Initialize to be shown, with each poll
        /// guarded against stale element errors; before Initialize the field is null and the result
        /// is false.
        /// </summary>
        public bool IsLoaded()
        {
            bool isLoaded = false;
            WaitUntil(() =>
            {
                WebTestsHelper.DoSafeFromStaling(new WebDriverWait(_driver, TimeSpan.FromSeconds(10)), () =>
                {
                    isLoaded = dateTimePickerInput != null && dateTimePickerInput.Displayed;
                });
                return isLoaded;
            }, TimeSpan.FromSeconds(8));
            return isLoaded;
        }

        /// <summary>
        /// Primary section: Ensure the calendar is opened and 'date' is selected and time is slided with time slider. Leave opened.
        /// </summary>
        /// <param name="date">Will be selected.</param>
        /// <param name="waitTillDateValueChange"></param>
        public void SelectDateTimeFromCalendar(DateTime date, bool waitTillDateValueChange = true)
        {
            DateTime oldDateTime = DateControl.Value;
            DateControl.OpenCalendarAndSelectDate(date, false);
            // Only hours, minutes and seconds go to the slider: for 14:30:05.250 the slider gets
            // 14:30:05 and the milliseconds are dropped.
            CalendarTimeSlider.UpdateTime(new TimeSpan(date.Hour, date.Minute, date.Second));
            DateControl.CloseCalendar();
            if (waitTillDateValueChange)
            {
                DateControl.IsDateTimeSameAs(oldDateTime);
            }
        }
    }
}
