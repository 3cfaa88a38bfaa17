/*
 * Date-and-time picker page model that drives the shared DateControl calendar plus a TimeControl
 * slider inside it. The componentId constructor points DateControl at the datetime container
 * class, CalendarTimeSlider opens the calendar and caches a TimeControl while that calendar stays
 * displayed and fresh, and selection, clearing and the Now-button check all go through these two
 * objects. Several checks poll with WaitUntil for up to five seconds.
 */
using System;
using System.Globalization;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverDateTimePicker : CommonDatePicker
    {
        private TimeControl timeControl = null;

        /// <summary>
        /// Passed to each new TimeControl, so a change takes effect the next time the slider is
        /// rebuilt.
        /// </summary>
        public TimeFormats TimeFormat { get; set; } = default( TimeFormats );

        private IWebElement calendar = null;

        public SilverDateTimePicker(BasePage page) : base(page)
        {
        }

        public SilverDateTimePicker( BasePage page, string componentId ) : base( page, componentId ) 
        {
            // Set before any calendar lookup so DateControl searches for the datetime container;
            // the page-only constructor leaves it unchanged.
            DateControl.calendarClassSelector = "datetime-picker-container";
        }
        
        public override string CssSelector => ".silver-datetimepicker .datepicker-input";

        public TimeControl CalendarTimeSlider
        {
            get
            {
                // Reuses the cached slider only while its calendar is still displayed and not
                // stale; otherwise opens the calendar again and stores both the new calendar and
                // slider.
                if ( ( timeControl != null && calendar != null && calendar.Displayed ) && !calendar.IsStale()) return timeControl;
                timeControl = new TimeControl(_driver, calendar = DateControl.OpenAndFetchCalendar(), TimeFormat);
                return timeControl;
            }
        }

        public void SelectDateTimeFromCalendar(DateTime date, bool waitTillDateValueChange = true)
        {
            var oldDateTime = DateControl.Value;
            DateControl.OpenCalendarAndSelectDate( date, false);
            CalendarTimeSlider.UpdateTime( new TimeSpan( date.Hour, date.Minute, date.Second ) );
            DateControl.CloseCalendar();
            // Dropped after the calendar closes so the next CalendarTimeSlider access rebuilds
            // against a freshly opened calendar.
            timeControl = null;
            if( waitTillDateValueChange )
            {
                DateControl.IsDateTimeSameAs( oldDateTime );
            }
        }

        public void WaitTillDateTimeGetCleared()
        {
            WaitUntil(()=> Text == string.Empty, TimeSpan.FromSeconds(5));
        }

        public void AssertSliderStyle(string cssProp, string value, string msg)
        {
            AssertStyle(cssProp, value, msg, DateControl.OpenAndFetchCalendar()?.FindElement(By.ClassName("vertical_slider_container")));
        }

        public void ClearUsingCalendar()
        {
            // Each poll clicks clear and closes the calendar again, repeating until the text is
            // empty or five seconds pass.
            WaitUntil(() => {
                DateControl.ClickClear();
                DateControl.CloseCalendar();
                return Text == string.Empty;
            }, TimeSpan.FromSeconds(5));
        }

        public bool HasAllValidationsGone
        {
            get
            {
                var hasValidation = true;
                WaitUntil(() =>
                {
                    // A zero timeout makes each GetAllIssues call a single check, so the outer
                    // wait does the polling; the variable ends as the last poll's result, true
                    // when no issues remained.
                    hasValidation = GetAllIssues(TimeSpan.FromSeconds(0)).Length == 0;
                    return hasValidation;
                }, TimeSpan.FromSeconds(5));

                return hasValidation;
            }
        }

        public void AssertCalendarIconStyle(string cssProp, string value, string msg)
        {
            AssertStyle(cssProp, value, msg, ControlLayoutElement.FindElement(By.ClassName("datepicker-icon-container")));
        }

        public void AssertLayerStyle(string cssProperty, string value, string msg)
		{
            AssertStyle(cssProperty, value, msg, DateControl.OpenAndFetchCalendar());
        }

        public void IsNowButtonWorking()
        {
            this.CalendarTimeSlider.ClickNow();
            var time = CalendarTimeSlider.GetTime();
            var date = DateControl.Value;
            // Three values: the picker's date with the slider time, the picker's date with the
            // wall-clock time, and today's date with the slider time; the first must match the
            // second and the third must match the current moment.
            var dateTIme = new DateTime(date.Year, date.Month, date.Day, time.Hours, time.Minutes, time.Seconds);
            var currentTime = DateTime.Now;
            var currentDateTime = new DateTime(date.Year, date.Month, date.Day, currentTime.Hour, currentTime.Minute, currentTime.Second);
            var timeSpanRepresentOfCurrentTime = new DateTime(currentTime.Year, currentTime.Month, currentTime.Day, time.Hours, time.Minutes, time.Seconds);
            var compareResult = DateControl.IsDateEqual(currentDateTime, dateTIme) && DateControl.IsDateEqual(timeSpanRepresentOfCurrentTime, currentTime);

            if (compareResult == false)
                throw new FrameworkAssertion($"Now button is not working correctly. Expected DateTime: '{currentDateTime}' Getting:'{dateTIme}' and Expected Time slider header value: '{currentTime.TimeOfDay}' Getting: '{timeSpanRepresentOfCurrentTime.TimeOfDay}'");
        }

        public bool HasSecondsPresentInDateTime()
        {
            var inputDate = Text;
            var dateformat = new CultureInfo(DateControl.Culture).DateTimeFormat.ShortDatePattern + " " + CalendarTimeSlider.GetTimeFormat();
            // TryParseExact leaves time at DateTime.MinValue on failure, so this returns true when
            // the text does not match the culture's short date followed by the slider's time
            // format; reading CalendarTimeSlider may open the calendar.
            DateTime.TryParseExact(inputDate, dateformat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var time);
            return time == DateTime.MinValue;
        }
       
        public bool HasNullValue() => String.IsNullOrEmpty(Text);

    }
}
