/*
 * Drives a date input together with its calendar pop-up and suggestion tooltip. Values are read
 * from the input's value attribute and parsed with Culture, and two dates count as equal when they
 * are at most two minutes apart. Calendar lookups take the first displayed element on the page
 * with calendarClassSelector, retrying on stale references. Opening the calendar clicks the
 * date-picker icon in the container, and most checks poll with WaitUntil.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using JaltaTec.UnitTests.Web.Extenders;
using System.Linq;
using System.Globalization;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class DateControl : BasePage
    {
        private IWebElement dateControlInput;
        private IWebElement dateControlaContainer;
        private IWebElement calendar;

        public SuggestionTooltip SuggestionTooltip { get; }
        /// <summary>
        /// The class name that GetCalendar searches for across the page; changing it changes which
        /// element every calendar method uses.
        /// </summary>
        public string calendarClassSelector = "calendar";
        /// <summary>
        /// Used to parse Text and suggestions and to format OpenToolTip input. HasDateWithFormat
        /// uses the invariant culture instead.
        /// </summary>
        public string Culture { get; set; } = "en-US";

        public DateControl(BasePage page, IWebElement dateControlInput, IWebElement dateControlContainer) : base(page)
        {
            this.dateControlInput = dateControlInput;
            dateControlaContainer = dateControlContainer;
            SuggestionTooltip = new SuggestionTooltip(page);
        }

        public string Text
        {
            get => dateControlInput.GetAttribute("value");
            set
            {
                dateControlInput.Clear();
                dateControlInput.SendKeys(value);
            }
        }

        public void IsDateTimeSameAs(DateTime previousDT)
        {
            // Waits up to five seconds until the value is no longer within two minutes of
            // previousDT, that is, until the date has changed.
            WaitUntil(() =>
            {
                return !HasDateTimeValue(previousDT);
            }, TimeSpan.FromSeconds(5));
        }

        public bool HasDateTimeValue(DateTime expectedDateTime)
        {
            DateTime currentValue = Value;
            return IsDateEqual(expectedDateTime, currentValue);
        }

        public DateTime Value
        {
            get
            {
                // A failed parse leaves DateTime.MinValue, which callers receive as an ordinary
                // value.
                DateTime.TryParse(Text, new CultureInfo(Culture), DateTimeStyles.None, out var parsed);
                return parsed;
            }
        }
        public bool IsDateEqual(DateTime date1, DateTime date2)
        {
            // Takes the absolute difference with an inclusive bound, in either order. For example,
            // 10:00 and 10:02 are equal, but 10:00 and 10:02:30 are not.
            TimeSpan diffSpan = date1 - date2;

            if(diffSpan.TotalMinutes < TimeSpan.Zero.TotalMinutes)
            {
                diffSpan = diffSpan.Negate();
            }
            return diffSpan.TotalMinutes <= 2;
        }

        public void OpenCalendarAndSelectDate(DateTime date, bool wait = true)
        {
            // The value before opening is kept so the optional wait can tell when the picked date
            // has reached the input.
            DateTime formerDT = Value;
            var calendar = OpenAndFetchCalendar();

            if (calendar != null)
            {
                var cal = new Calendar(_driver, calendar);
                cal.Value = date;
                if (wait) IsDateTimeSameAs(formerDT);
            }
        }

        public void OpenToolTipForText(string text)
        {
            Text = text;
            // Waits up to five seconds for a tooltip to appear after typing.
            WaitUntil(() =>
            {
                return SuggestionTooltip.GetToolTip() != null;
            }, TimeSpan.FromSeconds(5));
        }

        public void OpenToolTip(DateTime dateTime)
        {
            // Uses the culture's general pattern, so date and time are typed together.
            var input = dateTime.ToString(new CultureInfo(Culture));
            OpenToolTipForText(input);
        }

        public DateTime GetSuggestedDateTime()
        {
            var suggestion = SuggestionTooltip.GetSuggestion();
            // The second suggestion entry holds the date text; a failed parse returns
            // DateTime.MinValue.
            DateTime.TryParse(suggestion[1], new CultureInfo(Culture),DateTimeStyles.None, out var parsed);
            return parsed;
        }

        public bool ToolTipHasSuggestion(DateTime dateTime)
        {
            var suggestion = SuggestionTooltip.GetSuggestion();
            // Needs at least two entries because the date text is the second one.
            if(suggestion.Length > 1)
            {
                DateTime.TryParse(suggestion[1], new CultureInfo(Culture), DateTimeStyles.None, out var dt);
                return IsDateEqual(dateTime, dt);
            }
            return false;
        }
        public void CloseCalendar()
        {
            // Each attempt clicks the icon again and then checks, for up to eight seconds, until
            // no calendar is displayed.
            WaitUntil(() =>
            {
                DoSafeFromStaling(() =>
                {
                    var toggleCalendarBtn = GetDatePickerIcon();
                    toggleCalendarBtn.Click();
                });
                var calendar = GetCalendar();
                return calendar == null || !calendar.Displayed;
            }, TimeSpan.FromSeconds(8));
        }

        public bool ToolTipHasInvalidDateFormatSuggestion()
        {
            // The first suggestion entry carries the message, which is compared exactly.
            return SuggestionTooltip.GetSuggestion()[0] == "Invalid Date Format";
        }
        
        public bool HasDateWithFormat(DateTime expectedDate, string format)
        {
            if (string.IsNullOrEmpty(format))
                return false;

            var formattedDateString = Text;
            // Parses exactly in the given format with the invariant culture, then applies the
            // two-minute tolerance.
            return DateTime.TryParseExact(formattedDateString, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsedDate) && IsDateEqual(expectedDate, parsedDate);
        }
        
        public bool IsDatePickerIconVisible()
        {
            var datePickerIcon = GetDatePickerIcon();
            return datePickerIcon?.Displayed ?? false;
        }

        public bool IsCalenderDisplayed()
        {
            bool isCalendarVisible = false;
            WaitUntil(() =>
            {
                // Polls for up to five seconds; the assignment keeps the last result to return.
                return (isCalendarVisible = GetCalendar() != null);
            }, TimeSpan.FromSeconds(5)
            );
            return isCalendarVisible;
        }

        public void OpenCalendar()
        {
            IWebElement toggleCalendarBtn = GetDatePickerIcon();
            toggleCalendarBtn.Click();
            WaitUntil(() =>
            {
                var calendar = GetCalendar();
                return calendar != null && calendar.Displayed;
            }, TimeSpan.FromSeconds(5));
        }

        public IWebElement OpenAndFetchCalendar()
        {
            var calendar = GetCalendar();
            // An already visible calendar is returned without clicking, so the icon toggle is not
            // hit again.
            if (calendar == null || !calendar.Displayed)
            {
                OpenCalendar();
                WaitUntil(() =>
                {
                    try
                    {
                        calendar = GetCalendar();
                        var calendarText = calendar?.Text; // touching the element helps with resolving stale element ref
                        return true;
                    }
                    catch (StaleElementReferenceException)
                    {
                        return false;
                    }
                    
                }, TimeSpan.FromSeconds(5));
            }
            return calendar;
        }

        public IWebElement GetCalendar()
        {
            IWebElement calendar = null;
            // Searches under a ten-second wait that retries on stale elements. Taking the first
            // displayed match skips hidden elements with the same class.
            WebTestsHelper.DoSafeFromStaling(new WebDriverWait(_driver, TimeSpan.FromSeconds(10)), () =>
            {
                var calendars = _driver.FindElements(By.ClassName(calendarClassSelector));
                calendar = calendars?.FirstOrDefault(x => x.Displayed);
            });
            return calendar;
        }
        private IWebElement GetDatePickerIcon() => dateControlaContainer.FindElement(By.ClassName("datepicker-icon"));

        public void GetCalendar(IWebElement element)
        {
            calendar = element;
        }

        public void ClickClear()
        {
            var tags = OpenAndFetchCalendar().FindElements(By.ClassName("ui-datepicker-current"));
            var clear = tags.Where(x => x.Text == "Clear").FirstOrDefault();
            if (clear != null) clear.Click();
        }

        #region Calendar Control
        /// <summary>
        /// Creates a class from the opened calendar, if there is one.
        /// </summary>
        private Calendar CalendarControl
        {
            get
            {
                // Built once from the calendar open at first use and reused afterwards, even if
                // that calendar has since been closed or replaced.
                if (calendarControl == null)
                {
                    var calendar = OpenAndFetchCalendar();
                    calendarControl = new Calendar(_driver, calendar);
                }
                return calendarControl;
            }
        }

        private Calendar calendarControl;

        public string TodayText => GetCalendar().FindElementSafe(By.CssSelector("[data-handler='today']")).Text;

        public string CurrentMonth => CalendarControl.CurrentMonth;

        public string GetShortDayName(int dayIndex) => CalendarControl.GetShortDayName(dayIndex);

        public string GetDayTitle(int dayIndex) => CalendarControl.GetDayTitle(dayIndex);

        public string GetShortMonthName(int monthNumber) => CalendarControl.GetShortMonthName(monthNumber);

        #endregion
    }
}
