/*
 * Drives the month layout of a calendar report in Selenium tests. It finds a day cell through a
 * CSS class built from the date, and it reads or clicks the month and year labels of the
 * navigation bar it gets from CalendarView. It also counts or reads the events in cells. Checks
 * either poll with WaitUntil and return a bool, or throw with the expected and actual values.
 * Month labels are matched against the current culture's abbreviations, so lookups only succeed
 * when the page shows month names in that form.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using System.Globalization;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class MonthView : CalendarView
    {
        private Report.ReportViewer reportViewer;
        public MonthView(Report.ReportViewer reportViewer) : base(reportViewer)
        {
            this.reportViewer = reportViewer;
        }

        /// <summary>
        /// Maps an abbreviated month name to 1–12 by its position in the current culture's list. A
        /// name not in the list gives 0, because IndexOf returns -1 and one is added.
        /// </summary>
        private int GetMonthNumberFromMonthAbbreviation(string monthName)
        {
            string[] arrayOfAbbreviateMonths = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedMonthNames;
            int monthNumber = Array.IndexOf(arrayOfAbbreviateMonths, monthName) + 1;
            return monthNumber;
        }

        private IWebElement GetDateFromCalendar(DateTime date)
        {
            // The cell class holds the month as Month - 1, so day 5 of month 1 in year Y is
            // matched by wijmo-wijev-date_Y_0_5. FindElement throws if the view has no such cell.
            return ReportView.FindElement(By.CssSelector(string.Format(".wijmo-wijev-monthcellcontainer.wijmo-wijev-date_{0}_{1}_{2}", date.Year, date.Month - 1, date.Day)));
        }

        #region ActionMethods

        public void SetMonth(int month)
        {
            // Turns 1–12 into the culture's abbreviation, which is the text the navigation bar
            // shows, and clicks that label.
            string monthNameShort = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(month);
            ClickOnLabelOfNavigationBar(monthNameShort);
        }

        public int GetMonth()
        {
            // The active navigation label holds the month, and its text is turned back into a
            // number. The result is 0 when the text is not a current-culture abbreviation.
            string activeMonthText = GetNavigationBar.FindElement(By.ClassName("ui-state-active")).Text;
            return GetMonthNumberFromMonthAbbreviation(activeMonthText);
        }

        public void SetYear(string year)
        {
            ClickOnLabelOfNavigationBar(year);
        }

        public string GetYear()
        {
            // The year label is the one marked ui-state-highlight; ui-state-active marks the
            // month.
            return GetNavigationBar.FindElement(By.ClassName("ui-state-highlight")).Text;
        }

        public bool IsYearSelected(string year)
        {
            // Polls for up to five seconds, then reads once more so the result comes from the page
            // and not from what WaitUntil returns.
            this.WaitUntil(() => this.GetYear() == year, TimeSpan.FromSeconds(5));
            return GetYear() == year;
        }

        public void ClickOnDate(DateTime date)
        {
            // Clicks the header part of the cell. OpenDrillDownOfDate clicks the cell body
            // instead.
            GetDateFromCalendar(date).FindElement(By.ClassName("wijmo-wijev-monthcellheader")).Click();
        }

        public string GetTextOnDate(DateTime date)
        {
            // CRLF line breaks are removed, so the header text and the event texts run together
            // into one string.
            return GetDateFromCalendar(date).Text.Replace("\r\n", "");
        }

        public void AssertDataMatchedOnDate(DateTime date,params string[] dataToMatch)
        {
            bool isMatched = false;
            String[] eventData = null;
            WaitUntil(() =>
            {
                // Titles are read again on every poll. eventData keeps the last read so the
                // failure message can show it.
                IWebElement[] item = GetDateFromCalendar(date).FindElementsSafe(By.CssSelector(".wijmo-wijev-event-title")).ToArray();
                eventData = item.Select(i => i.Text.Trim().Replace("\r\n", "")).ToArray();
                // SequenceEqual is order-sensitive, so the same titles in a different order do not
                // match.
                isMatched = eventData.SequenceEqual(dataToMatch);
                return isMatched;
            }, TimeSpan.FromSeconds(10));
            if (!isMatched)
                throw new Exception("Fail: Data is not matching on date " + date.ToString(new CultureInfo("en-US")) + ".Expected : " + string.Join(", ", dataToMatch) + ", Actual : " + string.Join(", ", eventData));
        }

        public void OpenDrillDownOfDate(DateTime date)
        {
            GetDateFromCalendar(date).FindElement(By.ClassName("wijmo-wijev-monthcell")).Click();
        }

        public int GetNumberOfEventOnDate(DateTime date)
        {

            int eventCount=0;
            // The count runs inside DoSafeFromStaling so that a cell going stale during the lookup
            // can be found again.
            DoSafeFromStaling(() =>
            {
                eventCount = GetDateFromCalendar(date).FindElements(By.ClassName("wijmo-wijev-appointment")).ToArray().Length;
            });
            return eventCount;

        }

        public bool HasNumberOfEventOnDate(DateTime date, int numberOfEvemt)
        {
            bool isMatched = false;
            // This WaitUntil call passes no timeout, so its default applies. The value returned is
            // the last comparison made.
            DoSafeFromStaling(() =>
             {
                WaitUntil(() =>
                {
                isMatched = GetNumberOfEventOnDate(date).Equals(numberOfEvemt);
                return isMatched;
                });
            });
            return isMatched;
        }

        public bool DateHasEvents(DateTime date)
        {
            return GetNumberOfEventOnDate(date) != 0;
        }

        public int NumberOfEventInMonth
        {
            get
            {
                // Counts appointment elements in every month cell of the view, not just in one
                // date.
                return ReportView.FindElements(By.CssSelector(".wijmo-wijev-monthcellcontainer .wijmo-wijev-appointment")).ToArray().Length;
            }
        }
        public void AssertNumberOfEventInMonth(int numberOfEvent)
        {
            bool expectedEvent = false;
            WaitUntil(() =>
            {
                expectedEvent = NumberOfEventInMonth.Equals(numberOfEvent);
                return expectedEvent;
            }, TimeSpan.FromSeconds(10));
            if (!expectedEvent)
                throw new Exception(string.Format("Fail: Expected Number of event in current month as '{0}', but getting {1}", numberOfEvent, NumberOfEventInMonth));
        }
        
        public bool HasCorrectMonthYearonHeaderDisplayed(string monthSpaceYear)
        {
            // The expected text is title-cased, so callers can pass a lower-case month name, a
            // space and the year. The comparison with the header is exact.
            return ReportView.FindElement(By.ClassName("wijmo-wijev-header-title")).Text.Equals(CultureInfo.CurrentCulture.TextInfo.ToTitleCase(monthSpaceYear));
        }

        #endregion
    }
}
