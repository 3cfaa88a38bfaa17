/*
 * Wraps a date-picker control. The componentId constructor finds the element with class calendar
 * once and hands it to a Calendar helper, and keys, focus checks and style assertions target that
 * element. Value reads and writes go through the helper, with reads cut down to the date. HasDate
 * polls Value against the expected day for up to fifteen seconds inside
 * WebTestsHelper.DoSafeFromStaling.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    class SilverCalendar : BaseDataControl
    {
        /// <summary>
        /// Both are set only by the componentId constructor and stay null with the page-only one.
        /// </summary>
        Calendar calendar;
        IWebElement calendarElemnet;
        public SilverCalendar(BasePage page) : base(page)
        {
        }

        public SilverCalendar(BasePage page, string componentId) : base(page, componentId)
        {
            calendarElemnet = ControlLayoutElement.FindElement(By.ClassName("calendar"));
            calendar = new Calendar(_driver, calendarElemnet);
        }
        public override void Tabout()
        {
            calendarElemnet.SendKeys(Keys.Tab);
        }
        public override bool IsActive()
        {
            return IsElementActive(calendarElemnet);
        }

        public DateTime Value {
            get {
                // Keeps only the year, month and day, so the result is midnight of the selected
                // day.
                return new DateTime(calendar.Value.Year, calendar.Value.Month, calendar.Value.Day);
            }
            set {
                calendar.Value = value;
            }
        }

        public bool HasDate(DateTime expectedDate) {
			bool hasDate = false;
			WebTestsHelper.DoSafeFromStaling(WaitableDriver, () => {
				WaitUntil(() => {
					// The expected value is also cut to midnight, so any time it carries is
					// ignored and only the day is compared.
					expectedDate = new DateTime(expectedDate.Year, expectedDate.Month, expectedDate.Day);
					hasDate = expectedDate == this.Value;
					return hasDate;
				}, TimeSpan.FromSeconds(15));
			});
            return hasDate;
        }
        public bool Isloaded() {
            bool isLoaded = false;
            WaitUntil(() => {
                // The calendar counts as loaded once its ui-datepicker-title element exists and is
                // displayed, checked for up to five seconds.
                var element = calendarElemnet.FindElementSafe(By.ClassName("ui-datepicker-title"));
                return isLoaded = (element != null && element.Displayed);
            }, TimeSpan.FromSeconds(5));
            return isLoaded;
        }

        public override void SendKey(string key) {
            calendarElemnet.SendKeys(key);
        }

        public void AssertCalendarStyle(string css, string value, string message) {
            AssertCssValue(calendarElemnet, css, value, message);
        }

        public string CurrentMonth => calendar.CurrentMonth;
        public string GetShortDayName(int dayIndex) => calendar.GetShortDayName(dayIndex);
        public string GetDayTitle(int dayIndex) => calendar.GetDayTitle(dayIndex);
        public string GetShortMonthName(int monthNumber) => calendar.GetShortMonthName(monthNumber);
    }
}
