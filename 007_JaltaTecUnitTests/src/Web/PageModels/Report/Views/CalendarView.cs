/*
 * Calendar report view rooted at the calendarView element. Setting CalendarViewMode creates the
 * matching month, day, list or week sub-view, which the typed Mode properties expose by cast.
 * Other members read the rendered calendar: scrollbars by comparing the view size with the inner
 * container, the today cell and its event, and the navigation bar. Working hours are derived from
 * numbers embedded in class attributes of time-ruler and working-minute elements. Culture must be
 * set before event dates are parsed.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using System.Linq;
using System.Drawing;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using System.Text.RegularExpressions;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class CalendarView : BaseReportView
    {
        private const string CALENDER_SELECTOR = "calendarView";
        private ReportViewer reportViewer;
        private CalendarView.CalendarType calendarViewMode;

        /// <summary>
        /// Assigned only by the CalendarViewMode setter and null until that setter runs.
        /// </summary>
        public CalendarView ViewMode { get; set; }
        /// <summary>
        /// Culture name used to parse event dates in
        /// IsTextWithCurrentDateTimeOnCurrentDateMatching; it must be set before that call.
        /// </summary>
        public string Culture { get; set; }        

        public CalendarView(ReportViewer reportViewer) : base(reportViewer, CALENDER_SELECTOR)
        {
            this.reportViewer = reportViewer;
        }

        public enum CalendarType
        {
            Month,
            Day,
            List,
            Week
        }

        public CalendarView.CalendarType CalendarViewMode
        {
            get
            {
                return calendarViewMode;
            }
            set
            {
                // Each assignment builds a new sub-view, replacing the previous one even when the
                // mode is unchanged.
                calendarViewMode = value;

                if (calendarViewMode == CalendarView.CalendarType.Month)
                    ViewMode = new MonthView(reportViewer);
                else if (CalendarViewMode == CalendarView.CalendarType.Day)
                    ViewMode = new DayView(reportViewer);
                else if (CalendarViewMode == CalendarView.CalendarType.List)
                    ViewMode = new ListView(reportViewer);
                else if (CalendarViewMode == CalendarView.CalendarType.Week)
                    ViewMode = new WeekView(reportViewer);
            }
        }

        public MonthView MonthMode
        {
            get
            {
                // The as cast yields null when another mode is active; for example, MonthMode is
                // null after switching to Day.
                return (ViewMode as MonthView);
            }
        }

        public DayView DayMode
        {
            get
            {
                return (ViewMode as DayView);
            }
        }

        public ListView ListMode
        {
            get
            {
                return (ViewMode as ListView);
            }
        }

        public WeekView WeekMode
        {
            get
            {
                return (ViewMode as WeekView);
            }
        }

        public override bool IsViewLoaded()
        {
            // Waits up to 2 seconds, then re-reads both conditions for the result.
            reportViewer.WaitUntil(() =>
            {
                return this.ReportView.Displayed && ReportView.HasClass(CALENDER_SELECTOR);
            }, TimeSpan.FromSeconds(2));

            return this.ReportView.Displayed && ReportView.HasClass(CALENDER_SELECTOR);
        }

        private Size CalendarSize
        {
            get
            {
                // Size of the visible container whose id contains "calendar-container-", i.e. the
                // calendar content inside the view.
                return WaitableDriver.GetElementByCssSelector(ReportView,"[id*='calendar-container-']:visible").Size;
            }
        }

        public bool IsHorizontalScrollBarDisplayed()
        {
            // Example: a view 800 wide holding a calendar 1000 wide with overflow auto returns
            // true; if overflow is anything else, the result is false whatever the sizes.
            return (GetSize().Width < CalendarSize.Width) && ReportView.GetCssValue("overflow") == "auto";
        }

        public bool IsVerticalScrollBarDisplayed()
        {
            return (GetSize().Height < CalendarSize.Height) && ReportView.GetCssValue("overflow") == "auto";
        }

        public bool IsTextWithCurrentDateTimeOnCurrentDateMatching(string textToMatch)
        {
            var eventTitle = GetCurrentDate.FindElement(By.CssSelector(".wijmo-wijev-event-title p")).Text;
            var eventDate = GetCurrentDate.FindElement(By.CssSelector(".wijmo-wijev-event-title span[label='dob']")).Text;

            DateTime dob;
            // The TryParse result is ignored; on failure dob stays at the default DateTime, so the
            // time comparison below fails.
            DateTime.TryParse(eventDate, System.Globalization.CultureInfo.GetCultureInfo(Culture), System.Globalization.DateTimeStyles.None, out dob);

            return eventTitle.Equals(textToMatch) && IsDateTimeEqualToCurrentDateTime(dob);
        }

        public void ClickOnCurrentDate()
        {
            GetCurrentDate.Click();
        }

        public void ClickOnEventTitle(int index = 0)
        {
            WebElementHelper.ExecuteClickEvent(ReportView.FindElements(By.ClassName("wijmo-wijev-title")).ToArray()[index], _driver);
        }

        private bool IsDateTimeEqualToCurrentDateTime(DateTime date)
        {
            DateTime currentDateTime = DateTime.Now;

            // Seconds and milliseconds are cleared from both values so the comparison works at
            // minute precision.
            date = date.AddSeconds(-date.Second).AddMilliseconds(-date.Millisecond);
            currentDateTime = currentDateTime.AddSeconds(-currentDateTime.Second).AddMilliseconds(-currentDateTime.Millisecond);

            // Same date and hour with the current minute less than 2 ahead also passes: event
            // 10:14 with now 10:15 is true, now 10:16 is false. An event at 10:59 checked at 11:00
            // fails, because the hours differ.
            return date == currentDateTime || (date.Date == currentDateTime.Date && date.Hour == currentDateTime.Hour && ((currentDateTime.Minute - date.Minute) < 2));
        }

        private IWebElement[] GetWorkingSchedule
        {
            get
            {
                return ReportView.FindElements(By.ClassName("cv-working-minute")).ToArray();
            }
        }

        private int WorkStartTimeInMinutes
        {
            get
            {
                // The first run of digits anywhere in the first working-minute element's class
                // attribute is taken as the start minute.
                return Convert.ToInt32(Regex.Match(GetWorkingSchedule.First().GetAttribute("class"), @"\d+").Value);
            }
        }

        private int WorkEndTimeInMinutes
        {
            get
            {
                // Adds one interval to the last working slot's number so the value marks where
                // that slot ends; a last slot of 1020 with a 30-minute interval gives 1050.
                return Convert.ToInt32(Regex.Match(GetWorkingSchedule.Last().GetAttribute("class"), @"\d+").Value) + GetTimeIntervalInMinutes();
            }
        }

        protected IWebElement GetCurrentDate
        {
            get
            {
                // FindElement throws when no today cell is rendered in the current view.
                return ReportView.FindElement(By.CssSelector("div.wijmo-wijev-today"));
            }
        }

        private IWebElement[] GetTimeIntervals
        {
            get
            {
                return ReportView.FindElements(By.ClassName("wijmo-wijev-timerulerinterval")).ToArray();
            }
        }

        protected IWebElement GetNavigationBar
        {
            get
            {
                return ReportView.FindElement(By.ClassName("wijmo-wijev-navigationbar"));
            }
        }

        public bool IsNavigationBarDisplayed
        {
            get
            {
                return GetNavigationBar.Displayed;
            }
        }

        public void ClickOnTodayButtonOfNavigationBar()
        {
            GetNavigationBar.FindElement(By.ClassName("wijmo-wijev-today")).Click();
        }

        public void ClickOnLabelOfNavigationBar(string label)
        {
            // First throws when no page label's text equals label exactly.
            GetNavigationBar.FindElements(By.ClassName("wijmo-wijdatepager-pagelabel")).ToArray().First(i => i.Text.Equals(label)).Click();
        }

        public bool IsNavigationBarAtTop
        {
            get
            {
                return ReportView.HasClass("calendar-top-navigation-bar");
            }
        }

        public int GetTimeIntervalInMinutes()
        {
            // Intervals at positions 1 and 2 are used, so at least three must exist; numbers 60
            // and 90 give a 30-minute step.
            int firstTimeSlotValue = Convert.ToInt32(Regex.Match(GetTimeIntervals[1].GetAttribute("class"), @"\d+").Value);
            int secondTimeSlotValue = Convert.ToInt32(Regex.Match(GetTimeIntervals[2].GetAttribute("class"), @"\d+").Value);

            return secondTimeSlotValue - firstTimeSlotValue;
        }

        public int GetTotalWorkingHours()
        {
            // Integer division truncates: a start of 480 and an end of 1050 span 570 minutes,
            // which gives 9 hours.
            return (WorkEndTimeInMinutes - WorkStartTimeInMinutes) / 60;
        }

        public string GetStartTimeOfWorking()
        {
            // Finds the ruler interval whose class number equals the start minute and returns its
            // label text; First throws if none matches.
            var workStartTime = GetTimeIntervals.First(i => Regex.Match(i.GetAttribute("class"), @"\d+").Value == Convert.ToString(WorkStartTimeInMinutes)).Text;

            return workStartTime;
        }

        public string GetEndTimeOfWorking()
        {
            // Same lookup as the start time, keyed on the end minute, so it needs a ruler interval
            // numbered one step past the last working slot.
            var workEndTime = GetTimeIntervals.First(i => Regex.Match(i.GetAttribute("class"), @"\d+").Value == Convert.ToString(WorkEndTimeInMinutes)).Text;

            return workEndTime;
        }
    }
}
